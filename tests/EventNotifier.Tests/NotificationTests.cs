/*
 * Runs the notification timer against the real clock. A helper sets the event one second ahead,
 * presses Start and pumps messages until the timer disables itself, collecting any modal windows
 * shown meanwhile. The tests then check which actions fired (a balloon tip, the sound, a launched
 * application or a message box) for the given enable flags and balloon setting. Other tests check
 * how the start-up settings choose the window state, tray icon and timer, and what the system-menu
 * commands do.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EventNotifier.Forms;
using EventNotifier.GlobalClasses;
using Xunit;

namespace EventNotifier.Tests
{
    public class NotificationTests
    {
        /// <summary>
        /// The standard chime path; the tests only need a WAV that the player can load.
        /// </summary>
        static readonly string sSound = Path.Combine(Environment.GetEnvironmentVariable("WINDIR"), "Media", "chimes.wav");

        /// <summary>A config whose sound and application (touch on a file) are set, enabled or not.</summary>
        static string NewWorkFolderWithActions(string sEnabled, string sUseBaloonTipsBox)
        {
            // sEnabled switches sound and application together; sUseBaloonTipsBox is the stored
            // state of the Don't use Balloon Tips box, so True means no balloon.
            ProgramHelper.NewWorkFolder(new[] { "ENNotificationSoundFile", null, sSound }, new[] { "ENEnableSoundPlay", "value", sEnabled },
                new[] { "ENExecutablePath", null, "/usr/bin/touch" }, new[] { "ENEnableApplicationExecution", "value", sEnabled },
                new[] { "ENUseBaloonTips", "value", sUseBaloonTipsBox });
            string sTouched = Path.Combine(ProgramHelper.WorkFolder, "touched");
            // The touched file's path is the application's only parameter, so the file appearing
            // proves that the application ran.
            ProgramHelper.SetSetting("ENExecutableParams", null, sTouched);
            return sTouched;
        }

        /// <summary>Sets the event a second ahead, starts the timer and waits until it stopped.</summary>
        static System.Collections.Generic.List<Form> RunUntilNotified(frmMainForm frmMain, Action<Form> onModal = null)
        {
            // Both pickers get the same DateTime; the date picker supplies the day and the time
            // picker the time of day.
            DateTime dtEvent = DateTime.Now.AddSeconds(1);
            frmMain.dateTimePickerNotificationDate.Value = dtEvent;
            frmMain.dateTimePickerNotificationTime.Value = dtEvent;
            frmMain.buttonStartStopTimer.PerformClick();
            Assert.True(frmMain.timerNotification.Enabled);
            return ProgramHelper.WhileModal(() =>
            {
                // The timer ticks every 1000 ms, so an event one second ahead passes within a
                // couple of ticks; 10000 ms bounds the wait.
                Assert.True(ProgramHelper.PumpUntil(() => !frmMain.timerNotification.Enabled, 10000));
                // The timer stays stopped: no second notification comes.
                ProgramHelper.PumpUntil(() => frmMain.timerNotification.Enabled, 1500);
            }, onModal);
        }

        [Fact]
        public void TheEventNotifiesOnceWithABalloonTheSoundAndTheApplication()
        {
            string sTouched = NewWorkFolderWithActions("True", "False");
            using (frmMainForm frmMain = ProgramHelper.StartProgram())
            {
                int iBalloons = 0;
                frmMain.notifyIconTray.BalloonTipShown += (sender, e) => iBalloons++;

                // No modal window may appear when balloons are in use.
                Assert.Empty(RunUntilNotified(frmMain));
                // Exactly one balloon shows that the timer fired once.
                Assert.Equal(1, iBalloons);
                Assert.True(frmMain.notifyIconTray.Visible);
                // The player loaded the configured chime during the notification.
                Assert.True(frmMain.spSound.IsLoadCompleted);
                Assert.Equal(sSound, frmMain.spSound.SoundLocation);
                // The touch process runs on its own, so its file is polled for up to 5 s.
                Assert.True(ProgramHelper.PumpUntil(() => File.Exists(sTouched), 5000));
            }
        }

        [Fact]
        public void DisabledActionsDoNotRunAndTheBoxShowsAMessageInstead()
        {
            string sTouched = NewWorkFolderWithActions("False", "True");
            using (frmMainForm frmMain = ProgramHelper.StartProgram())
            {
                int iBalloons = 0;
                frmMain.notifyIconTray.BalloonTipShown += (sender, e) => iBalloons++;
                string sTitle = null, sText = null;

                // With the box ticked, the single modal window is a message box titled with the
                // event message and showing its description.
                Assert.Single(RunUntilNotified(frmMain, d => { sTitle = d.Text; sText = ProgramHelper.MessageText(d); }));
                Assert.Equal(frmMain.textBoxNotificationMessage.Text, sTitle);
                Assert.Equal(frmMain.textBoxNotificationDescription.Text, sText);
                Assert.Equal(0, iBalloons);
                // The player never loaded, so no sound was prepared.
                Assert.False(frmMain.spSound.IsLoadCompleted);
                // A half-second pause gives a wrongly launched application time to create its file
                // before its absence is checked.
                System.Threading.Thread.Sleep(500);
                Assert.False(File.Exists(sTouched));
            }
        }

        /// <summary>
        /// Arguments are the manual flag, manual how-to-start and manual timer, the Windows flag,
        /// Windows how-to-start and Windows timer, then the expected window state, visibility and
        /// timer state.
        /// </summary>
        [Theory]
        // Manual settings win over Start with Windows.
        [InlineData("True", "1", "True", "True", "2", "False", FormWindowState.Minimized, true, true)]
        // Start with Windows applies when the manual settings are off: 2 is the tray.
        [InlineData("False", "1", "False", "True", "2", "True", FormWindowState.Normal, false, true)]
        // Neither: a normal window, timer stopped.
        [InlineData("False", "2", "True", "False", "1", "True", FormWindowState.Normal, true, false)]
        public void TheStartModeFollowsTheManualThenTheWindowsSettings(string sManual, string sManualHow, string sManualTimer,
            string sWindows, string sHow, string sTimer, FormWindowState state, bool bVisible, bool bTimer)
        {
            ProgramHelper.NewWorkFolder(new[] { "ENManualStartupSettings", "value", sManual }, new[] { "ENManualStartupSettings", "ManualHowToStart", sManualHow },
                new[] { "ENManualStartupSettings", "ManualStartWithTimer", sManualTimer }, new[] { "ENStartWithWindows", "value", sWindows },
                new[] { "ENStartWithWindows", "HowToStart", sHow }, new[] { "ENStartWithWindows", "StartWithTimer", sTimer });
            using (frmMainForm frmMain = ProgramHelper.StartProgram())
            {
                // The window manager iconifies the window after the program asked it to.
                ProgramHelper.PumpUntil(() => frmMain.WindowState == state, 3000);
                Assert.Equal(state, frmMain.WindowState);
                Assert.Equal(bVisible, frmMain.Visible);
                // The tray icon shows exactly when the window is hidden.
                Assert.Equal(!bVisible, frmMain.notifyIconTray.Visible);
                Assert.Equal(bTimer, frmMain.timerNotification.Enabled);
            }
        }

        [Fact]
        public void SystemMenuShowsAboutAndSendsToTheTrayAndADoubleClickRestores()
        {
            ProgramHelper.NewWorkFolder();
            using (frmMainForm frmMain = ProgramHelper.StartProgram())
            {
                // WndProc is protected, so reflection calls it directly with a built message
                // instead of going through the window manager.
                MethodInfo wndProc = typeof(Form).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                // wParam carries the system-menu item id, as WM_SYSCOMMAND does.
                Action<uint> sysCommand = id => wndProc.Invoke(frmMain, new object[] { Message.Create(frmMain.Handle, frmMainForm.WM_SYSCOMMAND, new IntPtr(id), IntPtr.Zero) });
                string sAbout = null;

                // The About command shows one modal box whose text is the product name and
                // version.
                Assert.Single(ProgramHelper.WhileModal(() => sysCommand(AppWin32Constants.idSystemMenuAbout), d => sAbout = ProgramHelper.MessageText(d)));
                Assert.Equal("EventNotifier " + ProgramHelper.ProductVersion, sAbout);

                sysCommand(AppWin32Constants.idSystemMenuSendToTray);
                Assert.False(frmMain.Visible);
                Assert.True(frmMain.notifyIconTray.Visible);

                // OnDoubleClick is protected; invoking it raises DoubleClick, which the form's
                // handler answers by restoring the window.
                typeof(NotifyIcon).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frmMain.notifyIconTray, new object[] { EventArgs.Empty });
                Assert.True(frmMain.Visible);
                Assert.False(frmMain.notifyIconTray.Visible);
            }
        }
    }
}
