using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication2.Tests
{
    /// <summary>
    /// The program's main window, shown as Program.Main shows it, with its ToolBox, its board and
    /// its protected mouse events within reach of the tests. Disposing it closes both windows.
    /// </summary>
    class TestGame : GameOfLife
    {
        internal readonly DebugWindow Tools;

        internal TestGame()
        {
            Show();
            Application.DoEvents();
            Tools = (DebugWindow)Field(typeof(GameOfLife), this, "Debugger");
        }

        internal Board Board
        {
            get { return (Board)Field(typeof(GameOfLife), this, "gameEngine"); }
        }

        internal int Generation
        {
            get { return (int)Field(typeof(GameOfLife), this, "generation"); }
        }

        internal T Control<T>(string name) where T : Control
        {
            return Find<T>(Tools, name);
        }

        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>A click on the board, or with drag set a move with the button held.</summary>
        internal void Mouse(MouseButtons button, int x, int y, bool drag = false)
        {
            MouseEventArgs e = new MouseEventArgs(button, 1, x, y, 0);
            if (drag)
                OnMouseMove(e);
            else
                OnMouseClick(e);
        }

        /// <summary>A private field of the program's form o, of the class that declares it.</summary>
        internal static object Field(System.Type declaring, object o, string name)
        {
            return declaring.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Tools.Dispose();
            base.Dispose(disposing);
        }
    }
}
