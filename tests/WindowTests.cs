/*
 * Tests of the windows and failure paths, each through its own Tool: a silent wake up, cancel and
 * timeouts, disconnect and reconnect, the operation log, Options and Config.ini, About, the raw
 * COM and parse exception views, and a second run of the wizard. Start_Device passes options such
 * as --mute to the device process, and the tests then expect the matching wake up or command to
 * fail. Log and Text_Of read results back from controls on the UI thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrabeVel.Tests
{
    /// <summary>
    /// The wizard, the tool bar and menus, the views, and the error paths of a command.
    /// </summary>
    public class WindowTests
    {
        static string Log(Tool tool)
        {
            // Joins each log row as number, command and result, from columns 0, 1 and 3, with '|',
            // so a whole log compares as one string; an empty log gives an empty string.
            return Tool.Ui(() => string.Join("|", Tool.Get<ListView>(tool.main, "LV_OPERATIONLOG_MAINFORM").Items.Cast<ListViewItem>()
                .Select(i => i.Text + " " + i.SubItems[1].Text + " " + i.SubItems[3].Text)));
        }

        static string Text_Of<T>(Tool tool, string field) where T : Form
        {
            // Waits until a form of type T is open, then reads the named control's text.
            T form = tool.Form<T>();
            return Tool.Ui(() => Tool.Get<Control>(form, field).Text);
        }

        [Fact]
        public void Goto_Default_after_a_failed_try_builds_the_pages_and_an_unanswered_wake_up_fails_the_command()
        {
            using (Tool tool = new Tool())
            {
                // With the wake up muted, the first wizard row shows Fail and the Goto Default
                // button appears.
                tool.Start_Device(null, "--mute AT");
                COMWizard wizard = tool.Start();
                tool.Try_Connect(wizard);
                Tool.Wait(() => Tool.Get<Button>(wizard, "BTN_GOTODEFAULT_COMWIZARD").Visible);
                Assert.Equal("Fail", Tool.Ui(() => Tool.Get<ListView>(wizard, "LV_INFO_COMWIZARD").Items[0].SubItems[1].Text));
                Tool.Ui(() => Tool.Get<Button>(wizard, "BTN_GOTODEFAULT_COMWIZARD").PerformClick());
                Tool.Wait(() => Tool.Get<Panel>(tool.main, "PL_TEXTSENDREAD_MAINFORM").Visible);
                Assert.IsType<BriDesc>(Tool.Ui(() => Tool.Get<Panel>(tool.main, "PL_PAGES_MAINFORM").Controls[0]));
                Assert.Equal(40, tool.Pages.Count);

                tool.Open_Page("GTBSI");
                tool.Click("BTN_READ_MAINFORM");
                // A read still fails afterwards, as the wake up stays unanswered.
                Assert.Equal("Failed to read GTBSI", tool.Message());
            }
        }

        [Fact]
        public void Cancelling_the_wizard_during_its_wake_up_stops_its_resends()
        {
            using (Tool tool = new Tool())
            {
                tool.Start_Device(null, "--mute AT");
                COMWizard wizard = tool.Start();
                tool.Try_Connect(wizard);
                // Cancels while the wizard is still waiting on its wake up.
                Tool.Ui(() => Tool.Get<Button>(wizard, "BTN_CANCEL_COMWIZARD").PerformClick());
                // Three seconds give any pending resend time to run; the port must then still be
                // at 115200 baud.
                System.Threading.Thread.Sleep(3000);
                Assert.Equal(115200, Tool.Ui(() => tool.main.sp.BaudRate));
            }
        }

        [Fact]
        public void A_command_the_device_never_answers_fails_after_its_timeout()
        {
            using (Tool tool = new Tool())
            {
                tool.Start_Device(null, "--mute AT+GTBSI=");
                tool.Connect();
                tool.Open_Page("GTBSI");
                // Times the write, which must take more than 5 seconds to fail.
                DateTime start = DateTime.Now;
                tool.Click("BTN_SEND_MAINFORM");
                // This failure message ends with a space.
                Assert.Equal("Failed to write GTBSI ", tool.Message());
                Assert.True(DateTime.Now - start > TimeSpan.FromSeconds(5));
            }
        }

        [Fact]
        public void Disconnect_closes_the_port_and_Connect_reopens_it()
        {
            using (Tool tool = new Tool())
            {
                tool.Connect();
                tool.Open_Page("GTBSI");
                tool.Click("TSMI_CONNECT_MAINFORM");
                // After the disconnect the port is closed and both Read and Send are disabled, and
                // the button text turns to Connect.
                Assert.False(Tool.Ui(() => tool.main.sp.IsOpen || Tool.Get<Button>(tool.main, "BTN_READ_MAINFORM").Enabled || Tool.Get<Button>(tool.main, "BTN_SEND_MAINFORM").Enabled));
                Assert.Equal("Connect", Tool.Ui(() => Tool.Get<ToolStripButton>(tool.main, "TSMI_CONNECT_MAINFORM").Text));
                tool.Click("TSMI_CONNECT_MAINFORM");
                // The second click opens the port and enables both buttons again.
                Assert.True(Tool.Ui(() => tool.main.sp.IsOpen && Tool.Get<Button>(tool.main, "BTN_READ_MAINFORM").Enabled && Tool.Get<Button>(tool.main, "BTN_SEND_MAINFORM").Enabled));
                tool.Click("BTN_READ_MAINFORM");
                Assert.Equal("Succeed to read GTBSI", tool.Message());
            }
        }

        [Fact]
        public void The_operation_log_shows_each_command_and_Delete_All_restarts_it()
        {
            using (Tool tool = new Tool())
            {
                tool.Connect();
                tool.Click("TSMI_OPERATIONLOG_MAINFORM");
                Assert.False(Tool.Ui(() => Tool.Get<SplitContainer>(tool.main, "SC_OPERATIONLOG_MAINFORM").Panel2Collapsed));
                tool.Open_Page("GTBSI");
                tool.Click("BTN_READ_MAINFORM");
                tool.Message();
                tool.Click("BTN_SEND_MAINFORM");
                tool.Message();
                // Rows are numbered from 0001 in the order the commands ran.
                Assert.Equal("0001 Read GTBSI Success|0002 Write GTBSI Success", Log(tool));
                // The first item of the log's context menu deletes every row, and the numbering
                // starts again at 0001.
                Tool.Ui(() => Tool.Get<ListView>(tool.main, "LV_OPERATIONLOG_MAINFORM").ContextMenuStrip.Items[0].PerformClick());
                Assert.Equal("", Log(tool));
                tool.Click("BTN_READ_MAINFORM");
                tool.Message();
                Assert.Equal("0001 Read GTBSI Success", Log(tool));
            }
        }

        [Fact]
        public void The_auto_save_option_is_kept_in_Config_ini_and_received_lines_reach_the_day_log()
        {
            using (Tool tool = new Tool())
            {
                tool.Connect();
                // The day log is named by today's date under MT_Log beside the application; it is
                // deleted first so that only this test's lines count.
                string log = Path.Combine(Application.StartupPath, "MT_Log", DateTime.Now.ToString("yyyyMMdd") + ".txt");
                File.Delete(log);
                tool.Click("TSMI_OPTIONS_MAINFORM");
                Option option = tool.Form<Option>();
                Tool.Ui(() =>
                {
                    Tool.Get<CheckBox>(option, "CHECK_AUTOSAVELOG_OPTION").Checked = true;
                    Tool.Get<Button>(option, "BTN_OK_OPTION").PerformClick();
                });
                // OK on the Options dialog writes AutoSaveLog=1 into Config.ini in the test
                // folder, the current directory.
                Tool.Wait(() => File.ReadAllLines(Path.Combine(tool.dir, "Config.ini")).Contains("AutoSaveLog=1"));
                tool.Open_Page("GTBSI");
                tool.Click("BTN_READ_MAINFORM");
                tool.Message();
                // The received reply must reach the day log within 15 seconds.
                Tool.Wait(() => File.Exists(log) && File.ReadAllText(log).Contains("+GTBSI:GL320M,gl320m,"), 15);
            }
        }

        [Fact]
        public void Config_ini_gives_the_password_and_the_auto_save_choice_at_start()
        {
            using (Tool tool = new Tool())
            {
                // Config.ini is written before Start, so the wizard takes the password and the
                // auto save flag from it.
                File.WriteAllLines(Path.Combine(tool.dir, "Config.ini"), new[] { "[Setting]", "Password=secret", "AutoSaveLog=1" });
                COMWizard wizard = tool.Start();
                Assert.Equal("secret", Tool.Ui(() => Tool.Get<TextBox>(wizard, "TB_PASSWORD_COMWIZARD").Text));
                Assert.True(Program.isAutoSaveLog);
            }
        }

        [Fact]
        public void About_shows_the_tool_name()
        {
            using (Tool tool = new Tool())
            {
                tool.Default();
                tool.Click("TSMI_ABOUT_MAINFORM");
                Assert.StartsWith("Torvanor_Tracker_Manage_Tool\r\nVersion ", Text_Of<About>(tool, "LB_NAME_ABOUT"));
            }
        }

        [Fact]
        public void The_raw_COM_view_shows_received_lines_and_sent_lines_when_asked()
        {
            using (Tool tool = new Tool())
            {
                tool.Connect();
                tool.Open_Page("GTBSI");
                // Ctrl+L sent to the main window's key handler opens the raw COM view.
                Tool.Ui(() => { Tool.Call(tool.main, "MainForm_KeyDown", tool.main, new KeyEventArgs(Keys.L | Keys.Control)); });
                RawComView view = tool.Form<RawComView>();
                tool.Click("BTN_READ_MAINFORM");
                tool.Message();
                string text = Tool.Ui(() => Tool.Get<TextBox>(view, "TB_LOG_RAWCOMVIEW").Text);
                // Received lines are tagged IN with a time stamp; sent lines stay out until the
                // send log box is checked.
                Assert.Matches(@"\[IN   \]\[[-0-9 :]+\] \+GTBSI:GL320M,gl320m,", text);
                Assert.DoesNotContain("[OUT]", text);
                Tool.Ui(() => Tool.Get<CheckBox>(view, "CHECK_SENDLOG_RAWCOMVIEW").Checked = true);
                tool.Click("BTN_READ_MAINFORM");
                tool.Message();
                // With the box checked, the sent read command shows tagged OUT.
                Assert.Matches(@"\[OUT\]\[[-0-9 :]+\] AT\+GTBSI\?""gl320m""", Tool.Ui(() => Tool.Get<TextBox>(view, "TB_LOG_RAWCOMVIEW").Text));
            }
        }

        [Fact]
        public void A_reply_that_a_page_cannot_parse_fails_and_shows_in_the_parse_exception_view()
        {
            using (Tool tool = new Tool())
            {
                string cfg = Path.Combine(tool.dir, "bad.cfg");
                // Appends a GTSRI line with a mode of 9 to a copy of the device config, so the
                // device answers with a value the page has no item for.
                File.WriteAllLines(cfg, File.ReadAllLines(Path.Combine(Tool.Bin, "GL320M.cfg")).Concat(new[] { "AT+GTSRI=gl320m,9,,0,,0,,0,,0,0,,,,FFFF$" }));
                tool.Start_Device(cfg);
                tool.Connect();
                tool.Open_Page("GTSRI");
                // Ctrl+K opens the parse exception view before the read, so it catches the error.
                Tool.Ui(() => { Tool.Call(tool.main, "MainForm_KeyDown", tool.main, new KeyEventArgs(Keys.K | Keys.Control)); });
                ParseException view = tool.Form<ParseException>();
                tool.Click("BTN_READ_MAINFORM");
                Assert.Equal("Failed to parse command GTSRI ", tool.Message());
                // The logged error names the value, the field index and the command.
                Assert.Contains("9 is not an item of field 1 of GTSRI", Tool.Ui(() => Tool.Get<TextBox>(view, "TB_LOG_PARSEEXCEPTION").Text));
            }
        }

        [Fact]
        public void The_COM_Wizard_again_rebuilds_the_session_once()
        {
            using (Tool tool = new Tool())
            {
                tool.Connect();
                tool.Click("TSMI_COMWIZARD_MAINFORM");
                COMWizard wizard = tool.Form<COMWizard>(w => w.Visible);
                tool.Connect(wizard);
                // Running the wizard again must not add links twice; the links under all
                // navigation panels still sum to 40.
                Assert.Equal(40, Tool.Ui(() => Tool.Get<Control>(tool.main, "xPanderPanelList1").Controls.Cast<Control>().Sum(p => p.Controls[0].Controls.Count)));
                tool.Open_Page("GTBSI");
                tool.Click("BTN_READ_MAINFORM");
                Assert.Equal("Succeed to read GTBSI", tool.Message());
                // The log holds one row only, so the new session restarts it.
                Assert.Equal("0001 Read GTBSI Success", Log(tool));
            }
        }
    }
}
