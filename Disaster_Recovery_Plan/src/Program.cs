using System;
using System.Windows.Forms;
using Disaster_Recovery_Plan;

namespace Disaster_Recovery_Plan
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
            // Both calls must come before any window is created. SetCompatibleTextRenderingDefault
            // throws once one exists.
            Application.SetCompatibleTextRenderingDefault(false);
            // Closing this form ends the message loop.
            Application.Run(new Login());
        }
    }
}
