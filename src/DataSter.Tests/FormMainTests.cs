/*
 * Checks the main window's tabs and title. It checks that a configured sterilizer tab and the
 * backup path come back after closing and restarting, through the saved user settings. It also
 * checks that typing the special test code into the backup path box restarts the window with ten
 * sterilizer tabs.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DataSter.Tests
{
    [Collection("DataSter")]
    public class FormMainTests
    {
        [Fact]
        public void WindowOpensWithSixSterilizerTabsAndSettings()
        {
            Ui.Run(() =>
            {
                FormMain form = Ui.StartForm();
                TabControl tabs = Ui.Find<TabControl>(form, "tabControlMain");
                Assert.Equal(new[] { "Sterilizer #1", "Sterilizer #2", "Sterilizer #3", "Sterilizer #4", "Sterilizer #5", "Sterilizer #6", "Settings" },
                    tabs.TabPages.Cast<TabPage>().Select(page => page.Text));
                // The title starts with DataSter, three spaces, a dash, two spaces and a
                // three-part version such as [Ver. 1.2.3.
                Assert.Matches(@"^DataSter   -  \[Ver\. \d+\.\d+\.\d+", form.Text);
                form.Close();
            });
        }

        [Fact]
        public void SterilizerAndBackupFolderComeBackAtNextStart()
        {
            Ui.Run(() =>
            {
                string backup = Sandbox.NewFolder();
                FormMain form = Ui.StartForm();
                Ui.ConfigureTab(form, "AB123456", backup, false);
                form.Close();

                // Reload rereads the settings that the closed form saved under the test HOME, and
                // StartForm(false) then keeps them instead of resetting.
                Properties.Settings.Default.Reload();
                form = Ui.StartForm(false);
                Assert.Equal("AB123456", Ui.Find<TabControl>(form, "tabControlMain").TabPages[0].Text);
                Assert.Equal("AB123456", Ui.Find<MaskedTextBox>(form, "tbSerialNumber1").Text);
                Assert.False(Ui.Find<CheckBox>(form, "cbDHCP1").Checked);
                Assert.Equal("127.0.0.1", Ui.Find<TextBox>(form, "tbIpAddr1").Text);
                Assert.True(Ui.Find<CheckBox>(form, "cbEnable1").Checked);
                Assert.Equal(backup, Ui.Find<TextBox>(form, "textBoxBackupPath").Text);
                form.Close();
            });
        }

        [Fact]
        public void SpecialTestVersionCodeRestartsWithTenSterilizers()
        {
            Ui.Run(() =>
            {
                FormMain form = Ui.StartForm();
                // The window closes itself on this code, and Pump waits until it is disposed.
                Ui.Find<TextBox>(form, "textBoxBackupPath").Text = "SPECIALTESTVERSION";
                Assert.True(Ui.Pump(() => form.IsDisposed));

                form = Ui.StartForm(false);
                TabControl tabs = Ui.Find<TabControl>(form, "tabControlMain");
                // Ten sterilizer tabs plus Settings.
                Assert.Equal(11, tabs.TabPages.Count);
                Assert.EndsWith(" - SPECIAL TEST VERSION", form.Text);
                // Index 10 is the Settings page; a control on an unselected page reports Visible
                // as false.
                tabs.SelectedIndex = 10;
                Assert.True(Ui.Find<CheckBox>(form, "cbForceDownload").Visible);
                form.Close();
            });
        }
    }
}
