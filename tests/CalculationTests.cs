/*
 * Exercises Calcu_W's main form in the Main_Excel and Main_Model modes by typing conveyors into
 * its grids and controls, running the calculation, and checking the displayed text, the c_arry_AA
 * results and the recorded messages. Each test starts its own form and closes it at the end. The
 * helpers read a control's Text by name, call private drop-down handlers through reflection, and
 * run a batch calculation straight on the form's public methods. That batch helper asserts that no
 * row fails the check or changes its width.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Calcu_W;
using Xunit;

public class CalculationTests
{
    /// <summary>
    /// Returns the text as the form formats it, so assertions compare strings such as "18.5" or
    /// "0.0" rather than numbers.
    /// </summary>
    private static string Text(Form_main form, string name)
    {
        return Ui.Get<Control>(form, name).Text;
    }

    [Fact]
    public void Calculation_shows_the_results_of_a_typed_conveyor()
    {
        Form_main form;
        Ui.Start("Main_Excel", null, out form);
        Ui.Type_conveyor(form, "BC-1", "800", "300", "50", "5");
        Ui.Calculate(form, Path.Combine(Ui.Folder(), "a.xls"));
        Assert.Equal(new[] { "计算完成" }, Ui.Messages);
        Assert.Equal("80A501", Text(form, "textBox_传动滚筒"));
        Assert.Equal("18.5", Text(form, "comboBox_驱动功率"));
        Assert.Equal("0.0", Text(form, "textBox_制动器功率"));
        Assert.Equal("50.4", Text(form, "textBox_估算实长"));
        // The two weights are only bounded, not fixed, but the total must equal their sum once
        // both are rounded to one decimal place (the precision argument 1).
        double equipment = double.Parse(Text(form, "textBox_重量_设备"));
        double structure = double.Parse(Text(form, "textBox_重量_结构件"));
        Assert.InRange(equipment, 5, 30);
        Assert.InRange(structure, 3, 20);
        Assert.Equal(equipment + structure, double.Parse(Text(form, "textBox_重量_合计")), 1);
        Ui.Close(form);
    }

    [Fact]
    public void Width_is_raised_to_the_next_standard_and_refused_above_2000()
    {
        Form_main form;
        Ui.Start("Main_Excel", null, out form);
        // BC-1 is typed at width 500 with the same duty that BC-2 carries at 800, so the results
        // for BC-1 after its width is raised can be compared field by field with those for BC-2.
        Ui.Type_conveyor(form, "BC-1", "500", "600", "50", "5");
        Ui.Get<ComboBox>(form, "comboBox_托辊直径").Text = "89";
        Ui.Type_conveyor(form, "BC-2", "800", "600", "50", "5");
        Ui.Get<ComboBox>(form, "comboBox_托辊直径").Text = "89";
        Ui.Type_conveyor(form, "BC-3", "500", "100", "300", "30");
        Ui.Get<ComboBox>(form, "comboBox_托辊直径").Text = "89";
        Ui.Calculate(form, Path.Combine(Ui.Folder(), "a.xls"));
        Assert.Equal(new[] { "计算完成" }, Ui.Messages);
        // The indexes follow the typed order: 0 is BC-1, 1 is BC-2 and 2 is BC-3.
        AA raised = form.c_arry_AA.c_arry_aa[0];
        AA typed = form.c_arry_AA.c_arry_aa[1];
        Assert.Equal(800, raised.m_B);
        Assert.Equal("BC-1(计算带宽有变动)", raised.m_M);
        // The belt, its plies and its weight are those of the width it was raised to.
        Assert.Equal(new object[] { typed.m_Z_100, typed.m_Z150, typed.m_胶带选型, typed.m_S_w_胶带 }, new object[] { raised.m_Z_100, raised.m_Z150, raised.m_胶带选型, raised.m_S_w_胶带 });
        // At 500 the first belt stronger than the tension is CC-56 with 7 plies (table A2).
        Assert.Equal(new object[] { 7.0, "CC-56" }, new object[] { form.c_arry_AA.c_arry_aa[2].m_Z150, form.c_arry_AA.c_arry_aa[2].m_胶带选型 });

        // Back on BC-1, column 2 of the details grid gets 5000 at speed 1.0. The width needed is
        // then 2600, above the largest standard of 2000, so the single estimate is refused. The
        // message carries the name as the first calculation altered it.
        DataGridView list = Ui.Get<DataGridView>(form, "DGV_Belt_List");
        list.CurrentCell = list[1, 0];
        Ui.Type(Ui.Get<DataGridView>(form, "DGV_Belt_Message"), 2, 0, "5000");
        Ui.Get<ComboBox>(form, "comboBox_带速").Text = "1.0";
        // Cleared so that index 0 holds the message of this click alone.
        Ui.Messages.Clear();
        Ui.Click(form, "button_单条估重");
        Assert.Equal("BC-1(计算带宽有变动)计算带宽为: 2600超出范围，请检查", Ui.Messages[0]);
        Ui.Close(form);
    }

    [Fact]
    public void A_row_that_fails_the_check_is_selected()
    {
        Form_main form;
        Ui.Start("Main_Excel", null, out form);
        // BC-2 has width 700, which is not a standard width. The check names it, and the list
        // selection is expected on its row, index 1.
        Ui.Type_conveyor(form, "BC-1", "800", "300", "50", "5");
        Ui.Type_conveyor(form, "BC-2", "700", "300", "50", "5");
        Ui.Click(form, "button_单条估重");
        Assert.Equal(new[] { "BC-2胶带机，B=700  ,带宽输入有误，没有该类型的带宽" }, Ui.Messages);
        Assert.Equal(1, Ui.Get<DataGridView>(form, "DGV_Belt_List").CurrentCell.RowIndex);

        // A speed that is not a standard one is refused too.
        Ui.Type(Ui.Get<DataGridView>(form, "DGV_Belt_Message"), 1, 0, "800");
        // The width is corrected to 800 first, so the speed 0.7 is the only value that can fail,
        // and the selection stays on the same row.
        Ui.Get<ComboBox>(form, "comboBox_带速").Text = "0.7";
        Ui.Messages.Clear();
        Ui.Click(form, "button_单条估重");
        Assert.Equal(new[] { "0.7胶带机，V_带速=0.7  输入有误" }, Ui.Messages);
        Assert.Equal(1, Ui.Get<DataGridView>(form, "DGV_Belt_List").CurrentCell.RowIndex);
        Ui.Close(form);
    }

    [Fact]
    public void Tail_pulley_and_take_up_follow_the_conveyor()
    {
        Form_main form;
        Ui.Start("Main_Excel", null, out form);
        Ui.Type_conveyor(form, "BC-1", "1600", "900", "80", "0");
        Ui.Type_conveyor(form, "BC-2", "1600", "900", "80", "0");
        // The take-up button is changed after BC-2 was typed. The last assertion expects the two
        // structure weights to match again once the vertical take-up is chosen back.
        Ui.Get<RadioButton>(form, "radioButton_车式重锤拉紧").Checked = true;
        Ui.Calculate(form, Path.Combine(Ui.Folder(), "a.xls"));
        AA[] results = form.c_arry_AA.c_arry_aa;
        // A 1000 mm head pulley gets an 800 mm tail pulley (table W9, 1600 × 800).
        Assert.Equal("160A1001", results[0].m_BD);
        Assert.Equal(535, results[0].m_S_w_尾轮);

        // Back on the vertical take-up, the cart take-up's tower is no longer counted.
        Ui.Get<RadioButton>(form, "radioButton_垂直重锤拉紧").Checked = true;
        Ui.Click(form, "button_单条估重");
        // results still refers to the array taken after the first calculation, so this holds only
        // if the single estimate updates the entries in that array rather than replacing it.
        Assert.Equal(results[0].m_w_结构件重, results[1].m_w_结构件重);
        Ui.Close(form);
    }

    [Fact]
    public void A_table_value_out_of_range_stops_loading()
    {
        // Copies the repository's table files into a temporary share and corrupts one cell: tab
        // field 2 on line index 2 of A3.txt becomes 2500. The expected message reports it as row 1
        // of table A3 in the m_D_传动滚筒直径 column.
        string share = Ui.Folder();
        string data = Path.Combine(share, "IXNOTIX", "胶带机估重", "Data");
        Directory.CreateDirectory(data);
        foreach (string file in Directory.GetFiles(Ui.Repository("share", "IXNOTIX", "胶带机估重", "Data")))
        {
            File.Copy(file, Path.Combine(data, Path.GetFileName(file)));
        }
        string[] a3 = File.ReadAllLines(Path.Combine(data, "A3.txt"));
        string[] cells = a3[2].Split('\t');
        cells[2] = "2500";
        a3[2] = string.Join("\t", cells);
        File.WriteAllLines(Path.Combine(data, "A3.txt"), a3);
        Ui.Excel(true);
        // Dir_sever is pointed at the copy, and its previous value is restored in finally, so a
        // failed assertion doesn't leave later tests reading the corrupted tables.
        string before = Ui.Setting("Dir_sever", share);
        try
        {
            Form_main form;
            Ui.Start("Main_Model", Ui.Model("host.model"), out form);
            // The range error is the only message expected from starting the form.
            Assert.Equal(new[] { "读出的值为2500， data文件， A3表， 第1行，m_D_传动滚筒直径,这一列出现错误" }, Ui.Messages);
            Ui.Close(form);
        }
        finally
        {
            Ui.Setting("Dir_sever", before);
        }
    }

    // Walks every width, speed, idler diameter and take-up type the form offers, in both forms and
    // with each of the extras, for duties these widths carry, so that a gap in the tables fails.
    [Fact]
    public void Every_offered_conveyor_is_calculated()
    {
        Form_main form;
        Ui.Start("Main_Excel", null, out form);
        DataGridView details = Ui.Get<DataGridView>(form, "DGV_Belt_Message");
        ComboBox speeds = Ui.Get<ComboBox>(form, "comboBox_带速");
        ComboBox idlers = Ui.Get<ComboBox>(form, "comboBox_托辊直径");
        // The speed list is filled once for the whole walk. The idler list is filled again for
        // each width, so its items depend on the width typed just before.
        Drop_down(form, "comboBox_带速_DropDown");
        // One duty per take-up value, as shadow length and height indexed by take_up. Take-up 2
        // has zero height.
        double[][] duties = { new[] { 50.0, 5 }, new[] { 200.0, 20 }, new[] { 120.0, 0 }, new[] { 300.0, 15 } };
        Load_BB conveyors = form.c_Load_BB;
        int count = 0;
        foreach (int width in new[] { 500, 650, 800, 1000, 1200, 1400, 1600, 1800, 2000 })
        {
            details[1, 0].Value = width.ToString();
            Drop_down(form, "comboBox_托辊直径_DropDown");
            foreach (object speed in speeds.Items)
            {
                foreach (object idler in idlers.Items)
                {
                    for (int take_up = 0; take_up < 4; take_up++)
                    {
                        for (int special = 0; special < 2; special++)
                        {
                            // Rows are calculated in batches. When 100 are waiting, they are
                            // calculated and the list is reset before the next row is added, so a
                            // batch never exceeds 100 rows.
                            if (conveyors.NUM == 100)
                            {
                                Calculate(form);
                            }
                            conveyors.Add_row();
                            BB b = conveyors.c_input_BB[conveyors.NUM - 1];
                            double v = Convert.ToDouble(speed);
                            b.if_checked = true;
                            b.M_名称 = "B" + width + "-V" + speed + "-d" + idler + "-" + take_up + special;
                            b.B_带宽 = width;
                            b.V_带速 = v;
                            // Capped at 5000 and growing with the square of the width. For
                            // example, width 500 at speed 1.0 gives 500/0.8−50 = 575, 575/1100 =
                            // 0.5227, 0.5227² = 0.2732, and 390·0.2732 = 106.6, so the duty is
                            // 107.
                            b.Q_运量 = Math.Round(Math.Min(5000, 390 * v * Math.Pow((width / 0.8 - 50) / 1100, 2)));
                            b.LH_影长 = duties[take_up][0];
                            b.H_机高 = duties[take_up][1];
                            b.TG_托辊d = Convert.ToInt32(idler);
                            b.LJ_拉紧_输入 = take_up;
                            b.TS_特殊形式 = special;
                            b.SL_受料点个数 = 1;
                            b.LD_漏斗个数 = 1;
                            b.BC_板长 = 4;
                            b.CB_衬板厚 = 20;
                            b.JC_上胶层 = 4.5;
                            b.JC_下胶层 = 1.5;
                            // count is incremented before the switch, so the extras cycle in
                            // groups of four rows. The first row gets the unloading car, the
                            // second adds the tee and a 3 m chute, the third gets ploughs,
                            // platforms and covers, and every fourth row gets no case and so no
                            // extras.
                            switch (++count % 4)
                            {
                                case 1: b.XC_卸车 = 1; b.XC_卸车轨道长 = 60; break;
                                case 2: b.XC_卸车 = 1; b.ST_三通 = 1; b.LC_溜槽长 = 3; break;
                                case 3: b.LX_犁卸个数 = 2; b.DJ_低交平台 = 1; b.LC_溜槽长 = 5; b.FYZ_雨罩长 = 20; b.BWZ_保温罩长 = 10; b.JP_机旁平台长 = 15; break;
                            }
                        }
                    }
                }
            }
        }
        Calculate(form);
        // Each width adds speeds × idlers × 4 × 2 rows. The check fixes the sum of speed count
        // times idler count over the nine widths at 207.
        Assert.Equal(9 * 23 * 4 * 2, count);
        Ui.Close(form);
    }

    private static void Drop_down(Form_main form, string handler)
    {
        // Calls a private instance handler by name with a null sender. A wrong name makes
        // GetMethod return null, and the test then fails with a NullReferenceException.
        typeof(Form_main).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
    }

    private static void Calculate(Form_main form)
    {
        // Copies the grid into c_Load_BB and sizes the results to its row count before the
        // calculation reads them.
        form.Updata_view_of_belt_list();
        form.c_arry_AA.Creat_AA(form.c_Load_BB.NUM);
        // -1 is expected from Check_para when no row fails the check.
        Assert.Equal(-1, form.c_Load_BB.Check_para());
        form.Calculate();
        form.Calculate_weight();
        Assert.Empty(Ui.Messages);
        for (int i = 0; i < form.c_Load_BB.NUM; i++)
        {
            AA a = form.c_arry_AA.c_arry_aa[i];
            // Each row must be calculated and keep its typed width. Any raised width fails here,
            // and the conveyor's name is the failure message.
            Assert.True(a.if_calculated && a.m_B == form.c_Load_BB.c_input_BB[i].B_带宽, form.c_Load_BB.c_input_BB[i].M_名称);
        }
        // Empties the list, so the next batch starts again at row 0.
        form.c_Load_BB.Reset();
    }
}
