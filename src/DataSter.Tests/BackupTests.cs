/*
 * Drives backups of cycle reports from a Sterilizer process into a fresh backup folder in two
 * ways. One is through tab 1 of FormMain, which runs the backup itself and is watched through its
 * log box. The other calls Autoclave.Backup directly on an Autoclave from Ui.StaticAutoclave. Each
 * test runs inside Ui.Run on the one window thread, starts its Sterilizer before the form, and
 * kills it when the using block ends. The asserts read Backup's result as the number of cycles
 * fetched in that call.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DataSter.Tests
{
    [Collection("DataSter")]
    public class BackupTests
    {
        /// <summary>
        /// Backup is called directly with these arguments, outside any BackgroundWorker, so its
        /// result can be checked at once.
        /// </summary>
        static readonly DoWorkEventArgs NoWork = new DoWorkEventArgs(null);

        [Fact]
        public void ActivatedSterilizerBacksUpEachCycleOnce()
        {
            // Three cycles, so all of them land in the first ten-cycle folder, 00001-00010.
            using (new Sterilizer("AB123456", 3))
            {
                Ui.Run(() =>
                {
                    string backup = Sandbox.NewFolder();
                    FormMain form = Ui.StartForm();
                    Ui.ConfigureTab(form, "AB123456", backup, false);
                    TextBox log = Ui.Find<TextBox>(form, "logStatus1");
                    // Pump handles window events for up to 20 seconds, and the log text becomes
                    // the failure message.
                    Assert.True(Ui.Pump(() => log.Text.Contains("Backup done!")), log.Text);

                    Assert.Contains("Cycle 1 PDF saved", log.Text);
                    Assert.Equal("3", Ui.Find<TextBox>(form, "tbCycles1").Text);
                    Assert.Equal("3", Ui.Find<TextBox>(form, "tbSaved1").Text);
                    string range = Path.Combine(backup, "AB123456", "00001-00010");
                    for (int cycle = 1; cycle <= 3; cycle++)
                    {
                        // Names are M, the serial, C and a five-digit cycle, so cycle 3 gives
                        // MAB123456C00003_info.ini and MAB123456C00003P_STD.PDF; the fixed four
                        // zeros fit cycles 1 to 9 only.
                        Assert.True(File.Exists(Path.Combine(range, "MAB123456C0000" + cycle + "_info.ini")));
                        Assert.True(File.Exists(Path.Combine(range, "MAB123456C0000" + cycle + "P_STD.PDF")));
                    }

                    // A second pass over the same folder fetches nothing and counts the three
                    // cycles already on disk.
                    Autoclave again = Ui.StaticAutoclave(form, "AB123456", backup);
                    Assert.Equal(0, again.Backup(NoWork));
                    Assert.Equal(3, again.foundOnDisk);
                    form.Close();
                });
            }
        }

        [Fact]
        public void ForcedReloadDownloadsAgainBesideTheSavedCopies()
        {
            using (new Sterilizer("AB123456", 2))
            {
                Ui.Run(() =>
                {
                    string backup = Sandbox.NewFolder();
                    FormMain form = Ui.StartForm();
                    Autoclave autoclave = Ui.StaticAutoclave(form, "AB123456", backup);
                    Assert.Equal(2, autoclave.Backup(NoWork));

                    // With ForceReload both cycles come again, and the existing PDF is kept while
                    // the new copy takes the (1) name.
                    autoclave.ForceReload = true;
                    Assert.Equal(2, autoclave.Backup(NoWork));
                    Assert.True(File.Exists(Path.Combine(backup, "AB123456", "00001-00010", "MAB123456C00002P_STD(1).PDF")));
                    form.Close();
                });
            }
        }

        [Fact]
        public void FailuresAreLoggedAndSkipped()
        {
            Ui.Run(() =>
            {
                string backup = Sandbox.NewFolder();
                FormMain form = Ui.StartForm();
                TextBox log = Ui.Find<TextBox>(form, "logStatus1");

                using (Sterilizer device = new Sterilizer("AB123456", 2))
                {
                    // a serial number the sterilizer refuses to log in: no answer to the status read
                    Assert.Equal(0, Ui.StaticAutoclave(form, "ZZ999999", backup).Backup(NoWork));
                    // The Autoclave was built with index 0, so its messages go to tab 1's log box.
                    Assert.Contains("(ERR:01)", log.Text);

                    // an info file whose file_name is not a plain file name: that cycle is skipped
                    File.WriteAllText(device.Reports(Path.Combine("00001-00010", "MAB123456C00002_info.ini")), "file_name=../../MAB123456C00001P_STD.PDF\r\n");
                    // Cleared so that each check sees only the run that follows.
                    log.Text = string.Empty;
                    // Cycle 1 is still saved, and the log names the skipped cycle in brackets.
                    Assert.Equal(1, Ui.StaticAutoclave(form, "AB123456", backup).Backup(NoWork));
                    Assert.Contains("(ERR:03) [2]", log.Text);

                    // a status file without the last cycle
                    File.WriteAllText(device.Reports("status.ini"), "first_cycle_index=1\r\n");
                    log.Text = string.Empty;
                    Assert.Equal(0, Ui.StaticAutoclave(form, "AB123456", backup).Backup(NoWork));
                    Assert.Contains("(ERR:02)", log.Text);
                }

                // a backup folder that is a file: the backup stops and says why
                string file = Path.Combine(backup, "file");
                File.WriteAllText(file, string.Empty);
                // Connect is used instead of Backup, so the outcome appears only in the log and
                // must be pumped for; enabled is set on the field directly, not through cbEnable1.
                Autoclave autoclave = Ui.StaticAutoclave(form, "AB123456", file);
                autoclave.enabled = true;
                autoclave.Connect();
                Assert.True(Ui.Pump(() => log.Text.Contains("Backup failed")), log.Text);
                form.Close();
            });
        }

        [Fact]
        public void DeactivatingCancelsTheRunningBackup()
        {
            // Ten cycles keep the backup running long enough to cancel it after the first saved
            // PDF.
            using (new Sterilizer("AB123456", 10))
            {
                Ui.Run(() =>
                {
                    string backup = Sandbox.NewFolder();
                    FormMain form = Ui.StartForm();
                    Ui.ConfigureTab(form, "AB123456", backup, false);
                    TextBox log = Ui.Find<TextBox>(form, "logStatus1");
                    Assert.True(Ui.Pump(() => log.Text.Contains("PDF saved")), log.Text);

                    // Unticking the tab's enable box while the backup runs must stop it before
                    // Backup done! is logged.
                    Ui.Find<CheckBox>(form, "cbEnable1").Checked = false;
                    Assert.True(Ui.Pump(() => log.Text.Contains("Backup Canceled")), log.Text);
                    Assert.DoesNotContain("Backup done!", log.Text);
                    form.Close();
                });
            }
        }
    }
}
