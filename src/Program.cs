using System;
using System.Windows.Forms;

namespace K2SvcConfig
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
            Application.Run(new K2SvcConfig());
        }
    }
}
