/*
 * Runs a tray-capable window that backs up up to ten sterilizer units, one tab per unit. Each unit
 * is an Autoclave object paired with parallel control arrays of the same index, and each control's
 * Tag holds that index so the shared handlers can find their unit. Load builds the arrays and
 * units, wires the handlers, reads the semicolon-joined user settings, drops unused tabs, fills
 * the controls and starts the timer. Each timer tick runs AutoDiscovery and Connect on every unit,
 * and ProgressChanged copies a unit's message, address and counters into its tab. Editing a unit's
 * serial, IP or DHCP mode unchecks its enable box, which cancels that unit's download; closing the
 * form cancels all units and saves the settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using UdpAutoDiscovery;

namespace DataSter
{
	public partial class FormMain : Form
	{
		private static string defaultTraceLevel = "0";
		/// <summary>
		/// The level comes from the switch named TraceLevelSwitch in the app config when one is
		/// present; otherwise the default "0" turns tracing off.
		/// </summary>
		private static TraceSwitch traceSwitch = new TraceSwitch("TraceLevelSwitch", "Trace Level for entire application", FormMain.defaultTraceLevel);

		private const int MAX_MACHINES_TEST_VERSION = 10;
		private const int MAX_MACHINES_STD_VERSION = 6;

		/// <summary>
		/// All of these arrays share the same index: entry i is the unit shown on TabPages[i].
		/// </summary>
		private Autoclave[] Autoclavi;
		private MaskedTextBox[] SerialNumbers;
		private TextBox[] IpAddr;
		private TextBox[] Cycles;
		private TextBox[] Saved;
		private TextBox[] LogStatus;
		private CheckBox[] cbDHCP;
		private CheckBox[] cbEnable;

		private const int TIMER_FAST_TICK_MS = 500;
		private const int BACKUP_INTERVAL_FORCED_MS = 2000;
		private const IpType DEFAULT_IP_TYPE = IpType.IP_DHCP;
		private const string DEFAULT_IP_ADDR = "127.0.0.1";
		private const string EMPTY_IP = "---.---.---.---";
		private const string DEFAULT_TAB_TITLE = "Sterilizer ";
		private const string SPECIALTESTVERSION = "SPECIALTESTVERSION";
        /// <summary>
        /// Starts at the test-version count so Load creates ten units, then ReloadUserConfiguration
        /// lowers it to six unless the special test flag is set; loops bounded by MaxMachines then
        /// touch only the first six units, while the foreach loops still visit all ten.
        /// </summary>
        private int MaxMachines = MAX_MACHINES_TEST_VERSION;

		private bool EnableSpecialTestVersion = false;

		public FormMain()
		{
			InitializeComponent();
		}

        private void FormMain_Load(object sender, EventArgs e)
        {
            Debug.AutoFlush = true;
			this.Text = Application.ProductName + "   -  [Ver. " + Application.ProductVersion + "]";

			// Applies the stored Autostart setting without overwriting an existing startup
			// shortcut; a forced overwrite happens only after a version upgrade.
			UpdateAutostart(false);

			//	Create control arrays
			this.SerialNumbers = new MaskedTextBox[] { tbSerialNumber1,tbSerialNumber2,tbSerialNumber3,tbSerialNumber4,tbSerialNumber5,tbSerialNumber6,tbSerialNumber7,tbSerialNumber8,tbSerialNumber9,tbSerialNumber10 };
			// Order must match tab order, because LoadControlArray and UpdateAllControls address
			// TabPages[i] with the same index.
			this.IpAddr = new TextBox[] { tbIpAddr1,tbIpAddr2,tbIpAddr3,tbIpAddr4,tbIpAddr5,tbIpAddr6,tbIpAddr7,tbIpAddr8,tbIpAddr9,tbIpAddr10 };
			this.Cycles = new TextBox[] { tbCycles1,tbCycles2,tbCycles3,tbCycles4,tbCycles5,tbCycles6,tbCycles7,tbCycles8,tbCycles9,tbCycles10 };
			this.Saved = new TextBox[] { tbSaved1,tbSaved2,tbSaved3,tbSaved4,tbSaved5,tbSaved6,tbSaved7,tbSaved8,tbSaved9,tbSaved10 };
			this.cbDHCP = new CheckBox[] { cbDHCP1, cbDHCP2, cbDHCP3, cbDHCP4, cbDHCP5, cbDHCP6, cbDHCP7, cbDHCP8, cbDHCP9, cbDHCP10 };
			this.cbEnable = new CheckBox[] { cbEnable1, cbEnable2, cbEnable3, cbEnable4, cbEnable5, cbEnable6, cbEnable7, cbEnable8, cbEnable9, cbEnable10 };
			this.LogStatus = new TextBox[] { logStatus1, logStatus2, logStatus3, logStatus4, logStatus5, logStatus6, logStatus7, logStatus8, logStatus9, logStatus10 };

			//	Create instances of Autoclavi
			this.Autoclavi = new Autoclave[MaxMachines];
			for (int i = 0; i < this.MaxMachines; i++)
			{
				// Each unit receives its own index and this form.
				this.Autoclavi[i] = new Autoclave(i,this);
			}

			//	Populate values
			this.LoadControlArray();

			//	Set communication values
            this.ReloadUserConfiguration();
            // Must run after ReloadUserConfiguration, which sets MaxMachines. Only trailing unit
            // pages are removed, so TabPages[i] still matches unit i for every i below
            // MaxMachines.
            this.RemoveUnusedMachines();

			//	Finally update content on GUI according to the user's configuration
			this.UpdateAllControls();

			//	If we are using a special download examplar, add to window title
			if (EnableSpecialTestVersion == true)
            {
				this.Text += " - SPECIAL TEST VERSION";
            }

			// Overrides the interval that ReloadUserConfiguration just set, so the first tick
			// fires after 2 s; from then on each tick chooses the next interval.
			timerBackup.Interval = BACKUP_INTERVAL_FORCED_MS;
			timerBackup.Enabled = true;
		}

		/// <summary>
		/// The first run of a new assembly version copies the previous version's user settings
		/// through Upgrade, records the new version, and rewrites the startup shortcut with
		/// overwrite enabled.
		/// </summary>
		private void CheckForUpdateConfiguration()
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			Version v = assembly.GetName().Version;
			string now = v.ToString();

			if (Properties.Settings.Default.ApplicationVersion != now)
			{
				//	This firse time this version is launched we need to update user configuration settings:
				//	it is neede an upgrade 
				Properties.Settings.Default.Upgrade();
				Properties.Settings.Default.ApplicationVersion = now;
				UpdateAutostart(true);
			}
		}

		//	Units
		public void LoadAutoclavi()
		{
			// A null setting becomes one empty field, and every read below checks the index
			// against the array length. For example, "A1;;B2" yields three serials, and units 4
			// and up get "".
			string[] serialNumbers = (Properties.Settings.Default.MachineSerialNumberArray == null
				? "" : Properties.Settings.Default.MachineSerialNumberArray)
				.Split(';');

			string[] DHCPs = (Properties.Settings.Default.MachineDHCPArray == null
				? "" : Properties.Settings.Default.MachineDHCPArray)
				.Split(';');

			string[] IpAddrs = (Properties.Settings.Default.MachineIpAddrArray == null
				? "" : Properties.Settings.Default.MachineIpAddrArray)
				.Split(';');

			string[] Enables = (Properties.Settings.Default.MachineEnableArray == null
				? "" : Properties.Settings.Default.MachineEnableArray)
				.Split(';');

			string[] LastBackupTimes = (Properties.Settings.Default.MachineLastBackupTimeArray == null
				? "" : Properties.Settings.Default.MachineLastBackupTimeArray)
				.Split(';');

			for (int i = 0; i < this.MaxMachines; i++)
			{
				this.Autoclavi[i].SerialNumber = i < serialNumbers.Length ? serialNumbers[i] : "";

				// Any text other than "DHCP" or "STATIC", as well as a missing entry, falls back
				// to DEFAULT_IP_TYPE.
				if (i < DHCPs.Length)
					Autoclavi[i].ipType = DHCPs[i] == "DHCP" ? IpType.IP_DHCP : (DHCPs[i] == "STATIC" ? IpType.IP_STATIC : DEFAULT_IP_TYPE);
				else
					Autoclavi[i].ipType = DEFAULT_IP_TYPE;

				// Preset before parsing; a failed TryParse leaves the out field null, so the
				// default is assigned again on failure.
				this.Autoclavi[i].ipStaticAddr = IPAddress.Parse(DEFAULT_IP_ADDR);
				if (i < IpAddrs.Length)
					if (IPAddress.TryParse(IpAddrs[i], out this.Autoclavi[i].ipStaticAddr) == false)
						this.Autoclavi[i].ipStaticAddr = IPAddress.Parse(DEFAULT_IP_ADDR);

				// No address is known at load time.
				Autoclavi[i].ipFoundAddr = null;

				// Only the exact text "1" enables a unit.
				this.Autoclavi[i].enabled = (i < Enables.Length && Enables[i] == "1");

				Autoclavi[i].lastBackup = DateTime.MinValue;
				// Times are stored as DateTime.ToBinary values; an empty or non-numeric entry
				// leaves DateTime.MinValue.
				if (i < LastBackupTimes.Length && LastBackupTimes[i].Length > 0)
				{
					long binTime;
					if (Int64.TryParse(LastBackupTimes[i], out binTime))
						Autoclavi[i].lastBackup = DateTime.FromBinary(binTime);
				}

				// At load the checkbox still has its designer state, which is unchecked, so this
				// starts false.
				Autoclavi[i].ForceReload = cbForceDownload.Checked && EnableSpecialTestVersion;
			}
		}

		/// <summary>
		/// Copies only position, size and text; font and alignment take the Label defaults.
		/// </summary>
		private Label CloneLabel (Label from)
		{
			Label newLabel = new Label();
			newLabel.Location = from.Location;
			newLabel.Size = from.Size;
			newLabel.Text = from.Text;
			return newLabel;
		}

		/// <summary>
		/// Storing the index in each Tag lets every handler cast Tag back to int to pick its unit.
		/// </summary>
		private void LoadControlArray()
		{
			for (int i = 0; i < this.SerialNumbers.Length; i++)
			{
				//	Tags
				this.SerialNumbers[i].Tag = this.IpAddr[i].Tag = this.Cycles[i].Tag = this.Saved[i].Tag = this.cbDHCP[i].Tag = this.cbEnable[i].Tag = this.LogStatus[i].Tag = i;

				//	Add event handlers to the pool of [i]-indexed controls
				this.SerialNumbers[i].TextChanged += this.SerialNumber_TextChanged;
				this.SerialNumbers[i].KeyPress += this.SerialNumber_KeyPress;
				this.SerialNumbers[i].TextAlign = HorizontalAlignment.Center;
				//
				this.IpAddr[i].TextChanged += this.IpAddr_TextChanged;
				this.IpAddr[i].Leave += this.IpAddr_Leave;
				this.IpAddr[i].TextAlign = HorizontalAlignment.Center;

				this.cbDHCP[i].CheckedChanged += this.cbDHCP_CheckedChanged;
				this.cbEnable[i].CheckedChanged += this.cbEnable_CheckedChanged;

				this.Cycles[i].ReadOnly = this.Saved[i].ReadOnly = true;
				this.Cycles[i].TextAlign = HorizontalAlignment.Center;
				this.Saved[i].TextAlign = HorizontalAlignment.Center;

				//	Populate default TabControl content: TabPage #2
				if (i > 0)
				{
					// Copies page 1's layout onto the same control on every other page, so the
					// designer positions of pages 2 to 10 are replaced here.
					this.SerialNumbers[i].Location = this.SerialNumbers[0].Location;
					this.SerialNumbers[i].Size = this.SerialNumbers[0].Size;
					//
					this.IpAddr[i].Location = this.IpAddr[0].Location;
					this.IpAddr[i].Size = this.IpAddr[0].Size;
					//
					this.Cycles[i].Location = this.Cycles[0].Location;
					this.Cycles[i].Size = this.Cycles[0].Size;
					//
					this.Saved[i].Location = this.Saved[0].Location;
					this.Saved[i].Size = this.Saved[0].Size;
					//
					this.cbDHCP[i].Location = this.cbDHCP[0].Location;
					this.cbDHCP[i].Size = this.cbDHCP[0].Size;
					//
					this.cbEnable[i].Location = this.cbEnable[0].Location;
					this.cbEnable[i].Size = this.cbEnable[0].Size;
					//
					this.LogStatus[i].Location = this.LogStatus[0].Location;
					this.LogStatus[i].Size = this.LogStatus[0].Size;

					//	Using tabPage1 as a template for labels cannot be used otherwise visibility will cause bindings to disappear on other pages.
					this.tabControlMain.TabPages[i].Controls.Add(CloneLabel(this.labelSerialNumber));
					this.tabControlMain.TabPages[i].Controls.Add(CloneLabel(this.labelIpAddress));
					this.tabControlMain.TabPages[i].Controls.Add(CloneLabel(this.labelCycle));
					this.tabControlMain.TabPages[i].Controls.Add(CloneLabel(this.labelSaved));
				}
			}
		}

		/// <summary>
		/// Assigning Text and Checked here fires the wired handlers. The serial and DHCP handlers
		/// uncheck the enable box, so the enable box is set last; setting it to true locks the
		/// inputs and calls RestartDownload.
		/// </summary>
		private void UpdateAllControls()
		{
			for (int i = 0; i < MaxMachines; i++)
			{
				Autoclave dev = this.Autoclavi[i];

				//	TextBoxes
				this.SerialNumbers[i].Text = dev.SerialNumber;
				// With an empty serial the tab shows the default title, e.g. index 2 gives
				// "Sterilizer #3".
				this.tabControlMain.TabPages[i].Text = this.SerialNumbers[i].Text != string.Empty
					? this.SerialNumbers[i].Text
					: DEFAULT_TAB_TITLE + "#" + (i+1);

				//	DHCP/IP ADDR
				this.cbDHCP[i].Checked = dev.isDHCP();
				// A null IpAddr() result is shown as the dashed placeholder.
				this.IpAddr[i].Text = dev.IpAddr() == null ? EMPTY_IP : dev.IpAddr().ToString();
				this.IpAddr[i].ReadOnly = dev.isDHCP();

				//	Checkbox (enabled)
				this.cbEnable[i].Checked = dev.enabled;
			}

			// The force-download option is shown only in the special test version.
			cbForceDownload.Visible = EnableSpecialTestVersion;
		}

        private void RemoveUnusedMachines()
        {
            // serve in caso di versione standard (6 macchine)
            // per togliere dall'elenco le altre 4 macchine
            if (MaxMachines < MAX_MACHINES_TEST_VERSION)
                tabControlMain.Controls.Remove( tabPage10);
            // In the standard six-unit case, pages 10, 9, 8 and 7 are removed and pages 5 and 6
            // stay.
            if (MaxMachines < 9)
                tabControlMain.Controls.Remove(tabPage9);
            if (MaxMachines < 8)
                tabControlMain.Controls.Remove(tabPage8);
            if (MaxMachines < 7)
                tabControlMain.Controls.Remove(tabPage7);
            if (MaxMachines < 6)
                tabControlMain.Controls.Remove(tabPage6);
            if (MaxMachines < 5)
                tabControlMain.Controls.Remove(tabPage5);
        }

		/// <summary>
		/// Builds one ';'-joined string per field with no trailing separator, in the same order
		/// LoadAutoclavi splits them. For six units the serials look like "A;B;C;D;E;F". Only
		/// MaxMachines entries are written, so in standard mode data for units 7 to 10 is dropped.
		/// </summary>
		public void SaveAutoclavi()
		{
			string SerialNumbers = string.Empty;
			string DHCPs = string.Empty;
			string IpAddrs = string.Empty;
			string Enables = string.Empty;
			string LastBackupTimes = string.Empty;

			for (int i = 0; i < MaxMachines; i++)
			{
				SerialNumbers += this.Autoclavi[i].SerialNumber.ToUpper() + (i < MaxMachines - 1 ? ";" : "");
				DHCPs += (this.Autoclavi[i].isDHCP() ? "DHCP" : "STATIC") + (i < MaxMachines - 1 ? ";" : "");
				// Stores the static address even when the unit is in DHCP mode, so switching back
				// restores it.
				IpAddrs += this.Autoclavi[i].ipStaticAddr.ToString() + (i < MaxMachines - 1 ? ";" : "");
				Enables += (this.Autoclavi[i].enabled ? "1" : "0") + (i < MaxMachines - 1 ? ";" : "");
				LastBackupTimes += this.Autoclavi[i].lastBackup.ToBinary().ToString() + (i < MaxMachines - 1 ? ";" : "");
			}

			Properties.Settings.Default.MachineSerialNumberArray = SerialNumbers;
			Properties.Settings.Default.MachineDHCPArray = DHCPs;
			Properties.Settings.Default.MachineIpAddrArray = IpAddrs;
			Properties.Settings.Default.MachineEnableArray = Enables;
			Properties.Settings.Default.MachineLastBackupTimeArray = LastBackupTimes;
		}

		private void UpdateAutostart(bool forceOverwrite)
		{
			// True adds the startup shortcut and false removes it.
			if (Properties.Settings.Default.Autostart == true)
				ClickOnceHelper.AddShortcutToStartupGroup(Application.ExecutablePath, Application.StartupPath, Application.CompanyName, Application.ProductName, forceOverwrite);
			else
				ClickOnceHelper.RemoveShortcutToStartupGroup(Application.ExecutablePath, Application.StartupPath, Application.CompanyName, Application.ProductName);
		}

		private void ReloadUserConfiguration()
		{
            // Runs first so that upgraded values are what the lines below read.
            CheckForUpdateConfiguration();
            EnableSpecialTestVersion = Properties.Settings.Default.EnableSpecialTestVersion;
            if (EnableSpecialTestVersion == false)
                MaxMachines = MAX_MACHINES_STD_VERSION;
         
			LoadAutoclavi();

			// An empty stored path falls back to the user's Personal (Documents) folder.
			if (Properties.Settings.Default.BackupPath.Length > 0)
				textBoxBackupPath.Text = Properties.Settings.Default.BackupPath;
			else
				textBoxBackupPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

			Autoclave.backupPath = textBoxBackupPath.Text;
			checkBoxAutostart.Checked = Properties.Settings.Default.Autostart;
			// Settings hold seconds and the units use milliseconds, e.g. 60 becomes 60000.
			Autoclave.Interval = Properties.Settings.Default.SyncEverySeconds * 1000;

			timerBackup.Interval = Autoclave.Interval;
		}

		private void SaveUserConfig()
		{
			SaveAutoclavi();

			// Converted back to seconds; any remainder below 1000 ms is lost.
			Properties.Settings.Default.SyncEverySeconds = Autoclave.Interval / 1000;
			Properties.Settings.Default.BackupPath = Autoclave.backupPath;
			Properties.Settings.Default.Autostart = checkBoxAutostart.Checked;
			Properties.Settings.Default.EnableSpecialTestVersion = EnableSpecialTestVersion;

			Properties.Settings.Default.Save();
		}

		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Stops the timer and every unit before settings are written, then hides the tray
			// icon.
			CancelDownload();
			SaveUserConfig();
			notifyIconTray.Visible = false;
		}

		#region CONTROLS

		private void buttonChooseBackupFolder_Click(object sender, EventArgs e)
		{
			// The dialog opens at the current path; only OK changes the path.
			this.folderBrowserDialogBackup.SelectedPath = this.textBoxBackupPath.Text;
			DialogResult result = this.folderBrowserDialogBackup.ShowDialog();
			if (result == DialogResult.OK)
			{
				this.textBoxBackupPath.Text = folderBrowserDialogBackup.SelectedPath;
				Autoclave.backupPath = this.textBoxBackupPath.Text;
			}
		}

		/// <summary>
		/// Any serial edit disables that unit's backup before the new serial is taken and the tab
		/// title is refreshed.
		/// </summary>
		private void SerialNumber_TextChanged(object sender, EventArgs e)
		{
			MaskedTextBox txt = (sender as MaskedTextBox);
			int ndx = (int)txt.Tag;
			this.cbEnable[ndx].Checked = false;
			this.Autoclavi[ndx].SerialNumber = txt.Text;
            this.tabControlMain.TabPages[ndx].Text = this.Autoclavi[ndx].SerialNumber != string.Empty
				? this.Autoclavi[ndx].SerialNumber
				: DEFAULT_TAB_TITLE + "#" + (ndx+1);
		}

		private void SerialNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			MaskedTextBox txt = (sender as MaskedTextBox);
			int ndx = (int)txt.Tag;
			this.cbEnable[ndx].Checked = false;
			// Upper-cases typed characters before the mask sees them.
			e.KeyChar = Char.ToUpper(e.KeyChar);
		}

		private void IpAddr_TextChanged(object sender, EventArgs e)
		{
			TextBox txt = (sender as TextBox);
			int ndx = (int)txt.Tag;
			// In DHCP mode the box is read-only and filled by code, so those changes must not
			// disable the unit.
			if (this.Autoclavi[ndx].isDHCP())
				return;
			this.cbEnable[ndx].Checked = false;
		}

		private void IpAddr_Leave(object sender, EventArgs e)
		{
			TextBox txt = (sender as TextBox);
			int ndx = (int)txt.Tag;
			if (txt.Text.Length < 7 || this.Autoclavi[ndx].isDHCP() == true) return;
			IPAddress parsedAddr;
			if (IPAddress.TryParse(txt.Text, out parsedAddr) == false)
				txt.Text = this.Autoclavi[ndx].ipStaticAddr.ToString();
			else
				this.Autoclavi[ndx].ipStaticAddr = parsedAddr;
		}

		private void cbEnable_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox chk = (sender as CheckBox);
			int ndx = (int)chk.Tag;
			bool chkChecked = this.cbEnable[ndx].Checked;

			this.Autoclavi[ndx].enabled = chkChecked;

			// While a unit is enabled, its serial, address and DHCP mode are locked. The backup
			// path's read-only state follows whichever enable box changed last.
			this.SerialNumbers[ndx].Enabled = this.IpAddr[ndx].Enabled = this.cbDHCP[ndx].Enabled = (chkChecked == false);
			this.textBoxBackupPath.ReadOnly = chkChecked;

			// Unchecking cancels only this unit; checking restarts the timer at the fast tick so a
			// pass over all units comes within 500 ms.
			if (chkChecked == false)
				this.Autoclavi[ndx].CancelDownload();
			else
				RestartDownload();
		}

		private void cbDHCP_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox chk = (sender as CheckBox);
			int ndx = (int)chk.Tag;

			// Changing the addressing mode first unchecks the enable box, which cancels this
			// unit's download.
			this.cbEnable[ndx].Checked = false;

			if (this.cbDHCP[ndx].Checked == true)
			{
				this.Autoclavi[ndx].ipType = IpType.IP_DHCP;
				this.IpAddr[ndx].Text = EMPTY_IP;
				this.IpAddr[ndx].ReadOnly = true;
			}
			else
			{
				this.Autoclavi[ndx].ipType = IpType.IP_STATIC;
				// In static mode the box shows whatever IpAddr() reports once ipType has changed,
				// and becomes editable.
				this.IpAddr[ndx].Text = this.Autoclavi[ndx].IpAddr().ToString();
				this.IpAddr[ndx].ReadOnly = false;
			}
		}

		private void checkBoxAutostart_CheckedChanged(object sender, EventArgs e)
		{
			// Stored at once, so the shortcut change does not wait for the form to close.
			Properties.Settings.Default.Autostart = checkBoxAutostart.Checked;
			UpdateAutostart(false);
		}

		private void CancelDownload()
		{
			// Stopping the timer first keeps a tick from reconnecting units while they are being
			// cancelled.
			this.timerBackup.Enabled = false;
			for (int i = 0; i < MaxMachines; i++)
			{
				if (this.Autoclavi != null && this.Autoclavi.Length >= i)
					this.Autoclavi[i].CancelDownload();
			}
		}

		private void RestartDownload()
		{
			// Stop and restart make the new 500 ms interval count from now; the next tick then
			// sets the normal interval again.
			timerBackup.Stop();

			timerBackup.Interval = TIMER_FAST_TICK_MS;
			timerBackup.Enabled = true;
			timerBackup.Start();
		}

		private void timerBackup_Tick(object sender, EventArgs e)
		{
			// Covers every unit below MaxMachines, enabled or not; the wait cursor is shown only
			// during AutoDiscovery.
			for (int i = 0; i < MaxMachines; i++)
			{
				Application.UseWaitCursor = true;
				this.Autoclavi[i].AutoDiscovery();
				Application.UseWaitCursor = false;
				this.Autoclavi[i].Connect();
            }

			// Forced mode polls every 2000 ms; otherwise the configured sync interval is used.
			timerBackup.Interval = (cbForceDownload.Checked == true ? BACKUP_INTERVAL_FORCED_MS : Autoclave.Interval);
		}

		public void ProgressChanged(int ndx, Autoclave dev, int percentage)
		{
			// The message is taken and cleared so it is logged once. The log is then trimmed to
			// its last 14 lines: with 16 lines, Array.Copy starts at index 2 and keeps indexes 2
			// to 15.
			if (dev.msg != null && dev.msg.Length > 0)
			{
				string msg = dev.msg;
				dev.msg = string.Empty;

				LogStatus[ndx].Text += msg + Environment.NewLine;

				int lines = LogStatus[ndx].Lines.Length;
				if (lines >= 14)
				{
					string[] newLines = new string[14];
					Array.Copy(LogStatus[ndx].Lines, LogStatus[ndx].Lines.Length - 14, newLines, 0, 14);
					LogStatus[ndx].Lines = newLines;
				}
			}

			IpAddr[ndx].Text = dev.IpAddr() == null ? EMPTY_IP : dev.IpAddr().ToString();
			Cycles[ndx].Text = dev.last_cycle_index.ToString();
			Saved[ndx].Text = dev.foundOnDisk.ToString();
		}

		/// <summary>
		/// Together with isAnyBusy, this blocks backup path changes while any unit in the array is
		/// enabled or has a busy thread.
		/// </summary>
		private bool isAnyEnabled()
		{
			foreach (Autoclave dev in Autoclavi)
				if (dev.enabled == true)
					return true;
			return false;
		}

		private bool isAnyBusy()
		{
			foreach (Autoclave dev in Autoclavi)
				if (dev.thread != null && dev.thread.IsBusy == true)
					return true;
			return false;
		}

		private void textBoxBackupPath_TextChanged(object sender, EventArgs e)
		{
			// While blocked, the box text still changes but backupPath keeps its old value.
			if (isAnyEnabled() == true || isAnyBusy() == true)
				return;

			// Typing the code flips the flag, clears the box and closes the form; FormClosing
			// saves the flag, so it takes effect at the next start. Clearing the box re-enters
			// this handler with "", which sets backupPath to empty before it is saved, so the next
			// start falls back to the Personal folder.
			if (this.textBoxBackupPath.Text == SPECIALTESTVERSION)
			{	//	Special secret code is:
				//	SPECIALTESTVERSION
				textBoxBackupPath.Text = string.Empty;
				EnableSpecialTestVersion = !EnableSpecialTestVersion;
				this.Close();

				//	Now at app restart if has been toggled
				//	1)	Special test version is ON	-> you can download latest copy available
				//	2)	Special test version is OFF	-> you can't download latest copy
			}
			else
            {
				Autoclave.backupPath = this.textBoxBackupPath.Text;
			}
		}

		private void buttonOpenFolder_Click(object sender, EventArgs e)
		{
			// Opens the folder through the shell after passing the path through
			// Tools.NormalizePath.
			Process.Start(Tools.NormalizePath(textBoxBackupPath.Text));
		}

		private void FormMain_Resize(object sender, EventArgs e)
		{
			// Minimizing hides the window and shows a tray icon with a balloon that has a 500 ms
			// timeout.
			if (FormWindowState.Minimized == this.WindowState)
			{
				notifyIconTray.Visible = true;
				notifyIconTray.ShowBalloonTip(500);
				this.Hide();
			}
			else if (FormWindowState.Normal == this.WindowState)
			{
				notifyIconTray.Visible = false;
			}
		}

		private void notifyIconTray_DoubleClick(object sender, EventArgs e)
		{
			// Restores the window from the tray and brings it to the front.
			Show();
			if (this.WindowState == FormWindowState.Minimized)
				this.WindowState = FormWindowState.Normal;
			notifyIconTray.Visible = false;
			Activate();
		}

		private void buttonAutodetect_Click(object sender, EventArgs e)
		{
            // Runs discovery with an empty first argument; only the log text it returns is shown
            // here.
            AutoDiscovery autoDisc = new AutoDiscovery();
            string logMsg = string.Empty;
            IPAddress outIpAddress = new IPAddress(0);
            LogSettings.Text =
                "Starting IP Autodetect on every Network Interface - please wait!" +
                Environment.NewLine + Environment.NewLine;
         
            this.UseWaitCursor = true;
            // Lets the wait cursor and the starting message paint before the blocking Discovery
            // call.
            Application.DoEvents();

            Dictionary<string, IPAddress> foundAutoclave = new Dictionary<string, IPAddress>();

            autoDisc.Discovery(string.Empty, out outIpAddress, ref foundAutoclave, out logMsg);
            LogSettings.Text += logMsg;

			this.UseWaitCursor = false;
		}

		private void cbForceDownload_CheckedChanged(object sender, EventArgs e)
		{
			// Applies to every unit in the array, without the special-version check that
			// LoadAutoclavi uses.
			foreach (Autoclave dev in Autoclavi)
				dev.ForceReload = cbForceDownload.Checked;
		}

		#endregion
	}
}
