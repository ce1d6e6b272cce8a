/*
 * End-to-end tests that run the tool through its own windows against a separate device process on
 * a pseudo-terminal, using the Tool helper. Each test either connects through the COM wizard or
 * enters through Goto Default. It then drives pages, buttons and menus and checks the message box
 * text, the send box, files written to the test folder and the flash file. Every test owns one
 * Tool in a using block, so forms close, the device process is killed and the folder is removed
 * even when an assertion fails. Controls are only read or changed inside Tool.Ui, which runs the
 * code on the shared UI thread.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BrabeVel.Tests
{
    /// <summary>
    /// Connect, the commands, the export and the upgrade, against the device stand-in.
    /// </summary>
    public class DeviceTests
    {
        [Fact]
        public void Connect_lists_the_steps_and_shows_the_welcome_page()
        {
            using (Tool tool = new Tool())
            {
                COMWizard wizard = tool.Connect();
                // Reads the wizard's info list on the UI thread and turns each row into
                // "step=result" from its first two columns, so the assertion checks both the order
                // and the outcome of every connect step.
                string[] steps = Tool.Ui(() =>
                {
                    ListView info = Tool.Get<ListView>(wizard, "LV_INFO_COMWIZARD");
                    string[] items = new string[info.Items.Count];
                    for (int i = 0; i < items.Length; i++) items[i] = info.Items[i].Text + "=" + info.Items[i].SubItems[1].Text;
                    return items;
                });
                Assert.Equal(new[] { "Device Wake Up=Success", "Software Version=GL320M_R0101", "Hardware Version=GL320M_H0102",
                    "Protocol Version=320101", "Check Password=Success", "Deivce Sleep=Success" }, steps);
                // After connecting, the first control in the page panel must be the welcome page,
                // and the status bar joins the port path, the baud rate and the connected state
                // with commas.
                Assert.IsType<BriDesc>(Tool.Ui(() => Tool.Get<Panel>(tool.main, "PL_PAGES_MAINFORM").Controls[0]));
                Assert.Equal(tool.port + ",115200,Connected", Tool.Ui(() => Tool.Get<ToolStripStatusLabel>(tool.main, "TSSL_COMINFO_MAINFORM").Text));
            }
        }
    
        [Fact]
        public void Read_takes_the_stored_values_into_the_page()
        {
            using (Tool tool = new Tool())
            {
                tool.Connect();
                tool.Open_Page("GTFRI");
                // Keeps the page's command text from before the local edit, so the read can be
                // shown to replace the edit with the values the device holds.
                string stored = Tool.Ui(() => tool.Page<GTFRI>("GTFRI").Command_Context);
                Tool.Ui(() => tool.Page<GTFRI>("GTFRI").CB_MODE_GTFRI.SelectedIndex = 3);
                tool.Click("BTN_READ_MAINFORM");
                Assert.Equal("Succeed to read GTFRI", tool.Message());
                // The send box after the read equals the text from before the mode change, which
                // shows the read overwrote the edited combo box.
                Assert.Equal(stored, tool.Send_Box());

                // Unplugged: the write fails and so does the command.
                Tool.Get<System.Diagnostics.Process>(tool, "device").Kill();
                tool.Click("BTN_READ_MAINFORM");
                Assert.Equal("Failed to read GTFRI", tool.Message());
            }
        }

        [Fact]
        public void After_Goto_Default_a_command_takes_the_hardware_version_that_Save_writes()
        {
            using (Tool tool = new Tool())
            {
                // Starts the device but enters through Goto Default instead of Connect, so the
                // pages are built without the wizard's version steps; the connect item then opens
                // the port.
                tool.Start_Device();
                COMWizard wizard = tool.Start();
                tool.Select_Port(wizard, "BTN_GOTODEFAULT_COMWIZARD");
                Tool.Wait(() => Tool.Get<Panel>(tool.main, "PL_TEXTSENDREAD_MAINFORM").Visible);
                tool.Click("TSMI_CONNECT_MAINFORM");
                tool.Open_Page("GTBSI");
                tool.Click("BTN_READ_MAINFORM");
                Assert.Equal("Succeed to read GTBSI", tool.Message());
                // The constructor of Tool resets the versions to N/A, so the third to fifth lines
                // of the saved file can only hold the device's values if the GTBSI read set them
                // before the save.
                string file = Path.Combine(tool.dir, "versions.GL320M");
                tool.Click("TSMI_SAVE_MAINFORM");
                tool.File_Dialog(file);
                // Closes the save result box; its text is not checked here.
                tool.Message();
                Assert.Equal(new[] { "Firmware Version: GL320M_R0101", "Hardware Version: GL320M_H0102", "Protocol Version: 320101" }, File.ReadAllLines(file).Skip(2).Take(3));
            }
        }

        [Fact]
        public void Send_stores_the_text_shown_and_Read_All_keeps_it_on_GTBSI_and_GTQSS()
        {
            using (Tool tool = new Tool())
            {
                tool.Connect();
                tool.Open_Page("GTBSI");
                Tool.Ui(() => tool.Page<GTBSI>("GTBSI").TB_APN_GTBSI.Text = "internet");
                // Takes the command text built from the edited APN before it is sent.
                string sent = tool.Send_Box();
                tool.Click("BTN_SEND_MAINFORM");
                Assert.Equal("Succeed to write GTBSI", tool.Message());
                // A second local edit, which the following Read All must discard.
                Tool.Ui(() => tool.Page<GTBSI>("GTBSI").TB_APN_GTBSI.Text = "other");
                tool.Click("TSMI_READALL_MAINFORM");
                // Read All walks every command, so it gets 60 seconds instead of the default 30.
                Assert.Equal("Succeed to read All Commands", tool.Message(60));
                Assert.Equal(sent, Tool.Ui(() => tool.Page<GTBSI>("GTBSI").Command_Context));
                // The APN written through GTBSI also comes back on GTQSS after Read All.
                Assert.Equal("internet", Tool.Ui(() => tool.Page<GTQSS>("GTQSS").TB_APN_GTQSS.Text));
            }
        }

        [Fact]
        public void Send_All_stores_every_page_and_Read_All_brings_them_back()
        {
            using (Tool tool = new Tool())
            {
                tool.Connect();
                // Changes three pages in one UI call: a combo box, a text box, and a whole GTAPN
                // line parsed as if loaded from a file.
                Tool.Ui(() =>
                {
                    tool.Page<GTFRI>("GTFRI").CB_MODE_GTFRI.SelectedIndex = 1;
                    tool.Page<GTSRI>("GTSRI").TB_MAINIP_GTSRI.Text = "10.0.0.9";
                    tool.Page<GTAPN>("GTAPN").ParseCmd("LocalCommand,AT+GTAPN=gl320m,3,46000,cmnet,,,,,FFFF$");
                });
                // Snapshot of every page's command text, in dictionary order, to compare after the
                // round trip.
                string[] sent = Tool.Ui(() => tool.Pages.Values.Select(p => p.Command_Context).ToArray());
                tool.Click("TSMI_SENDALL_MAINFORM");
                Assert.Equal("Succeed to write All Commands", tool.Message(60));

                // Resets the same three pages, so only the values stored on the device can bring
                // the snapshot back.
                Tool.Ui(() =>
                {
                    tool.Page<GTFRI>("GTFRI").CB_MODE_GTFRI.SelectedIndex = 0;
                    tool.Page<GTSRI>("GTSRI").TB_MAINIP_GTSRI.Text = "";
                    tool.Page<GTAPN>("GTAPN").ParseCmd("LocalCommand,AT+GTAPN=gl320m,3,,,,,,,FFFF$");
                });
                tool.Click("TSMI_READALL_MAINFORM");
                Assert.Equal("Succeed to read All Commands", tool.Message(60));
                Assert.Equal(sent, Tool.Ui(() => tool.Pages.Values.Select(p => p.Command_Context).ToArray()));
                // No row of the operation log may hold anything but Success in its fourth column.
                Assert.Equal(0, Tool.Ui(() => Tool.Get<ListView>(tool.main, "LV_OPERATIONLOG_MAINFORM").Items.Cast<ListViewItem>().Count(i => i.SubItems[3].Text != "Success")));
            }
        }

        [Fact]
        public void Export_History_Record_writes_both_histories()
        {
            using (Tool tool = new Tool())
            {
                tool.Connect();
                tool.Open_Page("GTRTO");
                tool.Click("BTN_SEND_MAINFORM");
                Assert.Equal("Succeed to write GTRTO", tool.Message());
                // Sends Ctrl+Shift+J straight to the main window's key handler; the confirmation
                // it raises is a form titled Message.
                Tool.Ui(() => { Tool.Call(tool.main, "MainForm_KeyDown", tool.main, new KeyEventArgs(Keys.J | Keys.Control | Keys.Shift)); });
                Form ask = tool.Form<Form>(f => f.Text == "Message");
                // Clicks the button whose text, with its mnemonic ampersand removed, is Yes.
                Tool.Ui(() => { foreach (Control c in ask.Controls) if (c.Text.Replace("&", "") == "Yes") ((Button)c).PerformClick(); });
                Assert.Equal("Succeed to export history record", tool.Message());
                // Exactly one operation history file may match the protocol version and IMEI in
                // its name; Single throws on none or several.
                string operation = Directory.GetFiles(tool.dir, "Operation_History_320101_862522030012345_*.txt").Single();
                // The file holds a single line: a UTC stamp of 14 digits, the source tag, and the
                // GTRTO command that was sent.
                Assert.Matches(@"^\[UTC \d{14}\]\[SERIAL \] AT\+GTRTO=gl320m,0,,,,,,FFFF\$$", File.ReadAllLines(operation).Single());
                string[] configuration = File.ReadAllLines(Directory.GetFiles(tool.dir, "Conriguration_History_*.txt").Single());
                // Besides its line count, the configuration history must start with the GTBSI
                // command text.
                Assert.Equal(39, configuration.Length);
                Assert.EndsWith("] AT+GTBSI=gl320m,,,,,,,,FFFF$", configuration[0]);
            }
        }

        [Fact]
        public void Upgrade_flashes_the_matching_image_and_refuses_another_device()
        {
            using (Tool tool = new Tool())
            {
                tool.Connect();
                tool.Open_Page("Upgrade");
                Upgrade upgrade = tool.Page<Upgrade>("Upgrade");
                // Builds three blocks of 258 bytes from a fixed seed, so every run flashes the
                // same image; each block starts with the bytes 1 and 0.
                byte[] image = new byte[3 * 258];
                new Random(1).NextBytes(image);
                for (int i = 0; i < image.Length; i += 258) { image[i] = 1; image[i + 1] = 0; }

                var results = new System.Collections.Generic.List<string>();
                // The first name must be refused and the second flashed, so the flash file
                // afterwards equals the image sent in the second pass.
                foreach (string name in new[] { "GL300_R0201", "GL320M_R0105" })
                {
                    string file = Path.Combine(tool.dir, name + ".enc");
                    // A 128-byte header with the firmware name written from offset 6 goes before
                    // the image; the flash is expected to hold the image without it.
                    byte[] header = new byte[128];
                    Encoding.ASCII.GetBytes(name).CopyTo(header, 6);
                    File.WriteAllBytes(file, header.Concat(image).ToArray());
                    Tool.Ui(() => Tool.Get<Button>(upgrade, "BTN_SELECT_UPGRADE").PerformClick());
                    tool.File_Dialog(file);
                    Tool.Wait(() => Tool.Get<Button>(upgrade, "BTN_START_UPGRADE").Enabled);
                    Tool.Ui(() => Tool.Get<Button>(upgrade, "BTN_START_UPGRADE").PerformClick());
                    // The result label is blue while an upgrade runs, so any other colour, waited
                    // for up to 60 seconds, marks the end of each attempt.
                    Tool.Wait(() => Tool.Get<Label>(upgrade, "LB_RESULT_UPGRADE").ForeColor != System.Drawing.Color.Blue, 60);
                    results.Add(Tool.Ui(() => Tool.Get<Label>(upgrade, "LB_RESULT_UPGRADE").Text));
                }
                Assert.Equal(new[] { "The firmware selected doesn't match this device", "Success" }, results);
                Assert.Equal(image, File.ReadAllBytes(tool.flash));
                // The progress bar is expected to stand at 100 after the successful pass.
                Assert.Equal(100, Tool.Ui(() => Tool.Get<ProgressBar>(upgrade, "PGB_UPGRADE").Value));
            }
        }

        [Fact]
        public void A_new_password_is_taken_by_the_device_and_every_command_text()
        {
            using (Tool tool = new Tool())
            {
                tool.Connect();
                tool.Open_Page("GTCFG");
                // Writes a new password through GTCFG; the GTBSI text must then begin with it, and
                // a read using it must still succeed.
                Tool.Ui(() => tool.Page<GTCFG>("GTCFG").TB_NEWPASSWORD_GTCFG.Text = "abc123");
                tool.Click("BTN_SEND_MAINFORM");
                Assert.Equal("Succeed to write GTCFG", tool.Message());
                Assert.StartsWith("AT+GTBSI=abc123,", Tool.Ui(() => tool.Page<GTBSI>("GTBSI").Command_Context));
                tool.Open_Page("GTBSI");
                tool.Click("BTN_READ_MAINFORM");
                Assert.Equal("Succeed to read GTBSI", tool.Message());
            }
        }

        [Fact]
        public void A_wrong_password_gives_Password_Error()
        {
            using (Tool tool = new Tool())
            {
                // Connects with a password the device does not hold; the fifth wizard row, the
                // password check, shows the error.
                COMWizard wizard = tool.Connect("wrong");
                Assert.Equal("Password Error", Tool.Ui(() => Tool.Get<ListView>(wizard, "LV_INFO_COMWIZARD").Items[4].SubItems[1].Text));
                tool.Open_Page("GTBSI");
                tool.Click("BTN_READ_MAINFORM");
                // A later page read fails with the same message.
                Assert.Equal("Password Error", tool.Message());
            }
        }
    }
}
