namespace BrabeVel
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_OPTIONS_MAINFORM = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ABOUT_MAINFORM = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TSMI_COMWIZARD_MAINFORM = new System.Windows.Forms.ToolStripButton();
            this.TSMI_OPERATIONLOG_MAINFORM = new System.Windows.Forms.ToolStripButton();
            this.TSMI_READALL_MAINFORM = new System.Windows.Forms.ToolStripButton();
            this.TSMI_SENDALL_MAINFORM = new System.Windows.Forms.ToolStripButton();
            this.TSMI_LOAD_MAINFORM = new System.Windows.Forms.ToolStripButton();
            this.TSMI_SAVE_MAINFORM = new System.Windows.Forms.ToolStripButton();
            this.TSMI_SAVEFVR_MAINFORM = new System.Windows.Forms.ToolStripButton();
            this.TSMI_EXPORT = new System.Windows.Forms.ToolStripButton();
            this.TSMI_CONNECT_MAINFORM = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.TSSL_COMINFO_MAINFORM = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSL_COMMANDSTATUS_MAINFORM = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSL_PROGRESS_MAINFORM = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSL_DEVINFO_MAINFORM = new System.Windows.Forms.ToolStripStatusLabel();
            this.sp = new System.IO.Ports.SerialPort(this.components);
            this.SC_OPERATIONLOG_MAINFORM = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xPanderPanelList1 = new BSE.Windows.Forms.XPanderPanelList();
            this.PL_PAGES_MAINFORM = new System.Windows.Forms.Panel();
            this.PL_TEXTSENDREAD_MAINFORM = new System.Windows.Forms.Panel();
            this.CB_SEND_MAINFORM = new System.Windows.Forms.ComboBox();
            this.TB_SEND_MAINFORM = new System.Windows.Forms.TextBox();
            this.BTN_SEND_MAINFORM = new System.Windows.Forms.Button();
            this.BTN_READ_MAINFORM = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.LV_OPERATIONLOG_MAINFORM = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SC_OPERATIONLOG_MAINFORM)).BeginInit();
            this.SC_OPERATIONLOG_MAINFORM.Panel1.SuspendLayout();
            this.SC_OPERATIONLOG_MAINFORM.Panel2.SuspendLayout();
            this.SC_OPERATIONLOG_MAINFORM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.PL_TEXTSENDREAD_MAINFORM.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1123, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_OPTIONS_MAINFORM});
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(40, 20);
            this.toolStripMenuItem2.Text = "Set";
            // 
            // TSMI_OPTIONS_MAINFORM
            // 
            this.TSMI_OPTIONS_MAINFORM.Name = "TSMI_OPTIONS_MAINFORM";
            this.TSMI_OPTIONS_MAINFORM.Size = new System.Drawing.Size(123, 22);
            this.TSMI_OPTIONS_MAINFORM.Text = "Options";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_ABOUT_MAINFORM});
            this.toolStripMenuItem3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(47, 20);
            this.toolStripMenuItem3.Text = "Help";
            // 
            // TSMI_ABOUT_MAINFORM
            // 
            this.TSMI_ABOUT_MAINFORM.Name = "TSMI_ABOUT_MAINFORM";
            this.TSMI_ABOUT_MAINFORM.Size = new System.Drawing.Size(111, 22);
            this.TSMI_ABOUT_MAINFORM.Text = "About";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_COMWIZARD_MAINFORM,
            this.TSMI_OPERATIONLOG_MAINFORM,
            this.TSMI_READALL_MAINFORM,
            this.TSMI_SENDALL_MAINFORM,
            this.TSMI_LOAD_MAINFORM,
            this.TSMI_SAVE_MAINFORM,
            this.TSMI_SAVEFVR_MAINFORM,
            this.TSMI_EXPORT,
            this.TSMI_CONNECT_MAINFORM});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1123, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TSMI_COMWIZARD_MAINFORM
            // 
            this.TSMI_COMWIZARD_MAINFORM.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_COMWIZARD_MAINFORM.Image")));
            this.TSMI_COMWIZARD_MAINFORM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSMI_COMWIZARD_MAINFORM.Name = "TSMI_COMWIZARD_MAINFORM";
            this.TSMI_COMWIZARD_MAINFORM.Size = new System.Drawing.Size(104, 22);
            this.TSMI_COMWIZARD_MAINFORM.Text = "COM Wizard";
            this.TSMI_COMWIZARD_MAINFORM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TSMI_OPERATIONLOG_MAINFORM
            // 
            this.TSMI_OPERATIONLOG_MAINFORM.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_OPERATIONLOG_MAINFORM.Image")));
            this.TSMI_OPERATIONLOG_MAINFORM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSMI_OPERATIONLOG_MAINFORM.Name = "TSMI_OPERATIONLOG_MAINFORM";
            this.TSMI_OPERATIONLOG_MAINFORM.Size = new System.Drawing.Size(117, 22);
            this.TSMI_OPERATIONLOG_MAINFORM.Text = "Operation Log";
            // 
            // TSMI_READALL_MAINFORM
            // 
            this.TSMI_READALL_MAINFORM.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_READALL_MAINFORM.Image")));
            this.TSMI_READALL_MAINFORM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSMI_READALL_MAINFORM.Name = "TSMI_READALL_MAINFORM";
            this.TSMI_READALL_MAINFORM.Size = new System.Drawing.Size(154, 22);
            this.TSMI_READALL_MAINFORM.Text = "Read All from Device";
            this.TSMI_READALL_MAINFORM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TSMI_SENDALL_MAINFORM
            // 
            this.TSMI_SENDALL_MAINFORM.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_SENDALL_MAINFORM.Image")));
            this.TSMI_SENDALL_MAINFORM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSMI_SENDALL_MAINFORM.Name = "TSMI_SENDALL_MAINFORM";
            this.TSMI_SENDALL_MAINFORM.Size = new System.Drawing.Size(139, 22);
            this.TSMI_SENDALL_MAINFORM.Text = "Send All to Device";
            this.TSMI_SENDALL_MAINFORM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TSMI_LOAD_MAINFORM
            // 
            this.TSMI_LOAD_MAINFORM.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_LOAD_MAINFORM.Image")));
            this.TSMI_LOAD_MAINFORM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSMI_LOAD_MAINFORM.Name = "TSMI_LOAD_MAINFORM";
            this.TSMI_LOAD_MAINFORM.Size = new System.Drawing.Size(126, 22);
            this.TSMI_LOAD_MAINFORM.Text = "Load from Local";
            // 
            // TSMI_SAVE_MAINFORM
            // 
            this.TSMI_SAVE_MAINFORM.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_SAVE_MAINFORM.Image")));
            this.TSMI_SAVE_MAINFORM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSMI_SAVE_MAINFORM.Name = "TSMI_SAVE_MAINFORM";
            this.TSMI_SAVE_MAINFORM.Size = new System.Drawing.Size(111, 22);
            this.TSMI_SAVE_MAINFORM.Text = "Save to Local";
            // 
            // TSMI_SAVEFVR_MAINFORM
            // 
            this.TSMI_SAVEFVR_MAINFORM.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_SAVEFVR_MAINFORM.Image")));
            this.TSMI_SAVEFVR_MAINFORM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSMI_SAVEFVR_MAINFORM.Name = "TSMI_SAVEFVR_MAINFORM";
            this.TSMI_SAVEFVR_MAINFORM.Size = new System.Drawing.Size(110, 22);
            this.TSMI_SAVEFVR_MAINFORM.Text = "Save FVR File";
            // 
            // TSMI_EXPORT
            // 
            this.TSMI_EXPORT.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_EXPORT.Image")));
            this.TSMI_EXPORT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSMI_EXPORT.Name = "TSMI_EXPORT";
            this.TSMI_EXPORT.Size = new System.Drawing.Size(163, 22);
            this.TSMI_EXPORT.Text = "Export History Record";
            this.TSMI_EXPORT.Visible = false;
            // 
            // TSMI_CONNECT_MAINFORM
            // 
            this.TSMI_CONNECT_MAINFORM.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_CONNECT_MAINFORM.Image")));
            this.TSMI_CONNECT_MAINFORM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSMI_CONNECT_MAINFORM.Name = "TSMI_CONNECT_MAINFORM";
            this.TSMI_CONNECT_MAINFORM.Size = new System.Drawing.Size(79, 22);
            this.TSMI_CONNECT_MAINFORM.Text = "Connect";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSSL_COMINFO_MAINFORM,
            this.TSSL_COMMANDSTATUS_MAINFORM,
            this.TSSL_PROGRESS_MAINFORM,
            this.TSSL_DEVINFO_MAINFORM});
            this.statusStrip1.Location = new System.Drawing.Point(0, 568);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1123, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // TSSL_COMINFO_MAINFORM
            // 
            this.TSSL_COMINFO_MAINFORM.Name = "TSSL_COMINFO_MAINFORM";
            this.TSSL_COMINFO_MAINFORM.Size = new System.Drawing.Size(65, 17);
            this.TSSL_COMINFO_MAINFORM.Text = "COM Info";
            // 
            // TSSL_COMMANDSTATUS_MAINFORM
            // 
            this.TSSL_COMMANDSTATUS_MAINFORM.Name = "TSSL_COMMANDSTATUS_MAINFORM";
            this.TSSL_COMMANDSTATUS_MAINFORM.Size = new System.Drawing.Size(107, 17);
            this.TSSL_COMMANDSTATUS_MAINFORM.Text = "Command Status";
            // 
            // TSSL_PROGRESS_MAINFORM
            // 
            this.TSSL_PROGRESS_MAINFORM.Name = "TSSL_PROGRESS_MAINFORM";
            this.TSSL_PROGRESS_MAINFORM.Size = new System.Drawing.Size(60, 17);
            this.TSSL_PROGRESS_MAINFORM.Text = "Progress";
            // 
            // TSSL_DEVINFO_MAINFORM
            // 
            this.TSSL_DEVINFO_MAINFORM.Name = "TSSL_DEVINFO_MAINFORM";
            this.TSSL_DEVINFO_MAINFORM.Size = new System.Drawing.Size(357, 17);
            this.TSSL_DEVINFO_MAINFORM.Text = "        Protocol Version:N/A  Software Version:N/A  IMEI:N/A";
            // 
            // SC_OPERATIONLOG_MAINFORM
            // 
            this.SC_OPERATIONLOG_MAINFORM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SC_OPERATIONLOG_MAINFORM.Location = new System.Drawing.Point(0, 49);
            this.SC_OPERATIONLOG_MAINFORM.Name = "SC_OPERATIONLOG_MAINFORM";
            this.SC_OPERATIONLOG_MAINFORM.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SC_OPERATIONLOG_MAINFORM.Panel1
            // 
            this.SC_OPERATIONLOG_MAINFORM.Panel1.Controls.Add(this.splitContainer1);
            // 
            // SC_OPERATIONLOG_MAINFORM.Panel2
            // 
            this.SC_OPERATIONLOG_MAINFORM.Panel2.Controls.Add(this.tabControl1);
            this.SC_OPERATIONLOG_MAINFORM.Size = new System.Drawing.Size(1123, 519);
            this.SC_OPERATIONLOG_MAINFORM.SplitterDistance = 309;
            this.SC_OPERATIONLOG_MAINFORM.TabIndex = 4;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.xPanderPanelList1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.PL_PAGES_MAINFORM);
            this.splitContainer1.Panel2.Controls.Add(this.PL_TEXTSENDREAD_MAINFORM);
            this.splitContainer1.Size = new System.Drawing.Size(1123, 309);
            this.splitContainer1.SplitterDistance = 269;
            this.splitContainer1.TabIndex = 4;
            // 
            // xPanderPanelList1
            // 
            this.xPanderPanelList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xPanderPanelList1.GradientBackground = System.Drawing.Color.Empty;
            this.xPanderPanelList1.Location = new System.Drawing.Point(0, 0);
            this.xPanderPanelList1.Name = "xPanderPanelList1";
            this.xPanderPanelList1.Padding = new System.Windows.Forms.Padding(3);
            this.xPanderPanelList1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xPanderPanelList1.Size = new System.Drawing.Size(269, 309);
            this.xPanderPanelList1.TabIndex = 0;
            this.xPanderPanelList1.Text = "xPanderPanelList1";
            // 
            // PL_PAGES_MAINFORM
            // 
            this.PL_PAGES_MAINFORM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PL_PAGES_MAINFORM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PL_PAGES_MAINFORM.Location = new System.Drawing.Point(0, 0);
            this.PL_PAGES_MAINFORM.Name = "PL_PAGES_MAINFORM";
            this.PL_PAGES_MAINFORM.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.PL_PAGES_MAINFORM.Size = new System.Drawing.Size(850, 250);
            this.PL_PAGES_MAINFORM.TabIndex = 2;
            // 
            // PL_TEXTSENDREAD_MAINFORM
            // 
            this.PL_TEXTSENDREAD_MAINFORM.Controls.Add(this.CB_SEND_MAINFORM);
            this.PL_TEXTSENDREAD_MAINFORM.Controls.Add(this.TB_SEND_MAINFORM);
            this.PL_TEXTSENDREAD_MAINFORM.Controls.Add(this.BTN_SEND_MAINFORM);
            this.PL_TEXTSENDREAD_MAINFORM.Controls.Add(this.BTN_READ_MAINFORM);
            this.PL_TEXTSENDREAD_MAINFORM.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PL_TEXTSENDREAD_MAINFORM.Location = new System.Drawing.Point(0, 250);
            this.PL_TEXTSENDREAD_MAINFORM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PL_TEXTSENDREAD_MAINFORM.Name = "PL_TEXTSENDREAD_MAINFORM";
            this.PL_TEXTSENDREAD_MAINFORM.Size = new System.Drawing.Size(850, 59);
            this.PL_TEXTSENDREAD_MAINFORM.TabIndex = 1;
            // 
            // CB_SEND_MAINFORM
            // 
            this.CB_SEND_MAINFORM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_SEND_MAINFORM.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_SEND_MAINFORM.FormattingEnabled = true;
            this.CB_SEND_MAINFORM.Location = new System.Drawing.Point(14, 17);
            this.CB_SEND_MAINFORM.Name = "CB_SEND_MAINFORM";
            this.CB_SEND_MAINFORM.Size = new System.Drawing.Size(559, 26);
            this.CB_SEND_MAINFORM.TabIndex = 3;
            // 
            // TB_SEND_MAINFORM
            // 
            this.TB_SEND_MAINFORM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_SEND_MAINFORM.BackColor = System.Drawing.SystemColors.Control;
            this.TB_SEND_MAINFORM.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_SEND_MAINFORM.Location = new System.Drawing.Point(14, 17);
            this.TB_SEND_MAINFORM.Name = "TB_SEND_MAINFORM";
            this.TB_SEND_MAINFORM.ReadOnly = true;
            this.TB_SEND_MAINFORM.Size = new System.Drawing.Size(559, 27);
            this.TB_SEND_MAINFORM.TabIndex = 2;
            // 
            // BTN_SEND_MAINFORM
            // 
            this.BTN_SEND_MAINFORM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_SEND_MAINFORM.Location = new System.Drawing.Point(714, 13);
            this.BTN_SEND_MAINFORM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BTN_SEND_MAINFORM.Name = "BTN_SEND_MAINFORM";
            this.BTN_SEND_MAINFORM.Size = new System.Drawing.Size(127, 35);
            this.BTN_SEND_MAINFORM.TabIndex = 1;
            this.BTN_SEND_MAINFORM.Text = "Send";
            this.BTN_SEND_MAINFORM.UseVisualStyleBackColor = true;
            // 
            // BTN_READ_MAINFORM
            // 
            this.BTN_READ_MAINFORM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_READ_MAINFORM.Location = new System.Drawing.Point(580, 13);
            this.BTN_READ_MAINFORM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BTN_READ_MAINFORM.Name = "BTN_READ_MAINFORM";
            this.BTN_READ_MAINFORM.Size = new System.Drawing.Size(127, 35);
            this.BTN_READ_MAINFORM.TabIndex = 0;
            this.BTN_READ_MAINFORM.Text = "Read";
            this.BTN_READ_MAINFORM.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1123, 206);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.LV_OPERATIONLOG_MAINFORM);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1115, 179);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Operation Log";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // LV_OPERATIONLOG_MAINFORM
            // 
            this.LV_OPERATIONLOG_MAINFORM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.LV_OPERATIONLOG_MAINFORM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_OPERATIONLOG_MAINFORM.FullRowSelect = true;
            this.LV_OPERATIONLOG_MAINFORM.Location = new System.Drawing.Point(3, 3);
            this.LV_OPERATIONLOG_MAINFORM.Name = "LV_OPERATIONLOG_MAINFORM";
            this.LV_OPERATIONLOG_MAINFORM.Size = new System.Drawing.Size(1109, 173);
            this.LV_OPERATIONLOG_MAINFORM.TabIndex = 0;
            this.LV_OPERATIONLOG_MAINFORM.UseCompatibleStateImageBehavior = false;
            this.LV_OPERATIONLOG_MAINFORM.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ID";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Text";
            this.columnHeader2.Width = 160;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "DateTime";
            this.columnHeader3.Width = 200;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Result";
            this.columnHeader4.Width = 100;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1123, 590);
            this.Controls.Add(this.SC_OPERATIONLOG_MAINFORM);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Torvanor_Tracker_Manage_Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.SC_OPERATIONLOG_MAINFORM.Panel1.ResumeLayout(false);
            this.SC_OPERATIONLOG_MAINFORM.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SC_OPERATIONLOG_MAINFORM)).EndInit();
            this.SC_OPERATIONLOG_MAINFORM.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.PL_TEXTSENDREAD_MAINFORM.ResumeLayout(false);
            this.PL_TEXTSENDREAD_MAINFORM.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel TSSL_COMINFO_MAINFORM;
        private System.Windows.Forms.ToolStripButton TSMI_COMWIZARD_MAINFORM;
        private System.Windows.Forms.ToolStripButton TSMI_READALL_MAINFORM;
        private System.Windows.Forms.ToolStripButton TSMI_SENDALL_MAINFORM;
        private System.Windows.Forms.ToolStripButton TSMI_LOAD_MAINFORM;
        private System.Windows.Forms.ToolStripButton TSMI_SAVE_MAINFORM;
        public System.IO.Ports.SerialPort sp;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ABOUT_MAINFORM;
        private System.Windows.Forms.ToolStripButton TSMI_CONNECT_MAINFORM;
        private System.Windows.Forms.ToolStripButton TSMI_OPERATIONLOG_MAINFORM;
        private System.Windows.Forms.ToolStripMenuItem TSMI_OPTIONS_MAINFORM;
        private System.Windows.Forms.ToolStripStatusLabel TSSL_COMMANDSTATUS_MAINFORM;
        private System.Windows.Forms.ToolStripStatusLabel TSSL_PROGRESS_MAINFORM;
        private System.Windows.Forms.SplitContainer SC_OPERATIONLOG_MAINFORM;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private BSE.Windows.Forms.XPanderPanelList xPanderPanelList1;
        private System.Windows.Forms.Panel PL_PAGES_MAINFORM;
        private System.Windows.Forms.Panel PL_TEXTSENDREAD_MAINFORM;
        private System.Windows.Forms.ComboBox CB_SEND_MAINFORM;
        private System.Windows.Forms.TextBox TB_SEND_MAINFORM;
        private System.Windows.Forms.Button BTN_SEND_MAINFORM;
        private System.Windows.Forms.Button BTN_READ_MAINFORM;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ListView LV_OPERATIONLOG_MAINFORM;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ToolStripStatusLabel TSSL_DEVINFO_MAINFORM;
        private System.Windows.Forms.ToolStripButton TSMI_SAVEFVR_MAINFORM;
        private System.Windows.Forms.ToolStripButton TSMI_EXPORT;
    }
}
