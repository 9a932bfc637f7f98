using System;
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

		public frmMainForm () {
			InitializeComponent();
		} //frmMainForm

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

		#endregion
	} //frmMainForm
} //EventNotifier.Forms
