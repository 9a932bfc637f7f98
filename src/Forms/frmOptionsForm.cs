/*
 * Lets the user edit the notifier's settings. On load it copies values from the shared
 * ENGlobalData.ENConfigNodes into the controls. From then on every control change writes its node
 * back at once and calls EventNotifierConfiguration.SaveConfiguration, so there is no separate
 * apply step. Start-with-Windows choices are also mirrored into the Run keys of the user or
 * machine registry hive. Nearly every handler casts Owner to frmMainForm, so the form has to be
 * shown with a frmMainForm as its owner. Failures are reported in message boxes and are not passed
 * on.
 */
using System;
using System.Diagnostics;
using System.Media;
using System.Windows.Forms;
using EventNotifier.ConfigFile;
using EventNotifier.GlobalClasses;
using Microsoft.Win32;

namespace EventNotifier.Forms {
	public partial class frmOptionsForm : Form {
		#region Startup

		private string sCMDStartWithWindows;

		private string sCMDStartWithTimer;

		/// <summary>
		/// ParentForm is read only for its title text. It does not become Owner, which the handlers
		/// cast, so Owner has to be set by the way the form is shown.
		/// </summary>
		public frmOptionsForm (Form ParentForm) {
			InitializeComponent();
			this.Text = "Options - "+ParentForm.Text;
		} //frmOptionsForm

		#endregion

		#region Events

		/// <summary>
		/// Only closes the form. Nothing needs saving here, because each change was already saved
		/// by its own handler.
		/// </summary>
		private void buttonOK_Click (object sender, EventArgs e) {
			this.Close();
		} //buttonOK_Click

		/// <summary>
		/// Load runs after Owner is in place, so the change handlers that fire while the controls
		/// are filled can already reach the main form.
		/// </summary>
		private void frmOptionsForm_Load (object sender, EventArgs e) {
			LoadConfigurationData();
		} //frmOptionsForm_Load

		#endregion
		#region Functions

