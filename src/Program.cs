/*
 * Creates the main form, starts the Mono-only serial polling thread, then runs the message loop.
 * The static fields hold state shared across the program: device type and baud rate with their
 * defaults, the port and device names, and version and IMEI strings that read "N/A" until set.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace BrabeVel
{
    public static class Program
    {
        public static MainForm mainform;

        public static string mt_name = "Torvanor_Tracker_Manage_Tool";
        public static string password = "gl320m";
        public static string old_password = "";
        public static bool isAutoSaveLog = false;

        public static Device_Type default_devicetype;
        public static Device_Type device_type;
        public static int default_baudrate;
        public static int baudrate;
        public static bool use_default_device = false;
        public static string device_name = "";
        public static string portname = "";

        public static string firmware_version = "N/A";
        public static string hardware_version = "N/A";
        public static string protocol_version = "N/A";
        public static string device_imei = "N/A";

        /// <summary>
        /// Of these five lists, only BTNSendDisable_Mark leaves out GTRTO and GTDAT.
        /// </summary>
        public static List<string> BTNReadDisable_Mark = new List<string>() { "Welcome", "GTRTO", "GTDAT", "CCE", "Upgrade" };
        public static List<string> BTNSendDisable_Mark = new List<string>() { "Welcome", "CCE", "Upgrade" };
        public static List<string> NoReadAll_Mark = new List<string>() { "Welcome", "GTRTO", "GTDAT", "CCE", "Upgrade" };
        public static List<string> NoSendAll_Mark = new List<string>() { "Welcome", "GTRTO", "GTDAT", "CCE", "Upgrade" };
        public static List<string> NoSaveLocal_Mark = new List<string>() { "Welcome", "GTRTO", "GTDAT", "CCE", "Upgrade" };
        public static List<string> MultiCmds_Mark = new List<string>() { "GTAPN" };
        public static List<string> fvr_list = new List<string>()
        {
            "GTBSI", "GTSRI", "GTQSS",
            "GTCFG", "GTPIN", "GTDOG", "GTTMA", "GTNMD", "GTFKS", "GTNTS", "GTOWH", "GTSIM", "GTURT", "GTJDC", "GTAAC", "GTAPN",
            "GTFRI",
            "GTGEO", "GTSPD", "GTTEM", "GTMSA", "GTHBM",
            "GTDIS", "GTAIS", "GTEPS",
            "GTWLT", "GTGLM", "GTUPC", "GTPDS", "GTRVC", "GTGAM", "GTCMD", "GTUDF", "GTFVR", "GTRPC"
        };

        static Thread datareceived_thread = null;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The form must exist before Start_DataReceived, because the polling thread reads
            // mainform.sp on every pass.
            mainform = new MainForm();
            Start_DataReceived();
            Application.Run(mainform);
        }

        /// <summary>
        /// Mono never raises SerialPort.DataReceived. On Mono only, one background thread raises it
        /// through the port's internal OnDataReceived while the port is open and bytes wait.
        /// </summary>
        public static void Start_DataReceived()
        {
            // Returns unless the Mono.Runtime type exists, and on any later call once the thread
            // exists, so at most one poller ever runs.
            if (Type.GetType("Mono.Runtime") == null || datareceived_thread != null)
            {
                return;
            }
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SerialDataReceivedEventArgs) }, null);
            // One argument object marked SerialData.Chars is built through its non-public
            // constructor and reused for every raise.
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
            datareceived_thread = new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        // The event fires again every 10 ms while bytes stay unread, so a handler
                        // that leaves data in the buffer is called repeatedly.
                        if (mainform.sp.IsOpen && mainform.sp.BytesToRead > 0)
                        {
                            // Handlers run on this background thread, not the UI thread, so any UI
                            // change they make must be marshalled, as the log windows' Add_Log
                            // methods do.
                            raise.Invoke(mainform.sp, new object[] { args });
                        }
                    }
                    catch
                    {
                    }
                    // Any exception in a pass is dropped, and polling resumes after this pause.
                    Thread.Sleep(10);
                }
            });
            // As a background thread it does not keep the process alive once Application.Run
            // returns.
            datareceived_thread.IsBackground = true;
            datareceived_thread.Start();
        }
    }
}
