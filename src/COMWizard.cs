/*
 * Runs a connection check against a device on a serial port owned by the main form, stepping
 * through wake-up, software version, hardware version, protocol version, password check and sleep
 * commands. Send_Oper sends the command for the current conn_state and starts resend_timer.
 * Replies collected by sp_DataReceived go to Recv_Oper, which advances the state and sets do_next
 * so the next Send_Oper call proceeds. If resend_timer fires first, resend_timer_Elapsed retries
 * wake-up across baud rates or logs the step as failed and moves on. The chosen port, baud rate
 * and password are copied into Program fields when the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;

namespace BrabeVel
{
    public partial class COMWizard:Form
    {
        // connect state
        enum CONN_STATE
        {
            /// <summary>
            /// Steps run in the order listed. A timed-out version or password step still advances
            /// to the next step. STATE_ERR is reached only through wake-up exhausting its baud
            /// rates, a failed send, or a sleep timeout.
            /// </summary>
            STATE_WAKEUP,
            STATE_SOFTVER,
            STATE_HARDVER,
            STATE_PROTOCOLVER,
            STATE_BSI,
            STATE_SLEEP,
            STATE_OK,
            STATE_ERR
        };

        // safe operation
        delegate void Safe_Oper(Object obj);

        // timer
        System.Timers.Timer resend_timer, pgb_timer;
        /// <summary>
        /// Read and written both by the timer callbacks and by the serial DataReceived handler,
        /// with no lock between them.
        /// </summary>
        CONN_STATE conn_state;

        // send / recv string
        string send_string, recv_string;

        // do next
        bool do_next;

        // timer counter
        int timer_counter, pgb_counter;

        public COMWizard()
        {
            InitializeComponent();
            // Lets the timer and serial callbacks, which run off the UI thread, update the list
            // view, buttons and progress bar directly.
            CheckForIllegalCrossThreadCalls = false;

            // The interval is set per step in Send_Oper. AutoReset keeps its default of true, so
            // the timer keeps firing until Send_Oper or FormClosing stops it.
            resend_timer = new System.Timers.Timer();
            resend_timer.Elapsed += new System.Timers.ElapsedEventHandler(resend_timer_Elapsed);
            pgb_timer = new System.Timers.Timer();
            // Each tick advances the bar through 0, 33, 66 and 99 and then wraps, so one cycle
            // takes about two seconds.
            pgb_timer.Interval = 500;
            pgb_timer.Elapsed += new System.Timers.ElapsedEventHandler(pgb_timer_Elapsed);
        }

        /// <summary>
        /// Runs on load and each time the list drops down, so reopening the list moves the
        /// selection back to the first port. With no ports the box stays empty and Open fails in
        /// the Try handler.
        /// </summary>
        void Add_ComItem()
        {
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            CB_COM_COMWIZARD.Items.Clear();
            CB_COM_COMWIZARD.Items.AddRange(ports);
            if (ports.Length > 0)
            {
                CB_COM_COMWIZARD.SelectedIndex = 0;
            }
        }

        void Add_ItemInfo(String item, String result)
        {
            LV_INFO_COMWIZARD.Items.Add(new ListViewItem(new string[] { item, result }));
        }

        private void COMWizard_Load(object sender, EventArgs e)
        {
            // The port belongs to the main form, so this handler must be detached before the
            // dialog goes away. Each close path detaches it, and FormClosing detaches it again.
            Program.mainform.sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);

            PGB_PROCESS_COMWIZARD.Visible = false;
            BTN_OK_COMWIZARD.Visible = false;

            Add_ComItem();
            if (!string.IsNullOrEmpty(Program.password))
            {
                TB_PASSWORD_COMWIZARD.Text = Program.password;
            }
            // The saved port is restored only if it is still among the current port names.
            if (!string.IsNullOrEmpty(Program.portname) && CB_COM_COMWIZARD.Items.Contains(Program.portname))
            {
                CB_COM_COMWIZARD.SelectedItem = Program.portname;
            }
        }

        private void COMWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            Program.mainform.sp.DataReceived -= sp_DataReceived;
            // A run still going would keep sending and switching the port's baud rate.
            resend_timer.Stop();
            pgb_timer.Stop();
        }

        private void pgb_timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            PGB_PROCESS_COMWIZARD.Value = pgb_counter;
            pgb_counter += 33;
            // 99 + 33 = 132, the first value past the bar's range, so the counter goes back to 0.
            if (pgb_counter == 132)
            {
                pgb_counter = 0;
            }
        }

        /// <summary>
        /// Fires only when no complete matching reply arrived within the step's interval.
        /// </summary>
        void resend_timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            switch (conn_state)
            {
                case CONN_STATE.STATE_WAKEUP:
                    timer_counter++;
                    // At 100 ms per tick this is about two seconds of resending per baud rate: 19
                    // resends, then a baud switch on the 20th tick.
                    if (timer_counter == 20)
                    {
                        timer_counter = 0;

                        // Baud rates are tried in the order 115200, 9600, 19200. A tick that
                        // switches the rate sends nothing; the next tick resends at the new rate.
                        if (Program.mainform.sp.BaudRate == 115200)
                        {
                            Program.mainform.sp.BaudRate = 9600;
                        }
                        else if (Program.mainform.sp.BaudRate == 9600)
                        {
                            Program.mainform.sp.BaudRate = 19200;
                        }
                        else
                        {
                            // Reached once 19200 has also timed out, or if the port held any rate
                            // outside the three listed.
                            conn_state = CONN_STATE.STATE_ERR;
                            Add_ItemInfo("Device Wake Up", "Fail");
                        }
                    }
                    else 
                    {
                        if (!Program.mainform.SP_Send(send_string))
                        {
                            conn_state = CONN_STATE.STATE_ERR;
                            Add_ItemInfo("Serial Port Open", "Fail");
                        }                       
                    }
                    break;

                case CONN_STATE.STATE_SOFTVER:
                    conn_state = CONN_STATE.STATE_HARDVER;
                    Add_ItemInfo("Software Version", "Fail");
                    break;

                case CONN_STATE.STATE_HARDVER:
                    conn_state = CONN_STATE.STATE_PROTOCOLVER;
                    Add_ItemInfo("Hardware Version", "Fail");
                    break;

                case CONN_STATE.STATE_PROTOCOLVER:
                    conn_state = CONN_STATE.STATE_BSI;
                    Add_ItemInfo("Protocol Version", "Fail");
                    break;

                case CONN_STATE.STATE_BSI:
                    conn_state = CONN_STATE.STATE_SLEEP;
                    Add_ItemInfo("Check Password", "Fail");
                    break;

                case CONN_STATE.STATE_SLEEP:
                    conn_state = CONN_STATE.STATE_ERR;
                    Add_ItemInfo("Device Sleep", "Fail");
                    break;

                default:
                    conn_state = CONN_STATE.STATE_ERR;
                    break;
            }
            // Wake-up resends on its own timer ticks. Every other state, including a newly set
            // STATE_ERR, moves straight to Send_Oper, which sends the next command or finishes the
            // run.
            if (conn_state != CONN_STATE.STATE_WAKEUP)
            {
                do_next = true;
                Send_Oper();
            }
        }

        /// <summary>
        /// do_next is the single gate for each step, so repeated calls after one reply send only
        /// once. The timer is stopped first so a tick left over from the previous step cannot act
        /// on the new state.
        /// </summary>
        void Send_Oper()
        {
            if (!do_next) return;
            resend_timer.Stop();
            do_next = false;
            switch (conn_state)
            {
                case CONN_STATE.STATE_WAKEUP:
                    send_string = "AT+ESLP=0";
                    // The short interval drives wake-up's fast resend loop. The other steps get a
                    // single timeout window instead.
                    resend_timer.Interval = 100;
                    break;

                case CONN_STATE.STATE_SOFTVER:
                    send_string = "AT+MCUCMD=1";
                    resend_timer.Interval = 2000;
                    break;

                case CONN_STATE.STATE_HARDVER:
                    send_string = "AT+MCUCMD=17";
                    resend_timer.Interval = 2000;
                    break;

                case CONN_STATE.STATE_PROTOCOLVER:
                    send_string = "AT+IDVER";
                    resend_timer.Interval = 2000;
                    break;

                case CONN_STATE.STATE_BSI:
                    // The password box text goes between the double quotes exactly as typed.
                    send_string = string.Format("AT+GTBSI?\"{0}\"", TB_PASSWORD_COMWIZARD.Text);
                    resend_timer.Interval = 2000;
                    break;

                case CONN_STATE.STATE_SLEEP:
                    send_string = "AT+ESLP=1";
                    resend_timer.Interval = 1000;
                    break;

                case CONN_STATE.STATE_OK:
                    BTN_OK_COMWIZARD.Visible = true;
                    BTN_GOTODEFAULT_COMWIZARD.Visible = false;
                    BTN_TRY_COMWIZARD.Enabled = true;
                    PGB_PROCESS_COMWIZARD.Visible = false;
                    pgb_timer.Stop();
                    // A null send_string makes Recv_Oper ignore later data and skips the send
                    // below.
                    send_string = null;
                    break;

                case CONN_STATE.STATE_ERR:
                    BTN_TRY_COMWIZARD.Enabled = true;
                    PGB_PROCESS_COMWIZARD.Visible = false;
                    // Goto Default is offered on failure only when a default device type other
                    // than OTHER is configured.
                    if(Program.default_devicetype != Device_Type.OTHER)BTN_GOTODEFAULT_COMWIZARD.Visible = true;
                    pgb_timer.Stop();
                    send_string = null;
                    break;
            }
            if (!string.IsNullOrEmpty(send_string))
            {
                // 2015-02-06 Must do this before send new string
                recv_string = "";
                if (Program.mainform.SP_Send(send_string))
                {
                    resend_timer.Start();
                }
                else
                {
                    // 2015-02-06 Set STATE_ERR then call Send_Oper to process error
                    conn_state = CONN_STATE.STATE_ERR;
                    // This re-entry runs the STATE_ERR branch, which sends nothing, so the
                    // recursion stops after one level.
                    do_next = true;
                    Send_Oper();
                }
            }
        }

        void Recv_Oper()
        {
            // Ignores data that arrives before the first Try or after the run has finished.
            if (string.IsNullOrEmpty(send_string)) return;
            switch (conn_state)
            {
                case CONN_STATE.STATE_WAKEUP:
                    // The reply must contain the echoed command followed later by "OK". An "OK"
                    // that appears only before the echo does not count. Without a match the buffer
                    // is kept and the step waits for more data or the timer.
                    if (recv_string.Contains(send_string) && recv_string.Substring(recv_string.IndexOf(send_string)).Contains("OK"))
                    {
                        conn_state = CONN_STATE.STATE_SOFTVER;
                        do_next = true;
                        Add_ItemInfo("Device Wake Up", "Success");
                    }
                    break;

                case CONN_STATE.STATE_SOFTVER:
                    if (recv_string.Contains(send_string) && recv_string.Substring(recv_string.IndexOf(send_string)).Contains("OK"))
                    {
                        Program.firmware_version = Program.mainform.Get_FirmVer(recv_string);
                        conn_state = CONN_STATE.STATE_HARDVER;
                        do_next = true;
                        Add_ItemInfo("Software Version", Program.firmware_version);
                    }
                    break;

                case CONN_STATE.STATE_HARDVER:
                    if (recv_string.Contains(send_string) && recv_string.Substring(recv_string.IndexOf(send_string)).Contains("OK"))
                    {
                        Program.hardware_version = Program.mainform.Get_HardVer(recv_string);
                        conn_state = CONN_STATE.STATE_PROTOCOLVER;
                        do_next = true;
                        Add_ItemInfo("Hardware Version", Program.hardware_version);
                    }
                    break;

                case CONN_STATE.STATE_PROTOCOLVER:
                    if (recv_string.Contains(send_string) && recv_string.Substring(recv_string.IndexOf(send_string)).Contains("OK"))
                    {
                        Program.protocol_version = Program.mainform.Get_ProtVer(recv_string);
                        conn_state = CONN_STATE.STATE_BSI;
                        do_next = true;
                        Add_ItemInfo("Protocol Version", Program.protocol_version);
                    }
                    break;

                case CONN_STATE.STATE_BSI:
                    if (recv_string.Contains(send_string) && recv_string.Substring(recv_string.IndexOf(send_string)).Contains("OK"))
                    {
                        conn_state = CONN_STATE.STATE_SLEEP;
                        do_next = true;
                        Add_ItemInfo("Check Password", "Success");
                    }
                    else if (recv_string.Contains("Password error"))
                    {
                        conn_state = CONN_STATE.STATE_SLEEP;
                        do_next = true;
                        Add_ItemInfo("Check Password", "Password Error");
                    }
                    break;

                case CONN_STATE.STATE_SLEEP:
                    if (recv_string.Contains(send_string) && recv_string.Substring(recv_string.IndexOf(send_string)).Contains("OK"))
                    {
                        conn_state = CONN_STATE.STATE_OK;
                        do_next = true;
                        Add_ItemInfo("Deivce Sleep", "Success");
                    }
                    break;
            }
        }

        /// <summary>
        /// Serial data can arrive in pieces, so chunks are appended until the buffer ends in CR LF.
        /// The buffer is then parsed, and Send_Oper only sends if Recv_Oper set do_next.
        /// </summary>
        void sp_DataReceived(Object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            recv_string += Program.mainform.sp.ReadExisting();
            if (!recv_string.EndsWith("\r\n")) return;
            Recv_Oper();
            Send_Oper();
        }

        private void CB_COM_COMWIZARD_DropDown(object sender, EventArgs e)
        {
            Add_ComItem();
        }

        private void BTN_TRY_COMWIZARD_Click(object sender, EventArgs e)
        {
            LV_INFO_COMWIZARD.Items.Clear();
            // Each run restarts at wake-up with do_next set, so the first Send_Oper call goes
            // through.
            conn_state = CONN_STATE.STATE_WAKEUP;
            do_next = true;

            timer_counter = 0;
            pgb_counter = 0;

            try
            {
                if (Program.mainform.sp.IsOpen)
                {
                    Program.mainform.sp.Close();
                }
                Program.mainform.sp.PortName = CB_COM_COMWIZARD.Text;
                // Every attempt starts at 115200, the first rate in the wake-up fallback order.
                Program.mainform.sp.BaudRate = 115200;
                Program.mainform.sp.Open();
                // If Open throws, the message box is shown and the controls stay as they were.

                BTN_OK_COMWIZARD.Visible = false;
                BTN_GOTODEFAULT_COMWIZARD.Visible = false;
                BTN_TRY_COMWIZARD.Enabled = false;
                PGB_PROCESS_COMWIZARD.Visible = true;
                pgb_timer.Start();
                // The first command goes out after the buttons are disabled, so a failed send
                // enables Try again.
                Send_Oper();
            }
            catch
            {
                new NewMessageBox("Failed to operate serial port", "MessageBox", false).ShowDialog();
            }
        }

        private void BTN_OK_COMWIZARD_Click(object sender, EventArgs e)
        {
            Program.use_default_device = false;
            // Saves the baud rate that wake-up settled on, which may be 9600 or 19200 rather than
            // 115200.
            Program.portname = Program.mainform.sp.PortName;
            Program.baudrate = Program.mainform.sp.BaudRate;
            Program.password = TB_PASSWORD_COMWIZARD.Text;

            Program.mainform.sp.DataReceived -= sp_DataReceived;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BTN_CANCEL_COMWIZARD_Click(object sender, EventArgs e)
        {
            // Leaves port, baud rate and password in Program untouched.
            Program.use_default_device = false;

            Program.mainform.sp.DataReceived -= sp_DataReceived;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void BTN_GOTODEFAULT_COMWIZARD_Click(object sender, EventArgs e)
        {
            Program.use_default_device = true;
            if (Program.mainform.sp.IsOpen)
            {
                // Puts the port back to the first baud rate, undoing any fallback made during
                // wake-up.
                Program.mainform.sp.BaudRate = 115200;
            }
            // Takes the port name from the combo box rather than the open port. Program.baudrate
            // is not updated on this path.
            Program.portname = CB_COM_COMWIZARD.Text;
            Program.password = TB_PASSWORD_COMWIZARD.Text;

            Program.mainform.sp.DataReceived -= sp_DataReceived;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
