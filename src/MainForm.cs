/*
 * Runs the main window of a serial-port configuration tool. It builds one page per device command,
 * lets the user read or write one page or all of them, saves and loads command text, and exports
 * history records. Reads and writes become ATCOMMAND objects in Queue_ATCs; Operate_CmdSend takes
 * one at a time into Executing_Command, sends the text for its current step and starts
 * cmdresend_timer. sp_DataReceived, on the serial port's thread, or a timeout in
 * cmdresend_timer_Elapsed sets the command's CurrentState, and either path then calls
 * Operate_CmdRecv to advance the step and Operate_CmdSend to send the next one, both marshalled
 * onto the UI thread with Invoke. Received text is also mirrored to the raw COM view and, when
 * auto-save is on, buffered in sbLog for the five-second log timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;

namespace BrabeVel
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Settings wrapper opened in MainForm_Load on Config.ini in the current directory.
        /// Init_General and the Options handler write through it, so both rely on Load having run
        /// first.
        /// </summary>
        Ini ini;
        /// <summary>
        /// The command whose steps are in progress, or null when idle. Only Operate_CmdSend fills
        /// it from the queue and clears it after reporting. sp_DataReceived and the resend timer
        /// read it from other threads, and sp_DataReceived collects export data only while it is
        /// null.
        /// </summary>
        ATCOMMAND Executing_Command = null;

        /// <summary>
        /// Link clicked last in the navigation, kept so LL_LinkClicked can turn it back to blue
        /// when another link turns red.
        /// </summary>
        LinkLabel lastlinklabel = null;
        /// <summary>
        /// Key of the page now shown. It names the command for the Read and Send buttons and
        /// filters Fill_SendBox calls, and it stays null until the first link is clicked.
        /// </summary>
        string Current_CMD;

        /// <summary>
        /// Serves as the per-step timeout and, during wake-up, as the resend clock; Operate_CmdSend
        /// sets its Interval before each Start. As a System.Timers.Timer with AutoReset at its
        /// default and no SynchronizingObject, it keeps firing until stopped, and Elapsed runs on a
        /// thread-pool thread.
        /// </summary>
        System.Timers.Timer cmdresend_timer;
        /// <summary>
        /// Flushes sbLog to the daily log file every 5000 ms while auto-save is on.
        /// </summary>
        System.Timers.Timer logsave_timer;
        /// <summary>
        /// Running number for operation log rows. Init_General and the Delete All menu item reset
        /// it together with the list.
        /// </summary>
        int lvlog_counter = 0;

        /// <summary>
        /// Single instances of the Ctrl+L and Ctrl+K windows; their FormClosed handlers set these
        /// back to null so the next shortcut opens a new one.
        /// </summary>
        RawComView rawcomview_form = null;
        ParseException parseexception_form = null;

        /// <summary>
        /// Maps the source index field of a history record to a padded tag; index 8, for example,
        /// gives "[SERIAL ]". fun_export_record indexes it directly, so an index missing from this
        /// table throws KeyNotFoundException.
        /// </summary>
        Dictionary<string, string> dic_index_cmdsource = new Dictionary<string, string>() 
        {
            {"0","[FACTORY]"},
            {"1","[SERVER ]"},
            {"4","[DMS ]"},
            {"5","[SMS ]"},
            {"7","[MT ]"},
            {"8","[SERIAL ]"},
            {"10","[BT ]"},
            {"12","[NFC ]"},
            {"99","[UNKNOWN]"}
        };

        /// <summary>
        /// Commands wait here in click order. Operate_CmdSend takes the next one only when
        /// Executing_Command is null, so at most one runs at a time.
        /// </summary>
        Queue<ATCOMMAND> Queue_ATCs = new Queue<ATCOMMAND>();

        /// <summary>
        /// Page control for each command key. Its keys drive read-all, send-all, save and load, and
        /// Init_Window fills it with Add, so it has to be empty before a rebuild or the first Add
        /// throws.
        /// </summary>
        Dictionary<string, Tracker_UC.UC> Cmd_List = new Dictionary<string, Tracker_UC.UC>();
        /// <summary>
        /// Snapshot of each page's Command_Context taken in MainForm_Shown right after the pages
        /// are built.
        /// </summary>
        Dictionary<string, string> Cmd_InitiText = new Dictionary<string, string>();

        /// <summary>
        /// Key-to-caption maps, one per navigation group. Add_Navigation turns each entry into a
        /// link whose Tag holds the key.
        /// </summary>
        Dictionary<string, string> Welcome_List = new Dictionary<string, string>();
        Dictionary<string, string> ServerConn_List = new Dictionary<string, string>();
        Dictionary<string, string> DeviceConf_List = new Dictionary<string, string>();
        Dictionary<string, string> PositionRela_List = new Dictionary<string, string>();
        Dictionary<string, string> AlarmSett_List = new Dictionary<string, string>();
        Dictionary<string, string> IOAppl_List = new Dictionary<string, string>();
        Dictionary<string, string> SerialPort_List = new Dictionary<string, string>();
        Dictionary<string, string> Current_List = new Dictionary<string, string>();
        Dictionary<string, string> OtherSett_List = new Dictionary<string, string>();
        Dictionary<string, string> Upgrade_List = new Dictionary<string, string>();

        /// <summary>
        /// Receive buffer: chunks are appended until the text ends with CRLF, and a partial reply
        /// stays here across DataReceived events.
        /// </summary>
        string sprecv_string = "";

        /// <summary>
        /// Received text waiting for logsave_timer_Elapsed. It is appended from the serial thread
        /// and written from the timer thread, so both sides lock it.
        /// </summary>
        StringBuilder sbLog = new StringBuilder();

        /// <summary>
        /// Kept as fields because the ucNotify_Event handlers below copy values between these three
        /// pages.
        /// </summary>
        GTBSI gtbsi;
        GTSRI gtsri;
        GTQSS gtqss;

        /// <summary>
        /// Wires the handlers not set in the designer and sets the start-up view. The log pane
        /// starts collapsed, and the command panel and status labels stay hidden until Init_General
        /// runs after the COM wizard.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            ContextMenuStrip contextmenu_operationlog = new ContextMenuStrip();

            ToolStripMenuItem item_delete = new ToolStripMenuItem();
            item_delete.Text = "Delete All";
            item_delete.Click += new EventHandler(item_delete_Click);
            contextmenu_operationlog.Items.Add(item_delete);
            LV_OPERATIONLOG_MAINFORM.ContextMenuStrip = contextmenu_operationlog;

            SC_OPERATIONLOG_MAINFORM.Panel2Collapsed = true;

            // cmdresend_timer gets no interval here; Operate_CmdSend sets one for each step before
            // starting it.
            cmdresend_timer = new System.Timers.Timer();
            logsave_timer = new System.Timers.Timer();
            logsave_timer.Interval = 5000;

            cmdresend_timer.Elapsed += new System.Timers.ElapsedEventHandler(cmdresend_timer_Elapsed);
            logsave_timer.Elapsed += new System.Timers.ElapsedEventHandler(logsave_timer_Elapsed);

            BTN_READ_MAINFORM.Click += new EventHandler(BTN_READ_MAINFORM_Click);
            BTN_SEND_MAINFORM.Click += new EventHandler(BTN_SEND_MAINFORM_Click);

            TSMI_READALL_MAINFORM.Click += new EventHandler(TSMI_READALL_MAINFORM_Click);
            TSMI_SENDALL_MAINFORM.Click += new EventHandler(TSMI_SENDALL_MAINFORM_Click);
            TSMI_LOAD_MAINFORM.Click += new EventHandler(TSMI_LOAD_MAINFORM_Click);
            TSMI_SAVE_MAINFORM.Click += new EventHandler(TSMI_SAVE_MAINFORM_Click);
            TSMI_SAVEFVR_MAINFORM.Click += new EventHandler(TSMI_SAVEFVR_MAINFORM_Click);

            TSMI_COMWIZARD_MAINFORM.Click += new EventHandler(TSMI_COMWIZARD_MAINFORM_Click);
            TSMI_OPERATIONLOG_MAINFORM.Click += new EventHandler(TSMI_OPERATIONLOG_MAINFORM_Click);
            TSMI_CONNECT_MAINFORM.Click += new EventHandler(TSMI_CONNECT_MAINFORM_Click);

            TSMI_ABOUT_MAINFORM.Click += new EventHandler(TSMI_ABOUT_MAINFORM_Click);
            TSMI_OPTIONS_MAINFORM.Click += new EventHandler(TSMI_OPTIONS_MAINFORM_Click);

            TSMI_EXPORT.Click += new EventHandler(TSMI_EXPORT_Click);

            // Hidden until a device is set up, because the Read and Send buttons need a selected
            // page.
            PL_TEXTSENDREAD_MAINFORM.Visible = false;

            TSSL_COMINFO_MAINFORM.Visible = false;
            TSSL_COMMANDSTATUS_MAINFORM.Visible = false;
            TSSL_PROGRESS_MAINFORM.Visible = false;

            // WriteLine in SP_Send appends this CRLF to every command, the same ending
            // sp_DataReceived waits for before it treats a reply as complete.
            sp.NewLine = "\r\n";

            this.Text = Program.mt_name;
        }

        /// <summary>
        /// Runs the export on a background thread because fun_export_record can poll for up to five
        /// minutes per pass. The port must already be open. Ctrl+Shift+J calls this with null
        /// arguments, which it does not use.
        /// </summary>
        void TSMI_EXPORT_Click(object sender, EventArgs e)
        {
            if (!sp.IsOpen)
            {
                NewMessageBox msg = new NewMessageBox("Please open the serial port first", "MessageBox", false);
                msg.ShowDialog();
                return;
            }
            Thread thd_query = new Thread(() => fun_export_record());
            thd_query.IsBackground = true;
            thd_query.Start();
        }

        /// <summary>
        /// Start tells sp_DataReceived to collect replies into export_buffer. sp_DataReceived sets
        /// End once the text after the echoed command holds OK and CRLF. The waiting loop sets
        /// Timeout, and Null means no export is running.
        /// </summary>
        enum Export_Status { Start, End, Err, Timeout, Null }
        string export_send_command = string.Empty;
        Export_Status export_status = Export_Status.Null;
        string export_buffer = string.Empty;
        /// <summary>
        /// Runs two history queries in turn, with the second argument 2 and then 1, and writes each
        /// answer to its own text file in the current directory. Each pass sends the command, sets
        /// export_status to Start, and sleeps in 50 ms steps until sp_DataReceived marks End or
        /// 6000 steps (300 seconds) pass. Replies are collected only while no queued command is
        /// executing, because sp_DataReceived checks Executing_Command first.
        /// </summary>
        void fun_export_record()
        {
            // Program.password goes in as the first parameter. The text is kept in a field because
            // sp_DataReceived looks for its echo to find where the reply starts.
            export_send_command = string.Format("AT@HSTCMD={0},2,FFFF$", Program.password);
            if (!SP_Send(export_send_command))
            {
                NewMessageBox msg = new NewMessageBox("Serial port is interrupted", "MessageBox", false);
                msg.ShowDialog();
                return;
            }
            // Set only after the send succeeds, so a failed write leaves the status at Null and
            // nothing is collected.
            export_status = Export_Status.Start;
            export_buffer = string.Empty;
            int time_counter = 0;

            // Each loop turn is 50 ms, so 6000 turns make the five-minute limit noted below.
            while (export_status != Export_Status.End && export_status != Export_Status.Err)
            {
                Thread.Sleep(50);
                time_counter++;
                if (time_counter == 6000)   // Total 5 mintues
                {
                    export_status = Export_Status.Timeout;
                    break;
                }
            }
            // The status is copied and reset to Null at once, so sp_DataReceived stops appending
            // before the buffer is parsed.
            Export_Status result = export_status;
            export_status = Export_Status.Null;
            if (Export_Status.Timeout == result)
            {
                NewMessageBox msg = new NewMessageBox("Export timeout", "MessageBox", false);
                msg.ShowDialog();
                return;
            }
            else if (Export_Status.Err == result)
            {
                NewMessageBox msg = new NewMessageBox("Failed to export", "MessageBox", false);
                msg.ShowDialog();
                return;
            }

            List<string> record_list = new List<string>();
            string filename = string.Empty;
            var lines = export_buffer.Split('\n');
            foreach (var line in lines)
            {
                // Only record lines are used; echo, OK and other lines are skipped.
                if (line.StartsWith("+HSTCMD:"))
                {
                    // Worked example: "+HSTCMD:a,b,c,d,8,x,y,z" loses its last field, leaving
                    // "+HSTCMD:a", b, c, d, 8, x, y, which becomes "[UTC d][SERIAL ] x,y". A line
                    // with no comma, or with fewer than six fields after the cut, makes a
                    // Substring or index below throw.
                    string record = line.Substring(0, line.LastIndexOf(","));
                    var datas = record.Split(',');
                    // The first record names the file from the text after the colon in field 0,
                    // field 1 and the local time to the second, so repeated exports create new
                    // files.
                    if (string.IsNullOrEmpty(filename))
                    {
                        // filename
                        filename = string.Format("Operation_History_{0}_{1}_{2}.txt",
                            datas[0].Substring(datas[0].IndexOf(":") + 1),
                            datas[1],
                            DateTime.Now.ToString("yyyyMMddHHmmss"));
                    }

                    // convert
                    record = string.Empty;
                    // Fields from index 5 on form the record body. They are joined back with
                    // commas, and the Substring below cuts the trailing comma.
                    for (int i = 5; i < datas.Length; i++)
                    {
                        record += (datas[i] + ",");
                    }
                    record_list.Add(string.Format("[UTC {0}]{1} {2}", datas[3], dic_index_cmdsource[datas[4]], record.Substring(0, record.Length - 1)));
                }
            }
            // No file is created when no record line arrived.
            if (record_list.Count > 0)
            {
                // FileMode.Create replaces a file of the same name.
                System.IO.StreamWriter sr = new System.IO.StreamWriter(new System.IO.FileStream(filename, System.IO.FileMode.Create));
                foreach (string record in record_list)
                {
                    sr.WriteLine(record);
                }
                sr.Close();
            }

            // The second pass repeats the send, wait and parse steps with the second argument 1
            // and writes a file with a different prefix.
            export_send_command = string.Format("AT@HSTCMD={0},1,FFFF$", Program.password);
            if (!SP_Send(export_send_command))
            {
                NewMessageBox msg = new NewMessageBox("Serial port is interrupted", "MessageBox", false);
                msg.ShowDialog();
                return;
            }

            // Reset so sp_DataReceived starts a fresh buffer. The End test now looks for the echo
            // of the new command text.
            export_status = Export_Status.Start;
            export_buffer = string.Empty;
            time_counter = 0;

            while (export_status != Export_Status.End && export_status != Export_Status.Err)
            {
                Thread.Sleep(50);
                time_counter++;
                if (time_counter == 6000)   // Total 5 mintues
                {
                    export_status = Export_Status.Timeout;
                    break;
                }
            }
            result = export_status;
            export_status = Export_Status.Null;
            if (Export_Status.Timeout == result)
            {
                NewMessageBox msg = new NewMessageBox("Export timeout", "MessageBox", false);
                msg.ShowDialog();
                return;
            }
            else if (Export_Status.Err == result)
            {
                NewMessageBox msg = new NewMessageBox("Failed to export", "MessageBox", false);
                msg.ShowDialog();
                return;
            }

            List<string> record_list_1 = new List<string>();
            // Cleared so the second file takes its name from this pass's first record.
            filename = string.Empty;
            lines = export_buffer.Split('\n');
            foreach (var line in lines)
            {
                if (line.StartsWith("+HSTCMD:"))
                {
                    string record = line.Substring(0, line.LastIndexOf(","));
                    var datas = record.Split(',');
                    if (string.IsNullOrEmpty(filename))
                    {
                        // filename
                        filename = string.Format("Conriguration_History_{0}_{1}_{2}.txt",
                            datas[0].Substring(datas[0].IndexOf(":") + 1),
                            datas[1],
                            DateTime.Now.ToString("yyyyMMddHHmmss"));
                    }

                    // convert
                    record = string.Empty;
                    for (int i = 5; i < datas.Length; i++)
                    {
                        record += (datas[i] + ",");
                    }
                    record_list_1.Add(string.Format("[UTC {0}]{1} {2}", datas[3], dic_index_cmdsource[datas[4]], record.Substring(0, record.Length - 1)));
                }
            }

            if (record_list_1.Count > 0)
            {
                System.IO.StreamWriter sr = new System.IO.StreamWriter(new System.IO.FileStream(filename, System.IO.FileMode.Create));
                foreach (string record in record_list_1)
                {
                    sr.WriteLine(record);
                }
                sr.Close();
            }

            // Success is reported if either pass wrote a file.
            if (record_list.Count > 0 || record_list_1.Count > 0)
            {
                NewMessageBox msg = new NewMessageBox("Succeed to export history record", "MessageBox", true);
                msg.ShowDialog();
            }
            else
            {
                NewMessageBox msg = new NewMessageBox("No history record obtained", "MessageBox", false);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Reads saved settings before the form is shown. The Shown handler later runs the COM
        /// wizard and builds the pages.
        /// </summary>
        void MainForm_Load(object sender, EventArgs e)
        {
            //==========Ini==================
            string iniPath = Environment.CurrentDirectory + "\\Config.ini";
            ini = new Ini(iniPath);

            // An empty or missing Password entry keeps whatever Program.password already holds.
            string str_password = ini.ReadValue("Setting", "Password");
            if (!string.IsNullOrEmpty(str_password))
            {
                Program.password = str_password;
            }

            // Only the exact value "1" turns auto-save on.
            Program.isAutoSaveLog = ini.ReadValue("Setting", "AutoSaveLog").Equals("1");
            if (Program.isAutoSaveLog)
            {
                if (!System.IO.Directory.Exists("MT_Log"))
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\MT_Log");
                }
                // sp_DataReceived appends to sbLog only while Program.isAutoSaveLog is set, and
                // this timer drains it every five seconds.
                logsave_timer.Start();
            }
            //==========End Ini==============

            Program.default_devicetype = Device_Type.GL320M;
            // Defaults that Init_Window uses when Program.use_default_device is set.
            Program.default_baudrate = 115200;
        }

        /// <summary>
        /// Runs the COM wizard and, unless it is cancelled, builds the pages and navigation for the
        /// chosen device, attaches the receive handler and records each page's starting text.
        /// TSMI_COMWIZARD_MAINFORM_Click clears everything and calls this again to reconnect.
        /// </summary>
        void MainForm_Shown(object sender, EventArgs e)
        {
            // On Cancel nothing is built, and the navigation and command panel stay empty.
            if (new COMWizard().ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            Init_Window();
            Init_General();

            // This has to come after Init_Window, which creates the pages. Add throws on a key
            // already present, which is why the wizard handler clears this map before calling back
            // in.
            foreach (string cmd in Cmd_List.Keys)
            {
                Cmd_InitiText.Add(cmd, Cmd_List[cmd].Command_Context);
            }
        }

        /// <summary>
        /// Catches keys typed in child controls too, because KeyPreview is set in the designer.
        /// Shift is not tested for L and K, so Ctrl+Shift+L and Ctrl+Shift+K also open their
        /// windows.
        /// </summary>
        void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.L && e.Control)
            {
                // Only one raw COM view at a time; Ctrl+L while it is open does nothing.
                if (rawcomview_form == null)
                {
                    rawcomview_form = new RawComView();
                    rawcomview_form.Show();
                    // Once the close handler clears the field, SP_Send and sp_DataReceived stop
                    // writing to the window.
                    rawcomview_form.FormClosed += new FormClosedEventHandler(rawcomview_form_FormClosed);
                }
            }
            else if (e.KeyCode == Keys.K && e.Control)
            {
                if (parseexception_form == null)
                {
                    parseexception_form = new ParseException();
                    parseexception_form.Show();
                    parseexception_form.FormClosed += new FormClosedEventHandler(parseexception_form_FormClosed);
                }
            }
            // Ctrl+Shift+J
            else if (e.KeyCode == Keys.J && e.Control && e.Shift)
            {
                // Yes runs the same path as the hidden toolbar button, which first checks that the
                // port is open.
                if (DialogResult.Yes == MessageBox.Show("Do you want to export history record?", "Message", MessageBoxButtons.YesNo))
                {
                    TSMI_EXPORT_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Clears the field so Throw_ParseException drops messages and the next Ctrl+K opens a
        /// fresh window.
        /// </summary>
        void parseexception_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            parseexception_form = null;
        }

        /// <summary>
        /// Clears the field so sends and receives stop logging to the closed window and Ctrl+L can
        /// open a new one.
        /// </summary>
        void rawcomview_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            rawcomview_form = null;
        }

        void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Decides the device type, then builds a page for every command of that type and the
        /// navigation groups. With use_default_device it takes the defaults from MainForm_Load.
        /// Otherwise the name is the firmware version text before the first underscore, and the
        /// type comes from Get_DeviceType. The switch has one case, which registers 40 pages across
        /// nine groups; any other type builds no pages.
        /// </summary>
        void Init_Window()
        {
            //Use default device mode
            if (Program.use_default_device)
            {
                Program.device_type = Program.default_devicetype;
                Program.device_name = Program.device_type.ToString();
                Program.baudrate = Program.default_baudrate;
            }
            else
            {
                Program.device_name = this.Get_DeviceName(Program.firmware_version);
                Program.device_type = this.Get_DeviceType(Program.device_name);
            }

            switch (Program.device_type)
            {
                case Device_Type.GL320M:
                    //Welcome
                    {
                        // Welcome is the page Init_General shows first, so that key must be in
                        // Cmd_List.
                        Welcome_List.Add("Welcome", "Brief Description");
                        Cmd_List.Add("Welcome", new BriDesc() { Dock = DockStyle.Fill });
                    }
                    //Server
                    {
                        ServerConn_List.Add("GTBSI", "Bearer Setting Information");
                        gtbsi = new GTBSI();
                        Cmd_List.Add("GTBSI", gtbsi);

                        ServerConn_List.Add("GTSRI", "Backend Server Register Information");
                        gtsri = new GTSRI();
                        Cmd_List.Add("GTSRI", gtsri);

                        ServerConn_List.Add("GTQSS", "Quick Start Setting");
                        gtqss = new GTQSS();
                        Cmd_List.Add("GTQSS", gtqss);

                        // The three handlers below copy shared fields between these pages, so a
                        // change on one shows on the others.
                        gtbsi.ucNotify_Event += new EventHandler(gtbsi_ucNotify_Event);
                        gtsri.ucNotify_Event += new EventHandler(gtsri_ucNotify_Event);
                        gtqss.ucNotify_Event += new EventHandler(gtqss_ucNotify_Event);
                    }
                    //Device Configuration
                    {
                        DeviceConf_List.Add("GTCFG", "Global Configuration");
                        Cmd_List.Add("GTCFG", new GTCFG());

                        DeviceConf_List.Add("GTPIN", "Auto-Unlock PIN");
                        Cmd_List.Add("GTPIN", new GTPIN());

                        DeviceConf_List.Add("GTDOG", "Software Protocol WatchDog");
                        Cmd_List.Add("GTDOG", new GTDOG());

                        DeviceConf_List.Add("GTTMA", "Time Adjustment");
                        Cmd_List.Add("GTTMA", new GTTMA());

                        DeviceConf_List.Add("GTNMD", "Non-movement Detection");
                        Cmd_List.Add("GTNMD", new GTNMD());

                        DeviceConf_List.Add("GTFKS", "Function Key Setting");
                        Cmd_List.Add("GTFKS", new GTFKS());

                        DeviceConf_List.Add("GTNTS", "Network Select");
                        Cmd_List.Add("GTNTS", new GTNTS());

                        DeviceConf_List.Add("GTOWH", "Outside Working Hours");
                        Cmd_List.Add("GTOWH", new GTOWH());

                        DeviceConf_List.Add("GTSIM", "Binding SIM Card");
                        Cmd_List.Add("GTSIM", new GTSIM());

                        DeviceConf_List.Add("GTURT", "Serial Port Settings");
                        Cmd_List.Add("GTURT", new GTURT());

                        DeviceConf_List.Add("GTJDC", "Jamming Detection");
                        Cmd_List.Add("GTJDC", new GTJDC());

                        DeviceConf_List.Add("GTAAC", "Automatic APN Changeover");
                        Cmd_List.Add("GTAAC", new GTAAC());

                        DeviceConf_List.Add("GTAPN", "Automatic APN List");
                        Cmd_List.Add("GTAPN", new GTAPN());
                    }
                    //Position Related Report
                    {
                        PositionRela_List.Add("GTFRI", "Fixed Report Information");
                        Cmd_List.Add("GTFRI", new GTFRI());
                    }
                    //Alarm Settings
                    {
                        AlarmSett_List.Add("GTGEO", "Geo-Fence Configuration");
                        Cmd_List.Add("GTGEO", new GTGEO());

                        AlarmSett_List.Add("GTSPD", "Speed Alarm");
                        Cmd_List.Add("GTSPD", new GTSPD());

                        AlarmSett_List.Add("GTTEM", "Temperature Alarm");
                        Cmd_List.Add("GTTEM", new GTTEM());

                        AlarmSett_List.Add("GTMSA", "Motion Sensor Alarm");
                        Cmd_List.Add("GTMSA", new GTMSA());

                        AlarmSett_List.Add("GTHBM", "Harsh Behavior Monitoring");
                        Cmd_List.Add("GTHBM", new GTHBM());
                    }
                    //IO Application
                    {
                        IOAppl_List.Add("GTDIS", "Digital Input Port Settings");
                        Cmd_List.Add("GTDIS", new GTDIS());

                        IOAppl_List.Add("GTAIS", "Analog Input Port Settings");
                        Cmd_List.Add("GTAIS", new GTAIS());

                        IOAppl_List.Add("GTEPS", "External Power Supply Settings");
                        Cmd_List.Add("GTEPS", new GTEPS());
                    }
                    //Other Settings
                    {
                        OtherSett_List.Add("GTRTO", "Real Time Operation");
                        Cmd_List.Add("GTRTO", new GTRTO());

                        OtherSett_List.Add("GTDAT", "Data Transfer");
                        Cmd_List.Add("GTDAT", new GTDAT());

                        OtherSett_List.Add("GTWLT", "White Number List Configuration");
                        Cmd_List.Add("GTWLT", new GTWLT());

                        OtherSett_List.Add("GTGLM", "Google Link SMS Configuration");
                        Cmd_List.Add("GTGLM", new GTGLM());

                        OtherSett_List.Add("GTUPC", "Update Configuration Over the Air");
                        Cmd_List.Add("GTUPC", new GTUPC());

                        OtherSett_List.Add("GTPDS", "Preserve Device Special Logical State");
                        Cmd_List.Add("GTPDS", new GTPDS());

                        OtherSett_List.Add("GTRVC", "Remote Control of Vibration Motor");
                        Cmd_List.Add("GTRVC", new GTRVC());

                        OtherSett_List.Add("GTGAM", "GPS-Assisted Motion Measurement");
                        Cmd_List.Add("GTGAM", new GTGAM());

                        OtherSett_List.Add("GTCMD", "Command String Storage");
                        Cmd_List.Add("GTCMD", new GTCMD());

                        OtherSett_List.Add("GTUDF", "User Defined Function");
                        Cmd_List.Add("GTUDF", new GTUDF());

                        OtherSett_List.Add("GTFVR", "Configuration File Version");
                        Cmd_List.Add("GTFVR", new GTFVR());

                        OtherSett_List.Add("GTRPC", "Report Control");
                        Cmd_List.Add("GTRPC", new GTRPC());
                    }
                    //Power Consumption Calculation
                    {
                        Current_List.Add("CCE", "Power Consumption Calculation");
                        Cmd_List.Add("CCE", new CCE());
                    }
                    //Upgrade
                    {
                        Upgrade_List.Add("Upgrade", "Device Upgrade");
                        Cmd_List.Add("Upgrade", new Upgrade());
                    }

                    // Panels appear in this order, and only the Welcome group starts expanded.
                    // SerialPort_List is not passed here, so it gets no panel.
                    Add_Navigation("Welcome", Welcome_List, true);
                    Add_Navigation("Server Connection", ServerConn_List, false);
                    Add_Navigation("Device Configuration", DeviceConf_List, false);
                    Add_Navigation("Position Related Report", PositionRela_List, false);
                    Add_Navigation("Alarm Settings", AlarmSett_List, false);
                    Add_Navigation("IO Application", IOAppl_List, false);
                    Add_Navigation("Other Settings", OtherSett_List, false);
                    Add_Navigation("Power Consumption Calculation", Current_List, false);
                    Add_Navigation("Upgrade", Upgrade_List, false);
                    break;
            }
        }

        /// <summary>
        /// Copies the quick-start page into the bearer and server-register pages. APN and login go
        /// to GTBSI; addresses, ports, report mode, heartbeat and buffer mode go to GTSRI.
        /// </summary>
        void gtqss_ucNotify_Event(object sender, EventArgs e)
        {
            gtbsi.TB_APN_GTBSI.Text = gtqss.TB_APN_GTQSS.Text;
            gtbsi.TB_USERNAME_GTBSI.Text = gtqss.TB_USERNAME_GTQSS.Text;
            gtbsi.TB_PASSWORD_GTBSI.Text = gtqss.TB_PASSWORD_GTQSS.Text;

            gtsri.TB_MAINIP_GTSRI.Text = gtqss.TB_MAINIP_GTQSS.Text;
            gtsri.TB_BACKIP_GTSRI.Text = gtqss.TB_BACKIP_GTQSS.Text;
            gtsri.TB_SMSGATEWAY_GTSRI.Text = gtqss.TB_SMSGATEWAY_GTQSS.Text;

            gtsri.NUD_MAINPORT_GTSRI.Value = gtqss.NUD_MAINPORT_GTQSS.Value;
            gtsri.NUD_BACKPORT_GTSRI.Value = gtqss.NUD_BACKPORT_GTQSS.Value;

            gtsri.CB_REPORTMODE_GTSRI.SelectedIndex = gtqss.CB_REPORTMODE_GTQSS.SelectedIndex;
            gtsri.NUD_HEARTBEAT_GTSRI.Value = gtqss.NUD_HEARTBEAT_GTQSS.Value;
            gtsri.CB_BUFFERMODE_GTSRI.SelectedIndex = gtqss.CB_BUFFERMODE_GTQSS.SelectedIndex;
        }

        /// <summary>
        /// Copies the server fields from GTSRI back to GTQSS. It also copies the SACK selection,
        /// which the quick-start handler does not send back.
        /// </summary>
        void gtsri_ucNotify_Event(object sender, EventArgs e)
        {
            gtqss.TB_MAINIP_GTQSS.Text = gtsri.TB_MAINIP_GTSRI.Text;
            gtqss.TB_BACKIP_GTQSS.Text = gtsri.TB_BACKIP_GTSRI.Text;
            gtqss.TB_SMSGATEWAY_GTQSS.Text = gtsri.TB_SMSGATEWAY_GTSRI.Text;

            gtqss.NUD_MAINPORT_GTQSS.Value = gtsri.NUD_MAINPORT_GTSRI.Value;
            gtqss.NUD_BACKPORT_GTQSS.Value = gtsri.NUD_BACKPORT_GTSRI.Value;

            gtqss.CB_REPORTMODE_GTQSS.SelectedIndex = gtsri.CB_REPORTMODE_GTSRI.SelectedIndex;
            gtqss.NUD_HEARTBEAT_GTQSS.Value = gtsri.NUD_HEARTBEAT_GTSRI.Value;
            gtqss.CB_BUFFERMODE_GTQSS.SelectedIndex = gtsri.CB_BUFFERMODE_GTSRI.SelectedIndex;
            gtqss.CB_SACKENABLE_GTQSS.SelectedIndex = gtsri.CB_SACKENABLE_GTSRI.SelectedIndex;
        }

        /// <summary>
        /// Copies APN and login from GTBSI back to GTQSS.
        /// </summary>
        void gtbsi_ucNotify_Event(object sender, EventArgs e)
        {
            gtqss.TB_APN_GTQSS.Text = gtbsi.TB_APN_GTBSI.Text;
            gtqss.TB_USERNAME_GTQSS.Text = gtbsi.TB_USERNAME_GTBSI.Text;
            gtqss.TB_PASSWORD_GTQSS.Text = gtbsi.TB_PASSWORD_GTBSI.Text;
        }

        /// <summary>
        /// Runs after Init_Window. It attaches the receive handler, shows the command panel with
        /// both buttons disabled, and shows the Welcome page. It also writes the password, device
        /// type and baud to the ini and clears the log and the command queue.
        /// </summary>
        void Init_General()
        {
            // The COM wizard handler and Upgrade_Action remove this same handler with -=, which
            // matches because delegates compare by target and method.
            sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);

            //COM Info update
            if (sp.IsOpen)
            {
                // If the port is already open here, the button switches to Disconnect, since
                // TSMI_CONNECT_MAINFORM_Click chooses open or close from its text.
                TSMI_CONNECT_MAINFORM.Text = "Disconnect";
            }
            //Command Panel
            PL_TEXTSENDREAD_MAINFORM.Visible = true;
            // Disabled because no page is selected yet; LL_LinkClicked enables them per command.
            BTN_READ_MAINFORM.Enabled = false;
            BTN_SEND_MAINFORM.Enabled = false;
            TB_SEND_MAINFORM.Text = "";
            TB_SEND_MAINFORM.Visible = false;
            CB_SEND_MAINFORM.Items.Clear();
            CB_SEND_MAINFORM.Visible = false;
            PL_PAGES_MAINFORM.Controls.Clear();
            PL_PAGES_MAINFORM.Controls.Add(Cmd_List["Welcome"]);
            //Info update
            Update_COMInfo(true, "Connected");
            Update_DevInfo(Program.protocol_version, Program.firmware_version, Program.device_imei);

            //=============Ini=======================================================================
            ini.WriteValue("Setting", "Password", Program.password);
            ini.WriteValue("Setting", "DeviceName", Program.device_type.ToString());
            ini.WriteValue("Setting", "DeviceBaud", Program.baudrate.ToString());
            //=============End Ini===================================================================
            lvlog_counter = 0;
            LV_OPERATIONLOG_MAINFORM.Items.Clear();

            // Commands queued before the rebuild are dropped.
            Queue_ATCs.Clear();
        }

        /// <summary>
        /// Adds one expander panel with a scrolling inner panel and one link per entry. Links sit
        /// 30 pixels apart starting at y = 15, so the third is at y = 75. A null list gives an
        /// empty panel.
        /// </summary>
        void Add_Navigation(string text, Dictionary<string, string> list, bool expand)
        {
            BSE.Windows.Forms.XPanderPanel xpanderpanel = new BSE.Windows.Forms.XPanderPanel();
            xpanderpanel.Text = text;
            xPanderPanelList1.Controls.Add(xpanderpanel);
            xpanderpanel.Expand = expand;

            Panel content_panel = new Panel();
            content_panel.Dock = DockStyle.Fill;
            content_panel.AutoScroll = true;
            xpanderpanel.Controls.Add(content_panel);

            if (list == null)
            {
                return;
            }

            int y = 15;
            LinkLabel linklabel;
            foreach (string key in list.Keys)
            {
                linklabel = new LinkLabel();
                // LL_LinkClicked looks the page up by this key, not by the caption.
                linklabel.Tag = key;
                linklabel.Text = list[key];
                linklabel.AutoSize = true;
                linklabel.Location = new System.Drawing.Point(15, y);
                linklabel.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_LinkClicked);
                content_panel.Controls.Add(linklabel);
                y += 30;
            }
        }

        /// <summary>
        /// Switches to the clicked page. It recolours the links, replaces the page panel's only
        /// control, fills the send box from the page's current text, and sets Read and Send from
        /// Program's disable lists. The buttons are enabled even when the port is closed, because
        /// their click handlers check IsOpen themselves.
        /// </summary>
        void LL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //Color update
            LinkLabel linklabel = sender as LinkLabel;

            if (lastlinklabel != null)
            {
                lastlinklabel.LinkColor = System.Drawing.Color.Blue;
            }
            linklabel.LinkColor = System.Drawing.Color.Red;
            lastlinklabel = linklabel;

            //Page update
            Current_CMD = linklabel.Tag.ToString();
            // Uses the Tag set in Add_Navigation, so every link key is also a Cmd_List key.
            Tracker_UC.UC cmd = Cmd_List[Current_CMD];
            cmd.Dock = DockStyle.Fill;
            // Controls.Clear detaches the previous page without disposing it. The page stays in
            // Cmd_List and keeps its values when shown again.
            PL_PAGES_MAINFORM.Controls.Clear();
            PL_PAGES_MAINFORM.Controls.Add(cmd);

            //Operation Panel update
            Fill_SendBox(Current_CMD, cmd.Command_Context, cmd.Command_Index);
            //Write Enable
            if (Program.BTNReadDisable_Mark.Contains(Current_CMD))
            {
                BTN_READ_MAINFORM.Enabled = false;
            }
            else
            {
                BTN_READ_MAINFORM.Enabled = true;
            }
            //Send Enable
            if (Program.BTNSendDisable_Mark.Contains(Current_CMD))
            {
                BTN_SEND_MAINFORM.Enabled = false;
            }
            else
            {
                BTN_SEND_MAINFORM.Enabled = true;
            }
        }

        /// <summary>
        /// Pages call this to refresh the send box, and calls for any command other than the one
        /// shown are ignored. Multi-command text is split on '|' into combo items with the given
        /// index selected; other text goes into the read-only text box. For "a|b" with index 1, the
        /// combo holds a and b with b selected.
        /// </summary>
        public void Fill_SendBox(string cmd, string context, int index)
        {
            if (!cmd.Equals(Current_CMD))
            {
                return;
            }

            if (Program.MultiCmds_Mark.Contains(cmd))
            {
                string[] cmds = context.Split('|');
                CB_SEND_MAINFORM.Items.Clear();
                CB_SEND_MAINFORM.Items.AddRange(cmds);
                CB_SEND_MAINFORM.SelectedIndex = index;

                TB_SEND_MAINFORM.Visible = false;
                CB_SEND_MAINFORM.Visible = true;
            }
            else
            {
                TB_SEND_MAINFORM.Text = context;

                TB_SEND_MAINFORM.Visible = true;
                CB_SEND_MAINFORM.Visible = false;
            }
        }

        /// <summary>
        /// Shows port, baud and status joined with commas, for example COM3,115200,Connected.
        /// Hiding leaves the old text in place.
        /// </summary>
        void Update_COMInfo(bool visable, string status)
        {
            TSSL_COMINFO_MAINFORM.Visible = visable;
            if (visable)
            {
                TSSL_COMINFO_MAINFORM.Text = string.Format("{0},{1},{2}", Program.portname, Program.baudrate.ToString(), status);
            }
        }

        /// <summary>
        /// Same show-or-hide pattern: the text changes only when the label is made visible.
        /// </summary>
        void Update_CommandStatus(bool visable, string msg)
        {
            TSSL_COMMANDSTATUS_MAINFORM.Visible = visable;
            if (visable)
            {
                TSSL_COMMANDSTATUS_MAINFORM.Text = msg;
            }
        }

        /// <summary>
        /// Progress text such as " 2/37"; hidden again when a command finishes.
        /// </summary>
        void Update_Progress(bool visable, string msg)
        {
            TSSL_PROGRESS_MAINFORM.Visible = visable;
            if (visable)
            {
                TSSL_PROGRESS_MAINFORM.Text = msg;
            }
        }

        /// <summary>
        /// Adds one row with an ID, the text, a millisecond timestamp and the result, then scrolls
        /// to it. The "0000" format only pads, so row 7 shows 0007 and row 12345 shows 12345.
        /// Operate_CmdSend and Operate_CmdRecv call it on the UI thread.
        /// </summary>
        void Update_LogListview(string text, string result)
        {
            lvlog_counter++;

            LV_OPERATIONLOG_MAINFORM.BeginUpdate();

            ListViewItem lvi = new ListViewItem(lvlog_counter.ToString("0000"));
            lvi.SubItems.Add(text);
            lvi.SubItems.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff"));
            lvi.SubItems.Add(result);
            LV_OPERATIONLOG_MAINFORM.Items.Add(lvi);
            lvi.EnsureVisible();

            LV_OPERATIONLOG_MAINFORM.EndUpdate();
        }

        void Update_DevInfo(string str_protocol, string str_swver, string str_imei)
        {
            TSSL_DEVINFO_MAINFORM.Text = string.Format("      Protocol Version:{0}  Software Version:{1}  IMEI:{2}",
                str_protocol, str_swver, str_imei);
        }

        // Used for delegate function
        private delegate void delegateNotifyUpgrade(int cmd);
        /// <summary>
        /// Switches the form between normal use (0) and a locked mode (1). Mode 1 detaches the
        /// receive handler and disables navigation, menu and toolbar. Mode 0 restores the baud rate
        /// from Program.baudrate, reattaches the handler and enables them again. Other values do
        /// nothing, and calls from other threads are re-run on the UI thread with Invoke. Because 0
        /// adds the handler unconditionally, a 0 with no earlier 1 leaves it attached twice.
        /// </summary>
        public void Upgrade_Action(int cmd)  // 0: free, 1: mutex
        {
            if (this.InvokeRequired)
            {
                delegateNotifyUpgrade d = new delegateNotifyUpgrade(Upgrade_Action);
                this.Invoke(d, new object[] { cmd });
            }
            else
            {
                if (cmd == 1)
                {
                    sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived);

                    xPanderPanelList1.Enabled = false;
                    menuStrip1.Enabled = false;
                    toolStrip1.Enabled = false;
                }
                else if (cmd == 0)
                {
                    // Restores the configured baud rate before receiving resumes.
                    sp.BaudRate = Program.baudrate;

                    sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);

                    xPanderPanelList1.Enabled = true;
                    menuStrip1.Enabled = true;
                    toolStrip1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Swaps the old password for the new one wherever it sits in pending command text: in the
        /// executing command, in the send box and in every page's Command_Context. Commands still
        /// in Queue_ATCs are not changed.
        /// </summary>
        public void Update_Password(string new_password)
        {
            Program.old_password = Program.password;
            Program.password = new_password;

            if (Executing_Command != null)
            {
                // READ contexts have the old password replaced anywhere. WRITE contexts change
                // only where it follows "AT+", the first five characters of the sub-command name
                // and "=", so sub-command GTGEO2 matches "AT+GTGEO=old".
                for (int i = 0; i < Executing_Command.Cmd_Length; i++)
                {
                    if (Executing_Command.CmdType == CommandType.READ)
                    {
                        Executing_Command.ExecContexts[i] = Executing_Command.ExecContexts[i].Replace(Program.old_password, Program.password);
                    }
                    else
                    {
                        Executing_Command.ExecContexts[i] = Executing_Command.ExecContexts[i].Replace(string.Format("AT+{0}={1}", Executing_Command.Command[i].Substring(0, 5), Program.old_password), string.Format("AT+{0}={1}", Executing_Command.Command[i].Substring(0, 5), Program.password));
                    }
                }
            }

            // Only the visible box changes. The pattern uses Current_CMD, so combo items are
            // matched by the page key.
            if (TB_SEND_MAINFORM.Visible)
            {
                TB_SEND_MAINFORM.Text = TB_SEND_MAINFORM.Text.Replace(string.Format("AT+{0}={1}", Current_CMD, Program.old_password), string.Format("AT+{0}={1}", Current_CMD, Program.password));
            }
            else if (CB_SEND_MAINFORM.Visible)
            {
                for (int i = 0; i < CB_SEND_MAINFORM.Items.Count; i++)
                {
                    CB_SEND_MAINFORM.Items[i] = CB_SEND_MAINFORM.Items[i].ToString().Replace(string.Format("AT+{0}={1}", Current_CMD, Program.old_password), string.Format("AT+{0}={1}", Current_CMD, Program.password));
                }
            }

            foreach (string key in Cmd_List.Keys)
            {
                string text = Cmd_List[key].Command_Context;
                if (string.IsNullOrEmpty(text))
                {
                    continue;
                }
                // Pages with empty text were skipped above. The pattern is built from the key, so
                // "AT+GTBSI=old" becomes "AT+GTBSI=new".
                Cmd_List[key].Command_Context = text.Replace(string.Format("AT+{0}={1}", key, Program.old_password), string.Format("AT+{0}={1}", key, Program.password));
            }
        }

        /// <summary>
        /// Messages are dropped while the Ctrl+K window is closed.
        /// </summary>
        public void Throw_ParseException(string msg)
        {
            if (parseexception_form != null)
            {
                parseexception_form.Add_Log(msg);
            }
        }

        /// <summary>
        /// Any name containing the marker maps to the one supported type; everything else is OTHER.
        /// </summary>
        public Device_Type Get_DeviceType(string str)
        {
            Device_Type devicetype = Device_Type.OTHER;
            if (str.Contains("GL320"))
            {
                devicetype = Device_Type.GL320M;
            }
            return devicetype;
        }

        /// <summary>
        /// Returns the text before the first underscore, or the whole string when there is none;
        /// "ABC_1.00" gives "ABC".
        /// </summary>
        public string Get_DeviceName(string str)
        {
            string[] strs = str.Split('_');
            return strs[0];
        }

        /// <summary>
        /// Returns, trimmed, the first line's text from the device-type marker to the line's end,
        /// or "N/A" when no line has the marker.
        /// </summary>
        public string Get_FirmVer(string str)
        {
            string[] strs = str.Split('\n');
            for (int i = 0; i < strs.Length; i++)
            {
                if (strs[i].Contains("GL320M"))
                {
                    return strs[i].Substring(strs[i].IndexOf("GL320M")).Trim();
                }
            }
            return "N/A";
        }

        /// <summary>
        /// Same search as Get_FirmVer, run on the reply to the hardware-version step.
        /// </summary>
        public string Get_HardVer(string str)
        {
            string[] strs = str.Split('\n');
            for (int i = 0; i < strs.Length; i++)
            {
                if (strs[i].Contains("GL320M"))
                {
                    return strs[i].Substring(strs[i].IndexOf("GL320M")).Trim();
                }
            }
            return "N/A";
        }

        /// <summary>
        /// Takes the first line starting with pIMEI: and returns the text between its first pair of
        /// double quotes. If that line has no quote, ss[1] throws.
        /// </summary>
        public string Get_IMEI(string str)
        {
            string[] strs = str.Split('\n');
            foreach (string s in strs)
            {
                if (s.StartsWith("pIMEI:"))
                {
                    string[] ss = s.Split('"');
                    return ss[1];
                }
            }
            return "N/A";
        }

        /// <summary>
        /// Returns the text between the first and second colons of the matching line, with CR
        /// removed; "Protocol_Version:abc\r" gives "abc".
        /// </summary>
        public string Get_ProtVer(string str)
        {
            string[] strs = str.Split('\n');
            for (int i = 0; i < strs.Length; i++)
            {
                if (strs[i].Contains("Protocol_Version:"))
                {
                    string[] ss = strs[i].Split(':');
                    return ss[1].Replace("\r", "");
                }
            }
            return "N/A";
        }

        /// <summary>
        /// Queues a single read of the shown page as AT+&lt;key&gt;?"&lt;password&gt;" and starts
        /// the queue. Multi-command pages get 5000 ms for the reply instead of 2000 ms.
        /// </summary>
        void BTN_READ_MAINFORM_Click(object sender, EventArgs e)
        {
            if (!sp.IsOpen)
            {
                new NewMessageBox("Please connect the device first", Program.device_name + " MessageBox", false).ShowDialog();
                return;
            }

            string[] cmds = new string[1];
            cmds[0] = string.Format("AT+{0}?\"{1}\"", Current_CMD, Program.password);
            int timeout = 2000;
            if (Program.MultiCmds_Mark.Contains(Current_CMD))
            {
                timeout = 5000;
            }
            AddCMD_toQueue(CommandType.READ, new string[] { Current_CMD }, cmds, timeout);
            // If another command is running, this returns at once, and the new read starts when
            // that one finishes.
            Operate_CmdSend(null);
        }

        /// <summary>
        /// Queues a write of the shown send text. With the combo visible, each item becomes its own
        /// sub-command named by key plus index, so a page with three items sends GTGEO0, GTGEO1 and
        /// GTGEO2 in order.
        /// </summary>
        void BTN_SEND_MAINFORM_Click(object sender, EventArgs e)
        {
            if (!sp.IsOpen)
            {
                new NewMessageBox("Please connect the device first", Program.device_name + " MessageBox", false).ShowDialog();
                return;
            }

            int timeout = 5000;
            string[] context = new string[1];
            string[] cmds = new string[1];

            if (CB_SEND_MAINFORM.Visible)
            {
                timeout = 5000;
                cmds = new string[CB_SEND_MAINFORM.Items.Count];
                context = new string[CB_SEND_MAINFORM.Items.Count];
                for (int i = 0; i < CB_SEND_MAINFORM.Items.Count; i++)
                {
                    cmds[i] = Current_CMD + i.ToString();
                    context[i] = CB_SEND_MAINFORM.Items[i].ToString();
                }
            }
            else if (TB_SEND_MAINFORM.Visible)
            {
                cmds = new string[1];
                context = new string[1];
                cmds[0] = Current_CMD;
                context[0] = TB_SEND_MAINFORM.Text;
            }
            AddCMD_toQueue(CommandType.WRITE, cmds, context, timeout);
            Operate_CmdSend(null);
        }

        /// <summary>
        /// Counts the keys not in NoReadAll_Mark to size the arrays, then fills them in Cmd_List
        /// order, so both loops must apply the same test. With 40 pages and 3 excluded, 37 reads
        /// are queued at 5000 ms each.
        /// </summary>
        void TSMI_READALL_MAINFORM_Click(object sender, EventArgs e)
        {
            if (!sp.IsOpen)
            {
                new NewMessageBox("Please connect the device first", Program.device_name + " MessageBox", false).ShowDialog();
                return;
            }
            int i = 0;
            int mark = Cmd_List.Count;
            foreach (string key in Cmd_List.Keys)
            {
                if (Program.NoReadAll_Mark.Contains(key))
                {
                    mark--;
                }
            }

            string[] cmds = new string[mark];
            string[] contexts = new string[mark];
            foreach (string key in Cmd_List.Keys)
            {
                if (Program.NoReadAll_Mark.Contains(key))
                {
                    continue;
                }

                cmds[i] = key;
                contexts[i++] = string.Format("AT+{0}?\"{1}\"", key, Program.password);
            }
            AddCMD_toQueue(CommandType.READ, cmds, contexts, 5000);
            Operate_CmdSend(null);
        }

        /// <summary>
        /// Sizes the arrays first: a multi-command page counts as its number of '|' parts, an
        /// excluded page as none. MultiCmds_Mark is tested before NoSendAll_Mark, so a key in both
        /// is still sent. For "a|b|c" the count rises by 2, and the parts go out as key0, key1 and
        /// key2.
        /// </summary>
        void TSMI_SENDALL_MAINFORM_Click(object sender, EventArgs e)
        {
            if (!sp.IsOpen)
            {
                new NewMessageBox("Please connect the device first", Program.device_name + " MessageBox", false).ShowDialog();
                return;
            }

            int i = 0;
            int mark = Cmd_List.Count;
            foreach (string key in Cmd_List.Keys)
            {
                if (Program.MultiCmds_Mark.Contains(key))
                {
                    string[] temp_cmds = Cmd_List[key].Command_Context.Split('|');
                    mark = mark - 1 + temp_cmds.Length;
                }
                else if (Program.NoSendAll_Mark.Contains(key))
                {
                    mark--;
                }
            }

            string[] cmds = new string[mark];
            string[] contexts = new string[mark];
            foreach (string key in Cmd_List.Keys)
            {
                if (Program.MultiCmds_Mark.Contains(key))
                {
                    string[] temp_cmds = Cmd_List[key].Command_Context.Split('|');
                    for (int j = 0; j < temp_cmds.Length; j++)
                    {
                        cmds[i] = key + j.ToString();
                        contexts[i++] = temp_cmds[j];
                    }
                }
                else if (Program.NoSendAll_Mark.Contains(key))
                {
                    continue;
                }
                else
                {
                    cmds[i] = key;
                    contexts[i++] = Cmd_List[key].Command_Context;
                }
            }
            // Each write in the batch gets 3000 ms.
            AddCMD_toQueue(CommandType.WRITE, cmds, contexts, 3000);
            Operate_CmdSend(null);
        }

        /// <summary>
        /// Writes a five-line header, then each page's Command_Context in Cmd_List order, one line
        /// per '|' part for multi-command pages. The file extension is the device name.
        /// TSMI_LOAD_MAINFORM_Click reads back only lines starting with AT+GT, so the header is
        /// ignored on load.
        /// </summary>
        void TSMI_SAVE_MAINFORM_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "File|*." + Program.device_name;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                string filename = sf.FileName;

                System.IO.StreamWriter sw = new System.IO.StreamWriter(new System.IO.FileStream(filename, System.IO.FileMode.Create));
                //Add Head Info
                sw.WriteLine(string.Format("Device Name: {0}", Program.device_name));
                sw.WriteLine(string.Format("Manage Tool Name: {0}  Subversion: {0}", Program.mt_name));
                sw.WriteLine(string.Format("Firmware Version: {0}", Program.firmware_version));
                sw.WriteLine(string.Format("Hardware Version: {0}", Program.hardware_version));
                sw.WriteLine(string.Format("Protocol Version: {0}", Program.protocol_version));

                foreach (string key in Cmd_List.Keys)
                {
                    if (Program.NoSaveLocal_Mark.Contains(key))
                    {
                        continue;
                    }

                    if (Program.MultiCmds_Mark.Contains(key))
                    {
                        string[] cmd = Cmd_List[key].Command_Context.Split('|');
                        foreach (string s in cmd)
                        {
                            sw.WriteLine(s);
                        }
                    }
                    else
                    {
                        sw.WriteLine(Cmd_List[key].Command_Context);
                    }
                }
                sw.Flush();
                sw.Close();

                new NewMessageBox("Finished to save all commands ", Program.device_name + " MessageBox", true).ShowDialog();
            }
        }

        /// <summary>
        /// Writes the pages listed in Program.fvr_list to an .ini file. The GTFVR header comes
        /// first, carrying an MD5 of the body; then come the other pages in fvr_list order, with
        /// GTCFG moved to the end. The hash input is a fixed prefix followed by the body lines in
        /// written order, with no separators.
        /// </summary>
        void TSMI_SAVEFVR_MAINFORM_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "Configuration File Version|*.ini";
            if (sf.ShowDialog() == DialogResult.OK)
            {
                string filename = sf.FileName;
                string str_cfg = string.Empty;

                string str_allmd5 = "torvanorDM";
                List<string> fvrrelateds = new List<string>();
                foreach (string fvr in Program.fvr_list)
                {
                    if (fvr.Equals("GTFVR"))
                    {
                        // GTFVR is written separately as the header, so it stays out of the hashed
                        // body.
                        continue;
                    }

                    if (Program.MultiCmds_Mark.Contains(fvr))
                    {
                        string[] strs = Cmd_List[fvr].Command_Context.Split('|');
                        for (int i = 0; i < strs.Length; i++)
                        {
                            fvrrelateds.Add(strs[i]);
                            str_allmd5 += strs[i];
                        }
                    }
                    else if (fvr.Equals("GTCFG"))
                    {
                        // Held back so the block after the loop can append it last.
                        str_cfg = Cmd_List[fvr].Command_Context;
                        continue;
                    }
                    else
                    {
                        fvrrelateds.Add(Cmd_List[fvr].Command_Context);
                        str_allmd5 += Cmd_List[fvr].Command_Context;
                    }
                }

                //The last one should be GTCFG
                if (!string.IsNullOrEmpty(str_cfg))
                {
                    fvrrelateds.Add(str_cfg);
                    str_allmd5 += str_cfg;
                }

                System.IO.StreamWriter sw = new System.IO.StreamWriter(new System.IO.FileStream(filename, System.IO.FileMode.Create));
                // Without GTFVR in the list no header is written, and the hash goes unused.
                if (Program.fvr_list.Contains("GTFVR"))
                {
                    string md5 = MD5Encrypt(str_allmd5);
                    // The header is split on commas and field 7, the eighth, is replaced by the
                    // hash. Header text with fewer than eight fields makes this throw.
                    string[] fvrhead = Cmd_List["GTFVR"].Command_Context.Split(',');
                    fvrhead[7] = md5;
                    string str_fvrhead = string.Empty;
                    // Rejoins the fields with commas and no trailing comma.
                    for (int i = 0; i < fvrhead.Length; i++)
                    {
                        str_fvrhead += fvrhead[i];
                        if (i != (fvrhead.Length - 1))
                        {
                            str_fvrhead += ",";
                        }
                    }

                    sw.WriteLine(str_fvrhead);
                }

                foreach (string s in fvrrelateds)
                {
                    sw.WriteLine(s);
                }
                sw.Flush();
                sw.Close();
                new NewMessageBox("Finished to save FVR commands ", Program.device_name + " MessageBox", true).ShowDialog();
            }
        }

        /// <summary>
        /// Hashes the UTF-8 bytes and returns 32 upper-case hex digits, two per byte.
        /// </summary>
        private string MD5Encrypt(string strText)
        {
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] result = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(strText));

            string str = string.Empty;
            for (int i = 0; i < result.Length; i++)
            {
                str += result[i].ToString("X2");
            }
            return str;
        }

        /// <summary>
        /// Reads a saved file line by line. Each line that starts with AT+GT after trimming goes to
        /// the page named by characters 3 to 7, prefixed with "LocalCommand," as ParseCmd input.
        /// Unknown keys and lines a page cannot parse each raise a dialog, and loading continues.
        /// </summary>
        void TSMI_LOAD_MAINFORM_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "File|*." + Program.device_name;
            if (of.ShowDialog() == DialogResult.OK)
            {
                string filename = of.FileName;
                System.IO.StreamReader sr = new System.IO.StreamReader(new System.IO.FileStream(filename, System.IO.FileMode.Open));
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    if (string.IsNullOrEmpty(line.Trim()))
                    {
                        continue;
                    }

                    if (line.Trim().StartsWith("AT+GT"))
                    {
                        // For "AT+GTBSI=..." the key is GTBSI.
                        string key = line.Substring(3, 5);
                        line = "LocalCommand," + line.Trim();
                        if (Cmd_List.Keys.Contains(key))
                        {
                            if (!Cmd_List[key].ParseCmd(line))
                            {
                                NewMessageBox msg = new NewMessageBox("Failed to load command " + key, Program.device_name + " MessageBox", false);
                                msg.ShowDialog();
                            }
                        }
                        else
                        {
                            NewMessageBox msg = new NewMessageBox("The manage tool doesn't contain command " + key, Program.device_name + " MessageBox", false);
                            msg.ShowDialog();
                        }
                    }
                }
                sr.Close();
                new NewMessageBox("Finished to load all commands ", Program.device_name + " MessageBox", true).ShowDialog();
            }
        }

        /// <summary>
        /// Chooses its action from the button's text. Connecting opens the port with
        /// Program.portname and Program.baudrate and re-enables Read and Send for the shown page;
        /// disconnecting closes the port and disables both.
        /// </summary>
        void TSMI_CONNECT_MAINFORM_Click(object sender, EventArgs e)
        {
            if (TSMI_CONNECT_MAINFORM.Text.Equals("Connect"))
            {
                if (!SP_OpenClose(true))
                {
                    new NewMessageBox("Cannot open the serial port", Program.device_name + " MessageBox", false).ShowDialog();
                    return;
                }
                TSMI_CONNECT_MAINFORM.Text = "Disconnect";
                Update_COMInfo(true, "Connected");
                //Write Enable
                if (Program.BTNReadDisable_Mark.Contains(Current_CMD))
                {
                    BTN_READ_MAINFORM.Enabled = false;
                }
                else
                {
                    BTN_READ_MAINFORM.Enabled = true;
                }
                //Send Enable
                if (Program.BTNSendDisable_Mark.Contains(Current_CMD))
                {
                    BTN_SEND_MAINFORM.Enabled = false;
                }
                else
                {
                    BTN_SEND_MAINFORM.Enabled = true;
                }
            }
            else
            {
                TSMI_CONNECT_MAINFORM.Text = "Connect";
                SP_OpenClose(false);
                Update_COMInfo(true, "Disconnected");
                BTN_READ_MAINFORM.Enabled = false;
                BTN_SEND_MAINFORM.Enabled = false;
            }
        }

        void TSMI_OPERATIONLOG_MAINFORM_Click(object sender, EventArgs e)
        {
            // Shows or hides the operation log pane under the pages.
            if (SC_OPERATIONLOG_MAINFORM.Panel2Collapsed)
            {
                SC_OPERATIONLOG_MAINFORM.Panel2Collapsed = false;
            }
            else
            {
                SC_OPERATIONLOG_MAINFORM.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// Returns the form to its pre-wizard state and re-runs MainForm_Shown. The receive handler
        /// comes off first, so data arriving during the wizard is not processed, and every map is
        /// cleared because Init_Window and MainForm_Shown fill them with Dictionary.Add.
        /// Executing_Command is not reset here; Init_General clears only the queue.
        /// </summary>
        void TSMI_COMWIZARD_MAINFORM_Click(object sender, EventArgs e)
        {
            sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived);

            // Removes the old expander panels so Add_Navigation does not add new ones beside them.
            xPanderPanelList1.Controls.Clear();
            PL_PAGES_MAINFORM.Controls.Clear();
            PL_TEXTSENDREAD_MAINFORM.Visible = false;

            Cmd_InitiText.Clear();
            Cmd_List.Clear();

            Welcome_List.Clear();
            ServerConn_List.Clear();
            DeviceConf_List.Clear();
            PositionRela_List.Clear();
            AlarmSett_List.Clear();
            IOAppl_List.Clear();
            SerialPort_List.Clear();
            Current_List.Clear();
            OtherSett_List.Clear();
            Upgrade_List.Clear();

            Update_COMInfo(false, null);
            Update_CommandStatus(false, null);
            Update_Progress(false, null);

            MainForm_Shown(null, null);
        }

        /// <summary>
        /// After OK, saves Program.isAutoSaveLog to the ini and starts or stops the log timer to
        /// match. Cancel changes nothing.
        /// </summary>
        void TSMI_OPTIONS_MAINFORM_Click(object sender, EventArgs e)
        {
            if (new Option().ShowDialog() == DialogResult.OK)
            {
                ini.WriteValue("Setting", "AutoSaveLog", Program.isAutoSaveLog ? "1" : "0");

                if (Program.isAutoSaveLog)
                {
                    if (!System.IO.Directory.Exists("MT_Log"))
                    {
                        System.IO.Directory.CreateDirectory(Application.StartupPath + "\\MT_Log");
                    }

                    if (!logsave_timer.Enabled)
                    {
                        logsave_timer.Start();
                    }
                }
                else
                {
                    if (logsave_timer.Enabled)
                    {
                        logsave_timer.Stop();
                    }
                }
            }
        }

        void TSMI_ABOUT_MAINFORM_Click(object sender, EventArgs e)
        {
            new About().ShowDialog();
        }

        /// <summary>
        /// Numbering restarts at 0001 after clearing.
        /// </summary>
        void item_delete_Click(object sender, EventArgs e)
        {
            LV_OPERATIONLOG_MAINFORM.Items.Clear();
            lvlog_counter = 0;
        }

        /// <summary>
        /// Wraps the arrays and timeout in one ATCOMMAND; cmd[i] names the page or sub-command
        /// whose text is context[i].
        /// </summary>
        void AddCMD_toQueue(CommandType cmdtype, string[] cmd, string[] context, int timeout)
        {
            ATCOMMAND atc = new ATCOMMAND(cmdtype, cmd, context, timeout);
            Queue_ATCs.Enqueue(atc);
        }

        /// <summary>
        /// Any exception while setting up, opening or closing the port becomes false.
        /// </summary>
        bool SP_OpenClose(bool open)
        {
            try
            {
                if (open)
                {
                    // Baud and name are set before Open, so each connect uses the values current
                    // in Program.
                    sp.BaudRate = Program.baudrate;
                    sp.PortName = Program.portname;
                    sp.Open();
                }
                else
                {
                    sp.Close();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the text with CRLF and returns false on any exception, such as a closed port.
        /// When the raw view is open with send logging on, it also adds an [OUT] line with a
        /// millisecond timestamp.
        /// </summary>
        public bool SP_Send(string context)
        {
            try
            {
                sp.WriteLine(context);
                if (rawcomview_form != null && rawcomview_form.show_sendlog)
                {
                    string str = string.Format("[OUT][{0}] {1}\r\n", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff"), context);
                    rawcomview_form.Add_Log(str);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns whatever the port has buffered. On an exception it returns false and leaves
        /// context unchanged.
        /// </summary>
        public bool SP_Read(ref string context)
        {
            try
            {
                context = sp.ReadExisting();
                return true;
            }
            catch
            {
                return false;
            }
        }

        // Used for delegate function
        private delegate void delegateSPSend(object obj);
        private delegate void delegateSPRecv(object obj);
        /// <summary>
        /// Runs on the serial port's event thread. It collects text until it ends in CRLF, decides
        /// whether the executing command's step has a result, and mirrors the text to the raw view
        /// and the log buffer. Only then do Operate_CmdRecv and Operate_CmdSend advance the queue.
        /// </summary>
        void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            bool isbreak = false;
            sprecv_string += sp.ReadExisting();

            // A reply split across events waits here; returning keeps the partial text in
            // sprecv_string for the next event.
            if (!sprecv_string.EndsWith("\r\n"))
            {
                return;
            }

            if (Executing_Command != null)
            {
                // Overwritten with the whole pending buffer, which holds everything received since
                // the last clear.
                Executing_Command.str_receive = sprecv_string;
                //Check state
                if (Executing_Command.str_receive.Contains(Executing_Command.str_send)
                    && Executing_Command.CurrentState == CurrentState.Executing)
                {
                    // Only text from the echo of the sent line onward is checked, so earlier lines
                    // cannot satisfy the test. The check also needs CurrentState Executing, which
                    // Operate_CmdRecv restores after every step.
                    string str_temp = Executing_Command.str_receive.Remove(0, Executing_Command.str_receive.IndexOf(Executing_Command.str_send));

                    // The IMEI step waits only for OK. Anything else waits for the timer, which
                    // treats an IMEI timeout as finished.
                    if (Executing_Command.Step == CommandStep.ReadIMEI)
                    {
                        if (str_temp.Contains("OK"))
                        {
                            Executing_Command.CurrentState = CurrentState.Finished;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        // Order matters: text holding both OK and ERROR counts as finished.
                        // "Password error" has no upper-case ERROR and Contains is case-sensitive,
                        // so it reaches its own branch.
                        if (str_temp.Contains("OK"))
                        {
                            Executing_Command.CurrentState = CurrentState.Finished;
                        }
                        else if (str_temp.Contains("ERROR"))
                        {
                            Executing_Command.CurrentState = CurrentState.Error;
                        }
                        else if (str_temp.Contains("Password error"))
                        {
                            Executing_Command.CurrentState = CurrentState.PasswordError;
                        }
                        else
                        {
                            // No result word yet: returning without clearing lets the next chunk
                            // join the same buffer.
                            return;
                        }
                    }
                    isbreak = true;
                }
            }
            else if (export_status == Export_Status.Start)
            {
                // check EOF and record
                export_buffer += sprecv_string;
                // The export ends when, after the echoed export command, the buffer holds OK
                // followed by CRLF.
                if (export_buffer.Contains(export_send_command) && export_buffer.Substring(export_buffer.IndexOf(export_send_command)).Contains("OK\r\n"))
                {
                    export_status = Export_Status.End;
                }
            }

            //remove \r\n
            sprecv_string = sprecv_string.Remove(sprecv_string.Length - 2);
            //show all data received
            sprecv_string = "[IN   ][" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff") + "] " + sprecv_string.Replace("\r\n", "\r\n[IN   ][" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff") + "] ") + "\r\n";
            // The text logged from here has every line prefixed with [IN   ] and a timestamp;
            // "A\r\nB\r\n" becomes two stamped lines ending in CRLF.
            if (rawcomview_form != null)
            {
                rawcomview_form.Add_Log(sprecv_string);
            }
            if (Program.isAutoSaveLog)
            {
                lock (sbLog) sbLog.Append(sprecv_string);
            }
            // Cleared only after a complete reply has been logged; incomplete replies returned
            // earlier.
            sprecv_string = "";

            if (isbreak)
            {
                isbreak = false;
                // Recv runs first, so the step advances before Send picks the next text. Both use
                // Invoke, which blocks this thread until the UI thread finishes them.
                Operate_CmdRecv(null);
                Operate_CmdSend(null);
            }
        }

        /// <summary>
        /// Moves the queue forward on the UI thread. It takes the next command when idle, sends the
        /// text for a waiting command's current step, or reports a finished command and recurses to
        /// start the next one. Calls from the serial or timer threads are re-run through Invoke.
        /// </summary>
        void Operate_CmdSend(object obj)
        {
            if (this.InvokeRequired)
            {
                delegateSPSend d = new delegateSPSend(Operate_CmdSend);
                this.Invoke(d, new object[] { obj });
            }
            else
            {
                if (Executing_Command == null && Queue_ATCs.Count > 0)
                {
                    Executing_Command = Queue_ATCs.Dequeue();
                }

                if (Executing_Command != null)
                {
                    // CommandState stays Waitting through every step. Operate_CmdRecv sets it to
                    // Finished after the sleep step or a failed wake-up, so each call before then
                    // sends one more step.
                    if (Executing_Command.CommandState == CommandState.Waitting)
                    {
                        switch (Executing_Command.Step)
                        {
                            case CommandStep.Wakeup:
                                Executing_Command.str_send = Executing_Command.FixedContexts[0];
                                // Wake-up resends every 100 ms; cmdresend_timer_Elapsed limits the
                                // number of tries.
                                cmdresend_timer.Interval = 100;
                                Update_CommandStatus(true, string.Format("       Command {0} is executing", Executing_Command.Command[0]));
                                break;
                            case CommandStep.ReadSoftwareVersion:
                                Executing_Command.str_send = Executing_Command.FixedContexts[1];
                                // The version and IMEI reads use fixed texts 1 to 4 with short
                                // timeouts: 500 ms each for the versions, 1000 ms for IMEI.
                                cmdresend_timer.Interval = 500;
                                break;
                            case CommandStep.ReadHardwareVersion:
                                Executing_Command.str_send = Executing_Command.FixedContexts[2];
                                cmdresend_timer.Interval = 500;
                                break;
                            case CommandStep.ReadProtocolVersion:
                                Executing_Command.str_send = Executing_Command.FixedContexts[3];
                                cmdresend_timer.Interval = 500;
                                break;
                            case CommandStep.ReadIMEI:
                                Executing_Command.str_send = Executing_Command.FixedContexts[4];
                                cmdresend_timer.Interval = 1000;
                                break;
                            case CommandStep.ExecutingCMD:
                                System.Diagnostics.Trace.WriteLine(DateTime.Now.ToString("HH:mm:ss:fff"));
                                Executing_Command.str_send = Executing_Command.ExecContexts[Executing_Command.exec_index];
                                // A page command uses the timeout given when it was queued, for
                                // example 2000 ms for a single read.
                                cmdresend_timer.Interval = Executing_Command.Timeout;
                                // Progress appears from the second sub-command on, for example "
                                // 2/37"; the first command's name was shown at wake-up.
                                if (Executing_Command.exec_index > 0)
                                {
                                    Update_CommandStatus(true, string.Format("       Command {0} is executing", Executing_Command.Command[Executing_Command.exec_index]));
                                    Update_Progress(true, string.Format(" {0}/{1}", Executing_Command.exec_index + 1, Executing_Command.Cmd_Length));
                                }
                                break;
                            case CommandStep.GotoSleep:
                                Executing_Command.str_send = Executing_Command.FixedContexts[5];
                                cmdresend_timer.Interval = 3000;
                                break;
                            default:
                                break;
                        }

                        // Reset so the next reply and the resend count start fresh for this step.
                        Executing_Command.str_receive = "";
                        Executing_Command.send_counter = 0;
                        System.Diagnostics.Trace.WriteLine("Send:" + DateTime.Now.ToString("HH:mm:ss:fff"));
                        if (!SP_Send(Executing_Command.str_send))
                        {
                            // A failed write fails the step as a timeout does, so the next call
                            // moves on instead of sending the same step again.
                            Executing_Command.CurrentState = CurrentState.Error;
                            Operate_CmdRecv(null);
                            Operate_CmdSend(null);
                            return;
                        }
                        // Started after the write. A reply stops it in Operate_CmdRecv; otherwise
                        // Elapsed handles the timeout.
                        cmdresend_timer.Start();
                    }
                    else if (Executing_Command.CommandState == CommandState.Finished)
                    {
                        // Single commands get one log row here; multi commands were logged per
                        // sub-command in Operate_CmdRecv.
                        if (Executing_Command.commandnum == CommandNum.SINGLE)
                        {
                            Update_LogListview(string.Format("{0} {1}", Executing_Command.CmdType == CommandType.READ ? "Read" : "Write", Executing_Command.Command[0]),
                                Executing_Command.Cmd_TotalResult ? "Success" : "Fail");
                        }

                        if (Executing_Command.Cmd_TotalResult)
                        {
                            NewMessageBox msg = new NewMessageBox(string.Format("Succeed to {0} {1}", Executing_Command.CmdType == CommandType.READ ? "read" : "write",
                                Executing_Command.commandnum == CommandNum.SINGLE ? Executing_Command.Command[0] : "All Commands"), Program.device_name + " MessageBox", true);
                            msg.ShowDialog();
                        }
                        else
                        {
                            // Parse failures, password errors and other failures get different
                            // messages. Failed_Items lists each failed sub-command followed by a
                            // space.
                            if (Executing_Command.CommandErrType == CommandErrType.PARSE_ERR)
                            {
                                NewMessageBox msg = new NewMessageBox(string.Format("Failed to parse command {0}", Executing_Command.Failed_Items), 
                                    Program.device_name + " MessageBox", false);
                                msg.ShowDialog();
                            }
                            else if (Executing_Command.CommandErrType == CommandErrType.PASSWORD_ERR)
                            {
                                NewMessageBox msg = new NewMessageBox("Password Error", Program.device_name + " MessageBox", false);
                                msg.ShowDialog();
                            }
                            else
                            {
                                NewMessageBox msg = new NewMessageBox(string.Format("Failed to {0} {1}", Executing_Command.CmdType == CommandType.READ ? "read" : "write", string.IsNullOrEmpty(Executing_Command.Failed_Items) ? Executing_Command.Command[0] : Executing_Command.Failed_Items), Program.device_name + " MessageBox", false);
                                msg.ShowDialog();
                            }
                        }

                        // Clearing here lets the recursive call below dequeue the next command.
                        Executing_Command = null;
                        Update_CommandStatus(false, null);
                        Update_Progress(false, null);
                    }

                    // Recurses only after a finished command. After a send, the reply or the timer
                    // makes the next call.
                    if (Executing_Command == null)
                    {
                        Operate_CmdSend(null);
                    }
                }
            }
        }

        /// <summary>
        /// Advances the executing command one step based on CurrentState. On success it stores
        /// device info or parses the reply and moves on. On an error or a password error it marks
        /// the total result false and skips ahead. Finally it resets CurrentState to Executing so
        /// sp_DataReceived will accept the next reply.
        /// </summary>
        void Operate_CmdRecv(object obj)
        {
            if (this.InvokeRequired)
            {
                delegateSPRecv d = new delegateSPRecv(Operate_CmdRecv);
                this.Invoke(d, new object[] { obj });
                // Returns after Invoke so the body does not run a second time on the calling
                // thread.
                return;
            }

            // Stops the step timer before the step changes.
            cmdresend_timer.Stop();

            if (Executing_Command.CurrentState == CurrentState.Finished)
            {
                //Operation about the command finishing
                switch (Executing_Command.Step)
                {
                    case CommandStep.Wakeup:
                        Executing_Command.Step = CommandStep.ReadSoftwareVersion;
                        break;
                    case CommandStep.ReadSoftwareVersion:
                        // Each version value is parsed from everything received since its send.
                        Program.firmware_version = this.Get_FirmVer(Executing_Command.str_receive);
                        Executing_Command.Step = CommandStep.ReadHardwareVersion;
                        break;
                    case CommandStep.ReadHardwareVersion:
                        Program.hardware_version = this.Get_HardVer(Executing_Command.str_receive);
                        Executing_Command.Step = CommandStep.ReadProtocolVersion;
                        break;
                    case CommandStep.ReadProtocolVersion:
                        Program.protocol_version = this.Get_ProtVer(Executing_Command.str_receive);
                        Executing_Command.Step = CommandStep.ReadIMEI;
                        break;
                    case CommandStep.ReadIMEI:
                        Program.device_imei = this.Get_IMEI(Executing_Command.str_receive);
                        System.Diagnostics.Trace.WriteLine(DateTime.Now.ToString("HH:mm:ss:fff"));
                        Update_DevInfo(Program.protocol_version, Program.firmware_version, Program.device_imei);
                        System.Diagnostics.Trace.WriteLine(DateTime.Now.ToString("HH:mm:ss:fff"));
                        Executing_Command.Step = CommandStep.ExecutingCMD;
                        break;
                    case CommandStep.ExecutingCMD:
                        if (Executing_Command.CmdType == CommandType.READ)
                        {
                            #region Read will check and remove Echo
                            // The echo tag is characters 2 to 7 of the sent text plus a colon, so
                            // "AT+GTBSI?..." gives "+GTBSI:". The reply is cut to start at the tag
                            // before parsing; without the tag the whole buffer is parsed.
                            string echo = Executing_Command.str_send.Substring(2, 6) + ":";
                            if (Executing_Command.str_receive.Contains(echo))
                            {
                                Executing_Command.str_receive = Executing_Command.str_receive.Substring(Executing_Command.str_receive.IndexOf(echo));
                            }

                            // A parse failure marks this sub-command and the whole command as
                            // failed but still moves on to the next sub-command.
                            if (!Cmd_List[Executing_Command.Command[Executing_Command.exec_index]].ParseCmd(Executing_Command.str_receive))
                            {
                                Executing_Command.Failed_Items += (Executing_Command.Command[Executing_Command.exec_index] + " ");
                                Executing_Command.CommandErrType = CommandErrType.PARSE_ERR;
                                Executing_Command.Cmd_TotalResult = false;
                                Executing_Command.Cmd_CurrentResult = false;
                            }
                            #endregion
                        }
                        else
                        {
                            #region Write to update last password
                            // After a GTCFG write, the GTCFG page gets a fixed marker text instead
                            // of a device reply, as the region label describes.
                            if (Executing_Command.Command[Executing_Command.exec_index].Equals("GTCFG"))
                            {
                                Cmd_List["GTCFG"].ParseCmd("CHECK IF PASSWORD IS CHANGED OR NOT");
                            }
                            #endregion
                        }

                        if (Executing_Command.commandnum == CommandNum.MULTI)
                        {
                            Update_LogListview(string.Format("{0} {1}", Executing_Command.CmdType == CommandType.READ ? "Read" : "Write", Executing_Command.Command[Executing_Command.exec_index]),
                                Executing_Command.Cmd_CurrentResult ? "Success" : "Fail");
                        }

                        //Next command or goto Sleep
                        if (++Executing_Command.exec_index == Executing_Command.Cmd_Length)
                        {
                            // After the last sub-command, exec_index equals Cmd_Length and the
                            // sleep step follows; with 3 sub-commands this happens after the
                            // third.
                            Executing_Command.Step = CommandStep.GotoSleep;
                        }
                        break;
                    case CommandStep.GotoSleep:
                        // Only here, after sleep succeeds, does a command end without a failed
                        // step.
                        Executing_Command.CommandState = CommandState.Finished;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                //Operation about the command not finishing success
                Executing_Command.Cmd_TotalResult = false;
                // Reached on an error, a password error or a timeout. Any failed step, even a
                // version read, makes the total result false.
                switch (Executing_Command.Step)
                {
                    case CommandStep.Wakeup:
                        Executing_Command.Cmd_TotalResult = false;
                        // A failed wake-up ends the command at once; the sleep text is not sent.
                        Executing_Command.CommandState = CommandState.Finished;
                        break;
                    case CommandStep.ReadSoftwareVersion:
                        // Version read failures are skipped, and the next read still runs.
                        Executing_Command.Step = CommandStep.ReadHardwareVersion;
                        break;
                    case CommandStep.ReadHardwareVersion:
                        Executing_Command.Step = CommandStep.ReadProtocolVersion;
                        break;
                    case CommandStep.ReadProtocolVersion:
                        Executing_Command.Step = CommandStep.ReadIMEI;
                        break;
                    case CommandStep.ReadIMEI:
                        // Keeps an IMEI that is already known; otherwise it tries to parse
                        // whatever arrived.
                        if (Program.device_imei.Equals("N/A"))
                        {
                            Program.device_imei = Get_IMEI(Executing_Command.str_receive);
                            Update_DevInfo(Program.protocol_version, Program.firmware_version, Program.device_imei);
                        }
                        Executing_Command.Step = CommandStep.ExecutingCMD;
                        break;
                    case CommandStep.ExecutingCMD:
                        if (Executing_Command.commandnum == CommandNum.MULTI)
                        {
                            Update_LogListview(string.Format("{0} {1}", Executing_Command.CmdType == CommandType.READ ? "Read" : "Write", Executing_Command.Command[Executing_Command.exec_index]),
                                "Fail");
                        }
                        Executing_Command.Failed_Items += (Executing_Command.Command[Executing_Command.exec_index] + " ");
                        // A password error skips the remaining sub-commands and goes to sleep.
                        // Other errors move on to the next sub-command.
                        if (Executing_Command.CurrentState == CurrentState.PasswordError)
                        {
                            Executing_Command.CommandErrType = CommandErrType.PASSWORD_ERR;
                            Executing_Command.Step = CommandStep.GotoSleep;
                        }
                        if (++Executing_Command.exec_index == Executing_Command.Cmd_Length)
                        {
                            Executing_Command.Step = CommandStep.GotoSleep;
                        }
                        Executing_Command.Cmd_TotalResult = false;
                        break;
                    case CommandStep.GotoSleep:
                        Executing_Command.Cmd_TotalResult = false;
                        // A failed sleep still ends the command, but as a failure.
                        Executing_Command.CommandState = CommandState.Finished;
                        break;
                    default:
                        break;
                }
            }

            //Self reset
            Executing_Command.CurrentState = CurrentState.Executing;
            // Restores the per-step result, which a parse failure above may have cleared, so the
            // next sub-command starts as a success.
            Executing_Command.Cmd_CurrentResult = true;
        }

        /// <summary>
        /// Runs on a timer thread when a step gets no result in time. During wake-up it resends
        /// each tick and gives up after 100 sends, about 10 seconds at 100 ms, or at once if a send
        /// fails. An IMEI timeout counts as finished; any other timeout is an error. It then
        /// advances the step and sends the next, as a reply would.
        /// </summary>
        void cmdresend_timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (Executing_Command.Step == CommandStep.Wakeup && SP_Send(Executing_Command.str_send))
            {
                if (++Executing_Command.send_counter < 100)
                {
                    //try to send 10s
                    return;
                }
            }

            cmdresend_timer.Stop();

            //read imei
            if (Executing_Command.Step == CommandStep.ReadIMEI)
            {
                Executing_Command.CurrentState = CurrentState.Finished;
            }
            else
            {
                Executing_Command.CurrentState = CurrentState.Error;
            }
            Operate_CmdRecv(null);
            Operate_CmdSend(null);
        }

        /// <summary>
        /// Appends sbLog to a file named yyyyMMdd.txt under MT_Log in the start-up folder. If the
        /// write throws, the exception is swallowed and Clear is skipped, so the text stays
        /// buffered for the next tick.
        /// </summary>
        void logsave_timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // The name changes with the local date, so each day's text goes to its own file.
                string filename = Application.StartupPath + "\\MT_Log\\" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
                // The receive thread appends under the same lock, so no line falls between the
                // write and the Clear.
                lock (sbLog)
                {
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(new System.IO.FileStream(filename, System.IO.FileMode.Append)))
                    {
                        sw.Write(sbLog.ToString());
                        sw.Flush();
                    }
                    sbLog.Clear();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
