/*
 * Entry point: turns on visual styles, creates the main form, lets "/minimized" anywhere among the
 * arguments start it hidden, then runs it until it closes.
 */
using System;
using System.Windows.Forms;

namespace IDP1000
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Form1 mainForm = new Form1();

            // "/minimized" starts the toolbox in the tray
            if (Array.IndexOf(args, "/minimized") >= 0)
                mainForm.startMinimized();

            Application.Run(mainForm);
        }
    }
}
