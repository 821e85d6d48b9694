using System;
using System.Windows.Forms;

namespace DorreNia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // .NET Framework shows this dialog for an error a UI handler leaves uncaught and goes
            // on; Mono has no such default and ends the program or destroys the main form.
            Application.ThreadException += (sender, e) =>
            {
                using (var dialog = new ThreadExceptionDialog(e.Exception))
                    if (dialog.ShowDialog() == DialogResult.Abort) Application.Exit();
            };
            Application.Run(new Form1());
        }
    }
}
