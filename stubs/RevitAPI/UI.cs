// Stand-in for Revit's API (Autodesk.Revit.UI, .ApplicationServices, .Attributes and AdWindows'
// Autodesk.Windows): it is not Revit. External events run as Revit runs them, later and on the
// thread of the host's main window.
using System;
using System.Windows.Forms;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode
    {
        Manual
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode)
        {
        }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public class Application
    {
        public Document OpenDocumentFile(string path)
        {
            return new Document(path);
        }
    }
}

namespace Autodesk.Windows
{
    public static class ComponentManager
    {
        // The handle of the host's main window; the host sets it when the window is made.
        public static IntPtr ApplicationWindow { get; set; }
    }
}

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Succeeded,
        Failed
    }

    public class ElementSet
    {
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public interface IExternalEventHandler
    {
        void Execute(UIApplication app);

        string GetName();
    }

    public class UIDocument
    {
        public UIDocument(Document doc)
        {
            Document = doc;
        }

        public Document Document { get; private set; }
    }

    public class UIApplication
    {
        internal static UIApplication s_running;

        public UIApplication(Autodesk.Revit.ApplicationServices.Application app)
        {
            Application = app;
            s_running = this;
        }

        public Autodesk.Revit.ApplicationServices.Application Application { get; private set; }

        public UIDocument ActiveUIDocument { get; private set; }

        public UIDocument OpenAndActivateDocument(string path)
        {
            ActiveUIDocument = new UIDocument(Application.OpenDocumentFile(path));
            return ActiveUIDocument;
        }
    }

    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication app)
        {
            Application = app;
        }

        public UIApplication Application { get; private set; }
    }

    public class ExternalEvent
    {
        private IExternalEventHandler m_handler;

        public static ExternalEvent Create(IExternalEventHandler handler)
        {
            return new ExternalEvent { m_handler = handler };
        }

        // Queues the handler on the main window's thread; it runs once that thread is idle, and
        // what it leaves uncommitted is rolled back.
        public void Raise()
        {
            Control.FromHandle(Autodesk.Windows.ComponentManager.ApplicationWindow).BeginInvoke(new Action(() =>
            {
                m_handler.Execute(UIApplication.s_running);
                Transaction.RollBack_open();
            }));
        }
    }
}
