namespace DataSter
{
	partial class FormMain
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.folderBrowserDialogBackup = new System.Windows.Forms.FolderBrowserDialog();
			this.timerBackup = new System.Windows.Forms.Timer(this.components);
			this.mainToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.notifyIconTray = new System.Windows.Forms.NotifyIcon(this.components);
			this.tabSettings = new System.Windows.Forms.TabPage();
			this.cbForceDownload = new System.Windows.Forms.CheckBox();
			this.LogSettings = new System.Windows.Forms.TextBox();
			this.textBoxBackupPath = new System.Windows.Forms.TextBox();
			this.buttonAutodetect = new System.Windows.Forms.Button();
			this.buttonOpenFolder = new System.Windows.Forms.Button();
			this.checkBoxAutostart = new System.Windows.Forms.CheckBox();
			this.buttonChooseBackupFolder = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.tabPage10 = new System.Windows.Forms.TabPage();
			this.logStatus10 = new System.Windows.Forms.TextBox();
			this.tbSaved10 = new System.Windows.Forms.TextBox();
			this.tbCycles10 = new System.Windows.Forms.TextBox();
			this.tbIpAddr10 = new System.Windows.Forms.TextBox();
			this.cbDHCP10 = new System.Windows.Forms.CheckBox();
			this.cbEnable10 = new System.Windows.Forms.CheckBox();
			this.tbSerialNumber10 = new System.Windows.Forms.MaskedTextBox();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.logStatus9 = new System.Windows.Forms.TextBox();
			this.tbSaved9 = new System.Windows.Forms.TextBox();
			this.tbCycles9 = new System.Windows.Forms.TextBox();
			this.tbIpAddr9 = new System.Windows.Forms.TextBox();
			this.cbDHCP9 = new System.Windows.Forms.CheckBox();
			this.cbEnable9 = new System.Windows.Forms.CheckBox();
			this.tbSerialNumber9 = new System.Windows.Forms.MaskedTextBox();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.logStatus8 = new System.Windows.Forms.TextBox();
			this.tbSaved8 = new System.Windows.Forms.TextBox();
			this.tbCycles8 = new System.Windows.Forms.TextBox();
			this.tbIpAddr8 = new System.Windows.Forms.TextBox();
			this.cbDHCP8 = new System.Windows.Forms.CheckBox();
			this.cbEnable8 = new System.Windows.Forms.CheckBox();
			this.tbSerialNumber8 = new System.Windows.Forms.MaskedTextBox();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.logStatus7 = new System.Windows.Forms.TextBox();
			this.tbSaved7 = new System.Windows.Forms.TextBox();
			this.tbCycles7 = new System.Windows.Forms.TextBox();
			this.tbIpAddr7 = new System.Windows.Forms.TextBox();
			this.cbDHCP7 = new System.Windows.Forms.CheckBox();
			this.cbEnable7 = new System.Windows.Forms.CheckBox();
			this.tbSerialNumber7 = new System.Windows.Forms.MaskedTextBox();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.logStatus6 = new System.Windows.Forms.TextBox();
			this.tbSaved6 = new System.Windows.Forms.TextBox();
			this.tbCycles6 = new System.Windows.Forms.TextBox();
			this.tbIpAddr6 = new System.Windows.Forms.TextBox();
			this.cbDHCP6 = new System.Windows.Forms.CheckBox();
			this.cbEnable6 = new System.Windows.Forms.CheckBox();
			this.tbSerialNumber6 = new System.Windows.Forms.MaskedTextBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.logStatus5 = new System.Windows.Forms.TextBox();
			this.tbSaved5 = new System.Windows.Forms.TextBox();
			this.tbCycles5 = new System.Windows.Forms.TextBox();
			this.tbIpAddr5 = new System.Windows.Forms.TextBox();
			this.cbDHCP5 = new System.Windows.Forms.CheckBox();
			this.cbEnable5 = new System.Windows.Forms.CheckBox();
			this.tbSerialNumber5 = new System.Windows.Forms.MaskedTextBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.logStatus4 = new System.Windows.Forms.TextBox();
			this.tbSaved4 = new System.Windows.Forms.TextBox();
			this.tbCycles4 = new System.Windows.Forms.TextBox();
			this.tbIpAddr4 = new System.Windows.Forms.TextBox();
			this.cbDHCP4 = new System.Windows.Forms.CheckBox();
			this.cbEnable4 = new System.Windows.Forms.CheckBox();
			this.tbSerialNumber4 = new System.Windows.Forms.MaskedTextBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.logStatus3 = new System.Windows.Forms.TextBox();
			this.tbSaved3 = new System.Windows.Forms.TextBox();
			this.tbCycles3 = new System.Windows.Forms.TextBox();
			this.tbIpAddr3 = new System.Windows.Forms.TextBox();
			this.cbDHCP3 = new System.Windows.Forms.CheckBox();
			this.cbEnable3 = new System.Windows.Forms.CheckBox();
			this.tbSerialNumber3 = new System.Windows.Forms.MaskedTextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.logStatus2 = new System.Windows.Forms.TextBox();
			this.tbSaved2 = new System.Windows.Forms.TextBox();
			this.tbCycles2 = new System.Windows.Forms.TextBox();
			this.tbIpAddr2 = new System.Windows.Forms.TextBox();
			this.cbDHCP2 = new System.Windows.Forms.CheckBox();
			this.cbEnable2 = new System.Windows.Forms.CheckBox();
			this.tbSerialNumber2 = new System.Windows.Forms.MaskedTextBox();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.labelStatus = new System.Windows.Forms.Label();
			this.logStatus1 = new System.Windows.Forms.TextBox();
			this.tbSaved1 = new System.Windows.Forms.TextBox();
			this.tbCycles1 = new System.Windows.Forms.TextBox();
			this.tbIpAddr1 = new System.Windows.Forms.TextBox();
			this.labelSaved = new System.Windows.Forms.Label();
			this.labelCycle = new System.Windows.Forms.Label();
			this.cbDHCP1 = new System.Windows.Forms.CheckBox();
			this.cbEnable1 = new System.Windows.Forms.CheckBox();
			this.labelIpAddress = new System.Windows.Forms.Label();
			this.labelSerialNumber = new System.Windows.Forms.Label();
			this.tbSerialNumber1 = new System.Windows.Forms.MaskedTextBox();
			this.tabControlMain = new System.Windows.Forms.TabControl();
			this.tabSettings.SuspendLayout();
			this.tabPage10.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabControlMain.SuspendLayout();
			this.SuspendLayout();
			// folderBrowserDialogBackup
			this.folderBrowserDialogBackup.Description = "Choose folder where PDF data should be saved";
			this.folderBrowserDialogBackup.RootFolder = System.Environment.SpecialFolder.MyComputer;
			// timerBackup
			this.timerBackup.Interval = 2000;
			this.timerBackup.Tick += new System.EventHandler(this.timerBackup_Tick);
			// notifyIconTray
			this.notifyIconTray.BalloonTipText = "DataSter is now running iconized";
			this.notifyIconTray.BalloonTipTitle = "DataSter";
			this.notifyIconTray.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconTray.Icon")));
			this.notifyIconTray.Text = "Double click DataSter icon to restore window";
			this.notifyIconTray.DoubleClick += new System.EventHandler(this.notifyIconTray_DoubleClick);
			// tabSettings
			this.tabSettings.Controls.Add(this.cbForceDownload);
			this.tabSettings.Controls.Add(this.LogSettings);
			this.tabSettings.Controls.Add(this.textBoxBackupPath);
			this.tabSettings.Controls.Add(this.buttonAutodetect);
			this.tabSettings.Controls.Add(this.buttonOpenFolder);
			this.tabSettings.Controls.Add(this.checkBoxAutostart);
			this.tabSettings.Controls.Add(this.buttonChooseBackupFolder);
			this.tabSettings.Controls.Add(this.label3);
			this.tabSettings.Location = new System.Drawing.Point(4, 28);
			this.tabSettings.Name = "tabSettings";
			this.tabSettings.Size = new System.Drawing.Size(722, 404);
			this.tabSettings.TabIndex = 5;
			this.tabSettings.Text = "Settings";
			this.tabSettings.UseVisualStyleBackColor = true;
			// cbForceDownload
			this.cbForceDownload.AutoSize = true;
			this.cbForceDownload.Location = new System.Drawing.Point(59, 94);
			this.cbForceDownload.Name = "cbForceDownload";
			this.cbForceDownload.Size = new System.Drawing.Size(217, 19);
			this.cbForceDownload.TabIndex = 28;
			this.cbForceDownload.Text = "Forza reload continuo cicli esistenti";
			this.cbForceDownload.UseVisualStyleBackColor = true;
			this.cbForceDownload.CheckedChanged += new System.EventHandler(this.cbForceDownload_CheckedChanged);
			// LogSettings
			this.LogSettings.Location = new System.Drawing.Point(1, 119);
			this.LogSettings.Multiline = true;
			this.LogSettings.Name = "LogSettings";
			this.LogSettings.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.LogSettings.Size = new System.Drawing.Size(718, 279);
			this.LogSettings.TabIndex = 27;
			this.LogSettings.WordWrap = false;
			// textBoxBackupPath
			this.textBoxBackupPath.Location = new System.Drawing.Point(59, 25);
			this.textBoxBackupPath.Name = "textBoxBackupPath";
			this.textBoxBackupPath.Size = new System.Drawing.Size(480, 21);
			this.textBoxBackupPath.TabIndex = 12;
			this.textBoxBackupPath.Text = "C:\\";
			this.textBoxBackupPath.TextChanged += new System.EventHandler(this.textBoxBackupPath_TextChanged);
			// buttonAutodetect
			this.buttonAutodetect.Location = new System.Drawing.Point(393, 57);
			this.buttonAutodetect.Name = "buttonAutodetect";
			this.buttonAutodetect.Size = new System.Drawing.Size(146, 31);
			this.buttonAutodetect.TabIndex = 16;
			this.buttonAutodetect.Text = "AUTODETECT IP";
			this.buttonAutodetect.UseVisualStyleBackColor = true;
			this.buttonAutodetect.Click += new System.EventHandler(this.buttonAutodetect_Click);
			// buttonOpenFolder
			this.buttonOpenFolder.Location = new System.Drawing.Point(556, 57);
			this.buttonOpenFolder.Name = "buttonOpenFolder";
			this.buttonOpenFolder.Size = new System.Drawing.Size(146, 31);
			this.buttonOpenFolder.TabIndex = 15;
			this.buttonOpenFolder.Text = "OPEN FOLDER";
			this.buttonOpenFolder.UseVisualStyleBackColor = true;
			this.buttonOpenFolder.Click += new System.EventHandler(this.buttonOpenFolder_Click);
			// checkBoxAutostart
			this.checkBoxAutostart.AutoSize = true;
			this.checkBoxAutostart.Checked = true;
			this.checkBoxAutostart.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxAutostart.Location = new System.Drawing.Point(59, 64);
			this.checkBoxAutostart.Name = "checkBoxAutostart";
			this.checkBoxAutostart.Size = new System.Drawing.Size(244, 19);
			this.checkBoxAutostart.TabIndex = 14;
			this.checkBoxAutostart.Text = "Launch DataSter automatically at reboot";
			this.checkBoxAutostart.UseVisualStyleBackColor = true;
			this.checkBoxAutostart.CheckedChanged += new System.EventHandler(this.checkBoxAutostart_CheckedChanged);
			// buttonChooseBackupFolder
			this.buttonChooseBackupFolder.Location = new System.Drawing.Point(556, 20);
			this.buttonChooseBackupFolder.Name = "buttonChooseBackupFolder";
			this.buttonChooseBackupFolder.Size = new System.Drawing.Size(146, 31);
			this.buttonChooseBackupFolder.TabIndex = 13;
			this.buttonChooseBackupFolder.Text = "SELECT FOLDER";
			this.buttonChooseBackupFolder.UseVisualStyleBackColor = true;
			this.buttonChooseBackupFolder.Click += new System.EventHandler(this.buttonChooseBackupFolder_Click);
			// label3
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 28);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(45, 15);
			this.label3.TabIndex = 11;
			this.label3.Text = "Folder:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// tabPage10
			this.tabPage10.Controls.Add(this.logStatus10);
			this.tabPage10.Controls.Add(this.tbSaved10);
			this.tabPage10.Controls.Add(this.tbCycles10);
			this.tabPage10.Controls.Add(this.tbIpAddr10);
			this.tabPage10.Controls.Add(this.cbDHCP10);
			this.tabPage10.Controls.Add(this.cbEnable10);
			this.tabPage10.Controls.Add(this.tbSerialNumber10);
			this.tabPage10.Location = new System.Drawing.Point(4, 28);
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.Size = new System.Drawing.Size(722, 404);
			this.tabPage10.TabIndex = 14;
			this.tabPage10.Text = "10";
			this.tabPage10.UseVisualStyleBackColor = true;
			// logStatus10
			this.logStatus10.Location = new System.Drawing.Point(2, 112);
			this.logStatus10.Multiline = true;
			this.logStatus10.Name = "logStatus10";
			this.logStatus10.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.logStatus10.Size = new System.Drawing.Size(718, 279);
			this.logStatus10.TabIndex = 36;
			this.logStatus10.WordWrap = false;
			// tbSaved10
			this.tbSaved10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSaved10.Location = new System.Drawing.Point(274, 53);
			this.tbSaved10.Name = "tbSaved10";
			this.tbSaved10.Size = new System.Drawing.Size(95, 21);
			this.tbSaved10.TabIndex = 35;
			// tbCycles10
			this.tbCycles10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCycles10.Location = new System.Drawing.Point(90, 53);
			this.tbCycles10.Name = "tbCycles10";
			this.tbCycles10.Size = new System.Drawing.Size(95, 21);
			this.tbCycles10.TabIndex = 34;
			// tbIpAddr10
			this.tbIpAddr10.Location = new System.Drawing.Point(274, 14);
			this.tbIpAddr10.Name = "tbIpAddr10";
			this.tbIpAddr10.Size = new System.Drawing.Size(95, 21);
			this.tbIpAddr10.TabIndex = 31;
			this.tbIpAddr10.Text = "127.0.0.1";
			// cbDHCP10
			this.cbDHCP10.AutoSize = true;
			this.cbDHCP10.Location = new System.Drawing.Point(410, 17);
			this.cbDHCP10.Name = "cbDHCP10";
			this.cbDHCP10.Size = new System.Drawing.Size(144, 19);
			this.cbDHCP10.TabIndex = 33;
			this.cbDHCP10.Text = "Autodetect IP Address";
			this.cbDHCP10.UseVisualStyleBackColor = true;
			// cbEnable10
			this.cbEnable10.AutoSize = true;
			this.cbEnable10.Location = new System.Drawing.Point(410, 56);
			this.cbEnable10.Name = "cbEnable10";
			this.cbEnable10.Size = new System.Drawing.Size(114, 19);
			this.cbEnable10.TabIndex = 32;
			this.cbEnable10.Text = "Activate Backup!";
			this.cbEnable10.UseVisualStyleBackColor = true;
			// tbSerialNumber10
			this.tbSerialNumber10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSerialNumber10.Location = new System.Drawing.Point(90, 14);
			this.tbSerialNumber10.Mask = "AAAAAAAA";
			this.tbSerialNumber10.Name = "tbSerialNumber10";
			this.tbSerialNumber10.PromptChar = '#';
			this.tbSerialNumber10.Size = new System.Drawing.Size(95, 21);
			this.tbSerialNumber10.TabIndex = 30;
			// tabPage9
			this.tabPage9.Controls.Add(this.logStatus9);
			this.tabPage9.Controls.Add(this.tbSaved9);
			this.tabPage9.Controls.Add(this.tbCycles9);
			this.tabPage9.Controls.Add(this.tbIpAddr9);
			this.tabPage9.Controls.Add(this.cbDHCP9);
			this.tabPage9.Controls.Add(this.cbEnable9);
			this.tabPage9.Controls.Add(this.tbSerialNumber9);
			this.tabPage9.Location = new System.Drawing.Point(4, 28);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Size = new System.Drawing.Size(722, 404);
			this.tabPage9.TabIndex = 13;
			this.tabPage9.Text = "9";
			this.tabPage9.UseVisualStyleBackColor = true;
			// logStatus9
			this.logStatus9.Location = new System.Drawing.Point(2, 112);
			this.logStatus9.Multiline = true;
			this.logStatus9.Name = "logStatus9";
			this.logStatus9.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.logStatus9.Size = new System.Drawing.Size(718, 279);
			this.logStatus9.TabIndex = 36;
			this.logStatus9.WordWrap = false;
			// tbSaved9
			this.tbSaved9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSaved9.Location = new System.Drawing.Point(274, 53);
			this.tbSaved9.Name = "tbSaved9";
			this.tbSaved9.Size = new System.Drawing.Size(95, 21);
			this.tbSaved9.TabIndex = 35;
			// tbCycles9
			this.tbCycles9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCycles9.Location = new System.Drawing.Point(90, 53);
			this.tbCycles9.Name = "tbCycles9";
			this.tbCycles9.Size = new System.Drawing.Size(95, 21);
			this.tbCycles9.TabIndex = 34;
			// tbIpAddr9
			this.tbIpAddr9.Location = new System.Drawing.Point(274, 14);
			this.tbIpAddr9.Name = "tbIpAddr9";
			this.tbIpAddr9.Size = new System.Drawing.Size(95, 21);
			this.tbIpAddr9.TabIndex = 31;
			this.tbIpAddr9.Text = "127.0.0.1";
			// cbDHCP9
			this.cbDHCP9.AutoSize = true;
			this.cbDHCP9.Location = new System.Drawing.Point(410, 17);
			this.cbDHCP9.Name = "cbDHCP9";
			this.cbDHCP9.Size = new System.Drawing.Size(144, 19);
			this.cbDHCP9.TabIndex = 33;
			this.cbDHCP9.Text = "Autodetect IP Address";
			this.cbDHCP9.UseVisualStyleBackColor = true;
			// cbEnable9
			this.cbEnable9.AutoSize = true;
			this.cbEnable9.Location = new System.Drawing.Point(410, 56);
			this.cbEnable9.Name = "cbEnable9";
			this.cbEnable9.Size = new System.Drawing.Size(114, 19);
			this.cbEnable9.TabIndex = 32;
			this.cbEnable9.Text = "Activate Backup!";
			this.cbEnable9.UseVisualStyleBackColor = true;
			// tbSerialNumber9
			this.tbSerialNumber9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSerialNumber9.Location = new System.Drawing.Point(90, 14);
			this.tbSerialNumber9.Mask = "AAAAAAAA";
			this.tbSerialNumber9.Name = "tbSerialNumber9";
			this.tbSerialNumber9.PromptChar = '#';
			this.tbSerialNumber9.Size = new System.Drawing.Size(95, 21);
			this.tbSerialNumber9.TabIndex = 30;
			// tabPage8
			this.tabPage8.Controls.Add(this.logStatus8);
			this.tabPage8.Controls.Add(this.tbSaved8);
			this.tabPage8.Controls.Add(this.tbCycles8);
			this.tabPage8.Controls.Add(this.tbIpAddr8);
			this.tabPage8.Controls.Add(this.cbDHCP8);
			this.tabPage8.Controls.Add(this.cbEnable8);
			this.tabPage8.Controls.Add(this.tbSerialNumber8);
			this.tabPage8.Location = new System.Drawing.Point(4, 28);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Size = new System.Drawing.Size(722, 404);
			this.tabPage8.TabIndex = 12;
			this.tabPage8.Text = "8";
			this.tabPage8.UseVisualStyleBackColor = true;
			// logStatus8
			this.logStatus8.Location = new System.Drawing.Point(2, 112);
			this.logStatus8.Multiline = true;
			this.logStatus8.Name = "logStatus8";
			this.logStatus8.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.logStatus8.Size = new System.Drawing.Size(718, 279);
			this.logStatus8.TabIndex = 36;
			this.logStatus8.WordWrap = false;
			// tbSaved8
			this.tbSaved8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSaved8.Location = new System.Drawing.Point(274, 53);
			this.tbSaved8.Name = "tbSaved8";
			this.tbSaved8.Size = new System.Drawing.Size(95, 21);
			this.tbSaved8.TabIndex = 35;
			// tbCycles8
			this.tbCycles8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCycles8.Location = new System.Drawing.Point(90, 53);
			this.tbCycles8.Name = "tbCycles8";
			this.tbCycles8.Size = new System.Drawing.Size(95, 21);
			this.tbCycles8.TabIndex = 34;
			// tbIpAddr8
			this.tbIpAddr8.Location = new System.Drawing.Point(274, 14);
			this.tbIpAddr8.Name = "tbIpAddr8";
			this.tbIpAddr8.Size = new System.Drawing.Size(95, 21);
			this.tbIpAddr8.TabIndex = 31;
			this.tbIpAddr8.Text = "127.0.0.1";
			// cbDHCP8
			this.cbDHCP8.AutoSize = true;
			this.cbDHCP8.Location = new System.Drawing.Point(410, 17);
			this.cbDHCP8.Name = "cbDHCP8";
			this.cbDHCP8.Size = new System.Drawing.Size(144, 19);
			this.cbDHCP8.TabIndex = 33;
			this.cbDHCP8.Text = "Autodetect IP Address";
			this.cbDHCP8.UseVisualStyleBackColor = true;
			// cbEnable8
			this.cbEnable8.AutoSize = true;
			this.cbEnable8.Location = new System.Drawing.Point(410, 56);
			this.cbEnable8.Name = "cbEnable8";
			this.cbEnable8.Size = new System.Drawing.Size(114, 19);
			this.cbEnable8.TabIndex = 32;
			this.cbEnable8.Text = "Activate Backup!";
			this.cbEnable8.UseVisualStyleBackColor = true;
			// tbSerialNumber8
			this.tbSerialNumber8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSerialNumber8.Location = new System.Drawing.Point(90, 14);
			this.tbSerialNumber8.Mask = "AAAAAAAA";
			this.tbSerialNumber8.Name = "tbSerialNumber8";
			this.tbSerialNumber8.PromptChar = '#';
			this.tbSerialNumber8.Size = new System.Drawing.Size(95, 21);
			this.tbSerialNumber8.TabIndex = 30;
			// tabPage7
			this.tabPage7.Controls.Add(this.logStatus7);
			this.tabPage7.Controls.Add(this.tbSaved7);
			this.tabPage7.Controls.Add(this.tbCycles7);
			this.tabPage7.Controls.Add(this.tbIpAddr7);
			this.tabPage7.Controls.Add(this.cbDHCP7);
			this.tabPage7.Controls.Add(this.cbEnable7);
			this.tabPage7.Controls.Add(this.tbSerialNumber7);
			this.tabPage7.Location = new System.Drawing.Point(4, 28);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Size = new System.Drawing.Size(722, 404);
			this.tabPage7.TabIndex = 11;
			this.tabPage7.Text = "7";
			this.tabPage7.UseVisualStyleBackColor = true;
			// logStatus7
			this.logStatus7.Location = new System.Drawing.Point(0, 129);
			this.logStatus7.Multiline = true;
			this.logStatus7.Name = "logStatus7";
			this.logStatus7.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.logStatus7.Size = new System.Drawing.Size(718, 279);
			this.logStatus7.TabIndex = 29;
			this.logStatus7.WordWrap = false;
			// tbSaved7
			this.tbSaved7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSaved7.Location = new System.Drawing.Point(272, 70);
			this.tbSaved7.Name = "tbSaved7";
			this.tbSaved7.Size = new System.Drawing.Size(95, 21);
			this.tbSaved7.TabIndex = 28;
			// tbCycles7
			this.tbCycles7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCycles7.Location = new System.Drawing.Point(88, 70);
			this.tbCycles7.Name = "tbCycles7";
			this.tbCycles7.Size = new System.Drawing.Size(95, 21);
			this.tbCycles7.TabIndex = 27;
			// tbIpAddr7
			this.tbIpAddr7.Location = new System.Drawing.Point(272, 31);
			this.tbIpAddr7.Name = "tbIpAddr7";
			this.tbIpAddr7.Size = new System.Drawing.Size(95, 21);
			this.tbIpAddr7.TabIndex = 24;
			this.tbIpAddr7.Text = "127.0.0.1";
			// cbDHCP7
			this.cbDHCP7.AutoSize = true;
			this.cbDHCP7.Location = new System.Drawing.Point(408, 34);
			this.cbDHCP7.Name = "cbDHCP7";
			this.cbDHCP7.Size = new System.Drawing.Size(144, 19);
			this.cbDHCP7.TabIndex = 26;
			this.cbDHCP7.Text = "Autodetect IP Address";
			this.cbDHCP7.UseVisualStyleBackColor = true;
			// cbEnable7
			this.cbEnable7.AutoSize = true;
			this.cbEnable7.Location = new System.Drawing.Point(408, 73);
			this.cbEnable7.Name = "cbEnable7";
			this.cbEnable7.Size = new System.Drawing.Size(114, 19);
			this.cbEnable7.TabIndex = 25;
			this.cbEnable7.Text = "Activate Backup!";
			this.cbEnable7.UseVisualStyleBackColor = true;
			// tbSerialNumber7
			this.tbSerialNumber7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSerialNumber7.Location = new System.Drawing.Point(88, 31);
			this.tbSerialNumber7.Mask = "AAAAAAAA";
			this.tbSerialNumber7.Name = "tbSerialNumber7";
			this.tbSerialNumber7.PromptChar = '#';
			this.tbSerialNumber7.Size = new System.Drawing.Size(95, 21);
			this.tbSerialNumber7.TabIndex = 23;
			// tabPage6
			this.tabPage6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.tabPage6.Controls.Add(this.logStatus6);
			this.tabPage6.Controls.Add(this.tbSaved6);
			this.tabPage6.Controls.Add(this.tbCycles6);
			this.tabPage6.Controls.Add(this.tbIpAddr6);
			this.tabPage6.Controls.Add(this.cbDHCP6);
			this.tabPage6.Controls.Add(this.cbEnable6);
			this.tabPage6.Controls.Add(this.tbSerialNumber6);
			this.tabPage6.Location = new System.Drawing.Point(4, 28);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(722, 404);
			this.tabPage6.TabIndex = 6;
			this.tabPage6.Text = "6";
			this.tabPage6.UseVisualStyleBackColor = true;
			// logStatus6
			this.logStatus6.Location = new System.Drawing.Point(-2, 116);
			this.logStatus6.Multiline = true;
			this.logStatus6.Name = "logStatus6";
			this.logStatus6.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.logStatus6.Size = new System.Drawing.Size(718, 279);
			this.logStatus6.TabIndex = 27;
			this.logStatus6.WordWrap = false;
			// tbSaved6
			this.tbSaved6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSaved6.Location = new System.Drawing.Point(280, 57);
			this.tbSaved6.Name = "tbSaved6";
			this.tbSaved6.Size = new System.Drawing.Size(95, 21);
			this.tbSaved6.TabIndex = 22;
			// tbCycles6
			this.tbCycles6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCycles6.Location = new System.Drawing.Point(96, 57);
			this.tbCycles6.Name = "tbCycles6";
			this.tbCycles6.Size = new System.Drawing.Size(95, 21);
			this.tbCycles6.TabIndex = 20;
			// tbIpAddr6
			this.tbIpAddr6.Location = new System.Drawing.Point(280, 18);
			this.tbIpAddr6.Name = "tbIpAddr6";
			this.tbIpAddr6.Size = new System.Drawing.Size(95, 21);
			this.tbIpAddr6.TabIndex = 17;
			this.tbIpAddr6.Text = "127.0.0.1";
			// cbDHCP6
			this.cbDHCP6.AutoSize = true;
			this.cbDHCP6.Location = new System.Drawing.Point(416, 21);
			this.cbDHCP6.Name = "cbDHCP6";
			this.cbDHCP6.Size = new System.Drawing.Size(144, 19);
			this.cbDHCP6.TabIndex = 19;
			this.cbDHCP6.Text = "Autodetect IP Address";
			this.cbDHCP6.UseVisualStyleBackColor = true;
			// cbEnable6
			this.cbEnable6.AutoSize = true;
			this.cbEnable6.Location = new System.Drawing.Point(416, 60);
			this.cbEnable6.Name = "cbEnable6";
			this.cbEnable6.Size = new System.Drawing.Size(114, 19);
			this.cbEnable6.TabIndex = 18;
			this.cbEnable6.Text = "Activate Backup!";
			this.cbEnable6.UseVisualStyleBackColor = true;
			// tbSerialNumber6
			this.tbSerialNumber6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSerialNumber6.Location = new System.Drawing.Point(96, 18);
			this.tbSerialNumber6.Mask = "AAAAAAAA";
			this.tbSerialNumber6.Name = "tbSerialNumber6";
			this.tbSerialNumber6.PromptChar = '#';
			this.tbSerialNumber6.Size = new System.Drawing.Size(95, 21);
			this.tbSerialNumber6.TabIndex = 14;
			// tabPage5
			this.tabPage5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.tabPage5.Controls.Add(this.logStatus5);
			this.tabPage5.Controls.Add(this.tbSaved5);
			this.tabPage5.Controls.Add(this.tbCycles5);
			this.tabPage5.Controls.Add(this.tbIpAddr5);
			this.tabPage5.Controls.Add(this.cbDHCP5);
			this.tabPage5.Controls.Add(this.cbEnable5);
			this.tabPage5.Controls.Add(this.tbSerialNumber5);
			this.tabPage5.Location = new System.Drawing.Point(4, 28);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(722, 404);
			this.tabPage5.TabIndex = 10;
			this.tabPage5.Text = "5";
			this.tabPage5.UseVisualStyleBackColor = true;
			// logStatus5
			this.logStatus5.Location = new System.Drawing.Point(4, 119);
			this.logStatus5.Multiline = true;
			this.logStatus5.Name = "logStatus5";
			this.logStatus5.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.logStatus5.Size = new System.Drawing.Size(718, 279);
			this.logStatus5.TabIndex = 27;
			this.logStatus5.WordWrap = false;
			// tbSaved5
			this.tbSaved5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSaved5.Location = new System.Drawing.Point(280, 57);
			this.tbSaved5.Name = "tbSaved5";
			this.tbSaved5.Size = new System.Drawing.Size(95, 21);
			this.tbSaved5.TabIndex = 22;
			// tbCycles5
			this.tbCycles5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCycles5.Location = new System.Drawing.Point(96, 57);
			this.tbCycles5.Name = "tbCycles5";
			this.tbCycles5.Size = new System.Drawing.Size(95, 21);
			this.tbCycles5.TabIndex = 20;
			// tbIpAddr5
			this.tbIpAddr5.Location = new System.Drawing.Point(280, 18);
			this.tbIpAddr5.Name = "tbIpAddr5";
			this.tbIpAddr5.Size = new System.Drawing.Size(95, 21);
			this.tbIpAddr5.TabIndex = 17;
			this.tbIpAddr5.Text = "127.0.0.1";
			// cbDHCP5
			this.cbDHCP5.AutoSize = true;
			this.cbDHCP5.Location = new System.Drawing.Point(416, 20);
			this.cbDHCP5.Name = "cbDHCP5";
			this.cbDHCP5.Size = new System.Drawing.Size(144, 19);
			this.cbDHCP5.TabIndex = 19;
			this.cbDHCP5.Text = "Autodetect IP Address";
			this.cbDHCP5.UseVisualStyleBackColor = true;
			// cbEnable5
			this.cbEnable5.AutoSize = true;
			this.cbEnable5.Location = new System.Drawing.Point(416, 60);
			this.cbEnable5.Name = "cbEnable5";
			this.cbEnable5.Size = new System.Drawing.Size(114, 19);
			this.cbEnable5.TabIndex = 18;
			this.cbEnable5.Text = "Activate Backup!";
			this.cbEnable5.UseVisualStyleBackColor = true;
			// tbSerialNumber5
			this.tbSerialNumber5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSerialNumber5.Location = new System.Drawing.Point(96, 18);
			this.tbSerialNumber5.Mask = "AAAAAAAA";
			this.tbSerialNumber5.Name = "tbSerialNumber5";
			this.tbSerialNumber5.PromptChar = '#';
			this.tbSerialNumber5.Size = new System.Drawing.Size(95, 21);
			this.tbSerialNumber5.TabIndex = 14;
			// tabPage4
			this.tabPage4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.tabPage4.Controls.Add(this.logStatus4);
			this.tabPage4.Controls.Add(this.tbSaved4);
			this.tabPage4.Controls.Add(this.tbCycles4);
			this.tabPage4.Controls.Add(this.tbIpAddr4);
			this.tabPage4.Controls.Add(this.cbDHCP4);
			this.tabPage4.Controls.Add(this.cbEnable4);
			this.tabPage4.Controls.Add(this.tbSerialNumber4);
			this.tabPage4.Location = new System.Drawing.Point(4, 28);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(722, 404);
			this.tabPage4.TabIndex = 9;
			this.tabPage4.Text = "4";
			this.tabPage4.UseVisualStyleBackColor = true;
			// logStatus4
			this.logStatus4.Location = new System.Drawing.Point(1, 119);
			this.logStatus4.Multiline = true;
			this.logStatus4.Name = "logStatus4";
			this.logStatus4.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.logStatus4.Size = new System.Drawing.Size(718, 279);
			this.logStatus4.TabIndex = 27;
			this.logStatus4.WordWrap = false;
			// tbSaved4
			this.tbSaved4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSaved4.Location = new System.Drawing.Point(280, 57);
			this.tbSaved4.Name = "tbSaved4";
			this.tbSaved4.Size = new System.Drawing.Size(95, 21);
			this.tbSaved4.TabIndex = 22;
			// tbCycles4
			this.tbCycles4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCycles4.Location = new System.Drawing.Point(96, 57);
			this.tbCycles4.Name = "tbCycles4";
			this.tbCycles4.Size = new System.Drawing.Size(95, 21);
			this.tbCycles4.TabIndex = 20;
			// tbIpAddr4
			this.tbIpAddr4.Location = new System.Drawing.Point(280, 18);
			this.tbIpAddr4.Name = "tbIpAddr4";
			this.tbIpAddr4.Size = new System.Drawing.Size(95, 21);
			this.tbIpAddr4.TabIndex = 17;
			this.tbIpAddr4.Text = "127.0.0.1";
			// cbDHCP4
			this.cbDHCP4.AutoSize = true;
			this.cbDHCP4.Location = new System.Drawing.Point(416, 21);
			this.cbDHCP4.Name = "cbDHCP4";
			this.cbDHCP4.Size = new System.Drawing.Size(144, 19);
			this.cbDHCP4.TabIndex = 19;
			this.cbDHCP4.Text = "Autodetect IP Address";
			this.cbDHCP4.UseVisualStyleBackColor = true;
			// cbEnable4
			this.cbEnable4.AutoSize = true;
			this.cbEnable4.Location = new System.Drawing.Point(416, 60);
			this.cbEnable4.Name = "cbEnable4";
			this.cbEnable4.Size = new System.Drawing.Size(114, 19);
			this.cbEnable4.TabIndex = 18;
			this.cbEnable4.Text = "Activate Backup!";
			this.cbEnable4.UseVisualStyleBackColor = true;
			// tbSerialNumber4
			this.tbSerialNumber4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSerialNumber4.Location = new System.Drawing.Point(96, 18);
			this.tbSerialNumber4.Mask = "AAAAAAAA";
			this.tbSerialNumber4.Name = "tbSerialNumber4";
			this.tbSerialNumber4.PromptChar = '#';
			this.tbSerialNumber4.Size = new System.Drawing.Size(95, 21);
			this.tbSerialNumber4.TabIndex = 14;
			// tabPage3
			this.tabPage3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.tabPage3.Controls.Add(this.logStatus3);
			this.tabPage3.Controls.Add(this.tbSaved3);
			this.tabPage3.Controls.Add(this.tbCycles3);
			this.tabPage3.Controls.Add(this.tbIpAddr3);
			this.tabPage3.Controls.Add(this.cbDHCP3);
			this.tabPage3.Controls.Add(this.cbEnable3);
			this.tabPage3.Controls.Add(this.tbSerialNumber3);
			this.tabPage3.Location = new System.Drawing.Point(4, 28);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(722, 404);
			this.tabPage3.TabIndex = 8;
			this.tabPage3.Text = "3";
			this.tabPage3.UseVisualStyleBackColor = true;
			// logStatus3
			this.logStatus3.Location = new System.Drawing.Point(1, 116);
			this.logStatus3.Multiline = true;
			this.logStatus3.Name = "logStatus3";
			this.logStatus3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.logStatus3.Size = new System.Drawing.Size(718, 279);
			this.logStatus3.TabIndex = 26;
			this.logStatus3.WordWrap = false;
			// tbSaved3
			this.tbSaved3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSaved3.Location = new System.Drawing.Point(280, 57);
			this.tbSaved3.Name = "tbSaved3";
			this.tbSaved3.Size = new System.Drawing.Size(95, 21);
			this.tbSaved3.TabIndex = 22;
			// tbCycles3
			this.tbCycles3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCycles3.Location = new System.Drawing.Point(96, 57);
			this.tbCycles3.Name = "tbCycles3";
			this.tbCycles3.Size = new System.Drawing.Size(95, 21);
			this.tbCycles3.TabIndex = 20;
			// tbIpAddr3
			this.tbIpAddr3.Location = new System.Drawing.Point(280, 18);
			this.tbIpAddr3.Name = "tbIpAddr3";
			this.tbIpAddr3.Size = new System.Drawing.Size(95, 21);
			this.tbIpAddr3.TabIndex = 17;
			this.tbIpAddr3.Text = "127.0.0.1";
			// cbDHCP3
			this.cbDHCP3.AutoSize = true;
			this.cbDHCP3.Location = new System.Drawing.Point(416, 21);
			this.cbDHCP3.Name = "cbDHCP3";
			this.cbDHCP3.Size = new System.Drawing.Size(144, 19);
			this.cbDHCP3.TabIndex = 19;
			this.cbDHCP3.Text = "Autodetect IP Address";
			this.cbDHCP3.UseVisualStyleBackColor = true;
			// cbEnable3
			this.cbEnable3.AutoSize = true;
			this.cbEnable3.Location = new System.Drawing.Point(416, 60);
			this.cbEnable3.Name = "cbEnable3";
			this.cbEnable3.Size = new System.Drawing.Size(114, 19);
			this.cbEnable3.TabIndex = 18;
			this.cbEnable3.Text = "Activate Backup!";
			this.cbEnable3.UseVisualStyleBackColor = true;
			// tbSerialNumber3
			this.tbSerialNumber3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSerialNumber3.Location = new System.Drawing.Point(96, 18);
			this.tbSerialNumber3.Mask = "AAAAAAAA";
			this.tbSerialNumber3.Name = "tbSerialNumber3";
			this.tbSerialNumber3.PromptChar = '#';
			this.tbSerialNumber3.Size = new System.Drawing.Size(95, 21);
			this.tbSerialNumber3.TabIndex = 14;
			// tabPage2
			this.tabPage2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.tabPage2.Controls.Add(this.logStatus2);
			this.tabPage2.Controls.Add(this.tbSaved2);
			this.tabPage2.Controls.Add(this.tbCycles2);
			this.tabPage2.Controls.Add(this.tbIpAddr2);
			this.tabPage2.Controls.Add(this.cbDHCP2);
			this.tabPage2.Controls.Add(this.cbEnable2);
			this.tabPage2.Controls.Add(this.tbSerialNumber2);
			this.tabPage2.Location = new System.Drawing.Point(4, 28);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(722, 404);
			this.tabPage2.TabIndex = 7;
			this.tabPage2.Text = "2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// logStatus2
			this.logStatus2.Location = new System.Drawing.Point(1, 119);
			this.logStatus2.Multiline = true;
			this.logStatus2.Name = "logStatus2";
			this.logStatus2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.logStatus2.Size = new System.Drawing.Size(718, 279);
			this.logStatus2.TabIndex = 25;
			this.logStatus2.WordWrap = false;
			// tbSaved2
			this.tbSaved2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSaved2.Location = new System.Drawing.Point(280, 57);
			this.tbSaved2.Name = "tbSaved2";
			this.tbSaved2.Size = new System.Drawing.Size(95, 21);
			this.tbSaved2.TabIndex = 22;
			// tbCycles2
			this.tbCycles2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCycles2.Location = new System.Drawing.Point(96, 57);
			this.tbCycles2.Name = "tbCycles2";
			this.tbCycles2.Size = new System.Drawing.Size(95, 21);
			this.tbCycles2.TabIndex = 20;
			// tbIpAddr2
			this.tbIpAddr2.Location = new System.Drawing.Point(280, 18);
			this.tbIpAddr2.Name = "tbIpAddr2";
			this.tbIpAddr2.Size = new System.Drawing.Size(95, 21);
			this.tbIpAddr2.TabIndex = 17;
			this.tbIpAddr2.Text = "127.0.0.1";
			// cbDHCP2
			this.cbDHCP2.AutoSize = true;
			this.cbDHCP2.Location = new System.Drawing.Point(416, 21);
			this.cbDHCP2.Name = "cbDHCP2";
			this.cbDHCP2.Size = new System.Drawing.Size(144, 19);
			this.cbDHCP2.TabIndex = 19;
			this.cbDHCP2.Text = "Autodetect IP Address";
			this.cbDHCP2.UseVisualStyleBackColor = true;
			// cbEnable2
			this.cbEnable2.AutoSize = true;
			this.cbEnable2.Location = new System.Drawing.Point(416, 60);
			this.cbEnable2.Name = "cbEnable2";
			this.cbEnable2.Size = new System.Drawing.Size(114, 19);
			this.cbEnable2.TabIndex = 18;
			this.cbEnable2.Text = "Activate Backup!";
			this.cbEnable2.UseVisualStyleBackColor = true;
			// tbSerialNumber2
			this.tbSerialNumber2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSerialNumber2.Location = new System.Drawing.Point(96, 18);
			this.tbSerialNumber2.Mask = "AAAAAAAA";
			this.tbSerialNumber2.Name = "tbSerialNumber2";
			this.tbSerialNumber2.PromptChar = '#';
			this.tbSerialNumber2.Size = new System.Drawing.Size(95, 21);
			this.tbSerialNumber2.TabIndex = 14;
			// tabPage1
			this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.tabPage1.Controls.Add(this.labelStatus);
			this.tabPage1.Controls.Add(this.logStatus1);
			this.tabPage1.Controls.Add(this.tbSaved1);
			this.tabPage1.Controls.Add(this.tbCycles1);
			this.tabPage1.Controls.Add(this.tbIpAddr1);
			this.tabPage1.Controls.Add(this.labelSaved);
			this.tabPage1.Controls.Add(this.labelCycle);
			this.tabPage1.Controls.Add(this.cbDHCP1);
			this.tabPage1.Controls.Add(this.cbEnable1);
			this.tabPage1.Controls.Add(this.labelIpAddress);
			this.tabPage1.Controls.Add(this.labelSerialNumber);
			this.tabPage1.Controls.Add(this.tbSerialNumber1);
			this.tabPage1.Location = new System.Drawing.Point(4, 28);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(722, 404);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// labelStatus
			this.labelStatus.AutoSize = true;
			this.labelStatus.Location = new System.Drawing.Point(6, 95);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(44, 15);
			this.labelStatus.TabIndex = 25;
			this.labelStatus.Text = "Status:";
			this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// logStatus1
			this.logStatus1.Location = new System.Drawing.Point(0, 116);
			this.logStatus1.Multiline = true;
			this.logStatus1.Name = "logStatus1";
			this.logStatus1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.logStatus1.Size = new System.Drawing.Size(718, 279);
			this.logStatus1.TabIndex = 24;
			this.logStatus1.WordWrap = false;
			// tbSaved1
			this.tbSaved1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSaved1.Location = new System.Drawing.Point(322, 56);
			this.tbSaved1.Name = "tbSaved1";
			this.tbSaved1.Size = new System.Drawing.Size(115, 21);
			this.tbSaved1.TabIndex = 22;
			// tbCycles1
			this.tbCycles1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCycles1.Location = new System.Drawing.Point(113, 57);
			this.tbCycles1.Name = "tbCycles1";
			this.tbCycles1.Size = new System.Drawing.Size(115, 21);
			this.tbCycles1.TabIndex = 20;
			// tbIpAddr1
			this.tbIpAddr1.Location = new System.Drawing.Point(322, 17);
			this.tbIpAddr1.Name = "tbIpAddr1";
			this.tbIpAddr1.Size = new System.Drawing.Size(115, 21);
			this.tbIpAddr1.TabIndex = 17;
			this.tbIpAddr1.Text = "127.127.127.127";
			// labelSaved
			this.labelSaved.AutoSize = true;
			this.labelSaved.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelSaved.Location = new System.Drawing.Point(263, 59);
			this.labelSaved.Name = "labelSaved";
			this.labelSaved.Size = new System.Drawing.Size(44, 15);
			this.labelSaved.TabIndex = 23;
			this.labelSaved.Text = "Saved:";
			this.labelSaved.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// labelCycle
			this.labelCycle.AutoSize = true;
			this.labelCycle.Location = new System.Drawing.Point(55, 57);
			this.labelCycle.Name = "labelCycle";
			this.labelCycle.Size = new System.Drawing.Size(45, 15);
			this.labelCycle.TabIndex = 21;
			this.labelCycle.Text = "Cycles:";
			this.labelCycle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// cbDHCP1
			this.cbDHCP1.AutoSize = true;
			this.cbDHCP1.Location = new System.Drawing.Point(458, 20);
			this.cbDHCP1.Name = "cbDHCP1";
			this.cbDHCP1.Size = new System.Drawing.Size(144, 19);
			this.cbDHCP1.TabIndex = 19;
			this.cbDHCP1.Text = "Autodetect IP Address";
			this.cbDHCP1.UseVisualStyleBackColor = true;
			// cbEnable1
			this.cbEnable1.AutoSize = true;
			this.cbEnable1.Location = new System.Drawing.Point(458, 59);
			this.cbEnable1.Name = "cbEnable1";
			this.cbEnable1.Size = new System.Drawing.Size(114, 19);
			this.cbEnable1.TabIndex = 18;
			this.cbEnable1.Text = "Activate Backup!";
			this.cbEnable1.UseVisualStyleBackColor = true;
			// labelIpAddress
			this.labelIpAddress.AutoSize = true;
			this.labelIpAddress.Location = new System.Drawing.Point(239, 20);
			this.labelIpAddress.Name = "labelIpAddress";
			this.labelIpAddress.Size = new System.Drawing.Size(68, 15);
			this.labelIpAddress.TabIndex = 16;
			this.labelIpAddress.Text = "IP Address:";
			this.labelIpAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// labelSerialNumber
			this.labelSerialNumber.AutoSize = true;
			this.labelSerialNumber.Location = new System.Drawing.Point(6, 21);
			this.labelSerialNumber.Name = "labelSerialNumber";
			this.labelSerialNumber.Size = new System.Drawing.Size(90, 15);
			this.labelSerialNumber.TabIndex = 15;
			this.labelSerialNumber.Text = "Serial Number:";
			this.labelSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// tbSerialNumber1
			this.tbSerialNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbSerialNumber1.Location = new System.Drawing.Point(113, 18);
			this.tbSerialNumber1.Mask = "AAAAAAAA";
			this.tbSerialNumber1.Name = "tbSerialNumber1";
			this.tbSerialNumber1.PromptChar = '#';
			this.tbSerialNumber1.Size = new System.Drawing.Size(115, 21);
			this.tbSerialNumber1.TabIndex = 14;
			// tabControlMain
			this.tabControlMain.Controls.Add(this.tabPage1);
			this.tabControlMain.Controls.Add(this.tabPage2);
			this.tabControlMain.Controls.Add(this.tabPage3);
			this.tabControlMain.Controls.Add(this.tabPage4);
			this.tabControlMain.Controls.Add(this.tabPage5);
			this.tabControlMain.Controls.Add(this.tabPage6);
			this.tabControlMain.Controls.Add(this.tabPage7);
			this.tabControlMain.Controls.Add(this.tabPage8);
			this.tabControlMain.Controls.Add(this.tabPage9);
			this.tabControlMain.Controls.Add(this.tabPage10);
			this.tabControlMain.Controls.Add(this.tabSettings);
			this.tabControlMain.ItemSize = new System.Drawing.Size(60, 24);
			this.tabControlMain.Location = new System.Drawing.Point(12, 12);
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.Padding = new System.Drawing.Point(15, 5);
			this.tabControlMain.SelectedIndex = 0;
			this.tabControlMain.Size = new System.Drawing.Size(730, 436);
			this.tabControlMain.TabIndex = 4;
			// FormMain
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(754, 462);
			this.Controls.Add(this.tabControlMain);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(770, 500);
			this.MinimumSize = new System.Drawing.Size(770, 500);
			this.Name = "FormMain";
			this.Text = "DataSter ";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.Resize += new System.EventHandler(this.FormMain_Resize);
			this.tabSettings.ResumeLayout(false);
			this.tabSettings.PerformLayout();
			this.tabPage10.ResumeLayout(false);
			this.tabPage10.PerformLayout();
			this.tabPage9.ResumeLayout(false);
			this.tabPage9.PerformLayout();
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControlMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogBackup;
		private System.Windows.Forms.Timer timerBackup;
		private System.Windows.Forms.ToolTip mainToolTip;
		private System.Windows.Forms.NotifyIcon notifyIconTray;
		private System.Windows.Forms.TabPage tabSettings;
		private System.Windows.Forms.TextBox LogSettings;
		private System.Windows.Forms.TextBox textBoxBackupPath;
		private System.Windows.Forms.Button buttonAutodetect;
		private System.Windows.Forms.Button buttonOpenFolder;
		private System.Windows.Forms.CheckBox checkBoxAutostart;
		private System.Windows.Forms.Button buttonChooseBackupFolder;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TabPage tabPage10;
		private System.Windows.Forms.TabPage tabPage9;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TextBox logStatus6;
		private System.Windows.Forms.TextBox tbSaved6;
		private System.Windows.Forms.TextBox tbCycles6;
		private System.Windows.Forms.TextBox tbIpAddr6;
		private System.Windows.Forms.CheckBox cbDHCP6;
		private System.Windows.Forms.CheckBox cbEnable6;
		private System.Windows.Forms.MaskedTextBox tbSerialNumber6;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TextBox logStatus5;
		private System.Windows.Forms.TextBox tbSaved5;
		private System.Windows.Forms.TextBox tbCycles5;
		private System.Windows.Forms.TextBox tbIpAddr5;
		private System.Windows.Forms.CheckBox cbDHCP5;
		private System.Windows.Forms.CheckBox cbEnable5;
		private System.Windows.Forms.MaskedTextBox tbSerialNumber5;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TextBox logStatus4;
		private System.Windows.Forms.TextBox tbSaved4;
		private System.Windows.Forms.TextBox tbCycles4;
		private System.Windows.Forms.TextBox tbIpAddr4;
		private System.Windows.Forms.CheckBox cbDHCP4;
		private System.Windows.Forms.CheckBox cbEnable4;
		private System.Windows.Forms.MaskedTextBox tbSerialNumber4;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TextBox logStatus3;
		private System.Windows.Forms.TextBox tbSaved3;
		private System.Windows.Forms.TextBox tbCycles3;
		private System.Windows.Forms.TextBox tbIpAddr3;
		private System.Windows.Forms.CheckBox cbDHCP3;
		private System.Windows.Forms.CheckBox cbEnable3;
		private System.Windows.Forms.MaskedTextBox tbSerialNumber3;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TextBox logStatus2;
		private System.Windows.Forms.TextBox tbSaved2;
		private System.Windows.Forms.TextBox tbCycles2;
		private System.Windows.Forms.TextBox tbIpAddr2;
		private System.Windows.Forms.CheckBox cbDHCP2;
		private System.Windows.Forms.CheckBox cbEnable2;
		private System.Windows.Forms.MaskedTextBox tbSerialNumber2;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.TextBox logStatus1;
		private System.Windows.Forms.TextBox tbSaved1;
		private System.Windows.Forms.TextBox tbCycles1;
		private System.Windows.Forms.TextBox tbIpAddr1;
		private System.Windows.Forms.Label labelSaved;
		private System.Windows.Forms.Label labelCycle;
		private System.Windows.Forms.CheckBox cbDHCP1;
		private System.Windows.Forms.CheckBox cbEnable1;
		private System.Windows.Forms.Label labelIpAddress;
		private System.Windows.Forms.Label labelSerialNumber;
		private System.Windows.Forms.MaskedTextBox tbSerialNumber1;
		private System.Windows.Forms.TabControl tabControlMain;
		private System.Windows.Forms.TextBox logStatus10;
		private System.Windows.Forms.TextBox tbSaved10;
		private System.Windows.Forms.TextBox tbCycles10;
		private System.Windows.Forms.TextBox tbIpAddr10;
		private System.Windows.Forms.CheckBox cbDHCP10;
		private System.Windows.Forms.CheckBox cbEnable10;
		private System.Windows.Forms.MaskedTextBox tbSerialNumber10;
		private System.Windows.Forms.TextBox logStatus9;
		private System.Windows.Forms.TextBox tbSaved9;
		private System.Windows.Forms.TextBox tbCycles9;
		private System.Windows.Forms.TextBox tbIpAddr9;
		private System.Windows.Forms.CheckBox cbDHCP9;
		private System.Windows.Forms.CheckBox cbEnable9;
		private System.Windows.Forms.MaskedTextBox tbSerialNumber9;
		private System.Windows.Forms.TextBox logStatus8;
		private System.Windows.Forms.TextBox tbSaved8;
		private System.Windows.Forms.TextBox tbCycles8;
		private System.Windows.Forms.TextBox tbIpAddr8;
		private System.Windows.Forms.CheckBox cbDHCP8;
		private System.Windows.Forms.CheckBox cbEnable8;
		private System.Windows.Forms.MaskedTextBox tbSerialNumber8;
		private System.Windows.Forms.TextBox logStatus7;
		private System.Windows.Forms.TextBox tbSaved7;
		private System.Windows.Forms.TextBox tbCycles7;
		private System.Windows.Forms.TextBox tbIpAddr7;
		private System.Windows.Forms.CheckBox cbDHCP7;
		private System.Windows.Forms.CheckBox cbEnable7;
		private System.Windows.Forms.MaskedTextBox tbSerialNumber7;
		private System.Windows.Forms.CheckBox cbForceDownload;
	}
}
