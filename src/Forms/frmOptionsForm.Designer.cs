namespace EventNotifier.Forms {
	partial class frmOptionsForm {
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptionsForm));
			this.openFileDialogBrowseForFile = new System.Windows.Forms.OpenFileDialog();
			this.buttonOK = new System.Windows.Forms.Button();
			this.tabControlOptions = new System.Windows.Forms.TabControl();
			this.tabPageGeneralSettings = new System.Windows.Forms.TabPage();
			this.groupBoxApplicationToStart = new System.Windows.Forms.GroupBox();
			this.buttonRemoveExeSettings = new System.Windows.Forms.Button();
			this.checkBoxEnableApplicationExecution = new System.Windows.Forms.CheckBox();
			this.buttonExecute = new System.Windows.Forms.Button();
			this.textBoxExecutableParameters = new System.Windows.Forms.TextBox();
			this.textBoxExecutablePath = new System.Windows.Forms.TextBox();
			this.buttonBrowseForExeFile = new System.Windows.Forms.Button();
			this.labelExeParams = new System.Windows.Forms.Label();
			this.labelExeFile = new System.Windows.Forms.Label();
			this.groupBoxSoundToPlay = new System.Windows.Forms.GroupBox();
			this.checkBoxEnableSoundPlay = new System.Windows.Forms.CheckBox();
			this.buttonSetStandardSoundFile = new System.Windows.Forms.Button();
			this.buttonPlaySoundFile = new System.Windows.Forms.Button();
			this.textBoxSoundToPlay = new System.Windows.Forms.TextBox();
			this.buttonBrowseForFile = new System.Windows.Forms.Button();
			this.tabPageApplicationSettings = new System.Windows.Forms.TabPage();
			this.groupBoxManualApplicationStartup = new System.Windows.Forms.GroupBox();
			this.checkBoxManualStartNotificationTimerWithApplication = new System.Windows.Forms.CheckBox();
			this.checkBoxAllowOnlySingleInstance = new System.Windows.Forms.CheckBox();
			this.groupBoxmanualHowToStart = new System.Windows.Forms.GroupBox();
			this.radioButtonManualStartInTray = new System.Windows.Forms.RadioButton();
			this.radioButtonManualStartNormal = new System.Windows.Forms.RadioButton();
			this.radioButtonManualStartMinimized = new System.Windows.Forms.RadioButton();
			this.checkBoxEnableManualApplicationStartupOptions = new System.Windows.Forms.CheckBox();
			this.groupBoxApplicationStartupWithWindows = new System.Windows.Forms.GroupBox();
			this.checkBoxStartNotificationTimerWithApplication = new System.Windows.Forms.CheckBox();
			this.groupBoxHowToStartApplication = new System.Windows.Forms.GroupBox();
			this.radioButtonStartInTray = new System.Windows.Forms.RadioButton();
			this.radioButtonStartNormal = new System.Windows.Forms.RadioButton();
			this.radioButtonStartMinimized = new System.Windows.Forms.RadioButton();
			this.radioButtonStartOnlyForCurrentUser = new System.Windows.Forms.RadioButton();
			this.radioButtonStartForAllUsers = new System.Windows.Forms.RadioButton();
			this.checkBoxStartWithWindows = new System.Windows.Forms.CheckBox();
			this.imageListOptionImages = new System.Windows.Forms.ImageList(this.components);
			this.tabControlOptions.SuspendLayout();
			this.tabPageGeneralSettings.SuspendLayout();
			this.groupBoxApplicationToStart.SuspendLayout();
			this.groupBoxSoundToPlay.SuspendLayout();
			this.tabPageApplicationSettings.SuspendLayout();
			this.groupBoxManualApplicationStartup.SuspendLayout();
			this.groupBoxmanualHowToStart.SuspendLayout();
			this.groupBoxApplicationStartupWithWindows.SuspendLayout();
			this.groupBoxHowToStartApplication.SuspendLayout();
			this.SuspendLayout();
			// 
			// openFileDialogBrowseForFile
			// 
			this.openFileDialogBrowseForFile.Multiselect = true;
			this.openFileDialogBrowseForFile.ReadOnlyChecked = true;
			this.openFileDialogBrowseForFile.RestoreDirectory = true;
			this.openFileDialogBrowseForFile.ShowHelp = true;
			this.openFileDialogBrowseForFile.ShowReadOnly = true;
			this.openFileDialogBrowseForFile.SupportMultiDottedExtensions = true;
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonOK.Location = new System.Drawing.Point(315, 268);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "&OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// tabControlOptions
			// 
			this.tabControlOptions.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControlOptions.Controls.Add(this.tabPageGeneralSettings);
			this.tabControlOptions.Controls.Add(this.tabPageApplicationSettings);
			this.tabControlOptions.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tabControlOptions.HotTrack = true;
			this.tabControlOptions.ImageList = this.imageListOptionImages;
			this.tabControlOptions.Location = new System.Drawing.Point(12, 12);
			this.tabControlOptions.Name = "tabControlOptions";
			this.tabControlOptions.SelectedIndex = 0;
			this.tabControlOptions.ShowToolTips = true;
			this.tabControlOptions.Size = new System.Drawing.Size(378, 250);
			this.tabControlOptions.TabIndex = 1;
			// 
			// tabPageGeneralSettings
			// 
			this.tabPageGeneralSettings.Controls.Add(this.groupBoxApplicationToStart);
			this.tabPageGeneralSettings.Controls.Add(this.groupBoxSoundToPlay);
			this.tabPageGeneralSettings.ImageIndex = 0;
			this.tabPageGeneralSettings.Location = new System.Drawing.Point(4, 23);
			this.tabPageGeneralSettings.Name = "tabPageGeneralSettings";
			this.tabPageGeneralSettings.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageGeneralSettings.Size = new System.Drawing.Size(370, 223);
			this.tabPageGeneralSettings.TabIndex = 0;
			this.tabPageGeneralSettings.Text = "General Settings";
			this.tabPageGeneralSettings.UseVisualStyleBackColor = true;
			// 
			// groupBoxApplicationToStart
			// 
			this.groupBoxApplicationToStart.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxApplicationToStart.Controls.Add(this.buttonRemoveExeSettings);
			this.groupBoxApplicationToStart.Controls.Add(this.checkBoxEnableApplicationExecution);
			this.groupBoxApplicationToStart.Controls.Add(this.buttonExecute);
			this.groupBoxApplicationToStart.Controls.Add(this.textBoxExecutableParameters);
			this.groupBoxApplicationToStart.Controls.Add(this.textBoxExecutablePath);
			this.groupBoxApplicationToStart.Controls.Add(this.buttonBrowseForExeFile);
			this.groupBoxApplicationToStart.Controls.Add(this.labelExeParams);
			this.groupBoxApplicationToStart.Controls.Add(this.labelExeFile);
			this.groupBoxApplicationToStart.Location = new System.Drawing.Point(6, 95);
			this.groupBoxApplicationToStart.Name = "groupBoxApplicationToStart";
			this.groupBoxApplicationToStart.Size = new System.Drawing.Size(358, 122);
			this.groupBoxApplicationToStart.TabIndex = 1;
			this.groupBoxApplicationToStart.TabStop = false;
			this.groupBoxApplicationToStart.Text = "                                                              ";
			// 
			// buttonRemoveExeSettings
			// 
			this.buttonRemoveExeSettings.Location = new System.Drawing.Point(9, 93);
			this.buttonRemoveExeSettings.Name = "buttonRemoveExeSettings";
			this.buttonRemoveExeSettings.Size = new System.Drawing.Size(75, 23);
			this.buttonRemoveExeSettings.TabIndex = 6;
			this.buttonRemoveExeSettings.Text = "Remove";
			this.buttonRemoveExeSettings.UseVisualStyleBackColor = true;
			this.buttonRemoveExeSettings.Click += new System.EventHandler(this.buttonRemoveExeSettings_Click);
			// 
			// checkBoxEnableApplicationExecution
			// 
			this.checkBoxEnableApplicationExecution.AutoSize = true;
			this.checkBoxEnableApplicationExecution.ForeColor = System.Drawing.Color.MediumBlue;
			this.checkBoxEnableApplicationExecution.Location = new System.Drawing.Point(9, 0);
			this.checkBoxEnableApplicationExecution.Name = "checkBoxEnableApplicationExecution";
			this.checkBoxEnableApplicationExecution.Size = new System.Drawing.Size(189, 17);
			this.checkBoxEnableApplicationExecution.TabIndex = 4;
			this.checkBoxEnableApplicationExecution.Text = "Application to Start on Notification:";
			this.checkBoxEnableApplicationExecution.UseVisualStyleBackColor = true;
			this.checkBoxEnableApplicationExecution.CheckedChanged += new System.EventHandler(this.checkBoxEnableApplicationExecution_CheckedChanged);
			// 
			// buttonExecute
			// 
			this.buttonExecute.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonExecute.Location = new System.Drawing.Point(292, 53);
			this.buttonExecute.Name = "buttonExecute";
			this.buttonExecute.Size = new System.Drawing.Size(60, 23);
			this.buttonExecute.TabIndex = 5;
			this.buttonExecute.Text = "Run";
			this.buttonExecute.UseVisualStyleBackColor = true;
			this.buttonExecute.Click += new System.EventHandler(this.buttonExecute_Click);
			// 
			// textBoxExecutableParameters
			// 
			this.textBoxExecutableParameters.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxExecutableParameters.Location = new System.Drawing.Point(75, 54);
			this.textBoxExecutableParameters.Name = "textBoxExecutableParameters";
			this.textBoxExecutableParameters.Size = new System.Drawing.Size(211, 20);
			this.textBoxExecutableParameters.TabIndex = 4;
			this.textBoxExecutableParameters.TextChanged += new System.EventHandler(this.textBoxExecutableParameters_TextChanged);
			// 
			// textBoxExecutablePath
			// 
			this.textBoxExecutablePath.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxExecutablePath.Location = new System.Drawing.Point(75, 26);
			this.textBoxExecutablePath.Name = "textBoxExecutablePath";
			this.textBoxExecutablePath.ReadOnly = true;
			this.textBoxExecutablePath.Size = new System.Drawing.Size(242, 20);
			this.textBoxExecutablePath.TabIndex = 3;
			// 
			// buttonBrowseForExeFile
			// 
			this.buttonBrowseForExeFile.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBrowseForExeFile.Location = new System.Drawing.Point(323, 25);
			this.buttonBrowseForExeFile.Name = "buttonBrowseForExeFile";
			this.buttonBrowseForExeFile.Size = new System.Drawing.Size(29, 23);
			this.buttonBrowseForExeFile.TabIndex = 2;
			this.buttonBrowseForExeFile.Text = "...";
			this.buttonBrowseForExeFile.UseVisualStyleBackColor = true;
			this.buttonBrowseForExeFile.Click += new System.EventHandler(this.buttonBrowseForExeFile_Click);
			// 
			// labelExeParams
			// 
			this.labelExeParams.AutoSize = true;
			this.labelExeParams.Location = new System.Drawing.Point(6, 57);
			this.labelExeParams.Name = "labelExeParams";
			this.labelExeParams.Size = new System.Drawing.Size(63, 13);
			this.labelExeParams.TabIndex = 1;
			this.labelExeParams.Text = "Parameters:";
			// 
			// labelExeFile
			// 
			this.labelExeFile.AutoSize = true;
			this.labelExeFile.Location = new System.Drawing.Point(6, 26);
			this.labelExeFile.Name = "labelExeFile";
			this.labelExeFile.Size = new System.Drawing.Size(63, 13);
			this.labelExeFile.TabIndex = 0;
			this.labelExeFile.Text = "Executable:";
			// 
			// groupBoxSoundToPlay
			// 
			this.groupBoxSoundToPlay.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxSoundToPlay.Controls.Add(this.checkBoxEnableSoundPlay);
			this.groupBoxSoundToPlay.Controls.Add(this.buttonSetStandardSoundFile);
			this.groupBoxSoundToPlay.Controls.Add(this.buttonPlaySoundFile);
			this.groupBoxSoundToPlay.Controls.Add(this.textBoxSoundToPlay);
			this.groupBoxSoundToPlay.Controls.Add(this.buttonBrowseForFile);
			this.groupBoxSoundToPlay.Location = new System.Drawing.Point(6, 6);
			this.groupBoxSoundToPlay.Name = "groupBoxSoundToPlay";
			this.groupBoxSoundToPlay.Size = new System.Drawing.Size(358, 80);
			this.groupBoxSoundToPlay.TabIndex = 0;
			this.groupBoxSoundToPlay.TabStop = false;
			this.groupBoxSoundToPlay.Text = "                                                      ";
			// 
			// checkBoxEnableSoundPlay
			// 
			this.checkBoxEnableSoundPlay.AutoSize = true;
			this.checkBoxEnableSoundPlay.ForeColor = System.Drawing.Color.MediumBlue;
			this.checkBoxEnableSoundPlay.Location = new System.Drawing.Point(9, 0);
			this.checkBoxEnableSoundPlay.Name = "checkBoxEnableSoundPlay";
			this.checkBoxEnableSoundPlay.Size = new System.Drawing.Size(166, 17);
			this.checkBoxEnableSoundPlay.TabIndex = 5;
			this.checkBoxEnableSoundPlay.Text = "Sound to Play on Notification:";
			this.checkBoxEnableSoundPlay.UseVisualStyleBackColor = true;
			this.checkBoxEnableSoundPlay.CheckedChanged += new System.EventHandler(this.checkBoxEnableSoundPlay_CheckedChanged);
			// 
			// buttonSetStandardSoundFile
			// 
			this.buttonSetStandardSoundFile.Location = new System.Drawing.Point(87, 48);
			this.buttonSetStandardSoundFile.Name = "buttonSetStandardSoundFile";
			this.buttonSetStandardSoundFile.Size = new System.Drawing.Size(99, 23);
			this.buttonSetStandardSoundFile.TabIndex = 3;
			this.buttonSetStandardSoundFile.Text = "Set Standard";
			this.buttonSetStandardSoundFile.UseVisualStyleBackColor = true;
			this.buttonSetStandardSoundFile.Click += new System.EventHandler(this.buttonSetStandardSoundFile_Click);
			// 
			// buttonPlaySoundFile
			// 
			this.buttonPlaySoundFile.Location = new System.Drawing.Point(6, 48);
			this.buttonPlaySoundFile.Name = "buttonPlaySoundFile";
			this.buttonPlaySoundFile.Size = new System.Drawing.Size(75, 23);
			this.buttonPlaySoundFile.TabIndex = 2;
			this.buttonPlaySoundFile.Text = "Play";
			this.buttonPlaySoundFile.UseVisualStyleBackColor = true;
			this.buttonPlaySoundFile.Click += new System.EventHandler(this.buttonPlaySoundFile_Click);
			// 
			// textBoxSoundToPlay
			// 
			this.textBoxSoundToPlay.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSoundToPlay.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxSoundToPlay.Location = new System.Drawing.Point(6, 21);
			this.textBoxSoundToPlay.Name = "textBoxSoundToPlay";
			this.textBoxSoundToPlay.ReadOnly = true;
			this.textBoxSoundToPlay.Size = new System.Drawing.Size(311, 20);
			this.textBoxSoundToPlay.TabIndex = 1;
			this.textBoxSoundToPlay.TextChanged += new System.EventHandler(this.textBoxSoundToPlay_TextChanged);
			// 
			// buttonBrowseForFile
			// 
			this.buttonBrowseForFile.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBrowseForFile.Location = new System.Drawing.Point(323, 20);
			this.buttonBrowseForFile.Name = "buttonBrowseForFile";
			this.buttonBrowseForFile.Size = new System.Drawing.Size(29, 23);
			this.buttonBrowseForFile.TabIndex = 0;
			this.buttonBrowseForFile.Text = "...";
			this.buttonBrowseForFile.UseVisualStyleBackColor = true;
			this.buttonBrowseForFile.Click += new System.EventHandler(this.buttonBrowseForFile_Click);
			// 
			// tabPageApplicationSettings
			// 
			this.tabPageApplicationSettings.Controls.Add(this.groupBoxManualApplicationStartup);
			this.tabPageApplicationSettings.Controls.Add(this.groupBoxApplicationStartupWithWindows);
			this.tabPageApplicationSettings.ImageIndex = 1;
			this.tabPageApplicationSettings.Location = new System.Drawing.Point(4, 23);
			this.tabPageApplicationSettings.Name = "tabPageApplicationSettings";
			this.tabPageApplicationSettings.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageApplicationSettings.Size = new System.Drawing.Size(370, 223);
			this.tabPageApplicationSettings.TabIndex = 1;
			this.tabPageApplicationSettings.Text = "Application Settings";
			this.tabPageApplicationSettings.UseVisualStyleBackColor = true;
			// 
			// groupBoxManualApplicationStartup
			// 
			this.groupBoxManualApplicationStartup.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxManualApplicationStartup.Controls.Add(this.checkBoxManualStartNotificationTimerWithApplication);
			this.groupBoxManualApplicationStartup.Controls.Add(this.checkBoxAllowOnlySingleInstance);
			this.groupBoxManualApplicationStartup.Controls.Add(this.groupBoxmanualHowToStart);
			this.groupBoxManualApplicationStartup.Controls.Add(this.checkBoxEnableManualApplicationStartupOptions);
			this.groupBoxManualApplicationStartup.Location = new System.Drawing.Point(6, 123);
			this.groupBoxManualApplicationStartup.Name = "groupBoxManualApplicationStartup";
			this.groupBoxManualApplicationStartup.Size = new System.Drawing.Size(358, 94);
			this.groupBoxManualApplicationStartup.TabIndex = 1;
			this.groupBoxManualApplicationStartup.TabStop = false;
			this.groupBoxManualApplicationStartup.Text = "Manual Application Startup: Settings:";
			// 
			// checkBoxManualStartNotificationTimerWithApplication
			// 
			this.checkBoxManualStartNotificationTimerWithApplication.AutoSize = true;
			this.checkBoxManualStartNotificationTimerWithApplication.Location = new System.Drawing.Point(6, 41);
			this.checkBoxManualStartNotificationTimerWithApplication.Name = "checkBoxManualStartNotificationTimerWithApplication";
			this.checkBoxManualStartNotificationTimerWithApplication.Size = new System.Drawing.Size(154, 17);
			this.checkBoxManualStartNotificationTimerWithApplication.TabIndex = 5;
			this.checkBoxManualStartNotificationTimerWithApplication.Text = "Start Timer with Application";
			this.checkBoxManualStartNotificationTimerWithApplication.UseVisualStyleBackColor = true;
			this.checkBoxManualStartNotificationTimerWithApplication.CheckedChanged += new System.EventHandler(this.checkBoxManualStartNotificationTimerWithApplication_CheckedChanged);
			// 
			// checkBoxAllowOnlySingleInstance
			// 
			this.checkBoxAllowOnlySingleInstance.AutoSize = true;
			this.checkBoxAllowOnlySingleInstance.Enabled = false;
			this.checkBoxAllowOnlySingleInstance.Location = new System.Drawing.Point(6, 64);
			this.checkBoxAllowOnlySingleInstance.Name = "checkBoxAllowOnlySingleInstance";
			this.checkBoxAllowOnlySingleInstance.Size = new System.Drawing.Size(147, 17);
			this.checkBoxAllowOnlySingleInstance.TabIndex = 5;
			this.checkBoxAllowOnlySingleInstance.Text = "Allow only single Instance";
			this.checkBoxAllowOnlySingleInstance.UseVisualStyleBackColor = true;
			this.checkBoxAllowOnlySingleInstance.CheckedChanged += new System.EventHandler(this.checkBoxAllowOnlySingleInstance_CheckedChanged);
			// 
			// groupBoxmanualHowToStart
			// 
			this.groupBoxmanualHowToStart.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxmanualHowToStart.Controls.Add(this.radioButtonManualStartInTray);
			this.groupBoxmanualHowToStart.Controls.Add(this.radioButtonManualStartNormal);
			this.groupBoxmanualHowToStart.Controls.Add(this.radioButtonManualStartMinimized);
			this.groupBoxmanualHowToStart.Location = new System.Drawing.Point(221, 9);
			this.groupBoxmanualHowToStart.Name = "groupBoxmanualHowToStart";
			this.groupBoxmanualHowToStart.Size = new System.Drawing.Size(131, 79);
			this.groupBoxmanualHowToStart.TabIndex = 4;
			this.groupBoxmanualHowToStart.TabStop = false;
			this.groupBoxmanualHowToStart.Text = "How to Start:";
			// 
			// radioButtonManualStartInTray
			// 
			this.radioButtonManualStartInTray.AutoSize = true;
			this.radioButtonManualStartInTray.Location = new System.Drawing.Point(11, 54);
			this.radioButtonManualStartInTray.Name = "radioButtonManualStartInTray";
			this.radioButtonManualStartInTray.Size = new System.Drawing.Size(82, 17);
			this.radioButtonManualStartInTray.TabIndex = 2;
			this.radioButtonManualStartInTray.TabStop = true;
			this.radioButtonManualStartInTray.Text = "Start in Tray";
			this.radioButtonManualStartInTray.UseVisualStyleBackColor = true;
			this.radioButtonManualStartInTray.CheckedChanged += new System.EventHandler(this.radioButtonManualStartInTray_CheckedChanged);
			// 
			// radioButtonManualStartNormal
			// 
			this.radioButtonManualStartNormal.AutoSize = true;
			this.radioButtonManualStartNormal.Checked = true;
			this.radioButtonManualStartNormal.Location = new System.Drawing.Point(11, 16);
			this.radioButtonManualStartNormal.Name = "radioButtonManualStartNormal";
			this.radioButtonManualStartNormal.Size = new System.Drawing.Size(83, 17);
			this.radioButtonManualStartNormal.TabIndex = 1;
			this.radioButtonManualStartNormal.TabStop = true;
			this.radioButtonManualStartNormal.Text = "Start Normal";
			this.radioButtonManualStartNormal.UseVisualStyleBackColor = true;
			this.radioButtonManualStartNormal.CheckedChanged += new System.EventHandler(this.radioButtonManualStartNormal_CheckedChanged);
			// 
			// radioButtonManualStartMinimized
			// 
			this.radioButtonManualStartMinimized.AutoSize = true;
			this.radioButtonManualStartMinimized.Location = new System.Drawing.Point(11, 35);
			this.radioButtonManualStartMinimized.Name = "radioButtonManualStartMinimized";
			this.radioButtonManualStartMinimized.Size = new System.Drawing.Size(96, 17);
			this.radioButtonManualStartMinimized.TabIndex = 0;
			this.radioButtonManualStartMinimized.Text = "Start Minimized";
			this.radioButtonManualStartMinimized.UseVisualStyleBackColor = true;
			this.radioButtonManualStartMinimized.CheckedChanged += new System.EventHandler(this.radioButtonManualStartMinimized_CheckedChanged);
			// 
			// checkBoxEnableManualApplicationStartupOptions
			// 
			this.checkBoxEnableManualApplicationStartupOptions.AutoSize = true;
			this.checkBoxEnableManualApplicationStartupOptions.Location = new System.Drawing.Point(7, 19);
			this.checkBoxEnableManualApplicationStartupOptions.Name = "checkBoxEnableManualApplicationStartupOptions";
			this.checkBoxEnableManualApplicationStartupOptions.Size = new System.Drawing.Size(174, 17);
			this.checkBoxEnableManualApplicationStartupOptions.TabIndex = 0;
			this.checkBoxEnableManualApplicationStartupOptions.Text = "Enable manual Startup Settings";
			this.checkBoxEnableManualApplicationStartupOptions.UseVisualStyleBackColor = true;
			this.checkBoxEnableManualApplicationStartupOptions.CheckedChanged += new System.EventHandler(this.checkBoxEnableManualApplicationStartupOptions_CheckedChanged);
			// 
			// groupBoxApplicationStartupWithWindows
			// 
			this.groupBoxApplicationStartupWithWindows.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxApplicationStartupWithWindows.Controls.Add(this.checkBoxStartNotificationTimerWithApplication);
			this.groupBoxApplicationStartupWithWindows.Controls.Add(this.groupBoxHowToStartApplication);
			this.groupBoxApplicationStartupWithWindows.Controls.Add(this.radioButtonStartOnlyForCurrentUser);
			this.groupBoxApplicationStartupWithWindows.Controls.Add(this.radioButtonStartForAllUsers);
			this.groupBoxApplicationStartupWithWindows.Controls.Add(this.checkBoxStartWithWindows);
			this.groupBoxApplicationStartupWithWindows.Location = new System.Drawing.Point(6, 6);
			this.groupBoxApplicationStartupWithWindows.Name = "groupBoxApplicationStartupWithWindows";
			this.groupBoxApplicationStartupWithWindows.Size = new System.Drawing.Size(358, 115);
			this.groupBoxApplicationStartupWithWindows.TabIndex = 0;
			this.groupBoxApplicationStartupWithWindows.TabStop = false;
			this.groupBoxApplicationStartupWithWindows.Text = "Application Startup with Windows:";
			// 
			// checkBoxStartNotificationTimerWithApplication
			// 
			this.checkBoxStartNotificationTimerWithApplication.AutoSize = true;
			this.checkBoxStartNotificationTimerWithApplication.Location = new System.Drawing.Point(7, 43);
			this.checkBoxStartNotificationTimerWithApplication.Name = "checkBoxStartNotificationTimerWithApplication";
			this.checkBoxStartNotificationTimerWithApplication.Size = new System.Drawing.Size(154, 17);
			this.checkBoxStartNotificationTimerWithApplication.TabIndex = 4;
			this.checkBoxStartNotificationTimerWithApplication.Text = "Start Timer with Application";
			this.checkBoxStartNotificationTimerWithApplication.UseVisualStyleBackColor = true;
			this.checkBoxStartNotificationTimerWithApplication.CheckedChanged += new System.EventHandler(this.checkBoxStartNotificationTimerWithApplication_CheckedChanged);
			// 
			// groupBoxHowToStartApplication
			// 
			this.groupBoxHowToStartApplication.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxHowToStartApplication.Controls.Add(this.radioButtonStartInTray);
			this.groupBoxHowToStartApplication.Controls.Add(this.radioButtonStartNormal);
			this.groupBoxHowToStartApplication.Controls.Add(this.radioButtonStartMinimized);
			this.groupBoxHowToStartApplication.Location = new System.Drawing.Point(221, 9);
			this.groupBoxHowToStartApplication.Name = "groupBoxHowToStartApplication";
			this.groupBoxHowToStartApplication.Size = new System.Drawing.Size(131, 100);
			this.groupBoxHowToStartApplication.TabIndex = 3;
			this.groupBoxHowToStartApplication.TabStop = false;
			this.groupBoxHowToStartApplication.Text = "How to Start:";
			// 
			// radioButtonStartInTray
			// 
			this.radioButtonStartInTray.AutoSize = true;
			this.radioButtonStartInTray.Location = new System.Drawing.Point(11, 69);
			this.radioButtonStartInTray.Name = "radioButtonStartInTray";
			this.radioButtonStartInTray.Size = new System.Drawing.Size(82, 17);
			this.radioButtonStartInTray.TabIndex = 2;
			this.radioButtonStartInTray.TabStop = true;
			this.radioButtonStartInTray.Text = "Start in Tray";
			this.radioButtonStartInTray.UseVisualStyleBackColor = true;
			this.radioButtonStartInTray.CheckedChanged += new System.EventHandler(this.radioButtonStartInTray_CheckedChanged);
			// 
			// radioButtonStartNormal
			// 
			this.radioButtonStartNormal.AutoSize = true;
			this.radioButtonStartNormal.Checked = true;
			this.radioButtonStartNormal.Location = new System.Drawing.Point(11, 19);
			this.radioButtonStartNormal.Name = "radioButtonStartNormal";
			this.radioButtonStartNormal.Size = new System.Drawing.Size(83, 17);
			this.radioButtonStartNormal.TabIndex = 1;
			this.radioButtonStartNormal.TabStop = true;
			this.radioButtonStartNormal.Text = "Start Normal";
			this.radioButtonStartNormal.UseVisualStyleBackColor = true;
			this.radioButtonStartNormal.CheckedChanged += new System.EventHandler(this.radioButtonStartNormal_CheckedChanged);
			// 
			// radioButtonStartMinimized
			// 
			this.radioButtonStartMinimized.AutoSize = true;
			this.radioButtonStartMinimized.Location = new System.Drawing.Point(11, 44);
			this.radioButtonStartMinimized.Name = "radioButtonStartMinimized";
			this.radioButtonStartMinimized.Size = new System.Drawing.Size(96, 17);
			this.radioButtonStartMinimized.TabIndex = 0;
			this.radioButtonStartMinimized.Text = "Start Minimized";
			this.radioButtonStartMinimized.UseVisualStyleBackColor = true;
			this.radioButtonStartMinimized.CheckedChanged += new System.EventHandler(this.radioButtonStartMinimized_CheckedChanged);
			// 
			// radioButtonStartOnlyForCurrentUser
			// 
			this.radioButtonStartOnlyForCurrentUser.AutoSize = true;
			this.radioButtonStartOnlyForCurrentUser.Checked = true;
			this.radioButtonStartOnlyForCurrentUser.Location = new System.Drawing.Point(7, 92);
			this.radioButtonStartOnlyForCurrentUser.Name = "radioButtonStartOnlyForCurrentUser";
			this.radioButtonStartOnlyForCurrentUser.Size = new System.Drawing.Size(145, 17);
			this.radioButtonStartOnlyForCurrentUser.TabIndex = 2;
			this.radioButtonStartOnlyForCurrentUser.TabStop = true;
			this.radioButtonStartOnlyForCurrentUser.Text = "Start only for current User";
			this.radioButtonStartOnlyForCurrentUser.UseVisualStyleBackColor = true;
			this.radioButtonStartOnlyForCurrentUser.CheckedChanged += new System.EventHandler(this.radioButtonStartOnlyForCurrentUser_CheckedChanged);
			// 
			// radioButtonStartForAllUsers
			// 
			this.radioButtonStartForAllUsers.AutoSize = true;
			this.radioButtonStartForAllUsers.Location = new System.Drawing.Point(6, 69);
			this.radioButtonStartForAllUsers.Name = "radioButtonStartForAllUsers";
			this.radioButtonStartForAllUsers.Size = new System.Drawing.Size(105, 17);
			this.radioButtonStartForAllUsers.TabIndex = 1;
			this.radioButtonStartForAllUsers.Text = "Start for all Users";
			this.radioButtonStartForAllUsers.UseVisualStyleBackColor = true;
			this.radioButtonStartForAllUsers.CheckedChanged += new System.EventHandler(this.radioButtonStartForAllUsers_CheckedChanged);
			// 
			// checkBoxStartWithWindows
			// 
			this.checkBoxStartWithWindows.AutoSize = true;
			this.checkBoxStartWithWindows.Location = new System.Drawing.Point(7, 20);
			this.checkBoxStartWithWindows.Name = "checkBoxStartWithWindows";
			this.checkBoxStartWithWindows.Size = new System.Drawing.Size(117, 17);
			this.checkBoxStartWithWindows.TabIndex = 0;
			this.checkBoxStartWithWindows.Text = "Start with Windows";
			this.checkBoxStartWithWindows.UseVisualStyleBackColor = true;
			this.checkBoxStartWithWindows.CheckedChanged += new System.EventHandler(this.checkBoxStartWithWindows_CheckedChanged);
			// 
			// imageListOptionImages
			// 
			this.imageListOptionImages.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("imageListOptionImages.ImageStream")));
			this.imageListOptionImages.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListOptionImages.Images.SetKeyName(0, "ENOptions.ico");
			this.imageListOptionImages.Images.SetKeyName(1, "ApplicationSettings.ico");
			this.imageListOptionImages.Images.SetKeyName(2, "EMailMail.ico");
			// 
			// frmOptionsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(402, 303);
			this.Controls.Add(this.tabControlOptions);
			this.Controls.Add(this.buttonOK);
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(410, 337);
			this.Name = "frmOptionsForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.frmOptionsForm_Load);
			this.tabControlOptions.ResumeLayout(false);
			this.tabPageGeneralSettings.ResumeLayout(false);
			this.groupBoxApplicationToStart.ResumeLayout(false);
			this.groupBoxApplicationToStart.PerformLayout();
			this.groupBoxSoundToPlay.ResumeLayout(false);
			this.groupBoxSoundToPlay.PerformLayout();
			this.tabPageApplicationSettings.ResumeLayout(false);
			this.groupBoxManualApplicationStartup.ResumeLayout(false);
			this.groupBoxManualApplicationStartup.PerformLayout();
			this.groupBoxmanualHowToStart.ResumeLayout(false);
			this.groupBoxmanualHowToStart.PerformLayout();
			this.groupBoxApplicationStartupWithWindows.ResumeLayout(false);
			this.groupBoxApplicationStartupWithWindows.PerformLayout();
			this.groupBoxHowToStartApplication.ResumeLayout(false);
			this.groupBoxHowToStartApplication.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.OpenFileDialog openFileDialogBrowseForFile;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.TabControl tabControlOptions;
		private System.Windows.Forms.TabPage tabPageGeneralSettings;
		private System.Windows.Forms.ImageList imageListOptionImages;
		private System.Windows.Forms.GroupBox groupBoxSoundToPlay;
		private System.Windows.Forms.Button buttonBrowseForFile;
		private System.Windows.Forms.TextBox textBoxSoundToPlay;
		private System.Windows.Forms.Button buttonPlaySoundFile;
		private System.Windows.Forms.Button buttonSetStandardSoundFile;
		private System.Windows.Forms.GroupBox groupBoxApplicationToStart;
		private System.Windows.Forms.TextBox textBoxExecutablePath;
		private System.Windows.Forms.Button buttonBrowseForExeFile;
		private System.Windows.Forms.Label labelExeParams;
		private System.Windows.Forms.Label labelExeFile;
		private System.Windows.Forms.TextBox textBoxExecutableParameters;
		private System.Windows.Forms.Button buttonExecute;
		private System.Windows.Forms.Button buttonRemoveExeSettings;
		private System.Windows.Forms.CheckBox checkBoxEnableApplicationExecution;
		private System.Windows.Forms.CheckBox checkBoxEnableSoundPlay;
		private System.Windows.Forms.TabPage tabPageApplicationSettings;
		private System.Windows.Forms.GroupBox groupBoxApplicationStartupWithWindows;
		private System.Windows.Forms.CheckBox checkBoxStartWithWindows;
		private System.Windows.Forms.RadioButton radioButtonStartOnlyForCurrentUser;
		private System.Windows.Forms.RadioButton radioButtonStartForAllUsers;
		private System.Windows.Forms.GroupBox groupBoxHowToStartApplication;
		private System.Windows.Forms.RadioButton radioButtonStartInTray;
		private System.Windows.Forms.RadioButton radioButtonStartNormal;
		private System.Windows.Forms.RadioButton radioButtonStartMinimized;
		private System.Windows.Forms.GroupBox groupBoxManualApplicationStartup;
		private System.Windows.Forms.CheckBox checkBoxEnableManualApplicationStartupOptions;
		private System.Windows.Forms.GroupBox groupBoxmanualHowToStart;
		private System.Windows.Forms.RadioButton radioButtonManualStartInTray;
		private System.Windows.Forms.RadioButton radioButtonManualStartNormal;
		private System.Windows.Forms.RadioButton radioButtonManualStartMinimized;
		private System.Windows.Forms.CheckBox checkBoxAllowOnlySingleInstance;
		private System.Windows.Forms.CheckBox checkBoxStartNotificationTimerWithApplication;
		private System.Windows.Forms.CheckBox checkBoxManualStartNotificationTimerWithApplication;
    }
}