		/// <summary>
		/// The event handlers are wired in InitializeComponent, so each assignment below that
		/// changes a control's value fires that control's handler. The handler writes the same
		/// value back to its node and usually saves the configuration. An exception anywhere jumps
		/// to the catch and leaves the remaining controls at their designer defaults.
		/// </summary>
		private void LoadConfigurationData () {
			try {
				// Assigning the text fires textBoxSoundToPlay_TextChanged, which also points the
				// main form's sound at this path.
				textBoxSoundToPlay.Text = ENGlobalData.ENConfigNodes.xmln_NotificationSoundFile.InnerText;
				textBoxExecutablePath.Text = ENGlobalData.ENConfigNodes.xmln_ExecutablePath.InnerText;
				// Assigning the text fires textBoxExecutableParameters_TextChanged, which saves
				// the configuration again during loading.
				textBoxExecutableParameters.Text = ENGlobalData.ENConfigNodes.xmln_ExecutableParams.InnerText;
				// Convert.ToBoolean accepts "True" or "False" in any letter case, the form that
				// bool.ToString writes back. Any other text throws FormatException and ends
				// loading in the catch.
				checkBoxEnableSoundPlay.Checked = Convert.ToBoolean(ENGlobalData.ENConfigNodes.xmla_EnableSoundPlay.Value);
				checkBoxEnableApplicationExecution.Checked = Convert.ToBoolean(ENGlobalData.ENConfigNodes.xmla_EnableApplicationExecution.Value);
				checkBoxStartWithWindows.Checked = Convert.ToBoolean(ENGlobalData.ENConfigNodes.xmla_StartWithWindows.Value);
				checkBoxStartNotificationTimerWithApplication.Checked = Convert.ToBoolean(ENGlobalData.ENConfigNodes.xmla_StartWithTimer.Value);
				checkBoxEnableManualApplicationStartupOptions.Checked = Convert.ToBoolean(ENGlobalData.ENConfigNodes.xmla_EnableManualStartupSettings.Value);
				checkBoxManualStartNotificationTimerWithApplication.Checked = Convert.ToBoolean(ENGlobalData.ENConfigNodes.xmla_ManualStartWithTimer.Value);

				// ToUpper makes the match case-insensitive, so "All" and "all" both select all
				// users. An unknown value leaves the designer default, current user. Checking one
				// of the two radio buttons unchecks the other, and both of their handlers fire.
				switch (ENGlobalData.ENConfigNodes.xmla_TypeOfStart.Value.ToUpper()) {
					case "ALL":
						this.radioButtonStartForAllUsers.Checked = true;
						break;
					case "USER":
						this.radioButtonStartOnlyForCurrentUser.Checked = true;
						break;
				}

				// The number stored in the node selects the start mode: 0 is normal, 1 is
				// minimized and 2 is tray, the same values the three radio handlers write. Any
				// other number falls back to normal. Text that is not a number throws
				// FormatException and goes to the catch.
				switch (Convert.ToInt32(ENGlobalData.ENConfigNodes.xmla_HowToStart.Value)) {
					case 0:
						this.radioButtonStartNormal.Checked = true;
						break;
					case 1:
						this.radioButtonStartMinimized.Checked = true;
						break;
					case 2:
						this.radioButtonStartInTray.Checked = true;
						break;
					default:
        				this.radioButtonStartNormal.Checked = true;
						break;
				}

				// Uses the same number scheme as the Windows-start mode, for the radio buttons of
				// the manual-start group.
				switch (Convert.ToInt32(ENGlobalData.ENConfigNodes.xmla_ManualHowToStart.Value)) {
					case 0:
						this.radioButtonManualStartNormal.Checked = true;
						break;
					case 1:
						this.radioButtonManualStartMinimized.Checked = true;
						break;
					case 2:
						this.radioButtonManualStartInTray.Checked = true;
						break;
					default:
						this.radioButtonManualStartNormal.Checked = true;
						break;
				}

				// These handlers are called directly because CheckedChanged fires only on a
				// change. For example, a stored StartWithWindows of "False" leaves the checkbox at
				// its unchecked default, no event fires, and the scope and mode controls would
				// otherwise stay enabled. Each call also saves, and the first one rewrites the Run
				// registry entries.
				checkBoxStartWithWindows_CheckedChanged(null, null);
				checkBoxEnableSoundPlay_CheckedChanged(null, null);
				checkBoxEnableApplicationExecution_CheckedChanged(null, null);
				checkBoxEnableManualApplicationStartupOptions_CheckedChanged(null, null);

			} catch (Exception exc) {
				MessageBox.Show("Error while trying to load Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //LoadConfigurationData

		#region Soundfile Functions

		/// <summary>
		/// The filter is set on every click because the same dialog is shared with the executable
		/// browser. The designer allows multiple selection, but FileName gives only the first
		/// chosen file.
		/// </summary>
		private void buttonBrowseForFile_Click (object sender, EventArgs e) {
			this.openFileDialogBrowseForFile.Filter = "WAV Files|*.wav|All Files|*.*";
			if (openFileDialogBrowseForFile.ShowDialog() != DialogResult.Cancel) {
				// Assigning the text fires textBoxSoundToPlay_TextChanged, which stores the path
				// in the node before the save below runs.
				textBoxSoundToPlay.Text = this.openFileDialogBrowseForFile.FileName;
				((frmMainForm) this.Owner).spSound.SoundLocation = textBoxSoundToPlay.Text;
				// The configuration path is built from Environment.CurrentDirectory, so it follows
				// the process's working directory at the time of the call.
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm) this.Owner));
			}
		} //buttonBrowseForFile_Click

