using System;
using System.Windows.Forms;
using EventNotifier.GlobalClasses;

namespace EventNotifier
{
    static class Program
    {
        /// <summary>
        /// Prepares the registry data, then runs the main window until it closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ENApplicationStartup.InitializeGlobaData();
            ENApplicationStartup.CheckApplicationRequiredRegistryKeys();
            Application.Run(new EventNotifier.Forms.frmMainForm());
        }
    }
}
