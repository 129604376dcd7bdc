// Stand-in for AutoCAD's managed API, which is not to be had here: a plain host with a list of
// documents, events that fire when raised and system variables kept in a dictionary. It runs no
// commands. Only what the Navigator panel calls is here.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Autodesk.AutoCAD.Runtime
{
    /// <summary>
    /// What AutoCAD starts when it loads the assembly, and ends when it unloads it.
    /// </summary>
    public interface IExtensionApplication
    {
        void Initialize();

        void Terminate();
    }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        static readonly Dictionary<string, object> s_system_variables = new Dictionary<string, object>();

        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        public static bool IsQuiescent => true;

        public static object GetSystemVariable(string name)
        {
            object value;
            s_system_variables.TryGetValue(name, out value);
            return value;
        }

        public static void SetSystemVariable(string name, object value)
        {
            s_system_variables[name] = value;
        }
    }

    public delegate void DocumentCollectionEventHandler(object sender, DocumentCollectionEventArgs e);

    public class DocumentCollectionEventArgs
    {
        public Document Document { get; set; }
    }

    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    public class CommandEventArgs
    {
        public string GlobalCommandName { get; set; }
    }

    public class DocumentCollection : IEnumerable<Document>
    {
        readonly List<Document> m_documents = new List<Document>();

        public Document MdiActiveDocument { get; set; }

        public event DocumentCollectionEventHandler DocumentCreated;
        public event DocumentCollectionEventHandler DocumentToBeDestroyed;
        public event DocumentCollectionEventHandler DocumentActivated;
        public event DocumentCollectionEventHandler DocumentToBeDeactivated;

        public IEnumerator<Document> GetEnumerator()
        {
            return m_documents.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Document
    {
        public string Name { get; set; }

        public Windows.Window Window { get; set; } = new Windows.Window();

        public EditorInput.Editor Editor { get; } = new EditorInput.Editor();

        public event CommandEventHandler CommandWillStart;
        public event CommandEventHandler CommandEnded;
        public event CommandEventHandler CommandCancelled;
        public event CommandEventHandler CommandFailed;

        /// <summary>
        /// AutoCAD queues the command line; the stand-in runs no commands.
        /// </summary>
        public void SendStringToExecute(string command, bool activate, bool wrap_up_inactive_doc, bool echo_command)
        {
        }
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    /// <summary>
    /// Holds the drawing's current view.
    /// </summary>
    public class Editor
    {
        DatabaseServices.ViewTableRecord m_view = new DatabaseServices.ViewTableRecord { ViewDirection = new Geometry.Vector3d(0, 0, 1) };

        public DatabaseServices.ViewTableRecord GetCurrentView()
        {
            return m_view;
        }

        public void SetCurrentView(DatabaseServices.ViewTableRecord view)
        {
            m_view = view;
        }
    }
}

namespace Autodesk.AutoCAD.DatabaseServices
{
    /// <summary>
    /// A view: the point looked at, the direction from it back to the eye, and the projection.
    /// </summary>
    public class ViewTableRecord
    {
        public Geometry.Point3d Target { get; set; }

        public Geometry.Vector3d ViewDirection { get; set; }

        public bool PerspectiveEnabled { get; set; }
    }
}

namespace Autodesk.AutoCAD.Geometry
{
    public struct Point3d
    {
        public Point3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }
    }

    public struct Vector3d
    {
        public Vector3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }
    }
}

namespace Autodesk.AutoCAD.Windows
{
    public class Window
    {
    }

    public enum DockSides
    {
        None,
        Left,
        Right,
        Top,
        Bottom
    }

    /// <summary>
    /// A dockable panel holding controls.
    /// </summary>
    public class PaletteSet
    {
        readonly Form m_form = new Form();

        public PaletteSet(string name)
        {
            m_form.Text = name;
        }

        public DockSides Dock { get; set; }

        public bool Visible
        {
            get { return m_form.Visible; }
            set { m_form.Visible = value; }
        }

        public void Add(string name, Control control)
        {
            control.Dock = DockStyle.Fill;
            m_form.Controls.Add(control);
        }
    }
}
