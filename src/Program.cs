using System;
using System.Windows.Forms;

namespace MishaKoosha
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Runs the launcher form on the STA thread that the folder dialog and WSH shortcut
            // calls need.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
