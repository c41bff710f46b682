using System;
using System.Windows.Forms;

namespace JarisFLVPackager
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Visual styles and the text rendering default must be set before any form is created,
            // so both calls come before Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmPackager());
        }
    }
}
