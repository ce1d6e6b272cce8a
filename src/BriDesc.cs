/*
 * Page with a bold title and a fixed usage text; AutoScroll lets the text scroll when the page is
 * smaller than it.
 */
using System;
using System.Windows.Forms;

namespace BrabeVel
{
    /// <summary>
    /// The Welcome page: how the tool is used. It has no command text.
    /// </summary>
    public class BriDesc : Tracker_UC.UC
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        public BriDesc()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Brief Description";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 60);
            this.label2.Name = "label2";
            this.label2.Text = "1. Connect the device with the COM Wizard: choose the serial port, enter the password and try to connect.\r\n\r\n"
                + "2. Pick a command in the navigation on the left; its page and its command text are shown.\r\n\r\n"
                + "3. Edit the command on its page; the command text follows every change.\r\n\r\n"
                + "4. Read takes the command's values from the device; Send stores the command text on the device.\r\n\r\n"
                + "5. Read All and Send All do the same for every command at once.\r\n\r\n"
                + "6. Save to Local writes every command to a file, and Load from Local takes them back.\r\n\r\n"
                + "7. Save FVR File writes the configuration commands with their check code to an .ini file.";
            // 
            // BriDesc
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "BriDesc";
            this.Size = new System.Drawing.Size(683, 400);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
