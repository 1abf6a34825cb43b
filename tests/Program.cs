using System;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Plays the user in the child process of the install test: the launcher's form without its Load
    /// handler (where the activation check runs), the folder in args[0] typed in, and Install clicked.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var form = new MishaKoosha.Main();
            form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, LauncherTests.Method(form, "Main_Load"));
            form.Shown += (s, e) =>
            {
                ((TextBox)LauncherTests.Field(form, "txtPath")).Text = args[0];
                LauncherTests.Method(form, "picInstall_Click").Invoke(form, new object[] { form, EventArgs.Empty });
            };
            Application.Run(form);
        }
    }
}
