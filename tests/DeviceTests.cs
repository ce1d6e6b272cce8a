using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BrabeVel.Tests
{
    /// <summary>
    /// The jobs that talk to the device stand-in.
    /// </summary>
    public class DeviceTests
    {
        [Fact]
        public void Connect_lists_the_steps_and_shows_the_welcome_page()
        {
            using (Tool tool = new Tool())
            {
                COMWizard wizard = tool.Connect();
                string[] steps = Tool.Ui(() =>
                {
                    ListView info = Tool.Get<ListView>(wizard, "LV_INFO_COMWIZARD");
                    string[] items = new string[info.Items.Count];
                    for (int i = 0; i < items.Length; i++) items[i] = info.Items[i].Text + "=" + info.Items[i].SubItems[1].Text;
                    return items;
                });
                Assert.Equal(new[] { "Device Wake Up=Success", "Software Version=GL320M_R0101", "Hardware Version=GL320M_H0102",
                    "Protocol Version=320101", "Check Password=Success", "Deivce Sleep=Success" }, steps);
                Assert.IsType<BriDesc>(Tool.Ui(() => Tool.Get<Panel>(tool.main, "PL_PAGES_MAINFORM").Controls[0]));
                Assert.Equal(tool.port + ",115200,Connected", Tool.Ui(() => Tool.Get<ToolStripStatusLabel>(tool.main, "TSSL_COMINFO_MAINFORM").Text));
            }
        }
    }
}
