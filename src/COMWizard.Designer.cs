namespace BrabeVel
{
    partial class COMWizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COMWizard));
            this.label1 = new System.Windows.Forms.Label();
            this.CB_COM_COMWIZARD = new System.Windows.Forms.ComboBox();
            this.BTN_TRY_COMWIZARD = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_PASSWORD_COMWIZARD = new System.Windows.Forms.TextBox();
            this.BTN_OK_COMWIZARD = new System.Windows.Forms.Button();
            this.BTN_CANCEL_COMWIZARD = new System.Windows.Forms.Button();
            this.PGB_PROCESS_COMWIZARD = new System.Windows.Forms.ProgressBar();
            this.LV_INFO_COMWIZARD = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BTN_GOTODEFAULT_COMWIZARD = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "COM:";
            // 
            // CB_COM_COMWIZARD
            // 
            this.CB_COM_COMWIZARD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_COM_COMWIZARD.FormattingEnabled = true;
            this.CB_COM_COMWIZARD.Location = new System.Drawing.Point(100, 110);
            this.CB_COM_COMWIZARD.Name = "CB_COM_COMWIZARD";
            this.CB_COM_COMWIZARD.Size = new System.Drawing.Size(121, 22);
            this.CB_COM_COMWIZARD.TabIndex = 1;
            this.CB_COM_COMWIZARD.DropDown += new System.EventHandler(this.CB_COM_COMWIZARD_DropDown);
            // 
            // BTN_TRY_COMWIZARD
            // 
            this.BTN_TRY_COMWIZARD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_TRY_COMWIZARD.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_TRY_COMWIZARD.Location = new System.Drawing.Point(23, 221);
            this.BTN_TRY_COMWIZARD.Name = "BTN_TRY_COMWIZARD";
            this.BTN_TRY_COMWIZARD.Size = new System.Drawing.Size(198, 33);
            this.BTN_TRY_COMWIZARD.TabIndex = 2;
            this.BTN_TRY_COMWIZARD.Text = "Try to Connect";
            this.BTN_TRY_COMWIZARD.UseVisualStyleBackColor = true;
            this.BTN_TRY_COMWIZARD.Click += new System.EventHandler(this.BTN_TRY_COMWIZARD_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Password:";
            // 
            // TB_PASSWORD_COMWIZARD
            // 
            this.TB_PASSWORD_COMWIZARD.Location = new System.Drawing.Point(100, 143);
            this.TB_PASSWORD_COMWIZARD.Name = "TB_PASSWORD_COMWIZARD";
            this.TB_PASSWORD_COMWIZARD.Size = new System.Drawing.Size(121, 22);
            this.TB_PASSWORD_COMWIZARD.TabIndex = 4;
            // 
            // BTN_OK_COMWIZARD
            // 
            this.BTN_OK_COMWIZARD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK_COMWIZARD.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_OK_COMWIZARD.Location = new System.Drawing.Point(455, 221);
            this.BTN_OK_COMWIZARD.Name = "BTN_OK_COMWIZARD";
            this.BTN_OK_COMWIZARD.Size = new System.Drawing.Size(75, 33);
            this.BTN_OK_COMWIZARD.TabIndex = 5;
            this.BTN_OK_COMWIZARD.Text = "OK";
            this.BTN_OK_COMWIZARD.UseVisualStyleBackColor = true;
            this.BTN_OK_COMWIZARD.Click += new System.EventHandler(this.BTN_OK_COMWIZARD_Click);
            // 
            // BTN_CANCEL_COMWIZARD
            // 
            this.BTN_CANCEL_COMWIZARD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL_COMWIZARD.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_CANCEL_COMWIZARD.Location = new System.Drawing.Point(539, 221);
            this.BTN_CANCEL_COMWIZARD.Name = "BTN_CANCEL_COMWIZARD";
            this.BTN_CANCEL_COMWIZARD.Size = new System.Drawing.Size(75, 33);
            this.BTN_CANCEL_COMWIZARD.TabIndex = 6;
            this.BTN_CANCEL_COMWIZARD.Text = "Cancel";
            this.BTN_CANCEL_COMWIZARD.UseVisualStyleBackColor = true;
            this.BTN_CANCEL_COMWIZARD.Click += new System.EventHandler(this.BTN_CANCEL_COMWIZARD_Click);
            // 
            // PGB_PROCESS_COMWIZARD
            // 
            this.PGB_PROCESS_COMWIZARD.Location = new System.Drawing.Point(23, 175);
            this.PGB_PROCESS_COMWIZARD.Name = "PGB_PROCESS_COMWIZARD";
            this.PGB_PROCESS_COMWIZARD.Size = new System.Drawing.Size(198, 23);
            this.PGB_PROCESS_COMWIZARD.TabIndex = 7;
            // 
            // LV_INFO_COMWIZARD
            // 
            this.LV_INFO_COMWIZARD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LV_INFO_COMWIZARD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.LV_INFO_COMWIZARD.Location = new System.Drawing.Point(258, 14);
            this.LV_INFO_COMWIZARD.Name = "LV_INFO_COMWIZARD";
            this.LV_INFO_COMWIZARD.Size = new System.Drawing.Size(356, 185);
            this.LV_INFO_COMWIZARD.TabIndex = 8;
            this.LV_INFO_COMWIZARD.UseCompatibleStateImageBehavior = false;
            this.LV_INFO_COMWIZARD.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Item";
            this.columnHeader1.Width = 130;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Result";
            this.columnHeader2.Width = 218;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(23, 14);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(198, 83);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // BTN_GOTODEFAULT_COMWIZARD
            // 
            this.BTN_GOTODEFAULT_COMWIZARD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_GOTODEFAULT_COMWIZARD.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_GOTODEFAULT_COMWIZARD.Location = new System.Drawing.Point(311, 221);
            this.BTN_GOTODEFAULT_COMWIZARD.Name = "BTN_GOTODEFAULT_COMWIZARD";
            this.BTN_GOTODEFAULT_COMWIZARD.Size = new System.Drawing.Size(138, 33);
            this.BTN_GOTODEFAULT_COMWIZARD.TabIndex = 10;
            this.BTN_GOTODEFAULT_COMWIZARD.Text = "Goto Default";
            this.BTN_GOTODEFAULT_COMWIZARD.UseVisualStyleBackColor = true;
            this.BTN_GOTODEFAULT_COMWIZARD.Click += new System.EventHandler(this.BTN_GOTODEFAULT_COMWIZARD_Click);
            // 
            // COMWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 262);
            this.Controls.Add(this.BTN_GOTODEFAULT_COMWIZARD);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.LV_INFO_COMWIZARD);
            this.Controls.Add(this.PGB_PROCESS_COMWIZARD);
            this.Controls.Add(this.BTN_CANCEL_COMWIZARD);
            this.Controls.Add(this.BTN_OK_COMWIZARD);
            this.Controls.Add(this.TB_PASSWORD_COMWIZARD);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BTN_TRY_COMWIZARD);
            this.Controls.Add(this.CB_COM_COMWIZARD);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "COMWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "COMWizard";
            this.Load += new System.EventHandler(this.COMWizard_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.COMWizard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CB_COM_COMWIZARD;
        private System.Windows.Forms.Button BTN_TRY_COMWIZARD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_PASSWORD_COMWIZARD;
        private System.Windows.Forms.Button BTN_OK_COMWIZARD;
        private System.Windows.Forms.Button BTN_CANCEL_COMWIZARD;
        private System.Windows.Forms.ProgressBar PGB_PROCESS_COMWIZARD;
        private System.Windows.Forms.ListView LV_INFO_COMWIZARD;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button BTN_GOTODEFAULT_COMWIZARD;
    }
}
