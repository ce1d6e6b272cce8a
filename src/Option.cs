/*
 * Edits Program.isAutoSaveLog. The check box is loaded from the flag each time the dialog is
 * built, and only OK writes it back; Cancel, Esc or closing the window leave the flag unchanged.
 */
using System;
using System.Windows.Forms;

namespace BrabeVel
{
    /// <summary>
    /// Settings dialog: OK stores the auto-save log choice in Program.isAutoSaveLog.
    /// </summary>
    public class Option : Form
    {
        private System.Windows.Forms.CheckBox CHECK_AUTOSAVELOG_OPTION;
        private System.Windows.Forms.Button BTN_OK_OPTION;
        private System.Windows.Forms.Button BTN_CANCEL_OPTION;

        public Option()
        {
            InitializeComponent();
            CHECK_AUTOSAVELOG_OPTION.Checked = Program.isAutoSaveLog;
            BTN_OK_OPTION.Click += new EventHandler(BTN_OK_OPTION_Click);
        }

        void BTN_OK_OPTION_Click(object sender, EventArgs e)
        {
            Program.isAutoSaveLog = CHECK_AUTOSAVELOG_OPTION.Checked;
            // The OK button has no DialogResult of its own, so the handler sets it before closing.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.CHECK_AUTOSAVELOG_OPTION = new System.Windows.Forms.CheckBox();
            this.BTN_OK_OPTION = new System.Windows.Forms.Button();
            this.BTN_CANCEL_OPTION = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CHECK_AUTOSAVELOG_OPTION
            // 
            this.CHECK_AUTOSAVELOG_OPTION.AutoSize = true;
            this.CHECK_AUTOSAVELOG_OPTION.Location = new System.Drawing.Point(20, 20);
            this.CHECK_AUTOSAVELOG_OPTION.Name = "CHECK_AUTOSAVELOG_OPTION";
            this.CHECK_AUTOSAVELOG_OPTION.Text = "Auto save log";
            // 
            // BTN_OK_OPTION
            // 
            this.BTN_OK_OPTION.Location = new System.Drawing.Point(110, 60);
            this.BTN_OK_OPTION.Name = "BTN_OK_OPTION";
            this.BTN_OK_OPTION.Size = new System.Drawing.Size(75, 28);
            this.BTN_OK_OPTION.Text = "OK";
            // 
            // BTN_CANCEL_OPTION
            // 
            this.BTN_CANCEL_OPTION.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CANCEL_OPTION.Location = new System.Drawing.Point(195, 60);
            this.BTN_CANCEL_OPTION.Name = "BTN_CANCEL_OPTION";
            this.BTN_CANCEL_OPTION.Size = new System.Drawing.Size(75, 28);
            this.BTN_CANCEL_OPTION.Text = "Cancel";
            // 
            // Option
            // 
            this.CancelButton = this.BTN_CANCEL_OPTION;
            this.ClientSize = new System.Drawing.Size(290, 100);
            this.Controls.Add(this.CHECK_AUTOSAVELOG_OPTION);
            this.Controls.Add(this.BTN_OK_OPTION);
            this.Controls.Add(this.BTN_CANCEL_OPTION);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Option";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
