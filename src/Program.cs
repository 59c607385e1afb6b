using System;
using System.Windows.Forms;

namespace LatencyPitcher
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any control is created, so this call comes
            // before the form is built.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until the main form closes, and the message loop lives on this STA
            // thread.
            Application.Run(new Form1());
        }
    }
}
