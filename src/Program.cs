using System;
using System.Windows.Forms;

namespace ZenreRo.com___Email_Grabber
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmMAIN());
        }
    }
}
