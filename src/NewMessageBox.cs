/*
 * Shows one message in a fixed dialog centred on screen, green when success is true and red
 * otherwise. The OK button carries DialogResult.OK and is the AcceptButton, so under ShowDialog a
 * click or Enter closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrabeVel
{
    /// <summary>
    /// A modal message with an OK button, shown in green on success and in red on failure.
    /// </summary>
    public class NewMessageBox : Form
    {
        private System.Windows.Forms.Label LB_MESSAGE_NEWMESSAGEBOX;
        private System.Windows.Forms.Button BTN_OK_NEWMESSAGEBOX;

        public NewMessageBox(string text, string caption, bool success)
        {
            InitializeComponent();
            this.Text = caption;
            LB_MESSAGE_NEWMESSAGEBOX.Text = text;
            LB_MESSAGE_NEWMESSAGEBOX.ForeColor = success ? Color.Green : Color.Red;
        }

        private void InitializeComponent()
        {
            this.LB_MESSAGE_NEWMESSAGEBOX = new System.Windows.Forms.Label();
            this.BTN_OK_NEWMESSAGEBOX = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LB_MESSAGE_NEWMESSAGEBOX
            // 
            this.LB_MESSAGE_NEWMESSAGEBOX.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Bold);
            this.LB_MESSAGE_NEWMESSAGEBOX.Location = new System.Drawing.Point(12, 15);
            this.LB_MESSAGE_NEWMESSAGEBOX.Name = "LB_MESSAGE_NEWMESSAGEBOX";
            this.LB_MESSAGE_NEWMESSAGEBOX.Size = new System.Drawing.Size(360, 60);
            this.LB_MESSAGE_NEWMESSAGEBOX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BTN_OK_NEWMESSAGEBOX
            // 
            this.BTN_OK_NEWMESSAGEBOX.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK_NEWMESSAGEBOX.Location = new System.Drawing.Point(152, 85);
            this.BTN_OK_NEWMESSAGEBOX.Name = "BTN_OK_NEWMESSAGEBOX";
            this.BTN_OK_NEWMESSAGEBOX.Size = new System.Drawing.Size(80, 30);
            this.BTN_OK_NEWMESSAGEBOX.Text = "OK";
            // 
            // NewMessageBox
            // 
            this.AcceptButton = this.BTN_OK_NEWMESSAGEBOX;
            this.ClientSize = new System.Drawing.Size(384, 125);
            this.Controls.Add(this.LB_MESSAGE_NEWMESSAGEBOX);
            this.Controls.Add(this.BTN_OK_NEWMESSAGEBOX);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewMessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
