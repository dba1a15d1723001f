/*
 * Starts the app with visual styles, then runs the message loop on an MbusloginForm until that
 * form closes.
 */
using System;
using System.Windows.Forms;

namespace PelneDex
{
    static class Program
    {
        /// <summary>
        /// 応用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any form is created, or it throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MbusloginForm());
        }
    }

}