		private void buttonPlaySoundFile_Click (object sender, EventArgs e) {
			// For an empty or blank path, Yes opens the browser and then goes on to play whatever
			// the box holds afterwards. No returns without playing.
			if (textBoxSoundToPlay.Text.Trim() == "") {
				if (MessageBox.Show("Please select a WAV-File first! Do you want to\nselect one now?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes) {
					buttonBrowseForFile_Click(null, null);
				} else {
					return;
				}
			}
			try {
				// A new SoundPlayer is created on each click, so the sound is played straight from
				// the file on disk. Missing or non-wave files raise exceptions from Play, which
				// the catch reports.
				SoundPlayer player = new SoundPlayer(textBoxSoundToPlay.Text);
				player.Play();
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to Play Sound File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //buttonPlaySoundFile_Click


		/// <summary>
		/// Every way that sets the sound text stores it in the configuration node and on the main
		/// window's sound. The caller saves.
		/// </summary>
		private void textBoxSoundToPlay_TextChanged (object sender, EventArgs e) {
			try {
				ENGlobalData.ENConfigNodes.xmln_NotificationSoundFile.InnerText = textBoxSoundToPlay.Text;
				((frmMainForm) this.Owner).spSound.SoundLocation = textBoxSoundToPlay.Text.Trim();
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to set Sound File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //textBoxSoundToPlay_TextChanged

		private void buttonSetStandardSoundFile_Click (object sender, EventArgs e) {
			try {
				// Builds the path from the WINDIR variable. With WINDIR set to C:\Windows the box
				// gets C:\Windows\Media\chimes.wav; if WINDIR is unset, the null becomes empty and
				// the result is \Media\chimes.wav.
				textBoxSoundToPlay.Text = Environment.GetEnvironmentVariable("WINDIR") + "\\Media\\chimes.wav";
				// The node is set explicitly as well, which covers the case where the box already
				// held this path and no TextChanged fired.
				ENGlobalData.ENConfigNodes.xmln_NotificationSoundFile.InnerText = textBoxSoundToPlay.Text;
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm) this.Owner));

			} catch (Exception exc) {
				MessageBox.Show("Error while trying to load Standard Sound File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //buttonSetStandardSoundFile_Click

		#endregion
		#region Executable Functions
		private void buttonExecute_Click (object sender, EventArgs e) {
			// Follows the same prompt as the sound Play button. Yes browses and then runs whatever
			// path the box holds afterwards.
			if (textBoxExecutablePath.Text.Trim() == "") {
				if (MessageBox.Show("Please select a Executable first! Do you want to\nselect one now?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes) {
					buttonBrowseForExeFile_Click(null, null);
				} else {
					return;
				}
			}
			try {
				// Starts the chosen program once with the trimmed parameters, so the user can test
				// the setting. Start failures, such as a missing file, land in the catch.
				Process.Start(textBoxExecutablePath.Text.Trim(), textBoxExecutableParameters.Text.Trim());
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to Execute Application! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //buttonExecute_Click

		private void buttonRemoveExeSettings_Click (object sender, EventArgs e) {
			try {
				// The path box has no change handler. Clearing the parameters box fires
				// textBoxExecutableParameters_TextChanged, which already saves empty parameters.
				textBoxExecutablePath.Text = "";
				textBoxExecutableParameters.Text = "";
				ENGlobalData.ENConfigNodes.xmln_ExecutablePath.InnerText = "";
				ENGlobalData.ENConfigNodes.xmln_ExecutableParams.InnerText = "";
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm) this.Owner));
				// Unchecking last fires checkBoxEnableApplicationExecution_CheckedChanged. That
				// disables the executable controls, this button included, stores "False" and saves
				// a second time.
				checkBoxEnableApplicationExecution.Checked = false;
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to clean Executable Settings! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //buttonRemoveExeSettings_Click

		private void buttonBrowseForExeFile_Click (object sender, EventArgs e) {
			try {
				this.openFileDialogBrowseForFile.Filter = "Executable Files|*.exe|All Files|*.*";
				// Any result other than Cancel is taken as a choice. The node gets the trimmed
				// path, and the box keeps the name exactly as the dialog returned it.
				if (openFileDialogBrowseForFile.ShowDialog() != DialogResult.Cancel) {
					textBoxExecutablePath.Text = this.openFileDialogBrowseForFile.FileName;
					ENGlobalData.ENConfigNodes.xmln_ExecutablePath.InnerText = textBoxExecutablePath.Text.Trim();
					EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm) this.Owner));
				}
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to set Executable Settings! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// On failure the box and the node are cleared but not saved here. The empty path
				// reaches disk with the next save made by any handler.
				textBoxExecutablePath.Text = "";
				ENGlobalData.ENConfigNodes.xmln_ExecutablePath.InnerText = "";
			}
		} //buttonBrowseForExeFile_Click

		/// <summary>
		/// Saves on every keystroke. Typing "-a b" causes four saves, and the stored value is
		/// trimmed each time.
		/// </summary>
		private void textBoxExecutableParameters_TextChanged (object sender, EventArgs e) {
			try {
				ENGlobalData.ENConfigNodes.xmln_ExecutableParams.InnerText = textBoxExecutableParameters.Text.Trim();
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm) this.Owner));
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to set Executable Settings! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Clearing the text fires this handler again with an empty value. If that save
				// also fails, the text is already empty, so no further event follows and the
				// retries stop after one round.
				textBoxExecutableParameters.Text = "";
				ENGlobalData.ENConfigNodes.xmln_ExecutableParams.InnerText = "";
			}
		} //textBoxExecutableParameters_TextChanged

		#endregion

		/// <summary>
		/// Enables the sound path, Play, Set Standard and browse controls to match the checkbox.
		/// The value is stored as "True" or "False", which LoadConfigurationData reads back.
		/// </summary>
		private void checkBoxEnableSoundPlay_CheckedChanged (object sender, EventArgs e) {
			try {
				textBoxSoundToPlay.Enabled = checkBoxEnableSoundPlay.Checked;
				buttonPlaySoundFile.Enabled = checkBoxEnableSoundPlay.Checked;
				buttonSetStandardSoundFile.Enabled = checkBoxEnableSoundPlay.Checked;
				buttonBrowseForFile.Enabled = checkBoxEnableSoundPlay.Checked;
				ENGlobalData.ENConfigNodes.xmla_EnableSoundPlay.Value = checkBoxEnableSoundPlay.Checked.ToString();
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm) this.Owner));
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to save Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //checkBoxEnableSoundPlay_CheckedChanged

