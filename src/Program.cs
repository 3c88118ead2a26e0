using System;
using System.Windows.Forms;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// The program's start: runs the main window.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for the clipboard, drag-and-drop and
        /// common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new formMain());
        }
    }
}
