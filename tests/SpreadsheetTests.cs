/*
 * Saves conveyors to .xls input workbooks, reads them back, and uses the list grid's add, rename,
 * delete and select-all actions. Workbooks are opened with NPOI's HSSFWorkbook to check cells by
 * zero-based row and column, with row 0 a header. It also checks how result fields follow the
 * selected conveyor and are cleared by edits. Further tests write the result workbook and open it
 * through a script named xdg-open placed first on PATH. The last test checks the question asked on
 * closing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Calcu_W;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

public class SpreadsheetTests
{
    /// <summary>
    /// HSSFWorkbook reads the whole stream in its constructor, so the sheet stays usable after the
    /// stream is disposed.
    /// </summary>
    private static ISheet Sheet(string file, string name)
    {
        using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read))
        {
            return new HSSFWorkbook(stream).GetSheet(name);
        }
    }

    [Fact]
    public void Saved_input_reads_back_and_bad_files_are_refused()
    {
        string dir = Ui.Folder();
        string input = Path.Combine(dir, "甲工程胶带机估重—输入模板.xls");
        Form_main form;
        Ui.Start("Main_Excel", null, out form);
        Ui.Type_conveyor(form, "BC-1", "800", "300", "50", "5");
        Ui.Type_conveyor(form, "BC-2", "1000", "600", "120", "8");
        Ui.Get<TextBox>(form, "textBox_导料槽长").Text = "6";
        Ui.Files.Enqueue(input);
        Ui.Click(form, "BT_save");
        Assert.Empty(Ui.Messages);
        // Row 0 of Sheet1 is a header, so BC-2, the second conveyor, is on row 2.
        Assert.Equal("BC-2", Sheet(input, "Sheet1").GetRow(2).GetCell(0).StringCellValue);

        Ui.Start("Main_Excel", null, out form);
        Ui.Files.Enqueue(input);
        Ui.Click(form, "BT_Load");
        Assert.Empty(Ui.Messages);
        DataGridView list = Ui.Get<DataGridView>(form, "DGV_Belt_List");
        Assert.Equal(2, form.c_Load_BB.NUM);
        // Column 1 of the list holds the name and column 2 its check box, and both rows come back
        // checked.
        Assert.Equal(new object[] { "BC-1", true, "BC-2", true }, new[] { list[1, 0].Value, list[2, 0].Value, list[1, 1].Value, list[2, 1].Value });
        Assert.Equal("800", Ui.Get<DataGridView>(form, "DGV_Belt_Message")[1, 0].Value.ToString());
        // The 6 typed into textBox_导料槽长 while BC-2 was current comes back as BC-2's BC_板长.
        Assert.Equal(6, form.c_Load_BB.c_input_BB[1].BC_板长);
        Assert.Equal(120, form.c_Load_BB.c_input_BB[1].LH_影长);
        // The folder of the file last used is kept on the first line of a text file under work,
        // relative to the current directory.
        Assert.Equal(dir, File.ReadAllLines(Path.Combine("work", "UserData", "Calcu_W_User_Path.txt"))[0]);

        // Saving again rewrites the workbook that was read.
        Ui.Type(Ui.Get<DataGridView>(form, "DGV_Belt_Message"), 2, 0, "350");
        // No file is enqueued before this save, yet the workbook that was read is rewritten: 350
        // lands in BC-1's column 2.
        Ui.Click(form, "BT_save");
        Assert.Equal(350, Sheet(input, "Sheet1").GetRow(1).GetCell(2).NumericCellValue);

        HSSFWorkbook book;
        using (FileStream stream = new FileStream(input, FileMode.Open, FileAccess.Read))
        {
            book = new HSSFWorkbook(stream);
        }
        // Text in BC-2's numeric 运量 cell (row 2, column 2) is expected to fail the load, and the
        // message names the conveyor, the column and the value.
        book.GetSheet("Sheet1").GetRow(2).GetCell(2).SetCellValue("很多");
        string bad = Path.Combine(dir, "bad.xls");
        using (FileStream stream = new FileStream(bad, FileMode.Create))
        {
            book.Write(stream);
        }
        Ui.Files.Enqueue(bad);
        Ui.Click(form, "BT_Load");
        Assert.StartsWith("读取excel 失败 ,错误类型： 读取数据表格错误：BC-2: 运量 = 很多 , ", Ui.Messages[0]);

        string empty = Path.Combine(dir, "empty.xls");
        File.Copy(Ui.Repository("share", "GYPDM", "胶带机估重", "XXX工程胶带机估重—输入模板.xls"), empty);
        Ui.Files.Enqueue(empty);
        // The blank template is refused as empty. Its message is at index 1 because the bad file's
        // message stays at index 0.
        Ui.Click(form, "BT_Load");
        Assert.Equal("无法读入一个空文件!", Ui.Messages[1]);
        Ui.Close(form);
    }

    [Fact]
    public void The_list_adds_renames_and_deletes_conveyors()
    {
        Form_main form;
        Ui.Start("Main_Excel", null, out form);
        Ui.Type_conveyor(form, "BC-1", "800", "300", "50", "5");
        Ui.Get<ComboBox>(form, "comboBox_带速").Text = "2.0";
        Ui.Get<TextBox>(form, "textBox_锰钢衬板厚度").Text = "12";
        DataGridView list = Ui.Get<DataGridView>(form, "DGV_Belt_List");
        // Typing a name into the empty row adds a conveyor. The new one is checked and has the
        // speed 2.0 and liner thickness 12 that were set while BC-1 was current, with idler 108.
        Ui.Type(list, 1, 1, "BC-2");
        BB added = form.c_Load_BB.c_input_BB[1];
        Assert.Equal(2, form.c_Load_BB.NUM);
        Assert.True((bool)list[2, 1].Value);
        Assert.Equal(new object[] { 2.0, 12.0, 108 }, new object[] { added.V_带速, added.CB_衬板厚, added.TG_托辊d });

        Ui.Type(list, 1, 0, "BC-1A");
        // The rename reaches the stored conveyor once the selection leaves the edited row.
        list.CurrentCell = list[1, 1];
        Assert.Equal("BC-1A", form.c_Load_BB.c_input_BB[0].M_名称);

        // Deleting the third conveyor leaves the first as it was.
        Ui.Type(list, 1, 2, "BC-3");
        list.CurrentCell = list[1, 2];
        Ui.Type(Ui.Get<DataGridView>(form, "DGV_Belt_Message"), 1, 0, "1000");
        // Deletes the current row, BC-3, which was just given width 1000.
        Ui.Click(form, "button_del_data");
        Assert.Equal(2, form.c_Load_BB.NUM);
        Assert.Equal(new object[] { "BC-1A", 800 }, new object[] { form.c_Load_BB.c_input_BB[0].M_名称, form.c_Load_BB.c_input_BB[0].B_带宽 });

        Ui.Click(form, "button_del_data");
        Assert.Equal(1, form.c_Load_BB.NUM);
        Assert.Equal("BC-1A", list[1, 0].Value);
        // Deleting the only remaining conveyor is refused, and the count stays 1.
        Ui.Click(form, "button_del_data");
        Assert.Equal(new[] { "至少要保留一行！" }, Ui.Messages);
        Assert.Equal(1, form.c_Load_BB.NUM);
        Ui.Close(form);
    }

    [Fact]
    public void Select_all_right_after_typing_adds_no_conveyor()
    {
        Form_main form;
        Ui.Start("Main_Excel", null, out form);
        Ui.Type_conveyor(form, "BC1");
        Ui.Type_conveyor(form, "BC2");
        // Clicking select-all right after typing names must not add a third conveyor. The saved
        // sheet then has only rows 1 and 2, and LastRowNum 2 is the zero-based index of its last
        // row.
        Ui.Click(form, "BT_Select_All");
        Ui.Click(form, "button_单条估重");
        Assert.Empty(Ui.Messages);
        Assert.Equal(2, form.c_Load_BB.NUM);

        Ui.Click(form, "BT_Select_All");
        string input = Path.Combine(Ui.Folder(), "a.xls");
        Ui.Files.Enqueue(input);
        Ui.Click(form, "BT_save");
        ISheet sheet = Sheet(input, "Sheet1");
        Assert.Equal(new[] { "BC1", "BC2" }, new[] { sheet.GetRow(1).GetCell(0).StringCellValue, sheet.GetRow(2).GetCell(0).StringCellValue });
        Assert.Equal(2, sheet.LastRowNum);
        Ui.Close(form);
    }

    [Fact]
    public void Fields_stay_with_their_conveyor_and_a_change_clears_the_results()
    {
        Form_main form;
        Ui.Start("Main_Excel", null, out form);
        Ui.Type_conveyor(form, "BC-1", "800", "300", "50", "5");
        Ui.Type_conveyor(form, "BC-2", "1200", "900", "80", "0");
        TextBox chute = Ui.Get<TextBox>(form, "textBox_导料槽长");
        ComboBox idler = Ui.Get<ComboBox>(form, "comboBox_托辊直径");
        // The idler defaults to 133 for BC-2 at width 1200 and to 108 for BC-1 at 800. Lengths are
        // shown with two decimals.
        Assert.Equal("133", idler.Text);
        chute.Text = "9";
        DataGridView list = Ui.Get<DataGridView>(form, "DGV_Belt_List");
        list.CurrentCell = list[1, 0];
        // Switching rows shows each conveyor's own values: BC-1 keeps 4.00, and BC-2 keeps the 9
        // typed for it.
        Assert.Equal("4.00", chute.Text);
        Assert.Equal("108", idler.Text);
        list.CurrentCell = list[1, 1];
        Assert.Equal("9.00", chute.Text);

        // At width 1200 the idler drop-down offers 108, 133 and 159. Changing the width to 1600
        // then sets the idler to 159.
        typeof(Form_main).GetMethod("comboBox_托辊直径_DropDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        Assert.Equal(new object[] { "108", "133", "159" }, new System.Collections.ArrayList(idler.Items).ToArray());
        Ui.Type(Ui.Get<DataGridView>(form, "DGV_Belt_Message"), 1, 0, "1600");
        Assert.Equal("159", idler.Text);

        Ui.Calculate(form, Path.Combine(Ui.Folder(), "a.xls"));
        Assert.Equal("计算完成", Ui.Messages[Ui.Messages.Count - 1]);
        Assert.NotEqual("", Ui.Get<TextBox>(form, "textBox_重量_合计").Text);
        // Any input change after a calculation clears the results: the total empties, and saving
        // results asks for a calculation first.
        chute.Text = "10";
        Assert.Equal("", Ui.Get<TextBox>(form, "textBox_重量_合计").Text);
        Ui.Click(form, "button_保存估重结果");
        Assert.Equal("请先计算，再保存", Ui.Messages[Ui.Messages.Count - 1]);

        // BT_Select_All toggles. With both rows checked, the first click clears the grid's check
        // boxes and the stored if_checked alike, and the second click sets them again.
        Ui.Click(form, "BT_Select_All");
        Assert.Equal(new object[] { false, false }, new[] { list[2, 0].Value, list[2, 1].Value });
        Assert.False(form.c_Load_BB.c_input_BB[1].if_checked);
        Ui.Click(form, "BT_Select_All");
        Assert.Equal(new object[] { true, true }, new[] { list[2, 0].Value, list[2, 1].Value });
        Ui.Close(form);
    }

    [Fact]
    public void Drive_power_change_recalculates_and_results_are_saved_and_opened()
    {
        string dir = Ui.Folder();
        Form_main form;
        Ui.Start("Main_Excel", null, out form);
        Ui.Type_conveyor(form, "BC-1", "800", "300", "50", "5");
        Ui.Type_conveyor(form, "BC-2", "1000", "600", "120", "8");
        Ui.Calculate(form, Path.Combine(dir, "甲工程胶带机估重—输入模板.xls"));
        Assert.Equal("计算完成", Ui.Messages[Ui.Messages.Count - 1]);
        ComboBox power = Ui.Get<ComboBox>(form, "comboBox_驱动功率");
        string total = Ui.Get<TextBox>(form, "textBox_重量_合计").Text;
        // For BC-2 the drive-power drop-down lists 45.00, 55.00 and 75.00. Choosing 75 stores 75
        // in the results and recalculates, so the total changes, and the box shows one decimal.
        typeof(Form_main).GetMethod("comboBox_驱动功率_DropDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        Assert.Equal(new object[] { "45.00", "55.00", "75.00" }, new System.Collections.ArrayList(power.Items).ToArray());
        power.SelectedIndex = 2;
        Assert.Equal("75.0", power.Text);
        Assert.Equal(75, form.c_arry_AA.c_arry_aa[1].m_X_电机功率);
        Assert.NotEqual(total, Ui.Get<TextBox>(form, "textBox_重量_合计").Text);

        string bin = Ui.Folder();
        string opened = Path.Combine(bin, "opened");
        // The script writes the arguments it is given into the file opened. It goes first on PATH
        // with a colon separator, as on Unix, so the form's open call reaches it.
        File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$@\" > \"" + opened + "\"\n");
        // WaitForExit makes sure the script is executable before any click can run it.
        System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
        string path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
        try
        {
            // Before any export there is no result file to open.
            Ui.Click(form, "BT_Open_Dir");
            // There is no event to wait for, so a fixed pause comes before checking that nothing
            // was opened.
            System.Threading.Thread.Sleep(500);
            Assert.False(File.Exists(opened));
        }
        finally
        {
            // PATH is restored in finally, so a failed assertion doesn't leave later processes
            // finding the script.
            Environment.SetEnvironmentVariable("PATH", path);
        }

        Ui.Click(form, "button_保存估重结果");
        Assert.Equal("计算结果保存完成,\n计算结果保存到输入表格相同的目录下！", Ui.Messages[Ui.Messages.Count - 1]);
        string result = Path.Combine(dir, "甲工程胶带机估重—详细结果.xls");
        // Row 4 of 简要 holds the last conveyor, BC-2, with its m_BD code, and nothing follows it.
        Assert.Equal("BC-2胶带机(" + form.c_arry_AA.c_arry_aa[1].m_BD + ")", Sheet(result, "简要").GetRow(4).GetCell(1).StringCellValue);
        Assert.Null(Sheet(result, "简要").GetRow(5));
        Assert.Equal(1000, Sheet(result, "明细").GetRow(10).GetCell(2).NumericCellValue);
        Assert.Equal("EP-100", Sheet(result, "输送带").GetRow(3).GetCell(3).StringCellValue);
        Assert.Null(Sheet(result, "输送带").GetRow(4));

        Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
        try
        {
            Ui.Click(form, "BT_Open_Dir");
            // Polls up to 100 times every 50 ms, about five seconds in all, because the script
            // runs in its own process.
            for (int i = 0; i < 100 && !File.Exists(opened); i++)
            {
                System.Threading.Thread.Sleep(50);
            }
            // Trim drops the newline that echo appends.
            Assert.Equal(result, File.ReadAllText(opened).Trim());
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
        }
        Ui.Close(form);
    }

    [Fact]
    public void Closing_asks_first()
    {
        Form_main form;
        Ui.Start("Main_Excel", null, out form);
        // One No is queued for the closing question, so the first Close is cancelled and the form
        // stays visible. With no answer queued, the second Close hides the form.
        Ui.Answers.Enqueue(DialogResult.No);
        form.Close();
        Ui.Pump();
        Assert.Equal(new[] { "确认要关闭?" }, Ui.Messages);
        Assert.True(form.Visible);
        form.Close();
        Ui.Pump();
        Assert.False(form.Visible);
        Ui.Close(null);
    }
}
