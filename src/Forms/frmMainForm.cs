using System;
using System.Diagnostics;
using System.Media;
using System.Windows.Forms;
using EventNotifier.ConfigFile;
using EventNotifier.GlobalClasses;

namespace EventNotifier.Forms {
	public partial class frmMainForm : Form {
		#region Startup

		/// <summary>
		/// The sound played on notification. The Options dialog sets its location whenever the
		/// sound file changes.
		/// </summary>
		internal SoundPlayer spSound = new SoundPlayer();

		internal const int WM_SYSCOMMAND = 0x0112;

		public frmMainForm () {
			InitializeComponent();
		} //frmMainForm

		/// <summary>
		/// Appends a separator, About and Send to Tray to the window's system menu. WndProc
		/// handles their commands.
		/// </summary>
		protected override void OnHandleCreated (EventArgs e) {
			base.OnHandleCreated(e);
			try {
				IntPtr hSystemMenu = ENWin32APIClass.GetSystemMenu(this.Handle, false);
				ENWin32APIClass.AppendMenu(hSystemMenu, ENWin32APIClass.MenuFlags.MF_SEPARATOR, 0, "");
				ENWin32APIClass.AppendMenu(hSystemMenu, ENWin32APIClass.MenuFlags.MF_STRING, AppWin32Constants.idSystemMenuAbout, "About");
				ENWin32APIClass.AppendMenu(hSystemMenu, ENWin32APIClass.MenuFlags.MF_STRING, AppWin32Constants.idSystemMenuSendToTray, "Send to Tray");
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to extend the System Menu! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //OnHandleCreated

		protected override void WndProc (ref Message m) {
			if (m.Msg == WM_SYSCOMMAND) {
				if ((uint) m.WParam.ToInt64() == AppWin32Constants.idSystemMenuAbout) {
					MessageBox.Show(Application.ProductName + " " + Application.ProductVersion, "About " + this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				if ((uint) m.WParam.ToInt64() == AppWin32Constants.idSystemMenuSendToTray) {
					SendToTray();
					return;
				}
			}
			base.WndProc(ref m);
		} //WndProc

		#endregion

		#region Events

		/// <summary>
		/// Loads the event and the settings from EventNotifier.conf in the working folder, the file
		/// that every Options handler saves to.
		/// </summary>
		private void frmMainForm_Load (object sender, EventArgs e) {
			try {
				if (EventNotifierConfiguration.LoadConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", this)) {
					spSound.SoundLocation = ENGlobalData.ENConfigNodes.xmln_NotificationSoundFile.InnerText.Trim();
					// The window is shown after Load, so the start mode is applied once that has
					// happened.
					this.BeginInvoke(new MethodInvoker(ApplyStartMode));
				}
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to load Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //frmMainForm_Load

		/// <summary>
		/// SaveConfiguration shows its own message when it fails.
		/// </summary>
		private void buttonSave_Click (object sender, EventArgs e) {
			EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", this);
		} //buttonSave_Click

		/// <summary>
		/// The dialog is owned by this window: its handlers cast Owner to frmMainForm.
		/// </summary>
		private void buttonOptions_Click (object sender, EventArgs e) {
			try {
				using (frmOptionsForm frmOptions = new frmOptionsForm(this)) {
					frmOptions.ShowDialog(this);
				}
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to open Options! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //buttonOptions_Click

		private void buttonStartStopTimer_Click (object sender, EventArgs e) {
			SetNotificationTimer(!timerNotification.Enabled);
		} //buttonStartStopTimer_Click

		/// <summary>
		/// Notifies once when the date of the date picker at the time of the time picker is
		/// reached, and stops the timer.
		/// </summary>
		private void timerNotification_Tick (object sender, EventArgs e) {
			if (DateTime.Now >= dateTimePickerNotificationDate.Value.Date + dateTimePickerNotificationTime.Value.TimeOfDay) {
				SetNotificationTimer(false);
				Notify();
			}
		} //timerNotification_Tick

		private void notifyIconTray_DoubleClick (object sender, EventArgs e) {
			this.Show();
			this.WindowState = FormWindowState.Normal;
			notifyIconTray.Visible = false;
		} //notifyIconTray_DoubleClick

		#endregion
		#region Functions

		private void SetNotificationTimer (bool bRun) {
			timerNotification.Enabled = bRun;
			buttonStartStopTimer.Text = bRun ? "S&top" : "S&tart";
		} //SetNotificationTimer

		/// <summary>
		/// Plays the sound and starts the application where the Options enable them and a file is
		/// set, then shows the event in a balloon tip of the tray icon, or in a message box when
		/// balloon tips are not to be used.
		/// </summary>
		private void Notify () {
			try {
				if (Convert.ToBoolean(ENGlobalData.ENConfigNodes.xmla_EnableSoundPlay.Value) && spSound.SoundLocation.Trim() != "") {
					spSound.Play();
				}
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to Play Sound File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			try {
				if (Convert.ToBoolean(ENGlobalData.ENConfigNodes.xmla_EnableApplicationExecution.Value) && ENGlobalData.ENConfigNodes.xmln_ExecutablePath.InnerText.Trim() != "") {
					Process.Start(ENGlobalData.ENConfigNodes.xmln_ExecutablePath.InnerText.Trim(), ENGlobalData.ENConfigNodes.xmln_ExecutableParams.InnerText.Trim());
				}
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to Execute Application! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			try {
				if (checkBoxDontUseBaloonToolTips.Checked) {
					MessageBox.Show(textBoxNotificationDescription.Text, textBoxNotificationMessage.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				} else {
					notifyIconTray.Visible = true;
					notifyIconTray.ShowBalloonTip(10000, textBoxNotificationMessage.Text, textBoxNotificationDescription.Text, ToolTipIcon.Info);
				}
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to show the Notification! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //Notify

		/// <summary>
		/// The manual startup settings come first, then the Start with Windows settings. How to
		/// start is 0 normal, 1 minimized or 2 in the tray, as the Options dialog stores it. With
		/// neither enabled the window opens normally and the timer stays stopped.
		/// </summary>
		private void ApplyStartMode () {
			try {
				int iHowToStart = 0;
				bool bStartWithTimer = false;
				if (Convert.ToBoolean(ENGlobalData.ENConfigNodes.xmla_EnableManualStartupSettings.Value)) {
					iHowToStart = Convert.ToInt32(ENGlobalData.ENConfigNodes.xmla_ManualHowToStart.Value);
					bStartWithTimer = Convert.ToBoolean(ENGlobalData.ENConfigNodes.xmla_ManualStartWithTimer.Value);
				} else if (Convert.ToBoolean(ENGlobalData.ENConfigNodes.xmla_StartWithWindows.Value)) {
					iHowToStart = Convert.ToInt32(ENGlobalData.ENConfigNodes.xmla_HowToStart.Value);
					bStartWithTimer = Convert.ToBoolean(ENGlobalData.ENConfigNodes.xmla_StartWithTimer.Value);
				}
				switch (iHowToStart) {
					case 1:
						this.WindowState = FormWindowState.Minimized;
						break;
					case 2:
						SendToTray();
						break;
				}
				SetNotificationTimer(bStartWithTimer);
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to apply the Startup Settings! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //ApplyStartMode

		private void SendToTray () {
			notifyIconTray.Visible = true;
			this.Hide();
		} //SendToTray

		#endregion
	} //frmMainForm
} //EventNotifier.Forms
