/*
 * Appends text to a read-only box on the form's thread and keeps the public show_sendlog flag
 * equal to the check box at the bottom.
 */
using System;
using System.Windows.Forms;

namespace BrabeVel
{
    /// <summary>
    /// Shows every line the serial port receives, and the sent lines while its check box is set.
    /// </summary>
    public class RawComView : Form
    {
        private System.Windows.Forms.TextBox TB_LOG_RAWCOMVIEW;
        private System.Windows.Forms.CheckBox CHECK_SENDLOG_RAWCOMVIEW;

        /// <summary>
        /// Starts false, matching the box's initial unchecked state.
        /// </summary>
        public bool show_sendlog = false;

        public RawComView()
        {
            InitializeComponent();
            CHECK_SENDLOG_RAWCOMVIEW.CheckedChanged += new EventHandler(CHECK_SENDLOG_RAWCOMVIEW_CheckedChanged);
        }

        void CHECK_SENDLOG_RAWCOMVIEW_CheckedChanged(object sender, EventArgs e)
        {
            show_sendlog = CHECK_SENDLOG_RAWCOMVIEW.Checked;
        }

        private delegate void delegateAddLog(string str);
        /// <summary>
        /// Appends str exactly as given, with no timestamp or line break, unlike
        /// ParseException.Add_Log, so callers supply their own line endings.
        /// </summary>
        public void Add_Log(string str)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new delegateAddLog(Add_Log), new object[] { str });
            }
            else
            {
                TB_LOG_RAWCOMVIEW.AppendText(str);
            }
        }

        private void InitializeComponent()
        {
            this.TB_LOG_RAWCOMVIEW = new System.Windows.Forms.TextBox();
            this.CHECK_SENDLOG_RAWCOMVIEW = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // TB_LOG_RAWCOMVIEW
            // 
            this.TB_LOG_RAWCOMVIEW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_LOG_RAWCOMVIEW.Multiline = true;
            this.TB_LOG_RAWCOMVIEW.Name = "TB_LOG_RAWCOMVIEW";
            this.TB_LOG_RAWCOMVIEW.ReadOnly = true;
            this.TB_LOG_RAWCOMVIEW.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // CHECK_SENDLOG_RAWCOMVIEW
            // 
            this.CHECK_SENDLOG_RAWCOMVIEW.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.CHECK_SENDLOG_RAWCOMVIEW.Name = "CHECK_SENDLOG_RAWCOMVIEW";
            this.CHECK_SENDLOG_RAWCOMVIEW.Text = "Show sent data";
            // 
            // RawComView
            // 
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.TB_LOG_RAWCOMVIEW);
            this.Controls.Add(this.CHECK_SENDLOG_RAWCOMVIEW);
            this.Name = "RawComView";
            this.Text = "Raw COM View";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
