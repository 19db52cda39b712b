/*
 * Checks how the add-in's two start commands behave, each test starting a command through Ui.Start
 * on a fresh copy of the sample models and ending with Ui.Close. Main_Excel opens the window for
 * typing data in. Main_Model reads the conveyors from the model and its loaded link, and fails
 * with a message when Excel is not registered or no conveyor is found. All tests share Ui's static
 * messages, queues, registry key and open windows, so they run one at a time.
 */
using System.IO;
using System.Windows.Forms;
using Autodesk.Revit.UI;
using Calcu_W;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    [Fact]
    public void Main_Excel_opens_the_window_in_spreadsheet_mode()
    {
        Form_main form;
        // Ui.Start gives back the add-in's window that is open after the command; no model is
        // given here.
        Assert.Equal(Result.Succeeded, Ui.Start("Main_Excel", null, out form));
        Assert.True(form.Visible);
        Assert.True(Ui.Get<Button>(form, "BT_Load").Enabled);
        Assert.False(Ui.Get<DataGridView>(form, "DGV_Belt_Message")[1, 0].ReadOnly);
        Assert.Empty(Ui.Messages);
        Ui.Close(form);
    }

    [Fact]
    public void Main_Model_lists_the_conveyors_of_the_model_and_its_link()
    {
        // Each Main_Model test registers Excel first, since without it the command fails before
        // any window opens, as Main_Model_refuses_without_Excel_and_without_conveyors shows.
        Ui.Excel(true);
        Form_main form;
        Assert.Equal(Result.Succeeded, Ui.Start("Main_Model", Ui.Model("host.model"), out form));
        DataGridView list = Ui.Get<DataGridView>(form, "DGV_Belt_List");
        Assert.Equal(3, form.c_Load_BB.NUM);
        Assert.Equal(new object[] { "BC-1", "BC-2", "BC-3" }, new[] { list[1, 0].Value, list[1, 1].Value, list[1, 2].Value });
        // The third conveyor comes from the link, so it carries the link's id.
        Assert.Equal(2002, form.c_Load_BB.c_input_BB[2].Id_Link);
        Assert.Equal(800, form.c_Load_BB.c_input_BB[0].B_带宽);
        // Loading from a spreadsheet is off when the list comes from the model.
        Assert.False(Ui.Get<Button>(form, "BT_Load").Enabled);
        // None is checked yet, so the calculation does nothing.
        Ui.Click(form, "button_单条估重");
        Assert.Empty(Ui.Messages);
        Assert.False(form.c_arry_AA.c_arry_aa[0].if_calculated);
        Ui.Close(form);
    }

    // The mark that the window is open is a file in C:\GALSAZO_Revit_Tool\Data, which Mono's
    // IOMAP takes from the current folder.
    [Fact]
    public void Main_Model_opens_its_window_again_after_it_was_closed()
    {
        Ui.Excel(true);
        Directory.CreateDirectory(Path.Combine("C:", "GALSAZO_Revit_Tool", "Data"));
        try
        {
            // A second start checks that closing the first window does not keep the next one from
            // opening.
            for (int i = 0; i < 2; i++)
            {
                Form_main form;
                Ui.Start("Main_Model", Ui.Model("host.model"), out form);
                Assert.NotNull(form);
                Ui.Close(form);
            }
        }
        finally
        {
            // Removes the folder made above, together with any mark left in it.
            Directory.Delete("C:", true);
        }
    }

    [Fact]
    public void Main_Model_leaves_out_an_unloaded_link()
    {
        Ui.Excel(true);
        string model = Ui.Model("host.model");
        // Turning the link's last field from 1 to 0 marks it unloaded, so only the host's two
        // conveyors remain.
        File.WriteAllText(model, File.ReadAllText(model).Replace("link\tlink.model\t1", "link\tlink.model\t0"));
        Form_main form;
        Ui.Start("Main_Model", model, out form);
        Assert.Equal(2, form.c_Load_BB.NUM);
        Ui.Close(form);
    }

    [Fact]
    public void Main_Model_refuses_without_Excel_and_without_conveyors()
    {
        Form_main form;
        Ui.Excel(false);
        Assert.Equal(Result.Failed, Ui.Start("Main_Model", Ui.Model("host.model"), out form));
        Assert.Equal(new[] { "未检测到Office程序，请安装2013版或2016版Office" }, Ui.Messages);
        Assert.Null(form);
        // Close with a null form still shuts the host's window.
        Ui.Close(form);

        Ui.Excel(true);
        string model = Ui.Model("link.model");
        // Leaves one generic model element and no conveyor in the file.
        File.WriteAllText(model, "element\t7\tFamilyInstance\tOST_GenericModel\nstring\t备注\t平台\n");
        Assert.Equal(Result.Failed, Ui.Start("Main_Model", model, out form));
        Assert.Equal(new[] { "当前文件中没有符合要求的胶带机" }, Ui.Messages);
        Ui.Close(form);
    }

    [Fact]
    public void Main_Model_names_a_missing_parameter()
    {
        Ui.Excel(true);
        string model = Ui.Model("link.model");
        Ui.Remove_parameter(model, "托辊d");
        Form_main form;
        Ui.Start("Main_Model", model, out form);
        // The message names the model file and the missing parameter.
        Assert.Equal(model + "中，不存在参数：托辊d", Ui.Messages[0]);
        Ui.Close(form);
    }
}
