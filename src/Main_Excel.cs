/*
 * Revit external command that opens the main calculation window in its Excel working mode without
 * reading anything from the model. The form is shown modeless and owned by the Revit main window,
 * so Execute returns Succeeded at once while the window stays open.
 */
using System;
using System.Security.Principal;
using System.Windows.Media;
using System.Windows.Interop;

using System.Drawing;
using System.Windows.Forms;

using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.ApplicationServices;
using Application = Autodesk.Revit.ApplicationServices.Application;

using Autodesk.Windows;
using Color = Autodesk.Revit.DB.Color;

namespace Calcu_W
{
    [Transaction(TransactionMode.Manual)]
    public class Main_Excel : IExternalCommand
    {
        public Result Execute(
          ExternalCommandData commandData,
          ref string message,
          ElementSet elements)
        {
            Form_main F_form_main = new Form_main();
            F_form_main.Set_Working_system_Excel();
            F_form_main.ShowInTaskbar = false;
            F_form_main.Show(new WindowsHandler());
            return Result.Succeeded;
        }
    }
    class WindowsHandler : System.Windows.Forms.IWin32Window
    {
        //用于获取Autodesk Revit Windows窗体句柄
        public IntPtr Handle
        {
            get
            {
                // ComponentManager.ApplicationWindow gives the Revit main window handle, so the
                // owned form stays above Revit instead of being a separate top-level window.
                return ComponentManager.ApplicationWindow;
            }
        }
    }
}