		/// <summary>
		/// Enables the executable labels, text boxes and buttons to match the checkbox, the Remove
		/// and Run buttons included. The state is then stored and saved.
		/// </summary>
		private void checkBoxEnableApplicationExecution_CheckedChanged (object sender, EventArgs e) {
			try {
				labelExeFile.Enabled = checkBoxEnableApplicationExecution.Checked;
				labelExeParams.Enabled = checkBoxEnableApplicationExecution.Checked;
				textBoxExecutableParameters.Enabled = checkBoxEnableApplicationExecution.Checked;
				textBoxExecutablePath.Enabled = checkBoxEnableApplicationExecution.Checked;
				buttonBrowseForExeFile.Enabled = checkBoxEnableApplicationExecution.Checked;
				buttonRemoveExeSettings.Enabled = checkBoxEnableApplicationExecution.Checked;
				buttonExecute.Enabled = checkBoxEnableApplicationExecution.Checked;
				ENGlobalData.ENConfigNodes.xmla_EnableApplicationExecution.Value = checkBoxEnableApplicationExecution.Checked.ToString();
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm)this.Owner));
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to save Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //checkBoxEnableApplicationExecution_CheckedChanged

		#region Application Startup Functions

		private void checkBoxStartWithWindows_CheckedChanged (object sender, EventArgs e) {
			try {
				// Both branches assign the checkbox's own state, so each dependent control ends up
				// enabled exactly when Start with Windows is checked.
				if (checkBoxStartWithWindows.Checked) {
					radioButtonStartForAllUsers.Enabled = checkBoxStartWithWindows.Checked;
    				radioButtonStartOnlyForCurrentUser.Enabled = checkBoxStartWithWindows.Checked;
					groupBoxHowToStartApplication.Enabled = checkBoxStartWithWindows.Checked;
					radioButtonStartNormal.Enabled = checkBoxStartWithWindows.Checked;
					radioButtonStartMinimized.Enabled = checkBoxStartWithWindows.Checked;
					radioButtonStartInTray.Enabled = checkBoxStartWithWindows.Checked;
					checkBoxStartNotificationTimerWithApplication.Enabled = checkBoxStartWithWindows.Checked;
				} else {
					radioButtonStartForAllUsers.Enabled = checkBoxStartWithWindows.Checked;
					radioButtonStartOnlyForCurrentUser.Enabled = checkBoxStartWithWindows.Checked;
					groupBoxHowToStartApplication.Enabled = checkBoxStartWithWindows.Checked;
					radioButtonStartNormal.Enabled = checkBoxStartWithWindows.Checked;
					radioButtonStartMinimized.Enabled = checkBoxStartWithWindows.Checked;
					radioButtonStartInTray.Enabled = checkBoxStartWithWindows.Checked;
					checkBoxStartNotificationTimerWithApplication.Enabled = checkBoxStartWithWindows.Checked;
				}
				// The registry is updated before the node is written. If the registry call throws,
				// for example when the machine key cannot be written, the node update and the save
				// are skipped. The file then keeps its old value while the checkbox shows the new
				// one.
				SetWindowsStartupRegistryValues();
				ENGlobalData.ENConfigNodes.xmla_StartWithWindows.Value = checkBoxStartWithWindows.Checked.ToString();
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm) this.Owner));
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to save Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //checkBoxStartWithWindows_CheckedChanged

		/// <summary>
		/// Keeps at most one Run entry under the name "ProductName ProductVersion", in either the
		/// machine hive or the user hive. The other hive's entry is removed before the chosen one
		/// is written, so switching scope moves the entry instead of copying it. DeleteValue with
		/// false does not throw when the value is absent. Writing under LocalMachine needs
		/// administrative rights, so the machine key is opened for writing only to write the entry
		/// or to remove one that is there. OpenSubKey returns null when the key cannot be opened.
		/// Any exception goes to the calling handler's catch.
		/// </summary>
		private void SetWindowsStartupRegistryValues () {
			// The Run value's name joins ProductName and ProductVersion with a space. An entry
			// written by a build with another version therefore has another name and is not
			// touched here.
			if (checkBoxStartWithWindows.Checked) {
				if (radioButtonStartForAllUsers.Checked) {
					using (RegistryKey rkUserRun = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true)) {
						rkUserRun.DeleteValue(this.ProductName + " " + this.ProductVersion, false);
					}
					using (RegistryKey rkMachineRun = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true)) {
						// The value stored is the full path of the running executable, with no
						// arguments.
						rkMachineRun.SetValue(this.ProductName + " " + this.ProductVersion, Process.GetCurrentProcess().MainModule.FileName, RegistryValueKind.String);
					}
				}

				// This is a separate if rather than an else. The two scope radio buttons share one
				// group box, so normally only one of them is checked.
				if (radioButtonStartOnlyForCurrentUser.Checked) {
					RemoveMachineRunValue();
					using (RegistryKey rkUserRun = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true)) {
						rkUserRun.SetValue(this.ProductName + " " + this.ProductVersion, Process.GetCurrentProcess().MainModule.FileName, RegistryValueKind.String);
					}
				}
			} else {
				// When Start with Windows is off, the entry is removed from both hives.
				RemoveMachineRunValue();
				using (RegistryKey rkUserRun = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true)) {
					rkUserRun.DeleteValue(this.ProductName + " " + this.ProductVersion, false);
				}
			}
		} //SetWindowsStartupRegistryValues

		/// <summary>
		/// Removes the entry from the machine hive's Run key, which is opened for writing only when
		/// the entry is there.
		/// </summary>
		private void RemoveMachineRunValue () {
			// Registry.GetValue takes the full hive path and returns the default, null, both when
			// the value is absent and when the key does not exist. Only reading rights are needed
			// for this check.
			if (Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Run", this.ProductName + " " + this.ProductVersion, null) != null) {
				using (RegistryKey rkMachineRun = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true)) {
					rkMachineRun.DeleteValue(this.ProductName + " " + this.ProductVersion, false);
				}
			}
		} //RemoveMachineRunValue

		/// <summary>
		/// Fires on both check and uncheck. When the scope switches to all users, this handler
		/// writes "All" and the current-user handler, being unchecked, also writes "All". The node
		/// ends the same whichever handler runs first, but the registry update and the save run
		/// twice.
		/// </summary>
		private void radioButtonStartForAllUsers_CheckedChanged (object sender, EventArgs e) {
			try {
				if (radioButtonStartForAllUsers.Checked) {
					ENGlobalData.ENConfigNodes.xmla_TypeOfStart.Value = "All";
				} else {
					ENGlobalData.ENConfigNodes.xmla_TypeOfStart.Value = "User";
				}
				// This runs even when Start with Windows is off. In that case
				// SetWindowsStartupRegistryValues only removes the entries.
				SetWindowsStartupRegistryValues();
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm) this.Owner));
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to save Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //radioButtonStartForAllUsers_CheckedChanged

		private void radioButtonStartNormal_CheckedChanged (object sender, EventArgs e) {
			try {
				// Stores 0, the value LoadConfigurationData maps back to Start Normal.
				ENGlobalData.ENConfigNodes.xmla_HowToStart.Value = Convert.ToString(0);
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm) this.Owner));
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to save Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //radioButtonStartNormal_CheckedChanged

		private void radioButtonStartMinimized_CheckedChanged (object sender, EventArgs e) {
			try {
				// Stores 1, which loading maps back to Start Minimized.
				ENGlobalData.ENConfigNodes.xmla_HowToStart.Value = Convert.ToString(1);
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm) this.Owner));
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to save Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //radioButtonStartMinimized_CheckedChanged

		private void radioButtonStartInTray_CheckedChanged (object sender, EventArgs e) {
			try {
				// Stores 2, which loading maps back to Start in Tray.
				ENGlobalData.ENConfigNodes.xmla_HowToStart.Value = Convert.ToString(2);
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm) this.Owner));
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to save Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //radioButtonStartInTray_CheckedChanged

		#endregion

		#region Manual Application Startup Functions

		/// <summary>
		/// Enables the three manual-mode radio buttons and the manual timer checkbox. It leaves the
		/// single-instance checkbox alone, which keeps the Enabled value set by the designer.
		/// </summary>
		private void checkBoxEnableManualApplicationStartupOptions_CheckedChanged (object sender, EventArgs e) {
			try {
				if (checkBoxEnableManualApplicationStartupOptions.Checked) {
    				radioButtonManualStartNormal.Enabled = checkBoxEnableManualApplicationStartupOptions.Checked;
					radioButtonManualStartMinimized.Enabled = checkBoxEnableManualApplicationStartupOptions.Checked;
					radioButtonManualStartInTray.Enabled = checkBoxEnableManualApplicationStartupOptions.Checked;
					checkBoxManualStartNotificationTimerWithApplication.Enabled = checkBoxEnableManualApplicationStartupOptions.Checked;
				} else {
					radioButtonManualStartNormal.Enabled = checkBoxEnableManualApplicationStartupOptions.Checked;
					radioButtonManualStartMinimized.Enabled = checkBoxEnableManualApplicationStartupOptions.Checked;
					radioButtonManualStartInTray.Enabled = checkBoxEnableManualApplicationStartupOptions.Checked;
					checkBoxManualStartNotificationTimerWithApplication.Enabled = checkBoxEnableManualApplicationStartupOptions.Checked;
				}
				ENGlobalData.ENConfigNodes.xmla_EnableManualStartupSettings.Value = checkBoxEnableManualApplicationStartupOptions.Checked.ToString();
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm) this.Owner));
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to save Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //checkBoxEnableManualApplicationStartupOptions_CheckedChanged

		private void radioButtonManualStartNormal_CheckedChanged (object sender, EventArgs e) {
			try {
				// Stores the manual start mode as 0, matching case 0 of the manual switch in
				// LoadConfigurationData.
				ENGlobalData.ENConfigNodes.xmla_ManualHowToStart.Value = Convert.ToString(0);
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm)this.Owner));
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to save Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //radioButtonManualStartNormal_CheckedChanged

		private void radioButtonManualStartMinimized_CheckedChanged (object sender, EventArgs e) {
			try {
				// Stores the manual start mode as 1, which loading maps to the minimized radio
				// button.
				ENGlobalData.ENConfigNodes.xmla_ManualHowToStart.Value = Convert.ToString(1);
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm)this.Owner));
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to save Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //radioButtonManualStartMinimized_CheckedChanged

		private void radioButtonManualStartInTray_CheckedChanged (object sender, EventArgs e) {
			try {
				// Stores the manual start mode as 2, which loading maps to the tray radio button.
				ENGlobalData.ENConfigNodes.xmla_ManualHowToStart.Value = Convert.ToString(2);
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm)this.Owner));
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to save Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //radioButtonManualStartInTray_CheckedChanged

		private void checkBoxAllowOnlySingleInstance_CheckedChanged (object sender, EventArgs e) {
			try {
				// Convert.ToString(bool) gives "True" or "False", the same form that
				// Convert.ToBoolean reads back elsewhere in this form.
				ENGlobalData.ENConfigNodes.xmla_AllowOnlySingleInstance.Value = Convert.ToString(checkBoxAllowOnlySingleInstance.Checked);
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm)this.Owner));
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to save Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //checkBoxAllowOnlySingleInstance_CheckedChanged

		#endregion

		/// <summary>
		/// Mirrors radioButtonStartForAllUsers_CheckedChanged. When the scope moves to the current
		/// user, both handlers write "User", and each one rewrites the Run entries and saves.
		/// </summary>
		private void radioButtonStartOnlyForCurrentUser_CheckedChanged(object sender, EventArgs e) {
			try {
				if (radioButtonStartOnlyForCurrentUser.Checked) {
					ENGlobalData.ENConfigNodes.xmla_TypeOfStart.Value = "User";
				} else {
					ENGlobalData.ENConfigNodes.xmla_TypeOfStart.Value = "All";
				}
				SetWindowsStartupRegistryValues();
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm)this.Owner));
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to save Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //radioButtonStartOnlyForCurrentUser_CheckedChanged

		private void checkBoxStartNotificationTimerWithApplication_CheckedChanged(object sender, EventArgs e) {
			try {
				// Only the node is changed here. The Run entry stays the same, since it holds the
				// executable path with no arguments.
				ENGlobalData.ENConfigNodes.xmla_StartWithTimer.Value = Convert.ToString(checkBoxStartNotificationTimerWithApplication.Checked);
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm) this.Owner));
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to save Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //checkBoxStartNotificationTimerWithApplication_CheckedChanged

		private void checkBoxManualStartNotificationTimerWithApplication_CheckedChanged(object sender, EventArgs e) {
			try {
				// Writes 1 or 0 as a DWORD named StartWithTimer under the key held in
				// GlobalObjectsData.rk_ENRegistryKey, before the node is updated. If that key is
				// null or not open for writing, the call throws and the node and the save are
				// skipped.
				GlobalObjectsData.rk_ENRegistryKey.SetValue("StartWithTimer", Convert.ToInt32(checkBoxManualStartNotificationTimerWithApplication.Checked), RegistryValueKind.DWord);
				ENGlobalData.ENConfigNodes.xmla_ManualStartWithTimer.Value = Convert.ToString(checkBoxManualStartNotificationTimerWithApplication.Checked);
				EventNotifierConfiguration.SaveConfiguration(Environment.CurrentDirectory + "\\EventNotifier.conf", ((frmMainForm) this.Owner));
			} catch (Exception exc) {
				MessageBox.Show("Error while trying to save Configuration File! Error:\n" + exc.Message, Application.ProductName + " " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		} //checkBoxManualStartNotificationTimerWithApplication_CheckedChanged

		#endregion
	} //frmOptionsForm
} //EventNotifier.Forms
