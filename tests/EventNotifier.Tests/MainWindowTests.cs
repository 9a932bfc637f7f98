/*
 * Drives the main window end to end. Each test builds a fresh work folder of settings through
 * ProgramHelper and starts the program to get the frmMainForm. It then works the form's internal
 * controls and reads the results back from the config, the registry or a restarted window.
 * Start-up is checked for the registry stamp and the stored event, Save for a round trip through a
 * restart, and the Options button for the owned modal dialog it opens. A bad sound path must be
 * replaced by the standard Windows chime with exactly one complaint.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EventNotifier.Forms;
using EventNotifier.GlobalClasses;
using Microsoft.Win32;
using Xunit;

namespace EventNotifier.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartStampsTheRegistryAndShowsTheStoredEvent()
        {
            // Each array is a setting name, an attribute (null for the node text) and a value;
            // ENUseBaloonTips True should come back as the box ticked.
            ProgramHelper.NewWorkFolder(new[] { "ENEventMessage", null, "Dentist" }, new[] { "ENEventDate", null, "05.03.2027" },
                new[] { "ENEventTime", null, "14:30:00" }, new[] { "ENUseBaloonTips", "value", "True" });
            // A whitespace-only sound path is skipped, not an error.
            ProgramHelper.SetSettingText("ENNotificationSoundFile", " ");
            string sKey = ProgramHelper.ProductKey;
            using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(sKey))
            {
                // Both values are deleted first, so the asserts below prove that this start wrote
                // them; false keeps DeleteValue from throwing when a value is absent.
                rk.DeleteValue("Last Startup", false);
                rk.DeleteValue("Executable Path", false);
            }

            using (frmMainForm frmMain = ProgramHelper.StartProgram())
            {
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(sKey))
                {
                    Assert.NotNull(rk.GetValue("Last Startup"));
                    // The program records the file of the running process, which under test is the
                    // test host.
                    Assert.Equal(Process.GetCurrentProcess().MainModule.FileName, rk.GetValue("Executable Path"));
                }
                // Registry names are case-insensitive, so the shared key handle is compared with
                // the HKLM product key ignoring case.
                Assert.Equal(Registry.LocalMachine.Name + "\\" + sKey, GlobalObjectsData.rk_ENRegistryKey.Name, StringComparer.OrdinalIgnoreCase);
                Assert.Equal("Dentist", frmMain.textBoxNotificationMessage.Text);
                // Date and time sit in two pickers, so each is checked only for its own part.
                Assert.Equal(new DateTime(2027, 3, 5), frmMain.dateTimePickerNotificationDate.Value.Date);
                Assert.Equal(new TimeSpan(14, 30, 0), frmMain.dateTimePickerNotificationTime.Value.TimeOfDay);
                Assert.True(frmMain.checkBoxDontUseBaloonToolTips.Checked);
            }
        }

        [Fact]
        public void SaveWritesTheEditedEventAndARestartShowsIt()
        {
            ProgramHelper.NewWorkFolder();
            ProgramHelper.SetSettingText("ENEventDescription", "The year 2027 begins.");
            using (frmMainForm frmMain = ProgramHelper.StartProgram())
            {
                frmMain.textBoxNotificationMessage.Text = "Call Anna";
                // The description starts as plain text from the config and is saved empty here, so
                // the restart below must load an empty description.
                frmMain.textBoxNotificationDescription.Text = "";
                frmMain.dateTimePickerNotificationDate.Value = new DateTime(2028, 12, 24);
                // Only this picker's time of day is saved, so today's date merely carries it.
                frmMain.dateTimePickerNotificationTime.Value = DateTime.Today.AddHours(8).AddMinutes(15).AddSeconds(30);
                frmMain.checkBoxDontUseBaloonToolTips.Checked = true;
                frmMain.buttonSave.PerformClick();
            }
            Assert.Equal("Call Anna", ProgramHelper.ReadSetting("ENEventMessage"));
            // Date and time are stored in the pickers' custom formats, day.month.year and 24-hour
            // with seconds.
            Assert.Equal("24.12.2028", ProgramHelper.ReadSetting("ENEventDate"));
            Assert.Equal("08:15:30", ProgramHelper.ReadSetting("ENEventTime"));
            // The stored flag equals the box state, True for ticked.
            Assert.Equal("True", ProgramHelper.ReadSetting("ENUseBaloonTips", "value"));

            // The emptied plain-text description must load again: no error box may come up.
            using (frmMainForm frmRestarted = ProgramHelper.StartProgram())
            {
                Assert.Equal("Call Anna", frmRestarted.textBoxNotificationMessage.Text);
                Assert.Equal("", frmRestarted.textBoxNotificationDescription.Text);
                // The restarted event is the date picker's day plus the time picker's time of day.
                Assert.Equal(new DateTime(2028, 12, 24, 8, 15, 30), frmRestarted.dateTimePickerNotificationDate.Value.Date + frmRestarted.dateTimePickerNotificationTime.Value.TimeOfDay);
                Assert.True(frmRestarted.checkBoxDontUseBaloonToolTips.Checked);
            }
        }

        [Fact]
        public void OptionsButtonOpensTheDialogWithTheStoredSettingsAndOKClosesIt()
        {
            ProgramHelper.NewWorkFolder();
            string sSound = Path.Combine(ProgramHelper.WorkFolder, "bell.wav");
            File.WriteAllBytes(sSound, new byte[44]);
            ProgramHelper.SetSetting("ENNotificationSoundFile", null, sSound);
            ProgramHelper.SetSetting("ENEnableSoundPlay", "value", "True");
            ProgramHelper.SetSetting("ENManualStartupSettings", "ManualHowToStart", "1");

            using (frmMainForm frmMain = ProgramHelper.StartProgram())
            {
                Form frmDialog = null, frmOwner = null;
                string sSoundShown = null;
                bool bSoundEnabled = false, bMinimized = false;
                int iImages = 0;
                // The action clicks Options. The callback receives the modal dialog while it is
                // up, copies what it shows into locals and presses OK so that the click can
                // return.
                ProgramHelper.WhileModal(() => frmMain.buttonOptions.PerformClick(), d =>
                {
                    frmDialog = d;
                    frmOwner = d.Owner;
                    sSoundShown = ProgramHelper.Find<TextBox>(d, "textBoxSoundToPlay").Text;
                    bSoundEnabled = ProgramHelper.Find<CheckBox>(d, "checkBoxEnableSoundPlay").Checked;
                    bMinimized = ProgramHelper.Find<RadioButton>(d, "radioButtonManualStartMinimized").Checked;
                    iImages = ProgramHelper.Find<TabControl>(d, "tabControlOptions").ImageList.Images.Count;
                    ProgramHelper.Find<Button>(d, "buttonOK").PerformClick();
                });
                Assert.IsType<frmOptionsForm>(frmDialog);
                Assert.Same(frmMain, frmOwner);
                // The values were read inside the callback because after OK the dialog is no
                // longer shown.
                Assert.False(frmDialog.Visible);
                Assert.Equal(sSound, sSoundShown);
                Assert.True(bSoundEnabled);
                // ManualHowToStart 1 shows as the Minimized radio button.
                Assert.True(bMinimized);
                Assert.Equal(3, iImages);
                Assert.NotNull(frmDialog.Icon);
            }
        }

        /// <summary>
        /// A path to no file, and a path to a file that is not WAV (the program's own config), must
        /// each produce one message with the given wording.
        /// </summary>
        [Theory]
        [InlineData("missing.wav", "does not exist")]
        [InlineData("EventNotifier.conf", "is not a WAV file")]
        public void StartReplacesABadSoundFileByTheStandardOne(string sFile, string sComplaint)
        {
            ProgramHelper.NewWorkFolder();
            ProgramHelper.SetSetting("ENNotificationSoundFile", null, Path.Combine(ProgramHelper.WorkFolder, sFile));
            string sStandard = Environment.GetEnvironmentVariable("WINDIR") + "\\Media\\chimes.wav";
            List<string> messages;
            // This overload also returns the message texts shown during start-up.
            using (frmMainForm frmMain = ProgramHelper.StartProgram(out messages))
            {
                Assert.Contains(sComplaint, Assert.Single(messages));
                // Both the config node and the sound player must switch to the fallback.
                Assert.Equal(sStandard, ENGlobalData.ENConfigNodes.xmln_NotificationSoundFile.InnerText);
                Assert.Equal(sStandard, frmMain.spSound.SoundLocation);
            }
        }
    }
}
