/*
 * Opens host.model through the Revit host program with the Main_Model command, edits or calculates
 * conveyors, and saves inputs or results. It then reads the model files as text to check which
 * element in which file got each value. The helpers parse the tab-separated element and parameter
 * lines that the host program's Document.Save writes. The host model is checked only after Close,
 * because the host program saves it only when its main window closes.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Calcu_W;
using Xunit;

public class ModelTests
{
    // The value a model file gives a parameter of an element.
    private static string Value(string model, int id, string name)
    {
        // inside is true only between an element line with the wanted id and the next element
        // line. The raw field text is returned, or null when the parameter isn't found.
        bool inside = false;
        foreach (string line in File.ReadAllLines(model))
        {
            string[] f = line.Split('\t');
            if (f[0] == "element")
            {
                inside = f[1] == id.ToString();
            }
            else if (inside && f[1] == name)
            {
                return f[2];
            }
        }
        return null;
    }

    private static double Number(string model, int id, string name)
    {
        // Invariant culture matches the round-trip "R" format in which Save writes doubles. A
        // missing parameter makes double.Parse throw, since Value returns null.
        return double.Parse(Value(model, id, name), CultureInfo.InvariantCulture);
    }

    // The link's conveyor has the id of the host's BC-2, and the link's other element that of BC-1,
    // so a conveyor written into another model than its own shows.
    [Fact]
    public void Saved_inputs_reach_the_model_and_the_changed_link()
    {
        Ui.Excel(true);
        string host = Ui.Model("host.model");
        string link = Path.Combine(Path.GetDirectoryName(host), "link.model");
        Form_main form;
        Ui.Start("Main_Model", host, out form);
        DataGridView list = Ui.Get<DataGridView>(form, "DGV_Belt_List");
        DataGridView details = Ui.Get<DataGridView>(form, "DGV_Belt_Message");
        // Row 0 is host element 1001. Row 2, BC-3, is element 1002 of the link, which shares its
        // id with the host's BC-2.
        Ui.Type(details, 2, 0, "350");
        list.CurrentCell = list[1, 2];
        Ui.Type(details, 2, 0, "180");
        Assert.Throws<InvalidOperationException>(() => Ui.Type(details, 3, 0, "60"));
        Ui.Get<TextBox>(form, "textBox_导料槽长").Text = "7";
        string input = Path.Combine(Path.GetDirectoryName(host), "乙工程胶带机估重—输入模板.xls");
        Ui.Files.Enqueue(input);
        // The link's file is checked right after the save, but the host's values only after Close.
        Ui.Click(form, "BT_save");
        Assert.Empty(Ui.Messages);
        Assert.True(File.Exists(input));
        Assert.Equal(180, Number(link, 1002, "运量"));
        Assert.Equal(7, Number(link, 1002, "导料槽长_m"));
        Assert.Equal("BC-3", Value(link, 1002, "胶带机名称"));

        // An unchanged link is not written again.
        File.SetLastWriteTimeUtc(link, new DateTime(2000, 1, 1));
        Ui.Click(form, "BT_save");
        Assert.Equal(new DateTime(2000, 1, 1), File.GetLastWriteTimeUtc(link));
        Assert.NotNull(form.c_Load_BB.c_input_BB[2]);

        // A link file that lost a parameter is not written, and the link stays loaded.
        Ui.Remove_parameter(link, "桁架_m");
        // 190 would replace 180 in the link. The final check that the link still holds 180 shows
        // that the failed save wrote nothing there.
        Ui.Type(details, 2, 0, "190");
        Ui.Click(form, "BT_save");

        Ui.Close(form);
        // The first message is the text of the exception from the failed save, and the second is
        // the closing question.
        Assert.Equal(new[] { "Object reference not set to an instance of an object", "确认要关闭?" }, Ui.Messages);
        Assert.Equal(350, Number(host, 1001, "运量"));
        // Host 1002 keeps 600 and the name BC-2, so the values of BC-3 went only to the element
        // with the same id in the link.
        Assert.Equal(600, Number(host, 1002, "运量"));
        Assert.Equal("BC-2", Value(host, 1002, "胶带机名称"));
        Assert.Equal(180, Number(link, 1002, "运量"));
        // Save writes 1 only while the link type still holds its link document, so the link was
        // loaded when the host closed.
        Assert.Contains("link\tlink.model\t1", File.ReadAllText(host));
    }

    [Fact]
    public void Saved_results_reach_the_model_and_its_link()
    {
        Ui.Excel(true);
        string host = Ui.Model("host.model");
        string link = Path.Combine(Path.GetDirectoryName(host), "link.model");
        Form_main form;
        Ui.Start("Main_Model", host, out form);
        Ui.Click(form, "BT_Select_All");
        string input = Path.Combine(Path.GetDirectoryName(host), "乙工程胶带机估重—输入模板.xls");
        Ui.Calculate(form, input);
        Ui.Click(form, "button_保存估重结果");
        Assert.Equal(new[] { "计算完成", "计算结果保存完成,\n计算结果保存到输入表格相同的目录下！" }, Ui.Messages);
        Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(host), "乙工程胶带机估重—详细结果.xls")));
        AA[] results = form.c_arry_AA.c_arry_aa;
        // Link element 1002 is the third row, BC-3.
        Assert.Equal(results[2].m_X_电机功率, Number(link, 1002, "功率"));
        Assert.Equal(results[2].m_w_设备重, Number(link, 1002, "重量_设备"), 6);

        // A link file that lost a result parameter is not written, and the link stays loaded.
        Ui.Remove_parameter(link, "D_头轮");
        Ui.Click(form, "button_保存估重结果");
        // Contains, because the two messages from the first save are still recorded.
        Assert.Contains("Object reference not set to an instance of an object", Ui.Messages);

        Ui.Close(form);
        Assert.Contains("link\tlink.model\t1", File.ReadAllText(host));
        Assert.Equal(results[0].m_X_电机功率, Number(host, 1001, "功率"));
        Assert.Equal(results[1].m_w_结构件重, Number(host, 1002, "重量_结构件"), 6);
        // D is in millimetres and the model stores lengths in feet, at 304.8 mm a foot. For
        // example, a 500 mm pulley is stored as 1.640420.
        Assert.Equal(results[0].D / 304.8, Number(host, 1001, "D_头轮"), 6);
        Assert.Equal(results[1].m_输送带长度, Number(host, 1002, "L_输送带长度"), 6);
        Assert.True(results[0].D >= 500);
    }
}
