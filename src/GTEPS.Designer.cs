namespace BrabeVel
{
    partial class GTEPS
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.collapsableGroup5 = new CollapsableGroup();
            this.label28 = new System.Windows.Forms.Label();
            this.CHECK_OUTPUTSTATUS2_GTEPS = new System.Windows.Forms.CheckBox();
            this.NUD_TOGGLETIMES2_GTEPS = new AdvanceNumericUpDown();
            this.NUD_DURATION2_GTEPS = new AdvanceNumericUpDown();
            this.CB_OUTPUTID2_GTEPS = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.collapsableGroup4 = new CollapsableGroup();
            this.label17 = new System.Windows.Forms.Label();
            this.NUD_MAXTHRES2_GTEPS = new AdvanceNumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.NUD_DEBOUNCE2_GTEPS = new AdvanceNumericUpDown();
            this.NUD_MINTHRES2_GTEPS = new AdvanceNumericUpDown();
            this.CB_MODE2_GTEPS = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.collapsableGroup3 = new CollapsableGroup();
            this.label22 = new System.Windows.Forms.Label();
            this.NUD_MPBMPFTIME_GTEPS = new AdvanceNumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.CB_SYNCFRI_GTEPS = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new CollapsableGroup();
            this.label13 = new System.Windows.Forms.Label();
            this.CHECK_OUTPUTSTATUS_GTEPS = new System.Windows.Forms.CheckBox();
            this.NUD_TOGGLETIMES_GTEPS = new AdvanceNumericUpDown();
            this.NUD_DURATION_GTEPS = new AdvanceNumericUpDown();
            this.CB_OUTPUTID_GTEPS = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.label6 = new System.Windows.Forms.Label();
            this.NUD_HYSTERESIS_GTEPS = new AdvanceNumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.NUD_MAXTHRES_GTEPS = new AdvanceNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.NUD_DEBOUNCETIME_GTEPS = new AdvanceNumericUpDown();
            this.NUD_MINTHRES_GTEPS = new AdvanceNumericUpDown();
            this.CB_MODE_GTEPS = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES2_GTEPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION2_GTEPS)).BeginInit();
            this.collapsableGroup4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAXTHRES2_GTEPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DEBOUNCE2_GTEPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINTHRES2_GTEPS)).BeginInit();
            this.collapsableGroup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MPBMPFTIME_GTEPS)).BeginInit();
            this.collapsableGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES_GTEPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTEPS)).BeginInit();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HYSTERESIS_GTEPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAXTHRES_GTEPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DEBOUNCETIME_GTEPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINTHRES_GTEPS)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(98, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(594, 14);
            this.label15.TabIndex = 1;
            this.label15.Text = " is used to configure the monitoring  parameters of  external power connection to" +
                " the device ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(20, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 14);
            this.label14.TabIndex = 0;
            this.label14.Text = "AT+GTEPS";
            // 
            // collapsableGroup5
            // 
            this.collapsableGroup5.Caption = "Output Settings ";
            this.collapsableGroup5.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup5.Controls.Add(this.label28);
            this.collapsableGroup5.Controls.Add(this.CHECK_OUTPUTSTATUS2_GTEPS);
            this.collapsableGroup5.Controls.Add(this.NUD_TOGGLETIMES2_GTEPS);
            this.collapsableGroup5.Controls.Add(this.NUD_DURATION2_GTEPS);
            this.collapsableGroup5.Controls.Add(this.CB_OUTPUTID2_GTEPS);
            this.collapsableGroup5.Controls.Add(this.label29);
            this.collapsableGroup5.Controls.Add(this.label30);
            this.collapsableGroup5.Controls.Add(this.label31);
            this.collapsableGroup5.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup5.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup5.Location = new System.Drawing.Point(0, 587);
            this.collapsableGroup5.Name = "collapsableGroup5";
            this.collapsableGroup5.Size = new System.Drawing.Size(785, 124);
            this.collapsableGroup5.TabIndex = 12;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(283, 63);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(56, 14);
            this.label28.TabIndex = 15;
            this.label28.Text = "x100ms";
            // 
            // CHECK_OUTPUTSTATUS2_GTEPS
            // 
            this.CHECK_OUTPUTSTATUS2_GTEPS.AutoSize = true;
            this.CHECK_OUTPUTSTATUS2_GTEPS.Location = new System.Drawing.Point(285, 37);
            this.CHECK_OUTPUTSTATUS2_GTEPS.Name = "CHECK_OUTPUTSTATUS2_GTEPS";
            this.CHECK_OUTPUTSTATUS2_GTEPS.Size = new System.Drawing.Size(127, 18);
            this.CHECK_OUTPUTSTATUS2_GTEPS.TabIndex = 14;
            this.CHECK_OUTPUTSTATUS2_GTEPS.Text = "Output Status 2";
            this.CHECK_OUTPUTSTATUS2_GTEPS.UseVisualStyleBackColor = true;
            // 
            // NUD_TOGGLETIMES2_GTEPS
            // 
            this.NUD_TOGGLETIMES2_GTEPS.Location = new System.Drawing.Point(150, 88);
            this.NUD_TOGGLETIMES2_GTEPS.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_TOGGLETIMES2_GTEPS.Name = "NUD_TOGGLETIMES2_GTEPS";
            this.NUD_TOGGLETIMES2_GTEPS.Size = new System.Drawing.Size(120, 22);
            this.NUD_TOGGLETIMES2_GTEPS.TabIndex = 13;
            // 
            // NUD_DURATION2_GTEPS
            // 
            this.NUD_DURATION2_GTEPS.Location = new System.Drawing.Point(150, 60);
            this.NUD_DURATION2_GTEPS.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_DURATION2_GTEPS.Name = "NUD_DURATION2_GTEPS";
            this.NUD_DURATION2_GTEPS.Size = new System.Drawing.Size(120, 22);
            this.NUD_DURATION2_GTEPS.TabIndex = 12;
            // 
            // CB_OUTPUTID2_GTEPS
            // 
            this.CB_OUTPUTID2_GTEPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_OUTPUTID2_GTEPS.FormattingEnabled = true;
            this.CB_OUTPUTID2_GTEPS.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.CB_OUTPUTID2_GTEPS.Location = new System.Drawing.Point(149, 32);
            this.CB_OUTPUTID2_GTEPS.Name = "CB_OUTPUTID2_GTEPS";
            this.CB_OUTPUTID2_GTEPS.Size = new System.Drawing.Size(121, 22);
            this.CB_OUTPUTID2_GTEPS.TabIndex = 11;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(33, 89);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(106, 14);
            this.label29.TabIndex = 10;
            this.label29.Text = "Toggle Times 2:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(33, 64);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(78, 14);
            this.label30.TabIndex = 9;
            this.label30.Text = "Duration 2:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(33, 39);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(86, 14);
            this.label31.TabIndex = 8;
            this.label31.Text = "Output ID 2:";
            // 
            // collapsableGroup4
            // 
            this.collapsableGroup4.Caption = "Basic Settings 2";
            this.collapsableGroup4.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup4.Controls.Add(this.label17);
            this.collapsableGroup4.Controls.Add(this.NUD_MAXTHRES2_GTEPS);
            this.collapsableGroup4.Controls.Add(this.label18);
            this.collapsableGroup4.Controls.Add(this.label20);
            this.collapsableGroup4.Controls.Add(this.label23);
            this.collapsableGroup4.Controls.Add(this.NUD_DEBOUNCE2_GTEPS);
            this.collapsableGroup4.Controls.Add(this.NUD_MINTHRES2_GTEPS);
            this.collapsableGroup4.Controls.Add(this.CB_MODE2_GTEPS);
            this.collapsableGroup4.Controls.Add(this.label24);
            this.collapsableGroup4.Controls.Add(this.label26);
            this.collapsableGroup4.Controls.Add(this.label27);
            this.collapsableGroup4.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup4.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup4.Location = new System.Drawing.Point(0, 449);
            this.collapsableGroup4.Name = "collapsableGroup4";
            this.collapsableGroup4.Size = new System.Drawing.Size(785, 138);
            this.collapsableGroup4.TabIndex = 11;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(605, 67);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(26, 14);
            this.label17.TabIndex = 27;
            this.label17.Text = "mV";
            // 
            // NUD_MAXTHRES2_GTEPS
            // 
            this.NUD_MAXTHRES2_GTEPS.Location = new System.Drawing.Point(480, 63);
            this.NUD_MAXTHRES2_GTEPS.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.NUD_MAXTHRES2_GTEPS.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.NUD_MAXTHRES2_GTEPS.Name = "NUD_MAXTHRES2_GTEPS";
            this.NUD_MAXTHRES2_GTEPS.Size = new System.Drawing.Size(120, 22);
            this.NUD_MAXTHRES2_GTEPS.TabIndex = 26;
            this.NUD_MAXTHRES2_GTEPS.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(365, 67);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(115, 14);
            this.label18.TabIndex = 25;
            this.label18.Text = "Max Threshold 2:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(276, 107);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(86, 14);
            this.label20.TabIndex = 24;
            this.label20.Text = "x10 seconds";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(278, 67);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(26, 14);
            this.label23.TabIndex = 22;
            this.label23.Text = "mV";
            // 
            // NUD_DEBOUNCE2_GTEPS
            // 
            this.NUD_DEBOUNCE2_GTEPS.Location = new System.Drawing.Point(150, 105);
            this.NUD_DEBOUNCE2_GTEPS.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_DEBOUNCE2_GTEPS.Name = "NUD_DEBOUNCE2_GTEPS";
            this.NUD_DEBOUNCE2_GTEPS.Size = new System.Drawing.Size(120, 22);
            this.NUD_DEBOUNCE2_GTEPS.TabIndex = 21;
            this.NUD_DEBOUNCE2_GTEPS.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // NUD_MINTHRES2_GTEPS
            // 
            this.NUD_MINTHRES2_GTEPS.Location = new System.Drawing.Point(150, 63);
            this.NUD_MINTHRES2_GTEPS.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.NUD_MINTHRES2_GTEPS.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.NUD_MINTHRES2_GTEPS.Name = "NUD_MINTHRES2_GTEPS";
            this.NUD_MINTHRES2_GTEPS.Size = new System.Drawing.Size(120, 22);
            this.NUD_MINTHRES2_GTEPS.TabIndex = 19;
            this.NUD_MINTHRES2_GTEPS.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
            // 
            // CB_MODE2_GTEPS
            // 
            this.CB_MODE2_GTEPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE2_GTEPS.FormattingEnabled = true;
            this.CB_MODE2_GTEPS.Items.AddRange(new object[] {
            "Disable the external power supply monitoring",
            "Enable the external power supply monitoring, alarm triggered if current voltage " +
                "within range",
            "Enable the external power supply monitoring, alarm triggered if current voltage " +
                "outside range"});
            this.CB_MODE2_GTEPS.Location = new System.Drawing.Point(150, 33);
            this.CB_MODE2_GTEPS.Name = "CB_MODE2_GTEPS";
            this.CB_MODE2_GTEPS.Size = new System.Drawing.Size(605, 22);
            this.CB_MODE2_GTEPS.TabIndex = 18;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(29, 108);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(120, 14);
            this.label24.TabIndex = 17;
            this.label24.Text = "Debounce Time 2:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(29, 67);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(111, 14);
            this.label26.TabIndex = 15;
            this.label26.Text = "Min Threshold 2:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(29, 39);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(58, 14);
            this.label27.TabIndex = 14;
            this.label27.Text = "Mode 2:";
            // 
            // collapsableGroup3
            // 
            this.collapsableGroup3.Caption = "Other Settings";
            this.collapsableGroup3.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup3.Controls.Add(this.label22);
            this.collapsableGroup3.Controls.Add(this.NUD_MPBMPFTIME_GTEPS);
            this.collapsableGroup3.Controls.Add(this.label19);
            this.collapsableGroup3.Controls.Add(this.CB_SYNCFRI_GTEPS);
            this.collapsableGroup3.Controls.Add(this.label16);
            this.collapsableGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup3.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup3.Location = new System.Drawing.Point(0, 343);
            this.collapsableGroup3.Name = "collapsableGroup3";
            this.collapsableGroup3.Size = new System.Drawing.Size(785, 106);
            this.collapsableGroup3.TabIndex = 10;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(319, 70);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(78, 14);
            this.label22.TabIndex = 22;
            this.label22.Text = "x1 seconds";
            // 
            // NUD_MPBMPFTIME_GTEPS
            // 
            this.NUD_MPBMPFTIME_GTEPS.Location = new System.Drawing.Point(189, 66);
            this.NUD_MPBMPFTIME_GTEPS.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_MPBMPFTIME_GTEPS.Name = "NUD_MPBMPFTIME_GTEPS";
            this.NUD_MPBMPFTIME_GTEPS.Size = new System.Drawing.Size(120, 22);
            this.NUD_MPBMPFTIME_GTEPS.TabIndex = 19;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(32, 70);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(151, 14);
            this.label19.TabIndex = 16;
            this.label19.Text = "MPN/MPF Validity Time:";
            // 
            // CB_SYNCFRI_GTEPS
            // 
            this.CB_SYNCFRI_GTEPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SYNCFRI_GTEPS.FormattingEnabled = true;
            this.CB_SYNCFRI_GTEPS.Items.AddRange(new object[] {
            "00: Do not report external power supply voltage with fixed report message",
            "01: Report external power supply voltage with fixed report message",
            "10: Report second external power supply voltage with fixed report message",
            "11: Report two external power supply voltage with fixed report message"});
            this.CB_SYNCFRI_GTEPS.Location = new System.Drawing.Point(145, 32);
            this.CB_SYNCFRI_GTEPS.Name = "CB_SYNCFRI_GTEPS";
            this.CB_SYNCFRI_GTEPS.Size = new System.Drawing.Size(513, 22);
            this.CB_SYNCFRI_GTEPS.TabIndex = 13;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(32, 38);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(98, 14);
            this.label16.TabIndex = 12;
            this.label16.Text = "Sync With FRI:";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Output Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.label13);
            this.collapsableGroup2.Controls.Add(this.CHECK_OUTPUTSTATUS_GTEPS);
            this.collapsableGroup2.Controls.Add(this.NUD_TOGGLETIMES_GTEPS);
            this.collapsableGroup2.Controls.Add(this.NUD_DURATION_GTEPS);
            this.collapsableGroup2.Controls.Add(this.CB_OUTPUTID_GTEPS);
            this.collapsableGroup2.Controls.Add(this.label12);
            this.collapsableGroup2.Controls.Add(this.label11);
            this.collapsableGroup2.Controls.Add(this.label10);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 221);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 122);
            this.collapsableGroup2.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(283, 63);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 14);
            this.label13.TabIndex = 15;
            this.label13.Text = "x100ms";
            // 
            // CHECK_OUTPUTSTATUS_GTEPS
            // 
            this.CHECK_OUTPUTSTATUS_GTEPS.AutoSize = true;
            this.CHECK_OUTPUTSTATUS_GTEPS.Location = new System.Drawing.Point(285, 37);
            this.CHECK_OUTPUTSTATUS_GTEPS.Name = "CHECK_OUTPUTSTATUS_GTEPS";
            this.CHECK_OUTPUTSTATUS_GTEPS.Size = new System.Drawing.Size(115, 18);
            this.CHECK_OUTPUTSTATUS_GTEPS.TabIndex = 14;
            this.CHECK_OUTPUTSTATUS_GTEPS.Text = "Output Status";
            this.CHECK_OUTPUTSTATUS_GTEPS.UseVisualStyleBackColor = true;
            // 
            // NUD_TOGGLETIMES_GTEPS
            // 
            this.NUD_TOGGLETIMES_GTEPS.Location = new System.Drawing.Point(150, 88);
            this.NUD_TOGGLETIMES_GTEPS.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_TOGGLETIMES_GTEPS.Name = "NUD_TOGGLETIMES_GTEPS";
            this.NUD_TOGGLETIMES_GTEPS.Size = new System.Drawing.Size(120, 22);
            this.NUD_TOGGLETIMES_GTEPS.TabIndex = 13;
            // 
            // NUD_DURATION_GTEPS
            // 
            this.NUD_DURATION_GTEPS.Location = new System.Drawing.Point(150, 60);
            this.NUD_DURATION_GTEPS.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_DURATION_GTEPS.Name = "NUD_DURATION_GTEPS";
            this.NUD_DURATION_GTEPS.Size = new System.Drawing.Size(120, 22);
            this.NUD_DURATION_GTEPS.TabIndex = 12;
            // 
            // CB_OUTPUTID_GTEPS
            // 
            this.CB_OUTPUTID_GTEPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_OUTPUTID_GTEPS.FormattingEnabled = true;
            this.CB_OUTPUTID_GTEPS.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.CB_OUTPUTID_GTEPS.Location = new System.Drawing.Point(149, 32);
            this.CB_OUTPUTID_GTEPS.Name = "CB_OUTPUTID_GTEPS";
            this.CB_OUTPUTID_GTEPS.Size = new System.Drawing.Size(121, 22);
            this.CB_OUTPUTID_GTEPS.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(33, 89);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 14);
            this.label12.TabIndex = 10;
            this.label12.Text = "Toggle Times:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(33, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 14);
            this.label11.TabIndex = 9;
            this.label11.Text = "Duration:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(33, 39);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 14);
            this.label10.TabIndex = 8;
            this.label10.Text = "Output ID:";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.NUD_HYSTERESIS_GTEPS);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.label9);
            this.collapsableGroup1.Controls.Add(this.NUD_MAXTHRES_GTEPS);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.NUD_DEBOUNCETIME_GTEPS);
            this.collapsableGroup1.Controls.Add(this.NUD_MINTHRES_GTEPS);
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTEPS);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 171);
            this.collapsableGroup1.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(276, 141);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 14);
            this.label6.TabIndex = 30;
            this.label6.Text = "mv";
            // 
            // NUD_HYSTERESIS_GTEPS
            // 
            this.NUD_HYSTERESIS_GTEPS.Location = new System.Drawing.Point(150, 139);
            this.NUD_HYSTERESIS_GTEPS.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.NUD_HYSTERESIS_GTEPS.Name = "NUD_HYSTERESIS_GTEPS";
            this.NUD_HYSTERESIS_GTEPS.Size = new System.Drawing.Size(120, 22);
            this.NUD_HYSTERESIS_GTEPS.TabIndex = 29;
            this.NUD_HYSTERESIS_GTEPS.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 14);
            this.label3.TabIndex = 28;
            this.label3.Text = "Hysteresis Error:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(605, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 14);
            this.label9.TabIndex = 27;
            this.label9.Text = "mV";
            // 
            // NUD_MAXTHRES_GTEPS
            // 
            this.NUD_MAXTHRES_GTEPS.Location = new System.Drawing.Point(480, 62);
            this.NUD_MAXTHRES_GTEPS.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.NUD_MAXTHRES_GTEPS.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.NUD_MAXTHRES_GTEPS.Name = "NUD_MAXTHRES_GTEPS";
            this.NUD_MAXTHRES_GTEPS.Size = new System.Drawing.Size(120, 22);
            this.NUD_MAXTHRES_GTEPS.TabIndex = 26;
            this.NUD_MAXTHRES_GTEPS.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(365, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 14);
            this.label8.TabIndex = 25;
            this.label8.Text = "Max Threshold:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(276, 104);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 14);
            this.label7.TabIndex = 24;
            this.label7.Text = "x10 seconds";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(278, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 14);
            this.label5.TabIndex = 22;
            this.label5.Text = "mV";
            // 
            // NUD_DEBOUNCETIME_GTEPS
            // 
            this.NUD_DEBOUNCETIME_GTEPS.Location = new System.Drawing.Point(150, 102);
            this.NUD_DEBOUNCETIME_GTEPS.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_DEBOUNCETIME_GTEPS.Name = "NUD_DEBOUNCETIME_GTEPS";
            this.NUD_DEBOUNCETIME_GTEPS.Size = new System.Drawing.Size(120, 22);
            this.NUD_DEBOUNCETIME_GTEPS.TabIndex = 21;
            this.NUD_DEBOUNCETIME_GTEPS.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // NUD_MINTHRES_GTEPS
            // 
            this.NUD_MINTHRES_GTEPS.Location = new System.Drawing.Point(150, 62);
            this.NUD_MINTHRES_GTEPS.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.NUD_MINTHRES_GTEPS.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.NUD_MINTHRES_GTEPS.Name = "NUD_MINTHRES_GTEPS";
            this.NUD_MINTHRES_GTEPS.Size = new System.Drawing.Size(120, 22);
            this.NUD_MINTHRES_GTEPS.TabIndex = 19;
            this.NUD_MINTHRES_GTEPS.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
            // 
            // CB_MODE_GTEPS
            // 
            this.CB_MODE_GTEPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTEPS.FormattingEnabled = true;
            this.CB_MODE_GTEPS.Items.AddRange(new object[] {
            "Disable the external power supply monitoring",
            "Enable the external power supply monitoring, alarm triggered if current voltage " +
                "within range",
            "Enable the external power supply monitoring, alarm triggered if current voltage " +
                "outside range"});
            this.CB_MODE_GTEPS.Location = new System.Drawing.Point(150, 33);
            this.CB_MODE_GTEPS.Name = "CB_MODE_GTEPS";
            this.CB_MODE_GTEPS.Size = new System.Drawing.Size(605, 22);
            this.CB_MODE_GTEPS.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 14);
            this.label4.TabIndex = 17;
            this.label4.Text = "Debounce Time:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 14);
            this.label2.TabIndex = 15;
            this.label2.Text = "Min Threshold:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 14);
            this.label1.TabIndex = 14;
            this.label1.Text = "Mode:";
            // 
            // GTEPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup5);
            this.Controls.Add(this.collapsableGroup4);
            this.Controls.Add(this.collapsableGroup3);
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTEPS";
            this.Size = new System.Drawing.Size(785, 737);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup5.ResumeLayout(false);
            this.collapsableGroup5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES2_GTEPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION2_GTEPS)).EndInit();
            this.collapsableGroup4.ResumeLayout(false);
            this.collapsableGroup4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAXTHRES2_GTEPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DEBOUNCE2_GTEPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINTHRES2_GTEPS)).EndInit();
            this.collapsableGroup3.ResumeLayout(false);
            this.collapsableGroup3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MPBMPFTIME_GTEPS)).EndInit();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES_GTEPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTEPS)).EndInit();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HYSTERESIS_GTEPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAXTHRES_GTEPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DEBOUNCETIME_GTEPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINTHRES_GTEPS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CollapsableGroup collapsableGroup2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private CollapsableGroup collapsableGroup3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label16;
        private CollapsableGroup collapsableGroup4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private CollapsableGroup collapsableGroup5;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private AdvanceNumericUpDown NUD_DURATION2_GTEPS;
        private AdvanceNumericUpDown NUD_MAXTHRES_GTEPS;
        private AdvanceNumericUpDown NUD_DEBOUNCETIME_GTEPS;
        private AdvanceNumericUpDown NUD_MINTHRES_GTEPS;
        private System.Windows.Forms.ComboBox CB_MODE_GTEPS;
        private System.Windows.Forms.CheckBox CHECK_OUTPUTSTATUS_GTEPS;
        private AdvanceNumericUpDown NUD_TOGGLETIMES_GTEPS;
        private AdvanceNumericUpDown NUD_DURATION_GTEPS;
        private System.Windows.Forms.ComboBox CB_OUTPUTID_GTEPS;
        private AdvanceNumericUpDown NUD_MPBMPFTIME_GTEPS;
        private System.Windows.Forms.ComboBox CB_SYNCFRI_GTEPS;
        private AdvanceNumericUpDown NUD_MAXTHRES2_GTEPS;
        private AdvanceNumericUpDown NUD_DEBOUNCE2_GTEPS;
        private AdvanceNumericUpDown NUD_MINTHRES2_GTEPS;
        private System.Windows.Forms.ComboBox CB_MODE2_GTEPS;
        private System.Windows.Forms.CheckBox CHECK_OUTPUTSTATUS2_GTEPS;
        private AdvanceNumericUpDown NUD_TOGGLETIMES2_GTEPS;
        private System.Windows.Forms.ComboBox CB_OUTPUTID2_GTEPS;
        private System.Windows.Forms.Label label6;
        private AdvanceNumericUpDown NUD_HYSTERESIS_GTEPS;
        private System.Windows.Forms.Label label3;
    }
}
