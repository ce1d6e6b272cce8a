namespace BrabeVel
{
    partial class GTFRI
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
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.collapsableGroup4 = new CollapsableGroup();
            this.NUD_MOVEMENTSENDNUM_GTFRI = new AdvanceNumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.NUD_MOVEMENTDISTANCE_GTFRI = new AdvanceNumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.NUD_MOVEMENTSPEED_GTFRI = new AdvanceNumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.CB_MOVEMENTMODE_GTFRI = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CHECK_ERI_EXTERNBATT = new System.Windows.Forms.CheckBox();
            this.CHECK_ERI_RAT = new System.Windows.Forms.CheckBox();
            this.CHECK_ERI_CSQRSSI = new System.Windows.Forms.CheckBox();
            this.CHECK_ERI_SVCOUNT = new System.Windows.Forms.CheckBox();
            this.CHECK_ERI_TEM = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.NUD_CORNERREPORT_GTFRI = new AdvanceNumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.CHECK_DISCARDNOFIX_GTFRI = new System.Windows.Forms.CheckBox();
            this.collapsableGroup3 = new CollapsableGroup();
            this.label13 = new System.Windows.Forms.Label();
            this.NUD_MILEAGE_GTFRI = new AdvanceNumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.NUD_DISTANCE_GTFRI = new AdvanceNumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.panel75 = new System.Windows.Forms.Panel();
            this.label198 = new System.Windows.Forms.Label();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.NUD_IGNCHECKINTERVAL_GTFRI = new AdvanceNumericUpDown();
            this.NUD_IGNSENDINTERVAL_GTFRI = new AdvanceNumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.TB_ENDTIME_GTFRI = new System.Windows.Forms.TextBox();
            this.TB_BEGINTIME_GTFRI = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NUD_CHECKINTERVAL_GTFRI = new AdvanceNumericUpDown();
            this.NUD_SENDINTERVAL_GTFRI = new AdvanceNumericUpDown();
            this.CB_MODE_GTFRI = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOVEMENTSENDNUM_GTFRI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOVEMENTDISTANCE_GTFRI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOVEMENTSPEED_GTFRI)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CORNERREPORT_GTFRI)).BeginInit();
            this.collapsableGroup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MILEAGE_GTFRI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DISTANCE_GTFRI)).BeginInit();
            this.collapsableGroup1.SuspendLayout();
            this.panel75.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_IGNCHECKINTERVAL_GTFRI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_IGNSENDINTERVAL_GTFRI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CHECKINTERVAL_GTFRI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SENDINTERVAL_GTFRI)).BeginInit();
            this.SuspendLayout();
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(20, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 14);
            this.label16.TabIndex = 0;
            this.label16.Text = "AT+GTFRI";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(95, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(364, 14);
            this.label17.TabIndex = 1;
            this.label17.Text = "is used to configure the parameters of scheduled report.";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // collapsableGroup4
            // 
            this.collapsableGroup4.Caption = "Other Settings";
            this.collapsableGroup4.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup4.Controls.Add(this.NUD_MOVEMENTSENDNUM_GTFRI);
            this.collapsableGroup4.Controls.Add(this.label28);
            this.collapsableGroup4.Controls.Add(this.label25);
            this.collapsableGroup4.Controls.Add(this.NUD_MOVEMENTDISTANCE_GTFRI);
            this.collapsableGroup4.Controls.Add(this.label26);
            this.collapsableGroup4.Controls.Add(this.label23);
            this.collapsableGroup4.Controls.Add(this.NUD_MOVEMENTSPEED_GTFRI);
            this.collapsableGroup4.Controls.Add(this.label24);
            this.collapsableGroup4.Controls.Add(this.CB_MOVEMENTMODE_GTFRI);
            this.collapsableGroup4.Controls.Add(this.label22);
            this.collapsableGroup4.Controls.Add(this.groupBox1);
            this.collapsableGroup4.Controls.Add(this.label15);
            this.collapsableGroup4.Controls.Add(this.NUD_CORNERREPORT_GTFRI);
            this.collapsableGroup4.Controls.Add(this.label14);
            this.collapsableGroup4.Controls.Add(this.CHECK_DISCARDNOFIX_GTFRI);
            this.collapsableGroup4.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup4.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup4.Location = new System.Drawing.Point(0, 395);
            this.collapsableGroup4.Name = "collapsableGroup4";
            this.collapsableGroup4.Size = new System.Drawing.Size(785, 399);
            this.collapsableGroup4.TabIndex = 12;
            // 
            // NUD_MOVEMENTSENDNUM_GTFRI
            // 
            this.NUD_MOVEMENTSENDNUM_GTFRI.Location = new System.Drawing.Point(205, 160);
            this.NUD_MOVEMENTSENDNUM_GTFRI.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_MOVEMENTSENDNUM_GTFRI.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_MOVEMENTSENDNUM_GTFRI.Name = "NUD_MOVEMENTSENDNUM_GTFRI";
            this.NUD_MOVEMENTSENDNUM_GTFRI.Size = new System.Drawing.Size(120, 22);
            this.NUD_MOVEMENTSENDNUM_GTFRI.TabIndex = 21;
            this.NUD_MOVEMENTSENDNUM_GTFRI.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(33, 163);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(166, 14);
            this.label28.TabIndex = 20;
            this.label28.Text = "Movement Send Number:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(331, 133);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(44, 14);
            this.label25.TabIndex = 19;
            this.label25.Text = "meter";
            // 
            // NUD_MOVEMENTDISTANCE_GTFRI
            // 
            this.NUD_MOVEMENTDISTANCE_GTFRI.Location = new System.Drawing.Point(205, 129);
            this.NUD_MOVEMENTDISTANCE_GTFRI.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.NUD_MOVEMENTDISTANCE_GTFRI.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_MOVEMENTDISTANCE_GTFRI.Name = "NUD_MOVEMENTDISTANCE_GTFRI";
            this.NUD_MOVEMENTDISTANCE_GTFRI.Size = new System.Drawing.Size(120, 22);
            this.NUD_MOVEMENTDISTANCE_GTFRI.TabIndex = 18;
            this.NUD_MOVEMENTDISTANCE_GTFRI.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(33, 132);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(135, 14);
            this.label26.TabIndex = 17;
            this.label26.Text = "Movement Distance:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(331, 100);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(38, 14);
            this.label23.TabIndex = 16;
            this.label23.Text = "km/h";
            // 
            // NUD_MOVEMENTSPEED_GTFRI
            // 
            this.NUD_MOVEMENTSPEED_GTFRI.Location = new System.Drawing.Point(205, 96);
            this.NUD_MOVEMENTSPEED_GTFRI.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.NUD_MOVEMENTSPEED_GTFRI.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_MOVEMENTSPEED_GTFRI.Name = "NUD_MOVEMENTSPEED_GTFRI";
            this.NUD_MOVEMENTSPEED_GTFRI.Size = new System.Drawing.Size(120, 22);
            this.NUD_MOVEMENTSPEED_GTFRI.TabIndex = 15;
            this.NUD_MOVEMENTSPEED_GTFRI.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(33, 99);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(121, 14);
            this.label24.TabIndex = 14;
            this.label24.Text = "Movement Speed:";
            // 
            // CB_MOVEMENTMODE_GTFRI
            // 
            this.CB_MOVEMENTMODE_GTFRI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MOVEMENTMODE_GTFRI.FormattingEnabled = true;
            this.CB_MOVEMENTMODE_GTFRI.Items.AddRange(new object[] {
            "0: Disable the movement detection function",
            "1: Enable the movement detection function"});
            this.CB_MOVEMENTMODE_GTFRI.Location = new System.Drawing.Point(213, 62);
            this.CB_MOVEMENTMODE_GTFRI.Name = "CB_MOVEMENTMODE_GTFRI";
            this.CB_MOVEMENTMODE_GTFRI.Size = new System.Drawing.Size(347, 22);
            this.CB_MOVEMENTMODE_GTFRI.TabIndex = 13;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(33, 67);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(179, 14);
            this.label22.TabIndex = 12;
            this.label22.Text = "Movement Detection Mode:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CHECK_ERI_EXTERNBATT);
            this.groupBox1.Controls.Add(this.CHECK_ERI_RAT);
            this.groupBox1.Controls.Add(this.CHECK_ERI_CSQRSSI);
            this.groupBox1.Controls.Add(this.CHECK_ERI_SVCOUNT);
            this.groupBox1.Controls.Add(this.CHECK_ERI_TEM);
            this.groupBox1.Location = new System.Drawing.Point(33, 237);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(283, 146);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ERI Mask";
            // 
            // CHECK_ERI_EXTERNBATT
            // 
            this.CHECK_ERI_EXTERNBATT.AutoSize = true;
            this.CHECK_ERI_EXTERNBATT.Location = new System.Drawing.Point(9, 28);
            this.CHECK_ERI_EXTERNBATT.Name = "CHECK_ERI_EXTERNBATT";
            this.CHECK_ERI_EXTERNBATT.Size = new System.Drawing.Size(180, 18);
            this.CHECK_ERI_EXTERNBATT.TabIndex = 0;
            this.CHECK_ERI_EXTERNBATT.Text = "External Battery Percent";
            this.CHECK_ERI_EXTERNBATT.UseVisualStyleBackColor = true;
            // 
            // CHECK_ERI_RAT
            // 
            this.CHECK_ERI_RAT.AutoSize = true;
            this.CHECK_ERI_RAT.Location = new System.Drawing.Point(9, 124);
            this.CHECK_ERI_RAT.Name = "CHECK_ERI_RAT";
            this.CHECK_ERI_RAT.Size = new System.Drawing.Size(146, 18);
            this.CHECK_ERI_RAT.TabIndex = 0;
            this.CHECK_ERI_RAT.Text = "RAT and Band Data";
            this.CHECK_ERI_RAT.UseVisualStyleBackColor = true;
            // 
            // CHECK_ERI_CSQRSSI
            // 
            this.CHECK_ERI_CSQRSSI.AutoSize = true;
            this.CHECK_ERI_CSQRSSI.Location = new System.Drawing.Point(9, 100);
            this.CHECK_ERI_CSQRSSI.Name = "CHECK_ERI_CSQRSSI";
            this.CHECK_ERI_CSQRSSI.Size = new System.Drawing.Size(86, 18);
            this.CHECK_ERI_CSQRSSI.TabIndex = 0;
            this.CHECK_ERI_CSQRSSI.Text = "CSQ RSSI";
            this.CHECK_ERI_CSQRSSI.UseVisualStyleBackColor = true;
            // 
            // CHECK_ERI_SVCOUNT
            // 
            this.CHECK_ERI_SVCOUNT.AutoSize = true;
            this.CHECK_ERI_SVCOUNT.Location = new System.Drawing.Point(9, 76);
            this.CHECK_ERI_SVCOUNT.Name = "CHECK_ERI_SVCOUNT";
            this.CHECK_ERI_SVCOUNT.Size = new System.Drawing.Size(84, 18);
            this.CHECK_ERI_SVCOUNT.TabIndex = 0;
            this.CHECK_ERI_SVCOUNT.Text = "SV Count";
            this.CHECK_ERI_SVCOUNT.UseVisualStyleBackColor = true;
            // 
            // CHECK_ERI_TEM
            // 
            this.CHECK_ERI_TEM.AutoSize = true;
            this.CHECK_ERI_TEM.Location = new System.Drawing.Point(9, 52);
            this.CHECK_ERI_TEM.Name = "CHECK_ERI_TEM";
            this.CHECK_ERI_TEM.Size = new System.Drawing.Size(106, 18);
            this.CHECK_ERI_TEM.TabIndex = 0;
            this.CHECK_ERI_TEM.Text = "Temperature";
            this.CHECK_ERI_TEM.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(218, 202);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 14);
            this.label15.TabIndex = 8;
            this.label15.Text = "degree";
            // 
            // NUD_CORNERREPORT_GTFRI
            // 
            this.NUD_CORNERREPORT_GTFRI.Location = new System.Drawing.Point(94, 198);
            this.NUD_CORNERREPORT_GTFRI.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_CORNERREPORT_GTFRI.Name = "NUD_CORNERREPORT_GTFRI";
            this.NUD_CORNERREPORT_GTFRI.Size = new System.Drawing.Size(120, 22);
            this.NUD_CORNERREPORT_GTFRI.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(33, 202);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 14);
            this.label14.TabIndex = 6;
            this.label14.Text = "Corner:";
            // 
            // CHECK_DISCARDNOFIX_GTFRI
            // 
            this.CHECK_DISCARDNOFIX_GTFRI.AutoSize = true;
            this.CHECK_DISCARDNOFIX_GTFRI.Checked = true;
            this.CHECK_DISCARDNOFIX_GTFRI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHECK_DISCARDNOFIX_GTFRI.Location = new System.Drawing.Point(33, 31);
            this.CHECK_DISCARDNOFIX_GTFRI.Name = "CHECK_DISCARDNOFIX_GTFRI";
            this.CHECK_DISCARDNOFIX_GTFRI.Size = new System.Drawing.Size(114, 18);
            this.CHECK_DISCARDNOFIX_GTFRI.TabIndex = 5;
            this.CHECK_DISCARDNOFIX_GTFRI.Text = "Discard No Fix";
            this.CHECK_DISCARDNOFIX_GTFRI.UseVisualStyleBackColor = true;
            // 
            // collapsableGroup3
            // 
            this.collapsableGroup3.Caption = "Mileage Settings";
            this.collapsableGroup3.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup3.Controls.Add(this.label13);
            this.collapsableGroup3.Controls.Add(this.NUD_MILEAGE_GTFRI);
            this.collapsableGroup3.Controls.Add(this.label12);
            this.collapsableGroup3.Controls.Add(this.label11);
            this.collapsableGroup3.Controls.Add(this.NUD_DISTANCE_GTFRI);
            this.collapsableGroup3.Controls.Add(this.label10);
            this.collapsableGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup3.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup3.Location = new System.Drawing.Point(0, 323);
            this.collapsableGroup3.Name = "collapsableGroup3";
            this.collapsableGroup3.Size = new System.Drawing.Size(785, 72);
            this.collapsableGroup3.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(606, 38);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 14);
            this.label13.TabIndex = 11;
            this.label13.Text = "meters";
            // 
            // NUD_MILEAGE_GTFRI
            // 
            this.NUD_MILEAGE_GTFRI.Location = new System.Drawing.Point(473, 34);
            this.NUD_MILEAGE_GTFRI.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_MILEAGE_GTFRI.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_MILEAGE_GTFRI.Name = "NUD_MILEAGE_GTFRI";
            this.NUD_MILEAGE_GTFRI.Size = new System.Drawing.Size(120, 22);
            this.NUD_MILEAGE_GTFRI.TabIndex = 10;
            this.NUD_MILEAGE_GTFRI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(396, 38);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 14);
            this.label12.TabIndex = 9;
            this.label12.Text = "Mileage:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(248, 38);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 14);
            this.label11.TabIndex = 8;
            this.label11.Text = "meters";
            // 
            // NUD_DISTANCE_GTFRI
            // 
            this.NUD_DISTANCE_GTFRI.Location = new System.Drawing.Point(121, 34);
            this.NUD_DISTANCE_GTFRI.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_DISTANCE_GTFRI.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_DISTANCE_GTFRI.Name = "NUD_DISTANCE_GTFRI";
            this.NUD_DISTANCE_GTFRI.Size = new System.Drawing.Size(120, 22);
            this.NUD_DISTANCE_GTFRI.TabIndex = 7;
            this.NUD_DISTANCE_GTFRI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(32, 38);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 14);
            this.label10.TabIndex = 6;
            this.label10.Text = "Distance:";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.panel75);
            this.collapsableGroup1.Controls.Add(this.label18);
            this.collapsableGroup1.Controls.Add(this.label19);
            this.collapsableGroup1.Controls.Add(this.NUD_IGNCHECKINTERVAL_GTFRI);
            this.collapsableGroup1.Controls.Add(this.NUD_IGNSENDINTERVAL_GTFRI);
            this.collapsableGroup1.Controls.Add(this.label20);
            this.collapsableGroup1.Controls.Add(this.label21);
            this.collapsableGroup1.Controls.Add(this.label9);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.TB_ENDTIME_GTFRI);
            this.collapsableGroup1.Controls.Add(this.TB_BEGINTIME_GTFRI);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.NUD_CHECKINTERVAL_GTFRI);
            this.collapsableGroup1.Controls.Add(this.NUD_SENDINTERVAL_GTFRI);
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTFRI);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 273);
            this.collapsableGroup1.TabIndex = 9;
            // 
            // panel75
            // 
            this.panel75.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel75.Controls.Add(this.label198);
            this.panel75.Controls.Add(this.pictureBox34);
            this.panel75.Location = new System.Drawing.Point(340, 71);
            this.panel75.Name = "panel75";
            this.panel75.Size = new System.Drawing.Size(282, 27);
            this.panel75.TabIndex = 73;
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Location = new System.Drawing.Point(3, 5);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(266, 14);
            this.label198.TabIndex = 33;
            this.label198.Text = "<Send Interval>/<Check Interval> <= 15";
            // 
            // pictureBox34
            // 
            this.pictureBox34.Location = new System.Drawing.Point(-29, 4);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(25, 25);
            this.pictureBox34.TabIndex = 31;
            this.pictureBox34.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(304, 135);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 14);
            this.label18.TabIndex = 27;
            this.label18.Text = "seocnds";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(305, 168);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 14);
            this.label19.TabIndex = 26;
            this.label19.Text = "seconds";
            // 
            // NUD_IGNCHECKINTERVAL_GTFRI
            // 
            this.NUD_IGNCHECKINTERVAL_GTFRI.Location = new System.Drawing.Point(178, 131);
            this.NUD_IGNCHECKINTERVAL_GTFRI.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_IGNCHECKINTERVAL_GTFRI.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_IGNCHECKINTERVAL_GTFRI.Name = "NUD_IGNCHECKINTERVAL_GTFRI";
            this.NUD_IGNCHECKINTERVAL_GTFRI.Size = new System.Drawing.Size(120, 22);
            this.NUD_IGNCHECKINTERVAL_GTFRI.TabIndex = 25;
            this.NUD_IGNCHECKINTERVAL_GTFRI.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // NUD_IGNSENDINTERVAL_GTFRI
            // 
            this.NUD_IGNSENDINTERVAL_GTFRI.Location = new System.Drawing.Point(178, 164);
            this.NUD_IGNSENDINTERVAL_GTFRI.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_IGNSENDINTERVAL_GTFRI.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_IGNSENDINTERVAL_GTFRI.Name = "NUD_IGNSENDINTERVAL_GTFRI";
            this.NUD_IGNSENDINTERVAL_GTFRI.Size = new System.Drawing.Size(120, 22);
            this.NUD_IGNSENDINTERVAL_GTFRI.TabIndex = 24;
            this.NUD_IGNSENDINTERVAL_GTFRI.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(24, 135);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(155, 14);
            this.label20.TabIndex = 23;
            this.label20.Text = "Ignition Check Interval:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(24, 168);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(149, 14);
            this.label21.TabIndex = 22;
            this.label21.Text = "Ignition Send Interval:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(219, 235);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 14);
            this.label9.TabIndex = 21;
            this.label9.Text = "HHMM";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(219, 205);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 14);
            this.label8.TabIndex = 20;
            this.label8.Text = "HHMM";
            // 
            // TB_ENDTIME_GTFRI
            // 
            this.TB_ENDTIME_GTFRI.Location = new System.Drawing.Point(113, 231);
            this.TB_ENDTIME_GTFRI.Name = "TB_ENDTIME_GTFRI";
            this.TB_ENDTIME_GTFRI.Size = new System.Drawing.Size(100, 22);
            this.TB_ENDTIME_GTFRI.TabIndex = 19;
            this.TB_ENDTIME_GTFRI.Text = "0000";
            // 
            // TB_BEGINTIME_GTFRI
            // 
            this.TB_BEGINTIME_GTFRI.Location = new System.Drawing.Point(112, 201);
            this.TB_BEGINTIME_GTFRI.Name = "TB_BEGINTIME_GTFRI";
            this.TB_BEGINTIME_GTFRI.Size = new System.Drawing.Size(100, 22);
            this.TB_BEGINTIME_GTFRI.TabIndex = 18;
            this.TB_BEGINTIME_GTFRI.Text = "0000";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 235);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 14);
            this.label7.TabIndex = 17;
            this.label7.Text = "End Time:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 205);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 14);
            this.label6.TabIndex = 16;
            this.label6.Text = "Begin Time:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(262, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "seocnds";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(263, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 14);
            this.label4.TabIndex = 14;
            this.label4.Text = "seconds";
            // 
            // NUD_CHECKINTERVAL_GTFRI
            // 
            this.NUD_CHECKINTERVAL_GTFRI.Location = new System.Drawing.Point(136, 69);
            this.NUD_CHECKINTERVAL_GTFRI.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_CHECKINTERVAL_GTFRI.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_CHECKINTERVAL_GTFRI.Name = "NUD_CHECKINTERVAL_GTFRI";
            this.NUD_CHECKINTERVAL_GTFRI.Size = new System.Drawing.Size(120, 22);
            this.NUD_CHECKINTERVAL_GTFRI.TabIndex = 13;
            this.NUD_CHECKINTERVAL_GTFRI.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // NUD_SENDINTERVAL_GTFRI
            // 
            this.NUD_SENDINTERVAL_GTFRI.Location = new System.Drawing.Point(136, 101);
            this.NUD_SENDINTERVAL_GTFRI.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_SENDINTERVAL_GTFRI.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_SENDINTERVAL_GTFRI.Name = "NUD_SENDINTERVAL_GTFRI";
            this.NUD_SENDINTERVAL_GTFRI.Size = new System.Drawing.Size(120, 22);
            this.NUD_SENDINTERVAL_GTFRI.TabIndex = 12;
            this.NUD_SENDINTERVAL_GTFRI.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // CB_MODE_GTFRI
            // 
            this.CB_MODE_GTFRI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTFRI.FormattingEnabled = true;
            this.CB_MODE_GTFRI.Items.AddRange(new object[] {
            "0: Disable the fixed report function",
            "1: Enable the fixed time report",
            "2: Enable the fixed distance report",
            "3: Enable the fixed mileage report",
            "4: Optimum Report",
            "5: Reserved",
            "6: Fixed Time or Mileage Report"});
            this.CB_MODE_GTFRI.Location = new System.Drawing.Point(130, 33);
            this.CB_MODE_GTFRI.Name = "CB_MODE_GTFRI";
            this.CB_MODE_GTFRI.Size = new System.Drawing.Size(347, 22);
            this.CB_MODE_GTFRI.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 14);
            this.label3.TabIndex = 10;
            this.label3.Text = "Check Interval:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 14);
            this.label2.TabIndex = 9;
            this.label2.Text = "Send Interval:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "Mode:";
            // 
            // GTFRI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup4);
            this.Controls.Add(this.collapsableGroup3);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTFRI";
            this.Size = new System.Drawing.Size(785, 818);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup4.ResumeLayout(false);
            this.collapsableGroup4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOVEMENTSENDNUM_GTFRI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOVEMENTDISTANCE_GTFRI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOVEMENTSPEED_GTFRI)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CORNERREPORT_GTFRI)).EndInit();
            this.collapsableGroup3.ResumeLayout(false);
            this.collapsableGroup3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MILEAGE_GTFRI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DISTANCE_GTFRI)).EndInit();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.panel75.ResumeLayout(false);
            this.panel75.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_IGNCHECKINTERVAL_GTFRI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_IGNSENDINTERVAL_GTFRI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CHECKINTERVAL_GTFRI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SENDINTERVAL_GTFRI)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        public AdvanceNumericUpDown NUD_CHECKINTERVAL_GTFRI;
        public AdvanceNumericUpDown NUD_SENDINTERVAL_GTFRI;
        public System.Windows.Forms.ComboBox CB_MODE_GTFRI;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CollapsableGroup collapsableGroup3;
        private System.Windows.Forms.Label label13;
        public AdvanceNumericUpDown NUD_MILEAGE_GTFRI;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        public AdvanceNumericUpDown NUD_DISTANCE_GTFRI;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel1;
        private CollapsableGroup collapsableGroup4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label15;
        public AdvanceNumericUpDown NUD_CORNERREPORT_GTFRI;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.CheckBox CHECK_DISCARDNOFIX_GTFRI;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        public AdvanceNumericUpDown NUD_IGNCHECKINTERVAL_GTFRI;
        public AdvanceNumericUpDown NUD_IGNSENDINTERVAL_GTFRI;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox TB_ENDTIME_GTFRI;
        public System.Windows.Forms.TextBox TB_BEGINTIME_GTFRI;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox CB_MOVEMENTMODE_GTFRI;
        private System.Windows.Forms.Label label22;
        public AdvanceNumericUpDown NUD_MOVEMENTSENDNUM_GTFRI;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label25;
        public AdvanceNumericUpDown NUD_MOVEMENTDISTANCE_GTFRI;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label23;
        public AdvanceNumericUpDown NUD_MOVEMENTSPEED_GTFRI;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox CHECK_ERI_TEM;
        private System.Windows.Forms.Panel panel75;
        private System.Windows.Forms.Label label198;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.CheckBox CHECK_ERI_EXTERNBATT;
        private System.Windows.Forms.CheckBox CHECK_ERI_RAT;
        private System.Windows.Forms.CheckBox CHECK_ERI_CSQRSSI;
        private System.Windows.Forms.CheckBox CHECK_ERI_SVCOUNT;

    }
}
