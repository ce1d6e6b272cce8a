/*
 * Loads one or more firmware images from an .enc file and flashes them to a device over the main
 * form's serial port. The Select handler splits the file into named images kept in a sorted
 * dictionary. The Start handler subscribes to the port's DataReceived event and starts a state
 * machine held in upgrade_status. upgrade_send sends the request for the current state and arms
 * resend_timer. upgrade_DataReceived gathers reply bytes and calls upgrade_receive, which advances
 * the state, and then upgrade_send. Timer ticks resend, time out or move on to the next image; the
 * serial and timer callbacks share the transfer fields, and UI updates are passed to the control's
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using BSE.Windows.Forms;
using System.Threading;
using System.IO;
using System.Web.Script.Serialization;

namespace BrabeVel
{
	public class Upgrade : Tracker_UC.UC
	{
        public delegate void StartAction(int cmd);
		/// <summary>
		/// Collects reply bytes from the port between state changes. It is reset whenever
		/// upgrade_receive advances the state, or when the next read would overflow it.
		/// </summary>
		private byte[] receive_data = new byte[1024];

        /// <summary>
        /// Drives resends and timeouts. Its interval is set per state in upgrade_send, and its
        /// counter is timer_counter.
        /// </summary>
        private System.Timers.Timer resend_timer = null;
		private byte[] file_buf = null;
		private byte[] send_data = null;
        /// <summary>
        /// Filled with 0x5A bytes by the Start handler. During the handshake it alternates with the
        /// 0x55 burst in send_data.
        /// </summary>
        private byte[] send_data_alternate = null;

        private int receive_count;
        /// <summary>
        /// Current step of the upgrade state machine. It is read and written by both the serial
        /// receive path and the timer callback.
        /// </summary>
        private Upgrade_Status upgrade_status;
        /// <summary>
        /// Gate for upgrade_send: it sends only when this is true, then clears it. Setting it true
        /// means the next upgrade_send call runs the (new) current state.
        /// </summary>
        private bool next_status;
		private int file_pointer;
		private int timer_counter;
        private byte error_type = 0;

        /// <summary>
        /// Maps each truncated firmware name to its image body. Being sorted, Values.ToList()
        /// indexes images in key order rather than file order.
        /// </summary>
        private SortedDictionary<string, byte[]> dicFilenameBytes = new SortedDictionary<string, byte[]>();
        /// <summary>
        /// Set when the bootloader answered the handshake with ACK_HIBAUD. It is consumed in
        /// WAIT_READY to raise the baud rate.
        /// </summary>
        bool baud_switch = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.TextBox TB_FIRMWARE_UPGRADE;
        private System.Windows.Forms.Button BTN_SELECT_UPGRADE;
        private System.Windows.Forms.Button BTN_START_UPGRADE;
        private System.Windows.Forms.ProgressBar PGB_UPGRADE;
        private System.Windows.Forms.Label LB_RESULT_UPGRADE;

		public Upgrade()
		{
			InitializeComponent();
            // Start stays disabled until a file has been selected.
            BTN_START_UPGRADE.Enabled = false;
            resend_timer = new System.Timers.Timer();
            // Elapsed runs on a thread-pool thread and, with the default AutoReset, repeats until
            // Stop. The tick counters in resend_timer_Elapsed rely on this repetition.
            resend_timer.Elapsed += new System.Timers.ElapsedEventHandler(this.resend_timer_Elapsed);
            
            BTN_SELECT_UPGRADE.Click += BTN_SELECT_UPGRADE_Click;
            BTN_START_UPGRADE.Click += BTN_START_UPGRADE_Click;
		}
        void BTN_SELECT_UPGRADE_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "ENC File|*.enc";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // A new selection replaces all images. Names must be unique after truncation,
                // since Add throws on a duplicate key.
                dicFilenameBytes.Clear();
                using (FileStream fs = new FileStream(dlg.FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    byte[] file_buf_local = new byte[fs.Length];
                    fs.Read(file_buf_local, 0, (int)fs.Length);
                    int FileIndex = 0;
                    // The first 512 bytes are read as ASCII to detect a JSON header that holds the
                    // MagicNumber key and the fixed value.
                    string hString = Encoding.ASCII.GetString(file_buf_local,0,512);

                    if (hString.Contains("\"MagicNumber\"") && hString.Contains("2009300590"))
                    {
                        // The header ends at the first '}' within 512 bytes, and FileIndex becomes
                        // the offset just past it.
                        for (int i = 0; i < 512; i++)
                        {  
                            if (file_buf_local[i] == (byte)'}')
                            {
                                FileIndex = i + 1;
                                break;
                            }
                        }                        
                        byte[] headerbytes = file_buf_local.Skip(0).Take(FileIndex).ToArray();
                        string header = Encoding.ASCII.GetString(headerbytes);
                        Dictionary<string, Object> dic = jsonToDic(header);
                        string filename = string.Empty;
                        
                        // Pairs each FileName key with the Filelength key that follows it. This
                        // relies on the keys being enumerated in header order.
                        foreach(string key in dic.Keys){
                            if (key.StartsWith("FileName"))
                            {
                                filename = dic[key].ToString();
                                // Keeps the text through "_R" plus two characters. For example,
                                // "ABC_R0102" has "_R" at index 3, so 3 + 4 = 7 characters give
                                // "ABC_R01".
                                filename = filename.Substring(0, filename.LastIndexOf("_R") + 4);
                                dicFilenameBytes.Add(filename, null);
                            }
                            else if (key.StartsWith("Filelength"))
                            {
                                int len = int.Parse(dic[key].ToString());
                                // Each image occupies len bytes and begins with a 128-byte header
                                // that is skipped. With FileIndex 40 and len 1000, the body is
                                // bytes 168 to 1039 and the next image starts at 1040.
                                dicFilenameBytes[filename] = file_buf_local.Skip(FileIndex+128).Take(len-128).ToArray();
                                FileIndex += len;
                             
                                
                                filename = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        // Single-image file: the name is read from offset 6 up to the first zero
                        // byte, stopping at offset 70.
                        int i = 6;
                        for (;i < 70;i++)
                        {
                            if (file_buf_local[i] == 0)
                            {
                                break;
                            }
                        }
                        string filename = Encoding.Default.GetString(file_buf_local, 6, i - 6);                         


                        if (!filename.Contains("_R"))
                        {
                            new NewMessageBox("The firmware selected contains some errors", Program.device_name + " MessageBox", false).ShowDialog();
                            return;
                        }
                        filename = filename.Substring(0, filename.LastIndexOf("_R") + 4);

                        // The image body is everything after the first 128 bytes.
                        dicFilenameBytes.Add(filename, file_buf_local.Skip(128).Take(file_buf_local.Length-128).ToArray());
                    }
                }
                PGB_UPGRADE.Value = 0;
                LB_RESULT_UPGRADE.Text = "";
                TB_FIRMWARE_UPGRADE.Text = dlg.FileName;
                BTN_START_UPGRADE.Enabled = true;
            }
        }
        private static Dictionary<string, Object> jsonToDic(string strJson)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            Dictionary<string, Object> data = (Dictionary<string, Object>)serializer.DeserializeObject(strJson);
            return data;
        }
        void BTN_START_UPGRADE_Click(object sender, EventArgs e)
        {
            if (!Program.mainform.sp.IsOpen)
            {
                new NewMessageBox("Please open the serial port first", Program.device_name + " MessageBox", false).ShowDialog();
                return;
            }
            // Builds the second handshake burst, 100 bytes of 0x5A, which is sent on odd ticks in
            // HAND_SHAKE.
            send_data_alternate = new byte[100];
            for (int i = 0; i < 100; i++)
            {
                send_data_alternate[i] = 0x5A;
            }
            error_type = 0;
            PGB_UPGRADE.Value = 0;
            LB_RESULT_UPGRADE.Text = "";
            BTN_START_UPGRADE.Enabled = false;
            BTN_SELECT_UPGRADE.Enabled = false;
            // Passes 1 to the main form before the transfer, and 0 is passed when it ends in
            // STATUS_OK or STATUS_ERR.
            Program.mainform.Upgrade_Action(1);

            
            // The handler is removed again in STATUS_OK and STATUS_ERR, so each run adds it once.
            Program.mainform.sp.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.upgrade_DataReceived);
            // Index of the image being tried, in dictionary order. Failures advance it until every
            // image has been tried.
            tryFileIndex = 0;
            upgrade_status = Upgrade_Status.APP_WAKEUP;
            
            this.reset_transfer();
            this.upgrade_send();
        }
        
        /// <summary>
        /// Clears per-attempt counters and arms next_status so the following upgrade_send runs. It
        /// is also called when switching to another image.
        /// </summary>
        private void reset_transfer()
        {
            next_status = true;
            receive_count = 0;
            file_pointer = 0;
            timer_counter = 0;
            this.baud_switch = false;
        }

		/// <summary>
		/// Port baud rate captured at wakeup and restored in APP_SLEEP after the faster bootloader
		/// rates.
		/// </summary>
		private int appBaudrate;
		private int tryFileIndex=0;

        /// <summary>
        /// Each case sets send_data and the timer interval for its state. The shared tail then
        /// writes send_data, unless it is null.
        /// </summary>
        private void upgrade_send()
        {
            if (!next_status)
            {
                return;
            }
            next_status = false;
            switch (upgrade_status)
            {
                case Upgrade_Status.APP_WAKEUP:
				{
					appBaudrate = Program.mainform.sp.BaudRate;
					Update_Lb("Waiting...");					
                    string sendStr = "AT+ESLP=0\r\n";
                    send_data = new byte[sendStr.Length];
                    Encoding.Default.GetBytes(sendStr, 0, sendStr.Length, send_data, 0);
					// Wakeup is resent every 200 ms by the timer, for up to 40 ticks.
					resend_timer.Interval = 200;
                    resend_timer.Start();
				}
					break;
                case Upgrade_Status.APP_VERSION:
                    {
                        string sendStr = "AT+QFCT=0302\r\n";
                        send_data = new byte[sendStr.Length];
                        Encoding.Default.GetBytes(sendStr, 0, sendStr.Length, send_data, 0);
                        resend_timer.Interval = 200;
                        resend_timer.Start();
                    }
                    break;
                case Upgrade_Status.APP_RESET:
                    {
                        string sendStr = "AT+QFCT=0803\r\n";
                        send_data = new byte[sendStr.Length];
                        Encoding.Default.GetBytes(sendStr, 0, sendStr.Length, send_data, 0);
                        resend_timer.Interval = 500;
                        resend_timer.Start();
                    }
                    break;
                case Upgrade_Status.HAND_SHAKE:
				{
					Update_Lb("Upgrading...");				
                    // The bootloader handshake always starts at 115200 baud, whatever rate the
                    // application used.
                    Program.mainform.sp.BaudRate = 115200;
                    send_data = new byte[100];
                    for (int i = 0; i < 100; i++)
                    {
                        send_data[i] = 0x55;
                    }
                    resend_timer.Interval = 50;
                    resend_timer.Start();
				}
					break;
                case Upgrade_Status.WAIT_READY:
                    if (this.baud_switch == true)
                    {
                        this.baud_switch = false;
                        Program.mainform.sp.BaudRate = 460800;
                    }
                    // Nothing is sent here. The device has 20 s to send a single ready byte.
                    send_data = null;
                    resend_timer.Interval = 20000;
                    resend_timer.Start();                  
                    break;
                case Upgrade_Status.SEND_PACKET:
                    if (file_pointer == 0)
                    {
                        Thread.Sleep(200);
                    }
                    // Each packet begins with a big-endian two-byte length that excludes itself.
                    // For example, bytes 0x01 0x02 give 258, so 260 bytes are sent and
                    // file_pointer advances by 260.
                    int package_len = file_buf[file_pointer] * 256 + file_buf[file_pointer + 1];
                    send_data = new byte[package_len + 2];
                    Buffer.BlockCopy(file_buf, file_pointer, send_data, 0, package_len + 2);
                    file_pointer = file_pointer + package_len + 2;
                    resend_timer.Interval = 500;
                    resend_timer.Start();
                    break;
                case Upgrade_Status.APP_SLEEP:
                    // The baud rate is restored before the sleep command so the application
                    // firmware can read it.
                    Program.mainform.sp.BaudRate = appBaudrate;
                    {
                        string sendStr = "AT+ESLP=1\r\n";
                        send_data = new byte[sendStr.Length];
                        Encoding.Default.GetBytes(sendStr, 0, sendStr.Length, send_data, 0);
                        resend_timer.Interval = 1000;
                        resend_timer.Start();
                    }
                    break;
                case Upgrade_Status.STATUS_OK:
                    send_data = null;
                    upgrade_status = Upgrade_Status.STATUS_NONE;
					Update_Lb("Success");
                    // Removing a newly built delegate works because delegates compare by target
                    // and method.
                    Program.mainform.sp.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(this.upgrade_DataReceived);
                    Program.mainform.Upgrade_Action(0);
                    break;
                case Upgrade_Status.STATUS_ERR:
                    send_data = null;
                    upgrade_status = Upgrade_Status.STATUS_NONE;
                    // error_type 1 is set only when the version query times out.
                    if (error_type == 1)
                    {
                        Update_Lb("The firmware selected doesn't match this device");
                    }
                    else
                    {
                        Update_Lb("Fail");
                    }
                    Program.mainform.sp.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(this.upgrade_DataReceived);
                    Program.mainform.Upgrade_Action(0);
                    break;
                case Upgrade_Status.STATUS_NONE:                    
                    send_data = null;
                    break;
                default:
                    break;
            }
            // A failed write goes straight to STATUS_ERR through a recursive call, which reports
            // the failure and unsubscribes.
            if (send_data != null)
            {
                if (!sp_write(send_data))
                {
                    upgrade_status = Upgrade_Status.STATUS_ERR;
                    next_status = true;
                    timer_counter = 0;
                    upgrade_send();
                }
            }
        }

        /// <summary>
        /// Interprets everything gathered since the last reset for the current state. Setting
        /// next_status makes the following upgrade_send advance.
        /// </summary>
        private void upgrade_receive()
        {
            // Decoding from offset 0 each time means text replies may arrive split across several
            // DataReceived events.
            string tempRecv = Encoding.Default.GetString(receive_data, 0, receive_count);
            switch (upgrade_status)
            {
                case Upgrade_Status.APP_WAKEUP:
					if (Encoding.Default.GetString(receive_data, 0, receive_count).Contains("OK"))
                    {
						upgrade_status = Upgrade_Status.APP_VERSION;
						next_status = true;
					}
                    break;
                case Upgrade_Status.APP_VERSION:
                    // Picks the first image name, in sorted order, that appears in the version
                    // reply. If none appears, the state stays unchanged and the timer times it
                    // out.
                    string result = dicFilenameBytes.Keys.FirstOrDefault(s=>tempRecv.Contains(s));
                    if (!string.IsNullOrEmpty(result))
                    {
                        file_buf = dicFilenameBytes[result];
                        upgrade_status = Upgrade_Status.APP_RESET;
                        next_status = true;
                    }
                    break;
                case Upgrade_Status.APP_RESET:                    
                    if (Encoding.Default.GetString(receive_data, 0, receive_count).Contains("mcu_jump_to_bootloader"))
                    {
                        upgrade_status = Upgrade_Status.HAND_SHAKE;
                        next_status = true;
                        timer_counter = 0;
                    }
                    break;
                case Upgrade_Status.HAND_SHAKE:
                    
                    // The handshake needs a run of 100 identical ACK or ACK_HIBAUD bytes. Scanning
                    // starts at the first three in a row, and only a full window of 100 counts.
                    if (receive_count >= 100)
                    {
                        int num = 0;
                        for (int i = 0; i < receive_count; i++)
                        {
                            if ((receive_data[i] == ACK) && (receive_data[i + 1] == ACK) && (receive_data[i + 2] == ACK))
                            {
                                if ((i + 100) <= receive_count)
                                {
                                    for (int j = i; j < i + 100; j++)
                                    {
                                        if (receive_data[j] == ACK)
                                        {
                                            num++;
                                        }
                                    }
                                    // Leaves after the first window that fits, even if it is not
                                    // all ACK. num then stays below 100 and more bytes are
                                    // awaited.
                                    break;
                                }
                            }
                            if ((receive_data[i] == ACK_HIBAUD) && (receive_data[i + 1] == ACK_HIBAUD) && (receive_data[i + 2] == ACK_HIBAUD))
                            {
                                if ((i + 100) <= receive_count)
                                {
                                    for (int j = i; j < i + 100; j++)
                                    {
                                        if (receive_data[j] == ACK_HIBAUD)
                                        {
                                            num++;
                                        }
                                    }
                                    this.baud_switch = true;
                                    break;
                                }
                            }                            
                        }
                        // Only an exact count of 100 confirms the handshake. Anything less leaves
                        // the state and buffer as they are for the next event.
                        if (num == 100)
                        {
                            upgrade_status = Upgrade_Status.WAIT_READY;                            
                            next_status = true;
                        }                        
                    }
                    break;
                case Upgrade_Status.WAIT_READY:
                    // Only the first received byte decides: ACK proceeds, and anything else fails
                    // the attempt.
                    if (receive_data[0] == ACK)
                    {
                        upgrade_status = Upgrade_Status.SEND_PACKET;
                    }
                    else
                    {
                        upgrade_status = Upgrade_Status.STATUS_ERR;
                    }
                    next_status = true;
                    break;
                case Upgrade_Status.SEND_PACKET:
                    if (receive_data[0] == ACK)
                    {
                        // file_pointer equals the length only when the last packet has been
                        // acknowledged. Then the device is put back to sleep.
                        if (file_pointer == file_buf.Length)
                        {
                            upgrade_status = Upgrade_Status.APP_SLEEP;
                            timer_counter = 0;
                        }
                        // Progress is in whole percent. For example, 5160 of 10320 bytes gives 50.
                        Update_Pgb(file_pointer * 100 / file_buf.Length);
                    }
                    else
					{
						// A non-ACK reply abandons this image and restarts the handshake with the
						// next one. After the last image it fails.
						tryFileIndex++;
						Console.WriteLine("from read:" + tryFileIndex);
						if (tryFileIndex == dicFilenameBytes.Count)
						{
							upgrade_status = Upgrade_Status.STATUS_ERR;
						}
						else
						{
							file_buf = dicFilenameBytes.Values.ToList()[tryFileIndex];
                            upgrade_status = Upgrade_Status.HAND_SHAKE;
                            next_status = true;
                            this.reset_transfer();
						}
                    }
                    // Set on every path, so upgrade_send, called right after this, sends the next
                    // packet or the next state's request at once.
                    next_status = true;
                    break;
                case Upgrade_Status.APP_SLEEP: 

                    if (Encoding.Default.GetString(receive_data, 0, receive_count).Contains("OK") )
                    {
                        upgrade_status = Upgrade_Status.STATUS_OK;
                        next_status = true;
                    }
                    break;
                default:
                    break;
            }
            // When advancing, the buffer is reset and the timer stopped so the new state starts
            // with fresh data and a fresh interval.
            if (next_status)
            {
                receive_count = 0;
                resend_timer.Stop();
            }
        }

        /// <summary>
        /// Handles resends and timeouts per state. Any path that ends in STATUS_ERR is reported
        /// through upgrade_send at the bottom.
        /// </summary>
        private void resend_timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
			switch (upgrade_status)
			{
			case Upgrade_Status.APP_WAKEUP:
				timer_counter++;
				// 40 ticks of 200 ms is about 8 s with no OK. The device is then handshaked as if
				// already in its bootloader, using the first image.
				if (timer_counter == 40)
				{
					resend_timer.Stop();
					timer_counter = 0;
					Console.WriteLine("from wakeup:" + tryFileIndex);
					upgrade_status = Upgrade_Status.HAND_SHAKE;															
					file_buf = dicFilenameBytes.Values.ToList()[0];
					next_status = true;
					this.reset_transfer();
					upgrade_send();
				}
				else
				{
					sp_write(send_data);
				}
				break;
			case Upgrade_Status.APP_VERSION:
				resend_timer.Stop();
				upgrade_status = Upgrade_Status.STATUS_ERR;
				// A version reply naming no known image is shown as a firmware mismatch rather
				// than a generic failure.
				error_type = 1;
				break;
				case Upgrade_Status.APP_RESET:
					resend_timer.Stop();
					upgrade_status = Upgrade_Status.STATUS_ERR;
					break;
				case Upgrade_Status.HAND_SHAKE:
					timer_counter++;
					// 1200 ticks of 50 ms gives the handshake about 60 s.
					if (timer_counter == 1200)
					{
						timer_counter = 0;
						resend_timer.Stop();
						upgrade_status = Upgrade_Status.STATUS_ERR;
					}
					else
					{
						// Even ticks resend the 0x55 burst and odd ticks the 0x5A burst.
						if ((timer_counter % 2) == 0)
						{
							sp_write(send_data);
						}
						else
						{
							sp_write(send_data_alternate);
						}
					}
					break;
            case Upgrade_Status.WAIT_READY:
                resend_timer.Stop();
                upgrade_status = Upgrade_Status.STATUS_ERR;
                break;
            // A packet with no reply within 500 ms also makes the upgrade try the next image.
            case Upgrade_Status.SEND_PACKET:
                resend_timer.Stop();

				//自动更新下一个固件
				tryFileIndex++;
				Console.WriteLine("from timer:" + tryFileIndex);
				if (tryFileIndex == dicFilenameBytes.Count)
				{
					upgrade_status = Upgrade_Status.STATUS_ERR;				 
				}
				else
				{
					file_buf = dicFilenameBytes.Values.ToList()[tryFileIndex];
					upgrade_status = Upgrade_Status.HAND_SHAKE;
					next_status = true;
					this.reset_transfer();
					upgrade_send();
				}
				break;
            case Upgrade_Status.APP_SLEEP:
                timer_counter++;
                // 20 ticks of 1000 ms without OK to the sleep command count as a failed attempt,
                // and the next image is tried.
                if (timer_counter == 20)
                {
					resend_timer.Stop();
					timer_counter = 0;
					tryFileIndex++;
					Console.WriteLine("from sleep:" + tryFileIndex);
					if (tryFileIndex == dicFilenameBytes.Count)
					{
						upgrade_status = Upgrade_Status.STATUS_ERR;			 
					}
					else
					{
						file_buf = dicFilenameBytes.Values.ToList()[tryFileIndex];
						upgrade_status = Upgrade_Status.HAND_SHAKE;
						next_status = true;
						this.reset_transfer();						
						upgrade_send();
					}
                }
                else
                {
                    sp_write(send_data);
                }
                break;
            default:
                break;
            }
			// Every error set above is reported here in the same tick.
			if (upgrade_status == Upgrade_Status.STATUS_ERR)
			{
				next_status = true;
				upgrade_send();
			}
        }

		/// <summary>
		/// Runs on the serial port's event thread. It appends the new bytes, then lets the state
		/// machine react and send.
		/// </summary>
		private void upgrade_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // At most a buffer's worth is read at a time; the rest waits for the next event.
            int len = Math.Min(Program.mainform.sp.BytesToRead, receive_data.Length);
			// When the new bytes would not fit, earlier data is discarded and the read restarts at
			// offset 0.
			if ((receive_count + len) > receive_data.Length)
			{
				receive_count = 0;
			}
            Program.mainform.sp.Read(receive_data, receive_count, len);            
            receive_count += len;            
            upgrade_receive();
            // upgrade_send does nothing unless upgrade_receive set next_status.
            upgrade_send();
        }

        /// <summary>
        /// Any exception from the port write is caught and reported as false.
        /// </summary>
        private bool sp_write(byte[] data)
        {
            try
            {
                Program.mainform.sp.Write(data, 0, data.Length);
				return true;
            }
            catch
            {
                return false;
            }
        }

		private delegate void UpdatePGB(int value);
		/// <summary>
		/// BeginInvoke posts the progress update without waiting for the UI thread.
		/// </summary>
		private void Update_Pgb(int value)
		{
			if (this.InvokeRequired)
			{
				UpdatePGB up = new UpdatePGB(Update_Pgb);
				this.BeginInvoke(up, new object[] { value });
			}
			else
			{
				PGB_UPGRADE.Value = value;
			}
		}

		private delegate void UpdateLB(string str);
		/// <summary>
		/// Invoke waits for the UI thread. Success and failure texts re-enable both buttons, while
		/// any other text is shown in blue and keeps them disabled during the run.
		/// </summary>
		private void Update_Lb(string str)
		{
			if (this.InvokeRequired)
			{
				UpdateLB up = new UpdateLB(Update_Lb);
				this.Invoke(up, new object[] { str });
			}
			else
			{
				LB_RESULT_UPGRADE.Text = str;
				BTN_START_UPGRADE.Enabled = true;
				BTN_SELECT_UPGRADE.Enabled = true;
				if (str.Equals("Success"))
				{
					LB_RESULT_UPGRADE.ForeColor = Color.Green;
				}
				else if (str.Contains("Fail") || str.Contains("doesn't match"))
				{
					LB_RESULT_UPGRADE.ForeColor = Color.Red;
				}
				else
				{
					LB_RESULT_UPGRADE.ForeColor = Color.Blue;
					BTN_START_UPGRADE.Enabled = false;
					BTN_SELECT_UPGRADE.Enabled = false;
				}
			}
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout only. The button Click handlers and the timer are attached in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.LB_RESULT_UPGRADE = new System.Windows.Forms.Label();
            this.PGB_UPGRADE = new System.Windows.Forms.ProgressBar();
            this.BTN_START_UPGRADE = new System.Windows.Forms.Button();
            this.TB_FIRMWARE_UPGRADE = new System.Windows.Forms.TextBox();
            this.BTN_SELECT_UPGRADE = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(134, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(299, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "is used to upgrade the firmware of the device.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(20, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "Device Upgrade";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.LB_RESULT_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.PGB_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.BTN_START_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.TB_FIRMWARE_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.BTN_SELECT_UPGRADE);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 269);
            this.collapsableGroup1.TabIndex = 4;
            // 
            // LB_RESULT_UPGRADE
            // 
            this.LB_RESULT_UPGRADE.AutoSize = true;
            this.LB_RESULT_UPGRADE.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_RESULT_UPGRADE.Location = new System.Drawing.Point(131, 201);
            this.LB_RESULT_UPGRADE.Name = "LB_RESULT_UPGRADE";
            this.LB_RESULT_UPGRADE.Size = new System.Drawing.Size(0, 25);
            this.LB_RESULT_UPGRADE.TabIndex = 32;
            // 
            // PGB_UPGRADE
            // 
            this.PGB_UPGRADE.Location = new System.Drawing.Point(132, 118);
            this.PGB_UPGRADE.Name = "PGB_UPGRADE";
            this.PGB_UPGRADE.Size = new System.Drawing.Size(404, 39);
            this.PGB_UPGRADE.TabIndex = 31;
            // 
            // BTN_START_UPGRADE
            // 
            this.BTN_START_UPGRADE.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_START_UPGRADE.Location = new System.Drawing.Point(33, 118);
            this.BTN_START_UPGRADE.Name = "BTN_START_UPGRADE";
            this.BTN_START_UPGRADE.Size = new System.Drawing.Size(91, 39);
            this.BTN_START_UPGRADE.TabIndex = 30;
            this.BTN_START_UPGRADE.Text = "Start";
            this.BTN_START_UPGRADE.UseVisualStyleBackColor = true;
            // 
            // TB_FIRMWARE_UPGRADE
            // 
            this.TB_FIRMWARE_UPGRADE.Location = new System.Drawing.Point(132, 74);
            this.TB_FIRMWARE_UPGRADE.Name = "TB_FIRMWARE_UPGRADE";
            this.TB_FIRMWARE_UPGRADE.Size = new System.Drawing.Size(404, 22);
            this.TB_FIRMWARE_UPGRADE.TabIndex = 29;
            // 
            // BTN_SELECT_UPGRADE
            // 
            this.BTN_SELECT_UPGRADE.Location = new System.Drawing.Point(33, 74);
            this.BTN_SELECT_UPGRADE.Name = "BTN_SELECT_UPGRADE";
            this.BTN_SELECT_UPGRADE.Size = new System.Drawing.Size(91, 23);
            this.BTN_SELECT_UPGRADE.TabIndex = 28;
            this.BTN_SELECT_UPGRADE.Text = "Select";
            this.BTN_SELECT_UPGRADE.UseVisualStyleBackColor = true;
            // 
            // Upgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "Upgrade";
            this.Size = new System.Drawing.Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Handshake byte meaning the bootloader stays at 115200. It is also the per-packet
        /// acknowledgement.
        /// </summary>
        private const Byte ACK = 0x33;
        /// <summary>
        /// Handshake byte that sets baud_switch, so the transfer continues at 460800.
        /// </summary>
        private const Byte ACK_HIBAUD = 0x34;
	}
}
