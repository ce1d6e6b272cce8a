/*
 * Tests of the command pages with no device attached. Each test builds the pages with Goto
 * Default, then edits controls, parses reply text, or saves and loads files, and checks the
 * command text each page builds. Reflection reaches private controls and the CommandPage field
 * list, and all control access goes through Tool.Ui on the UI thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace BrabeVel.Tests
{
    /// <summary>
    /// The pages after a Goto Default, without a device.
    /// </summary>
    public class PageTests
    {
        [Fact]
        public void A_link_opens_its_page_and_an_edit_changes_the_send_box()
        {
            using (Tool tool = new Tool())
            {
                // Goto Default fills every page with its default values, so the GTBSI text holds
                // only the password and the closing mask.
                tool.Default();
                tool.Open_Page("GTBSI");
                Assert.Equal("AT+GTBSI=gl320m,,,,,,,,FFFF$", tool.Send_Box());
                // Setting the APN text box changes the second field of the send box at once, with
                // no other action.
                Tool.Ui(() => tool.Page<GTBSI>("GTBSI").TB_APN_GTBSI.Text = "internet");
                Assert.Equal("AT+GTBSI=gl320m,internet,,,,,,,FFFF$", tool.Send_Box());
            }
        }

        [Fact]
        public void The_items_of_GTAPN_fill_the_combo_box_and_an_edit_changes_the_item_shown()
        {
            using (Tool tool = new Tool())
            {
                tool.Default();
                tool.Open_Page("GTAPN");
                // For GTAPN the main window shows a combo box of items instead of a single line,
                // and five items are expected.
                ComboBox send = Tool.Ui(() => Tool.Get<ComboBox>(tool.main, "CB_SEND_MAINFORM"));
                Assert.True(Tool.Ui(() => send.Visible));
                Assert.Equal(5, Tool.Ui(() => send.Items.Count));
                Tool.Ui(() =>
                {
                    // Selecting item 2 in the first field and typing an APN in the third field
                    // changes that item only; item 0 keeps its default text.
                    Control[] fields = Fields(tool.Page<GTAPN>("GTAPN"));
                    ((ComboBox)fields[0]).SelectedIndex = 2;
                    fields[2].Text = "apn2";
                });
                Assert.Equal(2, Tool.Ui(() => send.SelectedIndex));
                Assert.Equal("AT+GTAPN=gl320m,2,,apn2,,,,,FFFF$", Tool.Ui(() => send.Items[2].ToString()));
                Assert.Equal("AT+GTAPN=gl320m,0,,,,,,,FFFF$", Tool.Ui(() => send.Items[0].ToString()));
            }
        }

        /// <summary>
        /// The field controls of a page, in command order.
        /// </summary>
        static Control[] Fields(CommandPage page)
        {
            // Reads the private fields list of CommandPage by reflection and drops null entries,
            // so indexes count only real controls.
            return ((System.Collections.Generic.List<Control>)typeof(CommandPage).GetField("fields", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(page)).Where(c => c != null).ToArray();
        }

        [Fact]
        public void A_device_reply_fills_a_page_and_each_GTAPN_line_its_item()
        {
            using (Tool tool = new Tool())
            {
                tool.Default();
                GTSRI gtsri = tool.Page<GTSRI>("GTSRI");
                // A full reply, with the device name after the colon and the OK trailer, must be
                // accepted; the built command drops the device name and starts with AT+GTSRI=.
                Assert.True(Tool.Ui(() => gtsri.ParseCmd("+GTSRI:GL320M,gl320m,3,,2,10.0.0.1,5000,10.0.0.2,6000,123,30,1,,,,FFFF$\r\n\r\nOK\r\n")));
                Assert.Equal("AT+GTSRI=gl320m,3,,2,10.0.0.1,5000,10.0.0.2,6000,123,30,1,,,,FFFF$", Tool.Ui(() => gtsri.Command_Context));
                // The combo box shows the mode number together with its description.
                Assert.Equal("3: TCP long-connection mode", Tool.Ui(() => gtsri.CB_REPORTMODE_GTSRI.Text));

                GTAPN gtapn = tool.Page<GTAPN>("GTAPN");
                // Two reply lines fill items 1 and 4 of GTAPN; the command text joins all items
                // with '|', and item 0 keeps its default.
                Assert.True(Tool.Ui(() => gtapn.ParseCmd("+GTAPN:GL320M,gl320m,1,46000,cmnet,u,p,,,FFFF$\r\n+GTAPN:GL320M,gl320m,4,46001,uninet,,,,,FFFF$\r\nOK\r\n")));
                string[] items = Tool.Ui(() => gtapn.Command_Context).Split('|');
                Assert.Equal("AT+GTAPN=gl320m,1,46000,cmnet,u,p,,,FFFF$", items[1]);
                Assert.Equal("AT+GTAPN=gl320m,4,46001,uninet,,,,,FFFF$", items[4]);
                Assert.Equal("AT+GTAPN=gl320m,0,,,,,,,FFFF$", items[0]);

                // Mask bits that no box shows, and a fuel debounce at or above the count shown,
                // are taken as the reply gives them.
                foreach (string[] change in new[] { new[] { "GTFRI", "19", "00000001" }, new[] { "GTAIS", "26", "30", "29", "40" } })
                {
                    // Each change names a page, then pairs of field index and new value; the reply
                    // is built by replacing those fields in the page's current command text.
                    Tracker_UC.UC page = tool.Pages[change[0]];
                    string[] fields = Tool.Ui(() => page.Command_Context).Split(',');
                    for (int i = 1; i < change.Length; i += 2) fields[int.Parse(change[i])] = change[i + 1];
                    string text = string.Join(",", fields);
                    // Substring(9) drops the leading command prefix, for example "AT+GTFRI=" of 9
                    // characters, so the reply carries the device name followed by the remaining
                    // fields.
                    Assert.True(Tool.Ui(() => page.ParseCmd("+" + change[0] + ":GL320M," + text.Substring(9) + "\r\n\r\nOK\r\n")));
                    // The command text must come back with the changed values as given.
                    Assert.Equal(text, Tool.Ui(() => page.Command_Context));
                }
            }
        }

        [Fact]
        public void Save_then_Load_gives_back_the_saved_texts_and_reports_an_unknown_command()
        {
            using (Tool tool = new Tool())
            {
                tool.Default();
                string file = Path.Combine(tool.dir, "saved.GL320M");
                Tool.Ui(() =>
                {
                    tool.Page<GTSRI>("GTSRI").TB_MAINIP_GTSRI.Text = "10.1.1.1";
                    tool.Page<GTFRI>("GTFRI").CB_MODE_GTFRI.SelectedIndex = 2;
                    Fields(tool.Page<GTAPN>("GTAPN"))[1].Text = "46000";
                });
                // Snapshot of all command texts before saving.
                string[] saved = Tool.Ui(() => tool.Pages.Values.Select(p => p.Command_Context).ToArray());
                tool.Click("TSMI_SAVE_MAINFORM");
                tool.File_Dialog(file);
                // The success message ends in a space, as the tool writes it.
                Assert.Equal("Finished to save all commands ", tool.Message());
                string[] lines = File.ReadAllLines(file);
                Assert.Equal("Device Name: GL320M", lines[0]);
                Assert.StartsWith("Protocol Version:", lines[4]);
                // The first five lines are header lines, the device name first and the protocol
                // version fifth, before the commands.
                Assert.Equal(5 + 35 + 4, lines.Length);

                // Clears the same fields and then appends a command that no page knows to the end
                // of the file.
                Tool.Ui(() =>
                {
                    tool.Page<GTSRI>("GTSRI").TB_MAINIP_GTSRI.Text = "";
                    tool.Page<GTFRI>("GTFRI").CB_MODE_GTFRI.SelectedIndex = 0;
                    Fields(tool.Page<GTAPN>("GTAPN"))[1].Text = "";
                });
                File.AppendAllText(file, "AT+GTXYZ=gl320m,1,FFFF$\r\n");
                tool.Click("TSMI_LOAD_MAINFORM");
                tool.File_Dialog(file);
                // Load reports the unknown command in its own box before the finishing message,
                // and every page still gets back its saved text.
                Assert.Equal("The manage tool doesn't contain command GTXYZ", tool.Message());
                Assert.Equal("Finished to load all commands ", tool.Message());
                Assert.Equal(saved, Tool.Ui(() => tool.Pages.Values.Select(p => p.Command_Context).ToArray()));
            }
        }

        [Fact]
        public void Save_FVR_File_writes_GTFVR_with_its_check_code_first_and_GTCFG_last()
        {
            using (Tool tool = new Tool())
            {
                tool.Default();
                string file = Path.Combine(tool.dir, "fvr.ini");
                tool.Click("TSMI_SAVEFVR_MAINFORM");
                tool.File_Dialog(file);
                Assert.Equal("Finished to save FVR commands ", tool.Message());
                string[] lines = File.ReadAllLines(file);
                Assert.StartsWith("AT+GTFVR=", lines[0]);
                Assert.StartsWith("AT+GTCFG=", lines.Last());
                Assert.StartsWith("AT+GTBSI=", lines[1]);
                // The expected check code is the upper-case hex MD5 of a fixed prefix followed by
                // every line after the first, joined with no separator; it must equal the eighth
                // comma field of the GTFVR line.
                string digest = string.Concat(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("torvanorDM" + string.Concat(lines.Skip(1)))).Select(b => b.ToString("X2")));
                Assert.Equal(digest, lines[0].Split(',')[7]);
                Assert.Equal(1 + 34 + 4, lines.Length);
            }
        }

        [Fact]
        public void A_change_on_GTQSS_shows_on_GTBSI_and_GTSRI()
        {
            using (Tool tool = new Tool())
            {
                tool.Default();
                Tool.Ui(() =>
                {
                    // Sets the APN, main port and report mode on GTQSS in one UI call.
                    GTQSS gtqss = tool.Page<GTQSS>("GTQSS");
                    gtqss.TB_APN_GTQSS.Text = "internet";
                    gtqss.NUD_MAINPORT_GTQSS.Value = 5000;
                    gtqss.CB_REPORTMODE_GTQSS.SelectedIndex = 4;
                });
                // GTBSI takes the APN, and GTSRI takes the report mode and the port, with the
                // field between them at 0 and the IP empty.
                Assert.StartsWith("AT+GTBSI=gl320m,internet,", Tool.Ui(() => tool.Page<GTBSI>("GTBSI").Command_Context));
                Assert.StartsWith("AT+GTSRI=gl320m,4,,0,,5000,", Tool.Ui(() => tool.Page<GTSRI>("GTSRI").Command_Context));
            }
        }

        [Fact]
        public void CCE_gives_the_average_current_and_the_battery_life()
        {
            using (Tool tool = new Tool())
            {
                tool.Default();
                CCE cce = tool.Page<CCE>("CCE");
                // With default values the page shows the average current to three decimals and the
                // life to two.
                Assert.Equal("0.550", Tool.Ui(() => cce.LB_AVERAGE_CCE.Text));
                Assert.Equal("151.63", Tool.Ui(() => cce.LB_LIFE_CCE.Text));
                // Raising the interval to 20 changes both labels at once.
                Tool.Ui(() => cce.NUD_INTERVAL_CCE.Value = 20);
                Assert.Equal("60.000", Tool.Ui(() => cce.LB_AVERAGE_CCE.Text));
                Assert.Equal("1.39", Tool.Ui(() => cce.LB_LIFE_CCE.Text));
            }
        }
    }
}
