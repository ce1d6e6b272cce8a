/*
 * Drives the tool in process: one background STA thread runs a Windows Forms message loop for the
 * whole test run, and every access to forms and controls is posted to it through Ui and waited
 * for. Each Tool owns a fresh temporary folder, made the current directory, plus the paths of the
 * pseudo-terminal link and the flash file, and may start a device process through socat. Start
 * creates the main window, Connect or Default carry it through the wizard, and helpers find forms,
 * click controls and answer message boxes and file dialogs. Dispose closes all forms, kills the
 * device and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrabeVel;

namespace BrabeVel.Tests
{
    /// <summary>
    /// Runs the tool as Program.Main joins it, on one UI thread for the whole run, against the
    /// device stand-in on a pseudo-terminal; the test drives it through its own controls.
    /// </summary>
    public class Tool : IDisposable
    {
        /// <summary>
        /// Shared by all tests: the UI thread's synchronization context, set once by Start_Ui.
        /// </summary>
        static SynchronizationContext ui;
        /// <summary>
        /// An exception thrown by an action posted through Ui(Action); the next Ui&lt;T&gt; call
        /// rethrows it and clears it.
        /// </summary>
        static Exception failure;
        /// <summary>
        /// Folder of the test assembly, which holds the device config and Device.exe.
        /// </summary>
        public static readonly string Bin = Path.GetDirectoryName(typeof(Tool).Assembly.Location);

        public MainForm main;
        /// <summary>
        /// A unique folder per Tool, named from a new GUID, so tests never share files.
        /// </summary>
        public string dir = Path.Combine(Path.GetTempPath(), "gl320m-" + Guid.NewGuid().ToString("N"));
        public string port;
        public string flash;
        Process device;

        static void Start_Ui()
        {
            // ready holds the caller until the context exists, so the first Post never finds ui
            // null.
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                ui = new WindowsFormsSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(ui);
                ready.Set();
                // Runs a message loop with no main form; the thread is a background thread, so it
                // ends with the process.
                Application.Run();
            });
            // Windows Forms controls and dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        public Tool()
        {
            // Only the first Tool starts the UI thread; later ones reuse it.
            if (ui == null) Start_Ui();
            Directory.CreateDirectory(dir);
            // The tool reads and writes files such as Config.ini in the current directory, so it
            // is pointed into this test's folder.
            Environment.CurrentDirectory = dir;
            port = Path.Combine(dir, "ttyGL");
            flash = Path.Combine(dir, "flash.bin");
            // Resets the static Program state that an earlier test may have changed.
            Program.password = "gl320m";
            Program.portname = "";
            Program.isAutoSaveLog = false;
            Program.firmware_version = Program.hardware_version = Program.protocol_version = Program.device_imei = "N/A";
        }

        public static T Ui<T>(Func<T> f)
        {
            T result = default(T);
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // Exceptions inside f are caught on the UI thread and handed back, so the message loop
            // keeps running.
            ui.Post(_ => { try { result = f(); } catch (Exception e) { error = e; } done.Set(); }, null);
            // A minute without an answer means the UI thread is blocked.
            if (!done.WaitOne(60000)) throw new TimeoutException("The UI thread does not answer");
            // A failure left by an earlier Ui(Action) is reported here when f itself did not fail,
            // and is cleared in both cases.
            error = error ?? failure;
            failure = null;
            if (error != null) throw new TargetInvocationException(error);
            return result;
        }

        /// <summary>
        /// Posts an action to the UI thread and waits for it to start, not to end, as a click may
        /// open a modal dialog.
        /// </summary>
        public static void Ui(Action a)
        {
            ManualResetEvent started = new ManualResetEvent(false);
            // started is set before a runs, so the caller returns even when a blocks in a modal
            // dialog; an exception is kept in failure for the next Ui<T>.
            ui.Post(_ => { started.Set(); try { a(); } catch (Exception e) { failure = e; } }, null);
            started.WaitOne();
        }

        public static T Get<T>(object o, string name)
        {
            // Reads a field, public or private, by name from the object's runtime type; a name
            // with no such field ends in an exception.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // Invokes an instance method, public or private, by name; the name must not be
            // overloaded, or the lookup throws.
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        public static void Wait(Func<bool> done, int seconds = 20)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            // Each check runs on the UI thread, polled every 50 ms until it holds, or a
            // TimeoutException after the given seconds.
            while (!Ui(done))
            {
                if (DateTime.Now > until) throw new TimeoutException();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Starts the stand-in with its link in this test's folder.
        /// </summary>
        public void Start_Device(string cfg = null, string option = "")
        {
            cfg = cfg ?? Path.Combine(Bin, "GL320M.cfg");
            // socat creates a pseudo-terminal linked at port and runs Device.exe under mono on its
            // other end, with the config, the flash path and any extra options.
            device = Process.Start(new ProcessStartInfo("socat", string.Format("pty,link={0},raw,echo=0 \"EXEC:mono {1} {2} --flash {3} {4}\"",
                port, Path.Combine(Bin, "Device.exe"), cfg, flash, option)) { UseShellExecute = false });
            DateTime until = DateTime.Now.AddSeconds(10);
            while (Directory.GetFileSystemEntries(dir, "ttyGL").Length == 0 && DateTime.Now < until) Thread.Sleep(50);
            Thread.Sleep(300);
        }

        public T Form<T>(Func<T, bool> which = null) where T : Form
        {
            T found = null;
            // Keeps the last open form of type T that passes which, and polls until one is open.
            Wait(() => { foreach (Form f in Application.OpenForms) if (f is T && (which == null || which((T)f))) found = (T)f; return found != null; });
            return found;
        }

        /// <summary>
        /// Starts the main window; its Shown opens the COM Wizard, which is returned.
        /// </summary>
        public COMWizard Start()
        {
            Ui(() =>
            {
                // Program.mainform and the receive handling are set up before Show, so both exist
                // when the wizard opens.
                Program.mainform = main = new MainForm();
                Program.Start_DataReceived();
                main.Show();
            });
            return Form<COMWizard>();
        }

        /// <summary>
        /// Types this test's port into the wizard and clicks one of its buttons.
        /// </summary>
        public void Select_Port(COMWizard wizard, string button)
        {
            Ui(() =>
            {
                ComboBox com = Get<ComboBox>(wizard, "CB_COM_COMWIZARD");
                // The test's port is a path the port list does not hold, so it is added before
                // being selected.
                com.Items.Add(port);
                com.SelectedItem = port;
                Get<Button>(wizard, button).PerformClick();
            });
        }

        public void Try_Connect(COMWizard wizard)
        {
            Select_Port(wizard, "BTN_TRY_COMWIZARD");
        }

        /// <summary>
        /// Connects with the wizard and waits for the Welcome page.
        /// </summary>
        public COMWizard Connect(string password = "gl320m")
        {
            // Starts the device only if the test has not already started one, for example with its
            // own config or options.
            if (device == null) Start_Device();
            COMWizard wizard = Start();
            Ui(() => Get<TextBox>(wizard, "TB_PASSWORD_COMWIZARD").Text = password);
            return Connect(wizard);
        }

        /// <summary>
        /// Try to Connect, then OK once the wizard offers it; waits for the Welcome page.
        /// </summary>
        public COMWizard Connect(COMWizard wizard)
        {
            Try_Connect(wizard);
            // The OK button shows only once the wizard's steps end; the visible text panel of the
            // main window marks the end of the connect.
            Wait(() => Get<Button>(wizard, "BTN_OK_COMWIZARD").Visible);
            Ui(() => Get<Button>(wizard, "BTN_OK_COMWIZARD").PerformClick());
            Wait(() => Get<Panel>(main, "PL_TEXTSENDREAD_MAINFORM").Visible);
            return wizard;
        }

        /// <summary>
        /// The GL320M pages without a device: the wizard's Goto Default.
        /// </summary>
        public void Default()
        {
            COMWizard wizard = Start();
            // Calls the click handler directly by reflection instead of through the button.
            Ui(() => Call(wizard, "BTN_GOTODEFAULT_COMWIZARD_Click", null, EventArgs.Empty));
            Wait(() => Get<Panel>(main, "PL_TEXTSENDREAD_MAINFORM").Visible);
        }

        public Dictionary<string, Tracker_UC.UC> Pages
        {
            // The main window's private Cmd_List maps each command key to its page.
            get { return Get<Dictionary<string, Tracker_UC.UC>>(main, "Cmd_List"); }
        }

        public T Page<T>(string key) where T : Tracker_UC.UC
        {
            return (T)Pages[key];
        }

        /// <summary>
        /// Clicks the page's link in the navigation.
        /// </summary>
        public void Open_Page(string key)
        {
            Ui(() =>
            {
                // Walks each panel of the navigation list, then the links inside its first child,
                // and raises the click of every link whose Tag equals key.
                foreach (Control panel in Get<Control>(main, "xPanderPanelList1").Controls)
                    foreach (Control link in panel.Controls[0].Controls)
                        if (key.Equals(link.Tag))
                            Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(((LinkLabel)link).Links[0]));
            });
        }

        public string Send_Box()
        {
            return Ui(() => Get<TextBox>(main, "TB_SEND_MAINFORM").Text);
        }

        public void Click(string name)
        {
            Ui(() =>
            {
                // A name must give a Button or a tool strip item; anything else fails the cast.
                object item = Get<object>(main, name);
                if (item is Button) ((Button)item).PerformClick();
                else ((ToolStripItem)item).PerformClick();
            });
        }

        /// <summary>
        /// Waits for the tool's message box, closes it and returns its text.
        /// </summary>
        public string Message(int seconds = 30)
        {
            NewMessageBox box = null;
            // Takes the last open NewMessageBox, then reads its label and closes it in the same UI
            // call.
            Wait(() => { foreach (Form f in Application.OpenForms) if (f is NewMessageBox) box = (NewMessageBox)f; return box != null; }, seconds);
            string text = Ui(() => { string t = Get<Label>(box, "LB_MESSAGE_NEWMESSAGEBOX").Text; box.Close(); return t; });
            // Waits until the box is no longer modal, so the code after its ShowDialog has resumed
            // before the test goes on.
            Wait(() => !box.Modal);
            return text;
        }

        /// <summary>
        /// Fills the file dialog that the tool opens with this path and confirms it.
        /// </summary>
        public void File_Dialog(string path)
        {
            Form dialog = null;
            // Finds a visible form whose type name is DialogForm; the dialog is then filled
            // through its controls, not through a typed API.
            Wait(() => { foreach (Form f in Application.OpenForms) if (f.GetType().Name == "DialogForm" && f.Visible) dialog = f; return dialog != null; });
            Ui(() =>
            {
                // Writes the path into each editable combo box, then clicks the Save or Open
                // button to confirm.
                foreach (Control c in All(dialog))
                    if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) c.Text = path;
                foreach (Control c in All(dialog))
                    if (c is Button && (c.Text == "Save" || c.Text == "Open")) ((Button)c).PerformClick();
            });
        }

        /// <summary>
        /// Yields every control below parent, depth first, each before its own children.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c)) yield return child;
            }
        }

        public void Dispose()
        {
            Ui(() =>
            {
                // Copies the open forms first, as closing a form changes Application.OpenForms
                // during the loop.
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                    if (f != null && !f.IsDisposed) f.Close();
                if (main != null && !main.IsDisposed) main.Dispose();
                // Uses Ui<T> so Dispose waits for the closing to finish and sees any failure the
                // test left behind.
                return true;
            });
            if (device != null && !device.HasExited)
            {
                device.Kill();
                device.WaitForExit();
            }
            // Leaves the folder before deleting it, as the current directory would otherwise be
            // inside the folder being removed.
            Environment.CurrentDirectory = Bin;
            Directory.Delete(dir, true);
        }
    }
}
