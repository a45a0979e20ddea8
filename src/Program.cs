using System;
using System.Windows.Forms;

namespace DORDALIA.DataStructureConverter
{
    /// <summary>
    /// Entry point; visual styles and GDI+ text rendering must be set before the first window is
    /// created.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
