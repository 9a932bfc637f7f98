/*
 * Checks each page of the Options dialog by setting its controls by name through
 * ProgramHelper.UseOptions while the main window is up. The results are then read from the config
 * file, the registry Run keys and the product key. Most tests end with Reopen, which restarts the
 * program and opens the dialog again, so a setting counts only if it was both written and loaded
 * back. File choices come from the third argument of UseOptions, which answers the dialog's file
 * picker.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using EventNotifier.Forms;
using EventNotifier.GlobalClasses;
using Microsoft.Win32;
using Xunit;
using static EventNotifier.Tests.ProgramHelper;

namespace EventNotifier.Tests
{
    /// <summary>
    /// Each job is done in the Options dialog owned by the main window, then read back from
    /// EventNotifier.conf and the registry, and from the dialog after a restart.
    /// </summary>
    public class OptionsTests
    {
        /// <summary>
        /// The Run key path, relative to either HKCU or HKLM.
        /// </summary>
        const string sRunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>Restarts the program and opens the dialog again; the reader sees its controls.</summary>
        static void Reopen(Action<frmOptionsForm> read)
        {
            // Each reopen is a fresh program; Assert.Empty requires that no other modal window,
            // such as an error box, comes up while the dialog is used.
            using (frmMainForm frmMain = ProgramHelper.StartProgram())
                Assert.Empty(ProgramHelper.UseOptions(frmMain, read));
        }

        [Fact]
        public void SoundIsEnabledSetToTheStandardAndPlayed()
        {
            ProgramHelper.NewWorkFolder();
            string sStandard = Environment.GetEnvironmentVariable("WINDIR") + "\\Media\\chimes.wav";
            using (frmMainForm frmMain = ProgramHelper.StartProgram())
            {
                // An empty result means that setting and playing the sound raised no other modal
                // window.
                Assert.Empty(ProgramHelper.UseOptions(frmMain, o =>
                {
                    Find<CheckBox>(o, "checkBoxEnableSoundPlay").Checked = true;
                    // The standard button fills in the chime path and Play plays it; the main
                    // window's player ends up with that path, as the assert below checks.
                    Find<Button>(o, "buttonSetStandardSoundFile").PerformClick();
                    Find<Button>(o, "buttonPlaySoundFile").PerformClick();
                }));
                Assert.Equal(sStandard, frmMain.spSound.SoundLocation);
            }
            // These values reach the config only through the dialog, so reading them proves that
            // it saved them.
            Assert.Equal("True", ProgramHelper.ReadSetting("ENEnableSoundPlay", "value"));
            Assert.Equal(sStandard, ProgramHelper.ReadSetting("ENNotificationSoundFile"));

            Reopen(o =>
            {
                Assert.True(Find<CheckBox>(o, "checkBoxEnableSoundPlay").Checked);
                Assert.Equal(sStandard, Find<TextBox>(o, "textBoxSoundToPlay").Text);
                // After a restart with sound on and a path set, Play is enabled.
                Assert.True(Find<Button>(o, "buttonPlaySoundFile").Enabled);
            });
        }

        [Fact]
        public void ASoundChosenWithBrowseSurvivesARestart()
        {
            ProgramHelper.NewWorkFolder();
            string sBell = Path.Combine(ProgramHelper.WorkFolder, "bell.wav");
            // A real WAV copy at a new path tells the browsed choice apart from the standard one.
            File.Copy(Environment.GetEnvironmentVariable("WINDIR") + "/Media/chimes.wav", sBell);
            using (frmMainForm frmMain = ProgramHelper.StartProgram())
            {
                Assert.Empty(ProgramHelper.UseOptions(frmMain, o =>
                {
                    Find<CheckBox>(o, "checkBoxEnableSoundPlay").Checked = true;
                    // UseOptions answers the file dialog opened by Browse with sBell.
                    Find<Button>(o, "buttonBrowseForFile").PerformClick();
                }, sBell));
            }
            Assert.Equal(sBell, ProgramHelper.ReadSetting("ENNotificationSoundFile"));

            // A plain restart, without opening the dialog, must already load the browsed file into
            // the player.
            using (frmMainForm frmMain = ProgramHelper.StartProgram())
                Assert.Equal(sBell, frmMain.spSound.SoundLocation);
            Reopen(o => Assert.Equal(sBell, Find<TextBox>(o, "textBoxSoundToPlay").Text));
        }

        [Fact]
        public void ApplicationIsChosenRunWithItsParametersAndRemoved()
        {
            ProgramHelper.NewWorkFolder();
            string sTouched = Path.Combine(ProgramHelper.WorkFolder, "touched");
            using (frmMainForm frmMain = ProgramHelper.StartProgram())
            {
                Assert.Empty(ProgramHelper.UseOptions(frmMain, o =>
                {
                    Find<CheckBox>(o, "checkBoxEnableApplicationExecution").Checked = true;
                    // The browse dialog is answered with /usr/bin/touch, and Execute runs it with
                    // the touched path as its parameter.
                    Find<Button>(o, "buttonBrowseForExeFile").PerformClick();
                    Find<TextBox>(o, "textBoxExecutableParameters").Text = sTouched;
                    Find<Button>(o, "buttonExecute").PerformClick();
                }, "/usr/bin/touch"));
            }
            // The file is created by the separate touch process, so it is polled for up to 5 s.
            Assert.True(ProgramHelper.PumpUntil(() => File.Exists(sTouched), 5000));
            Assert.Equal("True", ProgramHelper.ReadSetting("ENEnableApplicationExecution", "value"));
            Assert.Equal("/usr/bin/touch", ProgramHelper.ReadSetting("ENExecutablePath"));
            Assert.Equal(sTouched, ProgramHelper.ReadSetting("ENExecutableParams"));

            Reopen(o =>
            {
                Assert.True(Find<CheckBox>(o, "checkBoxEnableApplicationExecution").Checked);
                Assert.Equal("/usr/bin/touch", Find<TextBox>(o, "textBoxExecutablePath").Text);
                Assert.Equal(sTouched, Find<TextBox>(o, "textBoxExecutableParameters").Text);
                // Remove must untick the enable box and disable Execute while the dialog is still
                // open.
                Find<Button>(o, "buttonRemoveExeSettings").PerformClick();
                Assert.False(Find<CheckBox>(o, "checkBoxEnableApplicationExecution").Checked);
                Assert.False(Find<Button>(o, "buttonExecute").Enabled);
            });
            Assert.Equal("False", ProgramHelper.ReadSetting("ENEnableApplicationExecution", "value"));
            // Both settings are stored as empty text, which the last reopen must load without an
            // error.
            Assert.Equal("", ProgramHelper.ReadSetting("ENExecutablePath"));
            Assert.Equal("", ProgramHelper.ReadSetting("ENExecutableParams"));
            // The emptied settings load again without an error.
            Reopen(o => Assert.Equal("", Find<TextBox>(o, "textBoxExecutablePath").Text));
        }

        [Fact]
        public void StartWithWindowsMovesTheRunValueBetweenTheHivesAndKeepsHowToStart()
        {
            ProgramHelper.NewWorkFolder();
            // The Run value name is known only inside the dialog, from its product name and
            // version.
            string sRunName = null;
            // Reads this program's Run value from one hive; GetValue gives null when the value is
            // missing.
            Func<RegistryKey, object> runValue = hive => { using (RegistryKey rk = hive.OpenSubKey(sRunKey)) return rk.GetValue(sRunName); };
            object oUserValue = null, oMachineValue = null;
            using (frmMainForm frmMain = ProgramHelper.StartProgram())
            {
                Assert.Empty(ProgramHelper.UseOptions(frmMain, o =>
                {
                    sRunName = o.ProductName + " " + o.ProductVersion;
                    // Ticking the box writes the per-user Run value at once, before OK, so both
                    // hives are sampled right after.
                    Find<CheckBox>(o, "checkBoxStartWithWindows").Checked = true;
                    oUserValue = runValue(Registry.CurrentUser);
                    oMachineValue = runValue(Registry.LocalMachine);
                    // Switching to all users moves the value from HKCU to HKLM, which the four
                    // asserts below check for before and after.
                    Find<RadioButton>(o, "radioButtonStartForAllUsers").Checked = true;
                    Find<RadioButton>(o, "radioButtonStartInTray").Checked = true;
                    Find<CheckBox>(o, "checkBoxStartNotificationTimerWithApplication").Checked = true;
                }));
            }
            Assert.Equal(Process.GetCurrentProcess().MainModule.FileName, oUserValue);
            Assert.Null(oMachineValue);
            Assert.Null(runValue(Registry.CurrentUser));
            Assert.Equal(Process.GetCurrentProcess().MainModule.FileName, runValue(Registry.LocalMachine));
            Assert.Equal("True", ProgramHelper.ReadSetting("ENStartWithWindows", "value"));
            // TypeOfStart All and HowToStart 2 record the all-users and tray radio buttons.
            Assert.Equal("All", ProgramHelper.ReadSetting("ENStartWithWindows", "TypeOfStart"));
            Assert.Equal("2", ProgramHelper.ReadSetting("ENStartWithWindows", "HowToStart"));
            Assert.Equal("True", ProgramHelper.ReadSetting("ENStartWithWindows", "StartWithTimer"));

            Reopen(o =>
            {
                Assert.True(Find<CheckBox>(o, "checkBoxStartWithWindows").Checked);
                Assert.True(Find<RadioButton>(o, "radioButtonStartForAllUsers").Checked);
                Assert.True(Find<RadioButton>(o, "radioButtonStartInTray").Checked);
                Assert.True(Find<CheckBox>(o, "checkBoxStartNotificationTimerWithApplication").Checked);
                // Unticking the box in the reopened dialog must delete the Run value from both
                // hives.
                Find<CheckBox>(o, "checkBoxStartWithWindows").Checked = false;
            });
            Assert.Null(runValue(Registry.CurrentUser));
            Assert.Null(runValue(Registry.LocalMachine));
            Assert.Equal("False", ProgramHelper.ReadSetting("ENStartWithWindows", "value"));
        }

        [Fact]
        public void ManualStartupSettingsAreKeptInTheConfigAndTheTimerFlagInTheRegistry()
        {
            ProgramHelper.NewWorkFolder();
            // Removing the value first means the later read can only see what this run wrote;
            // false avoids an exception if the value is absent.
            using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(ProgramHelper.ProductKey))
                rk.DeleteValue("StartWithTimer", false);
            using (frmMainForm frmMain = ProgramHelper.StartProgram())
            {
                Assert.Empty(ProgramHelper.UseOptions(frmMain, o =>
                {
                    Find<CheckBox>(o, "checkBoxEnableManualApplicationStartupOptions").Checked = true;
                    Find<RadioButton>(o, "radioButtonManualStartMinimized").Checked = true;
                    Find<CheckBox>(o, "checkBoxManualStartNotificationTimerWithApplication").Checked = true;
                }));
            }
            Assert.Equal("True", ProgramHelper.ReadSetting("ENManualStartupSettings", "value"));
            // ManualHowToStart 1 is the Minimized radio button.
            Assert.Equal("1", ProgramHelper.ReadSetting("ENManualStartupSettings", "ManualHowToStart"));
            Assert.Equal("True", ProgramHelper.ReadSetting("ENManualStartupSettings", "ManualStartWithTimer"));
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(ProgramHelper.ProductKey))
                Assert.Equal(1, rk.GetValue("StartWithTimer"));

            Reopen(o =>
            {
                Assert.True(Find<CheckBox>(o, "checkBoxEnableManualApplicationStartupOptions").Checked);
                Assert.True(Find<RadioButton>(o, "radioButtonManualStartMinimized").Checked);
                Assert.True(Find<CheckBox>(o, "checkBoxManualStartNotificationTimerWithApplication").Checked);
            });
        }

        [Fact]
        public void AnIndentedWavPathInTheConfigIsKept()
        {
            ProgramHelper.NewWorkFolder();
            string sBell = Path.Combine(ProgramHelper.WorkFolder, "bell.wav");
            File.WriteAllBytes(sBell, new byte[44]);
            // The path is wrapped in a newline and spaces, as indented XML text would be.
            ProgramHelper.SetSetting("ENNotificationSoundFile", null, "\n      " + sBell + "\n    ");
            using (frmMainForm frmMain = ProgramHelper.StartProgram())
            {
                // The node text is compared only after trimming, while the player must hold the
                // bare path, so the padding has to be removed before the path is used.
                Assert.Equal(sBell, ENGlobalData.ENConfigNodes.xmln_NotificationSoundFile.InnerText.Trim());
                Assert.Equal(sBell, frmMain.spSound.SoundLocation);
            }
        }
    }
}
