/*
 * Collects messages in a read-only text box, each prefixed with the local time to the millisecond
 * and ended with a line break.
 */
using System;
using System.Windows.Forms;

namespace BrabeVel
{
    /// <summary>
    /// Shows the message of every reply that a page failed to parse.
    /// </summary>
    public class ParseException : Form
    {
        private System.Windows.Forms.TextBox TB_LOG_PARSEEXCEPTION;

        public ParseException()
        {
            InitializeComponent();
        }

        private delegate void delegateAddLog(string msg);
        /// <summary>
        /// Calls from another thread are passed through Invoke to the form's thread and wait until
        /// the line is appended.
        /// </summary>
        public void Add_Log(string msg)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new delegateAddLog(Add_Log), new object[] { msg });
            }
            else
            {
                TB_LOG_PARSEEXCEPTION.AppendText(string.Format("[{0}] {1}\r\n", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff"), msg));
            }
        }

        private void InitializeComponent()
        {
            this.TB_LOG_PARSEEXCEPTION = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TB_LOG_PARSEEXCEPTION
            // 
            this.TB_LOG_PARSEEXCEPTION.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_LOG_PARSEEXCEPTION.Multiline = true;
            this.TB_LOG_PARSEEXCEPTION.Name = "TB_LOG_PARSEEXCEPTION";
            this.TB_LOG_PARSEEXCEPTION.ReadOnly = true;
            this.TB_LOG_PARSEEXCEPTION.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // ParseException
            // 
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.TB_LOG_PARSEEXCEPTION);
            this.Name = "ParseException";
            this.Text = "Parse Exception";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
