using System;
using System.Windows.Forms;

namespace CleverLectorCredencialesSerialIntelektron
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This must run before any window is created, or SetCompatibleTextRenderingDefault
            // throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmLecturaLectorSerialIntelektron());
        }
    }
}
