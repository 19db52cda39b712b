using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Autodesk.Revit.UI;
using Calcu_W;
using Microsoft.Win32;

// Drives the add-in as its users do: starts a command through the Revit stand-in, answers the
// message boxes and file dialogs it shows, and lets the queued Revit handlers run.
static class Ui
{
    public static List<string> Messages = new List<string>();
    public static Queue<DialogResult> Answers = new Queue<DialogResult>();
    public static Queue<string> Files = new Queue<string>();
    private static System.Windows.Forms.Timer s_timer;
    private static ApplicationSettingsBase s_settings;

    static Ui()
    {
        // Mono reads no settings file for an assembly in a test domain, so the values of this
        // project's App.config are handed on here.
        ClientSettingsSection section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/Calcu_W.Properties.Settings");
        s_settings = (ApplicationSettingsBase)typeof(Form_main).Assembly.GetType("Calcu_W.Properties.Settings").GetProperty("Default").GetValue(null);
        foreach (SettingElement e in section.Settings)
        {
            s_settings[e.Name] = e.Value.ValueXml.InnerText;
        }
    }

    public static Result Start(string command, string model, out Form_main form)
    {
        foreach (Form f in Open_forms())
        {
            f.Close();
        }
        Messages.Clear();
        Answers.Clear();
        Files.Clear();
        if (s_timer == null)
        {
            s_timer = new System.Windows.Forms.Timer { Interval = 30 };
            s_timer.Tick += (s, e) => Answer();
            s_timer.Start();
        }
        UIApplication uiapp = Revit.Host.Start(model);
        Revit.Host.Main_window.Show();
        Result result = Revit.Host.Run(command, uiapp);
        form = null;
        foreach (Form f in Application.OpenForms)
        {
            form = f as Form_main ?? form;
        }
        Pump();
        return result;
    }

    // Lets the window's thread run what is queued on it, as it does while the user waits.
    public static void Pump()
    {
        for (int i = 0; i < 10; i++)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    public static T Get<T>(Form form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    public static void Click(Form form, string name)
    {
        Get<Button>(form, name).PerformClick();
        Pump();
    }

    // Closes the add-in's window and then the host's, which saves the active model.
    public static void Close(Form form)
    {
        if (form != null)
        {
            form.Close();
        }
        Revit.Host.Main_window.Close();
        Pump();
    }

    // Types a conveyor's name into the new row of the list; Enter leaves the current cell on the
    // new-row line. Given its width, throughput, length and height, the user then clicks the
    // conveyor's row, types them into the details and fills the other fields with 填写默认值.
    public static void Type_conveyor(Form_main form, string name, params string[] cells)
    {
        DataGridView list = Get<DataGridView>(form, "DGV_Belt_List");
        int row = list.Rows.Count - 1;
        Type(list, 1, row, name);
        if (cells.Length == 0)
        {
            return;
        }
        list.CurrentCell = list[1, row];
        DataGridView details = Get<DataGridView>(form, "DGV_Belt_Message");
        for (int i = 0; i < cells.Length; i++)
        {
            Type(details, i + 1, 0, cells[i]);
        }
        Click(form, "BT_默认值");
    }

    // Clicks 估算及估重 and answers the dialog that asks where to save the input with a file.
    public static void Calculate(Form_main form, string input)
    {
        Files.Enqueue(input);
        Click(form, "button_单条估重");
    }

    // Types into a cell of a grid and presses Enter, as the user does.
    public static void Type(DataGridView grid, int column, int row, string text)
    {
        grid.CurrentCell = grid[column, row];
        if (grid.CurrentCell.ReadOnly || !(grid.IsCurrentCellInEditMode || grid.BeginEdit(true)))
        {
            throw new InvalidOperationException("The cell cannot be edited.");
        }
        grid.EditingControl.Text = text;
        typeof(DataGridView).GetMethod("ProcessEnterKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Enter });
    }

    // Sets a setting of the add-in and gives back its value before.
    public static string Setting(string name, string value)
    {
        string before = (string)s_settings[name];
        s_settings[name] = value;
        return before;
    }

    // A new empty folder.
    public static string Folder()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        return dir;
    }

    // A path in the repository, taken from the folder the tests run in.
    public static string Repository(params string[] names)
    {
        return Path.Combine("..", "..", "..", "..", Path.Combine(names));
    }

    // Registers Excel 2016 as its installer does, or removes it. The key is spelt as
    // Tool_File.Get_Excel_version reads it, so that Mono's cache of open keys sees the change.
    public static void Excel(bool installed)
    {
        const string key = @"SOFTWARE\\Microsoft\\Office\\16.0\\Excel\\InstallRoot\\";
        if (installed)
        {
            Registry.LocalMachine.CreateSubKey(key).Close();
        }
        else
        {
            Registry.LocalMachine.DeleteSubKeyTree(key, false);
        }
    }

    // A copy of a model of stubs/sample in a new folder, so that a test may change it.
    public static string Model(string name)
    {
        string dir = Folder();
        foreach (string file in Directory.GetFiles(Repository("stubs", "sample")))
        {
            File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
        }
        return Path.Combine(dir, name);
    }

    // Takes a parameter out of every element of a model file, as a user saving it without the
    // parameter does.
    public static void Remove_parameter(string model, string name)
    {
        File.WriteAllLines(model, Array.FindAll(File.ReadAllLines(model), line => !line.Contains("\t" + name + "\t")));
    }

    private static void Answer()
    {
        foreach (Form f in Open_forms())
        {
            if (f.GetType().Name == "MessageBoxForm")
            {
                Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes;
                f.Close();
            }
            else if (f.GetType().Name == "DialogForm")
            {
                object dialog = Field(f, "owner");
                string file = Files.Count > 0 ? Files.Dequeue() : null;
                if (file == null)
                {
                    f.DialogResult = DialogResult.Cancel;
                    f.Close();
                    continue;
                }
                ((Control)Field(dialog, "fileNameComboBox")).Text = file;
                ((Button)Field(dialog, "openSaveButton")).PerformClick();
            }
        }
    }

    private static Form[] Open_forms()
    {
        Form[] forms = new Form[Application.OpenForms.Count];
        for (int i = 0; i < forms.Length; i++)
        {
            forms[i] = Application.OpenForms[i];
        }
        return forms;
    }

    private static object Field(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            if (f != null)
            {
                return f.GetValue(o);
            }
        }
        throw new MissingFieldException(o.GetType().Name, name);
    }
}
