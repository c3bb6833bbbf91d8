/*
 * Backs up cycle reports from one sterilizer over FTP into a local folder tree, with one instance
 * per device. Connect starts a BackgroundWorker whose static DoWork handler calls Backup on the
 * instance passed as its argument. Backup reads the device status file, then walks cycle numbers
 * from newest to oldest and downloads each cycle's info .ini and the PDF it names, unless both are
 * already on disk. Progress and log text travel through Log, ReportProgress and
 * ThreadProgressChanged to FormMain.ProgressChanged. For DHCP devices, AutoDiscovery must find the
 * address before Connect will start a backup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using UdpAutoDiscovery;

namespace DataSter {
    public class Autoclave
    {
        const bool debugForceInfoCreation = false;
        /// <summary>
        /// Pause after each saved PDF, in milliseconds.
        /// </summary>
        public const int DELAY_AFTER_EACH_PDF_MS = 300;
        /// <summary>
        /// Pause before Backup returns when the status file can't be read.
        /// </summary>
        public const int DELAY_AFTER_FTP_STATUS_READ_FAIL_MS = 2000;
        /// <summary>
        /// Pause after a failed info .ini download, before the loop re-checks its condition.
        /// </summary>
        public const int DELAY_AFTER_FTP_INI_READ_FAIL_MS = 20000;


        //public properties
        public int ndx;
        public string SerialNumber;
        /// <summary>
        /// Chooses which address IpAddr returns: ipStaticAddr for a static setting, or ipFoundAddr,
        /// filled by AutoDiscovery, for DHCP.
        /// </summary>
        public IpType ipType;
        public System.Net.IPAddress ipStaticAddr;
        public System.Net.IPAddress ipFoundAddr;
        public bool enabled;
        public DateTime lastBackup;
        /// <summary>
        /// When set, every cycle in range is downloaded again even if its files are on disk, and
        /// failed downloads don't end the walk.
        /// </summary>
        public bool ForceReload;
        /// <summary>
        /// Static, so one folder is shared by all instances; each constructor call resets it to
        /// empty, so it has to be assigned after instances are created.
        /// </summary>
        public static string backupPath;
        public static int Interval;
        /// <summary>
        /// downloaded counts PDFs fetched in the current Backup run; foundOnDisk counts cycles
        /// already present plus those just fetched, and it drives GetPercent.
        /// </summary>
        public int downloaded;
        public int foundOnDisk;
        /// <summary>
        /// Cycle range read from the device status file by Backup; first_cycle_index falls back to
        /// 1 when the file has no usable value.
        /// </summary>
        public int last_cycle_index, first_cycle_index;

        /// <summary>
        /// Log lines accumulate here, joined by newlines; msgLevel holds only the level of the
        /// latest line.
        /// </summary>
        public string msg;
        public TraceLevel msgLevel;
        public System.ComponentModel.BackgroundWorker thread;

        public System.Net.IPAddress IpAddr()
        {
            if (!isDHCP()) return ipStaticAddr;

            return ipFoundAddr;
        }

        public bool isDHCP()
        {
            return (ipType == IpType.IP_DHCP);
        }

        /// <summary>
        /// Wires the worker with progress reporting and cancellation enabled; a new device starts
        /// disabled and in DHCP mode with no address.
        /// </summary>
        public Autoclave(int currentNdx, FormMain sender)
        {
            ndx = currentNdx;
            enabled = false;
            SerialNumber = string.Empty;
            ipType = IpType.IP_DHCP;
            ipStaticAddr = null;
            ipFoundAddr = null;
            lastBackup = DateTime.MinValue;
            backupPath = string.Empty;

            downloaded = 0;
            foundOnDisk = 0;

            thread = new System.ComponentModel.BackgroundWorker();
            thread.DoWork += ThreadDoWork;
            thread.RunWorkerCompleted += ThreadWorkerCompleted;
            thread.ProgressChanged += ThreadProgressChanged;
            thread.WorkerReportsProgress = true;
            thread.WorkerSupportsCancellation = true;
            senderForm = sender;
        }

        public int GetPercent()
        {
            // Share of the cycle range already on disk. Example: first 1, last 10 and foundOnDisk
            // 5 give 100*5/10 = 50; the % 101 leaves results from 0 to 100 unchanged. Returns 0
            // before a range is known or when first and last are equal.
            if (last_cycle_index > 0 && last_cycle_index != first_cycle_index)
                return 100 * (foundOnDisk) / (last_cycle_index - first_cycle_index + 1) % 101;
            return 0;
        }

        private void Log(TraceLevel level, string msgText)
        {
            msgLevel = level;
            if ((msg != null) && msg.Length > 0)
                msg += Environment.NewLine;
            // Lines are appended, not replaced; within this class msg is only overwritten by
            // ThreadWorkerCompleted.
            msg += Tools.TimeStamp() + " [" + SerialNumber + "] " + msgText;
            // Passing this as UserState lets ThreadProgressChanged recover the instance and check
            // that it owns the worker.
            this.thread.ReportProgress(this.GetPercent(), this); // argomento: stato di esecuzione corrente, e chiarificatore dell'ogetto mittente
        }

        private void ThreadWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in Backup arrives here; msg is replaced with the failure text
            // and the form is notified directly with the current percentage.
            if (e.Error != null)
            {
                msg = Tools.TimeStamp() + " [" + SerialNumber + "] Backup failed: " + e.Error.Message;
                senderForm.ProgressChanged(ndx, this, GetPercent());
                return;
            }

            // Cancellation needs no extra step here, because Backup has already logged it.
            if (e.Cancelled)
            {
                return;
            }
        }

        private void ThreadProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            Autoclave Sender = (Autoclave)e.UserState;
            // Ignores reports whose UserState instance doesn't own the worker that raised them.
            if (Sender.thread != sender) return;

            int ndx = Sender.ndx;
            senderForm.ProgressChanged(ndx, Sender, e.ProgressPercentage); // the objet is on the userstate property
        }

        public void CancelDownload()
        {
            // Only a running worker is asked to stop; Backup polls CancellationPending once per
            // cycle, so a transfer already in progress finishes first.
            if (this.thread != null && this.thread.IsBusy && this.thread.WorkerSupportsCancellation)
                this.thread.CancelAsync();
        }

        FormMain senderForm;

        public string InfoFullPath(string baseFolder, int cycle)
        {
            string sCycle = cycle.ToString("D5");
            // Example: serial "12345678" and cycle 123 give baseFolder +
            // "00121-00130//M12345678C00123_info.ini". The same layout serves the local copy and,
            // with "//REPORTS//" as base, the remote file.
            string backupInfoFullPath = baseFolder + FolderRangedName(cycle) + "//" + "M" + SerialNumber + "C" + sCycle + "_info.ini";
            return backupInfoFullPath;
        }

        public string DummyPdfPassStdPath(string baseFolder, int cycle, string PassFail, string StdExt)
        {
            string sCycle = cycle.ToString("D5");
            // Same layout as InfoFullPath, but it ends in PassFail, StdExt and ".PDF" instead of
            // "_info.ini".
            string backupPdfFullPath = baseFolder + FolderRangedName(cycle) + "//" + "M" + SerialNumber + "C" + sCycle + PassFail + StdExt + ".PDF";
            return backupPdfFullPath;
        }

        public void AutoDiscovery()
        {
            // Discovery runs only for an enabled DHCP device that has no address yet and isn't
            // backing up.
            if (!enabled)
                return;
            if (!isDHCP())
                return;
            if (ipFoundAddr != null)
                return;

            if (this.thread.IsBusy)
                return;
            
            UdpAutoDiscovery.AutoDiscovery autoDiscovery = new UdpAutoDiscovery.AutoDiscovery();
            string diagnosticInfoFromDiscovery = string.Empty;
            Dictionary<string, IPAddress> remoteIpList = new Dictionary<string, IPAddress>();
            // Discovery writes the device address straight into ipFoundAddr; the peer list and the
            // diagnostic text are not read afterwards.
            if (!autoDiscovery.Discovery(SerialNumber, out ipFoundAddr, ref remoteIpList, out diagnosticInfoFromDiscovery))
            {
                Log(TraceLevel.Info, "Autodetect IP Address failed, try manual IP (ERR:05)");
                return;
            }
            else
            {
                Log(TraceLevel.Info, "Found IP Address:" + ipFoundAddr.ToString());
            }

        }

        public void Connect()
        {
            if (!this.enabled) return;

            // A serial of at least 8 characters and a known address are required; a busy worker
            // means a backup is already running, so the call is ignored.
            if (SerialNumber.Length < 8) return;
            if (IpAddr() == null) return;

            if (this.thread.IsBusy) return;

            // The instance itself is the worker argument that ThreadDoWork reads back.
            this.thread.RunWorkerAsync(this);
        }

        private static void ThreadDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Autoclave auto = (Autoclave)e.Argument;
            // The count of downloaded PDFs becomes the worker result.
            e.Result = auto.Backup(e);
        }

        //
        // This method can be implemented to not use BackgroundWorker as well
        //
        public int Backup(System.ComponentModel.DoWorkEventArgs e)
        {
            string backupPathWithSerial = Tools.NormalizePath(backupPath) + "\\" + SerialNumber;
            // Only the parent of backupPathWithSerial is created here; the serial folder itself
            // appears when the first range folder is created in the loop.
            Directory.CreateDirectory(Path.GetDirectoryName(backupPathWithSerial));

            downloaded = 0;
            foundOnDisk = 0;

            FtpDownload.RetMsg retInfo = FtpDownload.DownloadFileFTP(
                IpAddr(),
                SerialNumber,
                FtpDownload.FtpOperation.ReadStatusIni,
                null,
                null);

            // If the status read fails, wait, then end the run with 0.
            if (!retInfo.Okay)
            {
                Log(TraceLevel.Info, "Connecting - no answer (ERR:01)");
                Thread.Sleep(DELAY_AFTER_FTP_STATUS_READ_FAIL_MS);
                return 0;
            }
            Log(TraceLevel.Info, "Connect - reading status: OK");

            string slastCycle = Tools.GetStringAfter(retInfo.Value, "last_cycle_index=");
            // TryParse always overwrites this value, so on failure last_cycle_index is 0 and the
            // run ends.
            last_cycle_index = 1;
            if (!int.TryParse(slastCycle, out last_cycle_index))
            {
                Log(TraceLevel.Info, "Connect - can't read last cycle counter (ERR:02)");
                return 0;
            }
            Log(TraceLevel.Verbose, "Last cycle: " + last_cycle_index);

            string firstCycle = Tools.GetStringAfter(retInfo.Value, "first_cycle_index=");
            first_cycle_index = 1;
            // When the key is missing or not a number, TryParse leaves 0 and the range is reset to
            // start at cycle 1.
            if (!int.TryParse(firstCycle, out first_cycle_index))
            {
                Log(TraceLevel.Info, "Connect - can't read first cycle counter - upgrade sterilizer FW");
                first_cycle_index = 1;
            }
            Log(TraceLevel.Verbose, "First cycle: " + first_cycle_index);

            if (ForceReload)
                Log(TraceLevel.Info, "*** DEBUG VERSION *** FORCED RELOADING");

            // back to the last valid cycle
            for (int cycle = last_cycle_index; ((retInfo.Okay || ForceReload) && cycle >= first_cycle_index); cycle--)
            {
                // retInfo is reassigned by each download, so after any failed info or PDF download
                // the loop condition ends the walk unless ForceReload is set. An invalid file name
                // leaves it true, and the walk goes on.
                if (thread.CancellationPending)
                {
                    e.Cancel = true;
                    Log(TraceLevel.Info, "Backup Canceled");
                    return 0;
                }

                string backupInfoFullPath = Tools.NormalizePath(InfoFullPath(backupPathWithSerial + "\\", cycle));

                // A cycle counts as done only if its local .ini exists and names a PDF that lies
                // beside it.
                if (!ForceReload && ExistsPdf(backupInfoFullPath)) // is it not the log to download, skip it
                {
                    foundOnDisk++;
                    continue;
                }

                // create the current range dir 
                string tenDigitFolderInBackup = FolderRangedName(cycle);
                string dir2create = Tools.NormalizePath(backupPathWithSerial) + "\\" + tenDigitFolderInBackup;
                // Created before the download so the .ini has a folder to land in.
                Directory.CreateDirectory(dir2create);

                string fileRemote = InfoFullPath("//REPORTS//", cycle);
                Log(TraceLevel.Verbose, "Reading INFO [" + cycle + "]: " + fileRemote);

                // download to the current dir
                retInfo = FtpDownload.DownloadFileFTP(
                    IpAddr(),
                    SerialNumber,
                    FtpDownload.FtpOperation.ReadCycleInfo,
                    fileRemote,
                    backupInfoFullPath);

                if (retInfo.Okay)
                {
                    //decode the info file to get the pdf name
                    string actualFileNamePdf = Tools.GetStringAfter(retInfo.Value, "file_name=");
                    // A name with path characters, "." or ".." would point outside the range
                    // folder, so the cycle is skipped.
                    if (!IsPlainFileName(actualFileNamePdf))
                    {
                        Log(TraceLevel.Verbose, "Error reading PDF (ERR:03) [" + cycle + "]: invalid file name in " + fileRemote);
                        continue;
                    }
                    // The remote PDF sits in a range folder named like the local one.
                    string fileRemotePdf = "//REPORTS//" + tenDigitFolderInBackup + "//" + actualFileNamePdf;
                    string backup_filename_pdf = dir2create + "\\" + actualFileNamePdf;
                    if (System.IO.File.Exists(backup_filename_pdf))
                    {
                        // When the target exists, the path that Tools.AutoIncrementOnOverwrite
                        // returns is used instead.
                        backup_filename_pdf = Tools.AutoIncrementOnOverwrite(backup_filename_pdf);
                    }
                    Log(TraceLevel.Verbose, "Reading PDF [" + cycle + "]: " + fileRemotePdf);
                    // begin downloading the pdf file tu backup_filename_pdf
                    retInfo = FtpDownload.DownloadFileFTP(
                                           IpAddr(),
                                           SerialNumber,
                                           FtpDownload.FtpOperation.DownloadPdf,
                                           fileRemotePdf,
                                           backup_filename_pdf);
                    if (retInfo.Okay)
                    {
                        downloaded++;
                        // New downloads also count as found, so GetPercent reaches 100 once the
                        // whole range is on disk.
                        foundOnDisk++;
                        Log(TraceLevel.Info, "Cycle " + cycle + " PDF saved to: " + dir2create);
                        Thread.Sleep(DELAY_AFTER_EACH_PDF_MS);
                    }
                    else
                    {
                        Log(TraceLevel.Verbose, "Error reading PDF (ERR:03) [" + cycle + "]: " + fileRemotePdf + " - Err:" + retInfo.Msg);
                    }
                }
                else
                {
                    Log(TraceLevel.Verbose, "FTP Download error (ERR:04)" + fileRemote + " - " + retInfo.Msg);
                    // retInfo.Okay is now false, so this continue ends the walk unless ForceReload
                    // is set.
                    Thread.Sleep(DELAY_AFTER_FTP_INI_READ_FAIL_MS);
                    continue;
                }
            }
            // Reached after a full walk and also after a walk ended by a failed download, so
            // lastBackup is updated in both cases.
            Log(TraceLevel.Info, "Backup done!");
            lastBackup = DateTime.Now;
            return downloaded;
        }

        /// <summary>
        /// Check if a pdf file exists, given a full path for the "info.ini" file
        /// </summary>
        /// <param name="backupInfoFullPath">Full path to INFO is,e. "...M1234C00123_info.ini"</param>
        /// <returns>True if the .pdf assoiated with the .ini file exists</returns>
        public bool ExistsPdf(string backupInfoFullPath)
        {
            // Returns false on a missing .ini, an unusable file_name entry or a missing PDF.
            if (!System.IO.File.Exists(backupInfoFullPath))
                return false;

            using (StreamReader reader = new StreamReader(backupInfoFullPath))
            {
                string iniText = reader.ReadToEnd();

                string remoteFilenamePdf = Tools.GetStringAfter(iniText, "file_name=");
                if (!IsPlainFileName(remoteFilenamePdf))
                    return false;

                // check if the correspoinging .pdf exists
                string fullPathToCheck = Path.Combine(Path.GetDirectoryName(backupInfoFullPath), remoteFilenamePdf);
                if (System.IO.File.Exists(fullPathToCheck))
                    return true;
            }
            return false;
        }

        private static bool IsPlainFileName(string name)
        {
            // Path.GetInvalidFileNameChars includes directory separators, so any path is rejected,
            // not only names with bad characters.
            if (string.IsNullOrEmpty(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                return false;
            return name != "." && name != "..";
        }

        public string FolderRangedName(int cycle)
        {
            // Groups cycles in blocks of ten. Example: cycle 123 gives 122, then 120, then
            // "00121-00130"; cycle 130 also lands in "00121-00130"; 131 gives "00131-00140"; cycle
            // 1 or below uses 1 and gives "00001-00010".
            int int10Cycle = 1;
            if (cycle - 1 > 0)
                int10Cycle = cycle - 1;
            int int10Digit = (int10Cycle / 10)*10 ;
            string tenDigitFolderInBackup = (int10Digit + 1).ToString("D5") + "-" + (int10Digit + 10).ToString("D5");
            return tenDigitFolderInBackup;
        }

        /// <summary>
        /// Writes an .ini naming "&lt;basename&gt;P_STD.PDF" and a plain-text file under that name,
        /// so ExistsPdf reports the cycle as present and Backup skips it.
        /// </summary>
        public void CreateDummyFiles(string backupPathWithSerial, int cycle)
        {
            // create a dummy info.ini for testing subsystem
            string basename = "M" + SerialNumber + "C" + cycle.ToString("D5");
            string trialInfoIni = backupPathWithSerial + "\\" + FolderRangedName(cycle) + "//" + basename + "_info.ini";
            Directory.CreateDirectory(Path.GetDirectoryName(trialInfoIni));
            using (StreamWriter writer = new StreamWriter(trialInfoIni))
            {
                writer.WriteLine("file_prefix=" + basename + "P");
                writer.WriteLine("file_name=" + basename + "P_STD.PDF");
            }

            string trialPdf = backupPathWithSerial + "\\" + FolderRangedName(cycle) + "//" + basename + "P_STD.PDF";
            using (StreamWriter writer = new StreamWriter(trialPdf))
            {
                writer.WriteLine("File PDF dummy per test, e' normale che non sia un PDF conforme!");
            }
        }
    }
}
