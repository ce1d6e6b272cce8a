/*
 * Fixed-size dialog that shows Program.mt_name above the product version. OK is also the Accept
 * button, so Enter closes it as well.
 */
using System;
using System.Windows.Forms;

namespace BrabeVel
{
    /// <summary>
    /// Shows the tool's name and version.
    /// </summary>
    public class About : Form
    {
        private System.Windows.Forms.Label LB_NAME_ABOUT;
        private System.Windows.Forms.Button BTN_OK_ABOUT;

        public About()
        {
            InitializeComponent();
            LB_NAME_ABOUT.Text = string.Format("{0}\r\nVersion {1}", Program.mt_name, Application.ProductVersion);
        }

        private void InitializeComponent()
        {
            this.LB_NAME_ABOUT = new System.Windows.Forms.Label();
            this.BTN_OK_ABOUT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LB_NAME_ABOUT
            // 
            this.LB_NAME_ABOUT.Location = new System.Drawing.Point(12, 15);
            this.LB_NAME_ABOUT.Name = "LB_NAME_ABOUT";
            this.LB_NAME_ABOUT.Size = new System.Drawing.Size(320, 50);
            this.LB_NAME_ABOUT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BTN_OK_ABOUT
            // 
            this.BTN_OK_ABOUT.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK_ABOUT.Location = new System.Drawing.Point(132, 75);
            this.BTN_OK_ABOUT.Name = "BTN_OK_ABOUT";
            this.BTN_OK_ABOUT.Size = new System.Drawing.Size(80, 28);
            this.BTN_OK_ABOUT.Text = "OK";
            // 
            // About
            // 
            this.AcceptButton = this.BTN_OK_ABOUT;
            this.ClientSize = new System.Drawing.Size(344, 115);
            this.Controls.Add(this.LB_NAME_ABOUT);
            this.Controls.Add(this.BTN_OK_ABOUT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}
