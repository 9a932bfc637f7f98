namespace EventNotifier.Forms {
	partial class frmMainForm {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainForm));
			this.labelNotificationMessage = new System.Windows.Forms.Label();
			this.textBoxNotificationMessage = new System.Windows.Forms.TextBox();
			this.labelNotificationDescription = new System.Windows.Forms.Label();
			this.textBoxNotificationDescription = new System.Windows.Forms.TextBox();
			this.labelNotificationDate = new System.Windows.Forms.Label();
			this.dateTimePickerNotificationDate = new System.Windows.Forms.DateTimePicker();
			this.labelNotificationTime = new System.Windows.Forms.Label();
			this.dateTimePickerNotificationTime = new System.Windows.Forms.DateTimePicker();
			this.checkBoxDontUseBaloonToolTips = new System.Windows.Forms.CheckBox();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonOptions = new System.Windows.Forms.Button();
			this.buttonStartStopTimer = new System.Windows.Forms.Button();
			this.timerNotification = new System.Windows.Forms.Timer(this.components);
			this.notifyIconTray = new System.Windows.Forms.NotifyIcon(this.components);
			this.SuspendLayout();
			// 
			// labelNotificationMessage
			// 
			this.labelNotificationMessage.AutoSize = true;
			this.labelNotificationMessage.Location = new System.Drawing.Point(12, 15);
			this.labelNotificationMessage.Name = "labelNotificationMessage";
			this.labelNotificationMessage.Size = new System.Drawing.Size(53, 13);
			this.labelNotificationMessage.TabIndex = 0;
			this.labelNotificationMessage.Text = "Message:";
			// 
			// textBoxNotificationMessage
			// 
			this.textBoxNotificationMessage.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxNotificationMessage.Location = new System.Drawing.Point(90, 12);
			this.textBoxNotificationMessage.Name = "textBoxNotificationMessage";
			this.textBoxNotificationMessage.Size = new System.Drawing.Size(282, 20);
			this.textBoxNotificationMessage.TabIndex = 1;
			// 
			// labelNotificationDescription
			// 
			this.labelNotificationDescription.AutoSize = true;
			this.labelNotificationDescription.Location = new System.Drawing.Point(12, 41);
			this.labelNotificationDescription.Name = "labelNotificationDescription";
			this.labelNotificationDescription.Size = new System.Drawing.Size(63, 13);
			this.labelNotificationDescription.TabIndex = 2;
			this.labelNotificationDescription.Text = "Description:";
			// 
			// textBoxNotificationDescription
			// 
			this.textBoxNotificationDescription.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxNotificationDescription.Location = new System.Drawing.Point(90, 38);
			this.textBoxNotificationDescription.Multiline = true;
			this.textBoxNotificationDescription.Name = "textBoxNotificationDescription";
			this.textBoxNotificationDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxNotificationDescription.Size = new System.Drawing.Size(282, 60);
			this.textBoxNotificationDescription.TabIndex = 3;
			// 
			// labelNotificationDate
			// 
			this.labelNotificationDate.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelNotificationDate.AutoSize = true;
			this.labelNotificationDate.Location = new System.Drawing.Point(12, 110);
			this.labelNotificationDate.Name = "labelNotificationDate";
			this.labelNotificationDate.Size = new System.Drawing.Size(33, 13);
			this.labelNotificationDate.TabIndex = 4;
			this.labelNotificationDate.Text = "Date:";
			// 
			// dateTimePickerNotificationDate
			// 
			this.dateTimePickerNotificationDate.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.dateTimePickerNotificationDate.CustomFormat = "dd.MM.yyyy";
			this.dateTimePickerNotificationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerNotificationDate.Location = new System.Drawing.Point(90, 106);
			this.dateTimePickerNotificationDate.Name = "dateTimePickerNotificationDate";
			this.dateTimePickerNotificationDate.Size = new System.Drawing.Size(100, 20);
			this.dateTimePickerNotificationDate.TabIndex = 5;
			// 
			// labelNotificationTime
			// 
			this.labelNotificationTime.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelNotificationTime.AutoSize = true;
			this.labelNotificationTime.Location = new System.Drawing.Point(200, 110);
			this.labelNotificationTime.Name = "labelNotificationTime";
			this.labelNotificationTime.Size = new System.Drawing.Size(33, 13);
			this.labelNotificationTime.TabIndex = 6;
			this.labelNotificationTime.Text = "Time:";
			// 
			// dateTimePickerNotificationTime
			// 
			this.dateTimePickerNotificationTime.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.dateTimePickerNotificationTime.CustomFormat = "HH:mm:ss";
			this.dateTimePickerNotificationTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerNotificationTime.Location = new System.Drawing.Point(240, 106);
			this.dateTimePickerNotificationTime.Name = "dateTimePickerNotificationTime";
			this.dateTimePickerNotificationTime.ShowUpDown = true;
			this.dateTimePickerNotificationTime.Size = new System.Drawing.Size(80, 20);
			this.dateTimePickerNotificationTime.TabIndex = 7;
			// 
			// checkBoxDontUseBaloonToolTips
			// 
			this.checkBoxDontUseBaloonToolTips.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkBoxDontUseBaloonToolTips.AutoSize = true;
			this.checkBoxDontUseBaloonToolTips.Location = new System.Drawing.Point(90, 135);
			this.checkBoxDontUseBaloonToolTips.Name = "checkBoxDontUseBaloonToolTips";
			this.checkBoxDontUseBaloonToolTips.Size = new System.Drawing.Size(137, 17);
			this.checkBoxDontUseBaloonToolTips.TabIndex = 8;
			this.checkBoxDontUseBaloonToolTips.Text = "Don't use Balloon Tips";
			this.checkBoxDontUseBaloonToolTips.UseVisualStyleBackColor = true;
			// 
			// buttonSave
			// 
			this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSave.Location = new System.Drawing.Point(135, 165);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSave.TabIndex = 9;
			this.buttonSave.Text = "&Save";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// buttonOptions
			// 
			this.buttonOptions.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOptions.Location = new System.Drawing.Point(216, 165);
			this.buttonOptions.Name = "buttonOptions";
			this.buttonOptions.Size = new System.Drawing.Size(75, 23);
			this.buttonOptions.TabIndex = 10;
			this.buttonOptions.Text = "&Options...";
			this.buttonOptions.UseVisualStyleBackColor = true;
			this.buttonOptions.Click += new System.EventHandler(this.buttonOptions_Click);
			// 
			// buttonStartStopTimer
			// 
			this.buttonStartStopTimer.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonStartStopTimer.Location = new System.Drawing.Point(297, 165);
			this.buttonStartStopTimer.Name = "buttonStartStopTimer";
			this.buttonStartStopTimer.Size = new System.Drawing.Size(75, 23);
			this.buttonStartStopTimer.TabIndex = 11;
			this.buttonStartStopTimer.Text = "S&tart";
			this.buttonStartStopTimer.UseVisualStyleBackColor = true;
			this.buttonStartStopTimer.Click += new System.EventHandler(this.buttonStartStopTimer_Click);
			// 
			// timerNotification
			// 
			this.timerNotification.Interval = 1000;
			this.timerNotification.Tick += new System.EventHandler(this.timerNotification_Tick);
			// 
			// notifyIconTray
			// 
			this.notifyIconTray.Icon = ((System.Drawing.Icon) (resources.GetObject("notifyIconTray.Icon")));
			this.notifyIconTray.Text = "EventNotifier";
			this.notifyIconTray.DoubleClick += new System.EventHandler(this.notifyIconTray_DoubleClick);
			// 
			// frmMainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 200);
			this.Controls.Add(this.labelNotificationMessage);
			this.Controls.Add(this.textBoxNotificationMessage);
			this.Controls.Add(this.labelNotificationDescription);
			this.Controls.Add(this.textBoxNotificationDescription);
			this.Controls.Add(this.labelNotificationDate);
			this.Controls.Add(this.dateTimePickerNotificationDate);
			this.Controls.Add(this.labelNotificationTime);
			this.Controls.Add(this.dateTimePickerNotificationTime);
			this.Controls.Add(this.checkBoxDontUseBaloonToolTips);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.buttonOptions);
			this.Controls.Add(this.buttonStartStopTimer);
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(400, 238);
			this.Name = "frmMainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EventNotifier";
			this.Load += new System.EventHandler(this.frmMainForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelNotificationMessage;
		internal System.Windows.Forms.TextBox textBoxNotificationMessage;
		private System.Windows.Forms.Label labelNotificationDescription;
		internal System.Windows.Forms.TextBox textBoxNotificationDescription;
		private System.Windows.Forms.Label labelNotificationDate;
		internal System.Windows.Forms.DateTimePicker dateTimePickerNotificationDate;
		private System.Windows.Forms.Label labelNotificationTime;
		internal System.Windows.Forms.DateTimePicker dateTimePickerNotificationTime;
		internal System.Windows.Forms.CheckBox checkBoxDontUseBaloonToolTips;
		internal System.Windows.Forms.Button buttonSave;
		internal System.Windows.Forms.Button buttonOptions;
		internal System.Windows.Forms.Button buttonStartStopTimer;
		internal System.Windows.Forms.Timer timerNotification;
		internal System.Windows.Forms.NotifyIcon notifyIconTray;
	}
}
