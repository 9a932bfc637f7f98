/*
 * Prepares the application's registry key under HKEY_LOCAL_MACHINE. InitializeGlobaData first
 * points the shared key at the HKLM root. CheckApplicationRequiredRegistryKeys then makes sure
 * SOFTWARE\EventNotifier\<product version> exists, creating it if needed. WriteRegistryData
 * records the startup time and executable path in that key and replaces the shared key with the
 * writable version key. Writing under HKLM needs write access, and any failure is shown in a
 * message box.
 */
using System;
using Microsoft.Win32;

namespace EventNotifier.GlobalClasses
{
    class ENApplicationStartup
    {
        public static void InitializeGlobaData()
        {
            GlobalObjectsData.rk_ENRegistryKey = Registry.LocalMachine;
        }

        public static void CheckApplicationRequiredRegistryKeys()
        {
            try
            {
                RegistryKey rkVersionKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\EventNotifier\\" + System.Windows.Forms.Application.ProductVersion);
                if (rkVersionKey == null)
                {
                    // CreateSubKey opens EventNotifier if it already exists, so only the missing
                    // version key is new. These keys are disposed here, and WriteRegistryData
                    // reopens the version key writable.
                    using (RegistryKey rkSoftware = Registry.LocalMachine.OpenSubKey("SOFTWARE", true))
                    using (RegistryKey rkEventNotifier = rkSoftware.CreateSubKey("EventNotifier"))
                    {
                        rkEventNotifier.CreateSubKey(System.Windows.Forms.Application.ProductVersion).Close();
                    }
                    WriteRegistryData();
                }
                else
                {
                    rkVersionKey.Close();
                    WriteRegistryData();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error while trying to access Application Registry Data! Error:\n" + ex.Message,
                    System.Windows.Forms.Application.ProductName + " " + System.Windows.Forms.Application.ProductVersion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private static void WriteRegistryData()
        {
            RegistryKey rkVersionKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\EventNotifier\\" + System.Windows.Forms.Application.ProductVersion, true);
            rkVersionKey.SetValue("Last Startup", DateTime.Now.ToString(), RegistryValueKind.String);
            rkVersionKey.SetValue("Executable Path", System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName, RegistryValueKind.String);
            // This key is not closed because the shared field holds it from now on, replacing the
            // HKLM root.
            GlobalObjectsData.rk_ENRegistryKey = rkVersionKey;
        }
    }
}
