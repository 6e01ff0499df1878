// Stand-in for AutoCAD's .NET API, which can't run here: only what src/AiCommand.cs calls.
using System;
using System.Windows.Forms;

namespace Autodesk.AutoCAD.Runtime
{
    public class CommandMethodAttribute : Attribute { public CommandMethodAttribute(string name) { } }
}
namespace Autodesk.AutoCAD.DatabaseServices { }
namespace Autodesk.AutoCAD.Geometry { }
namespace Autodesk.AutoCAD.EditorInput
{
    /// <summary>
    /// Prints to the console, unlike AutoCAD, which writes to the command line.
    /// </summary>
    public class Editor { public void WriteMessage(string message) => Console.WriteLine(message); }
}
namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public class Application { public static DocumentCollection DocumentManager = new DocumentCollection(); }
}
namespace Autodesk.AutoCAD.ApplicationServices
{
    public class DocumentCollection { public Document MdiActiveDocument = new Document(); }
    public class Document { public EditorInput.Editor Editor = new EditorInput.Editor(); }
    public class Application : Core.Application { public static DialogResult ShowModalDialog(Form form) => form.ShowDialog(); }
}
namespace Autodesk.AutoCAD.Windows
{
    public enum DockSides { Left = 1, Top = 2 }
    public class PaletteSet : Form
    {
        public bool KeepFocus;
        public DockSides DockEnabled;
        /// <summary>
        /// Ignores name and id; AutoCAD titles the palette set with the name.
        /// </summary>
        public PaletteSet(string name, Guid id) { }
        public void Add(string name, Control control) { control.Dock = DockStyle.Fill; Controls.Add(control); }
        // A closed palette set is hidden, not disposed.
        protected override void OnFormClosing(FormClosingEventArgs e) { e.Cancel = true; Hide(); }
    }
}
