// Stand-in for the Revit host program: it is not Revit. It shows a main window, opens the model
// file named on the command line as the active document, runs the add-in command named there,
// and saves the active model when the main window closes, as a user saves in Revit.
// Usage: Revit.exe <Main_Excel|Main_Model> [<model file>]
using System;
using System.Windows.Forms;
using Autodesk.Revit.UI;
using Autodesk.Windows;

namespace Revit
{
    public static class Host
    {
        public static Form Main_window;

        // Makes the main window and the application, with the model as the active document.
        public static UIApplication Start(string model_path)
        {
            Main_window = new Form { Text = "Revit" };
            ComponentManager.ApplicationWindow = Main_window.Handle;
            UIApplication uiapp = new UIApplication(new Autodesk.Revit.ApplicationServices.Application());
            if (model_path != null)
            {
                uiapp.OpenAndActivateDocument(model_path);
                Main_window.FormClosed += (s, e) => uiapp.ActiveUIDocument.Document.Save();
            }
            return uiapp;
        }

        // Runs an external command of the add-in as Revit runs it from its ribbon.
        public static Result Run(string command_name, UIApplication uiapp)
        {
            IExternalCommand command = (IExternalCommand)Activator.CreateInstance(Type.GetType("Calcu_W." + command_name + ", Calcu_W", true));
            string message = "";
            return command.Execute(new ExternalCommandData(uiapp), ref message, new ElementSet());
        }

        [STAThread]
        static void Main(string[] args)
        {
            UIApplication uiapp = Start(args.Length > 1 ? args[1] : null);
            Main_window.Shown += (s, e) => Run(args[0], uiapp);
            Application.Run(Main_window);
        }
    }
}
