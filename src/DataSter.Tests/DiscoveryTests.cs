/*
 * Checks how tab 1 finds a Sterilizer's IP address by UDP discovery on the loopback network when
 * DHCP autodetect is on. It also checks how the tab reports a serial number that no device answers
 * for, and that the Settings tab's Autodetect button logs every device that replies.
 */
using System.Windows.Forms;
using Xunit;

namespace DataSter.Tests
{
    [Collection("DataSter")]
    public class DiscoveryTests
    {
        [Fact]
        public void AutodetectedSterilizerIsFoundAndBackedUp()
        {
            using (new Sterilizer("AB123456", 2))
            {
                Ui.Run(() =>
                {
                    FormMain form = Ui.StartForm();
                    Ui.ConfigureTab(form, "AB123456", Sandbox.NewFolder(), true);
                    TextBox log = Ui.Find<TextBox>(form, "logStatus1");
                    Assert.True(Ui.Pump(() => log.Text.Contains("Backup done!")), log.Text);

                    // The found address is logged and written into the tab's IP box, and then both
                    // cycles are backed up.
                    Assert.Contains("Found IP Address:127.0.0.1", log.Text);
                    Assert.Equal("127.0.0.1", Ui.Find<TextBox>(form, "tbIpAddr1").Text);
                    Assert.Equal("2", Ui.Find<TextBox>(form, "tbSaved1").Text);
                    form.Close();
                });
            }
        }

        [Fact]
        public void SterilizerThatDoesNotAnswerIsReported()
        {
            using (new Sterilizer("AB123456", 2))
            {
                Ui.Run(() =>
                {
                    FormMain form = Ui.StartForm();
                    Ui.ConfigureTab(form, "ZZ999999", Sandbox.NewFolder(), true);
                    TextBox log = Ui.Find<TextBox>(form, "logStatus1");
                    // ZZ999999 gets no reply, so ERR:05 is logged and the IP box shows dashes.
                    Assert.True(Ui.Pump(() => log.Text.Contains("(ERR:05)")), log.Text);
                    Assert.Equal("---.---.---.---", Ui.Find<TextBox>(form, "tbIpAddr1").Text);
                    form.Close();
                });
            }
        }

        [Fact]
        public void AutodetectButtonListsEverySterilizer()
        {
            using (new Sterilizer("AB123456", 1))
            {
                Ui.Run(() =>
                {
                    FormMain form = Ui.StartForm();
                    // The Settings page is selected first because PerformClick does nothing on a
                    // button that cannot be selected, as on a hidden tab page.
                    Ui.Find<TabControl>(form, "tabControlMain").SelectedTab = Ui.Find<TabPage>(form, "tabSettings");
                    Ui.Find<Button>(form, "buttonAutodetect").PerformClick();
                    // The log is read right after the click, so the search has to finish inside
                    // the click handler.
                    string log = Ui.Find<TextBox>(form, "LogSettings").Text;
                    Assert.Contains("DISCOVER to 127.255.255.255:30303", log);
                    Assert.Contains("Sterilizer AB123456 found at 127.0.0.1", log);
                    form.Close();
                });
            }
        }
    }
}
