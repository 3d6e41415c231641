using System;
using System.Windows.Forms;

namespace CleverControlManual
{
    static class Program
    {
        /// <summary>
        /// Opens the desk window; with one argument it opens the reader settings window instead.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length == 1 ? (Form)new frmConfigLectores() : new frmControlManual());
        }
    }
}
