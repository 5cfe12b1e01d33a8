using System;
using System.Windows.Forms;
using SATAlignTool.Forms;

namespace SATAlignTool
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the program: it runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmMain());
        }
    }
}
