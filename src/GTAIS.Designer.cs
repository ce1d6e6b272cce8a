namespace BrabeVel
{
    partial class GTAIS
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new CollapsableGroup();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.NUD_CHANGETHRES_GTAIS = new AdvanceNumericUpDown();
            this.NUD_FUELCOUNT_GTAIS = new AdvanceNumericUpDown();
            this.NUD_FUELALARM_GTAIS = new AdvanceNumericUpDown();
            this.NUD_FUELDELAY_GTAIS = new AdvanceNumericUpDown();
            this.NUD_FUELDEBOUNCE_GTAIS = new AdvanceNumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.label11 = new System.Windows.Forms.Label();
            this.CHECK_OUTPUTACTIVE_GTAIS = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_TOGGLETIMES_GTAIS = new AdvanceNumericUpDown();
            this.NUD_DURATION_GTAIS = new AdvanceNumericUpDown();
            this.CB_OUTPUTID_GTAIS = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.NUD_SAMPLERATE_GTAIS = new AdvanceNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_MAXTHRES_GTAIS = new AdvanceNumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.NUD_MINTHRES_GTAIS = new AdvanceNumericUpDown();
            this.CB_MODE_GTAIS = new System.Windows.Forms.ComboBox();
            this.CHECK_SYNCFRI_GTAIS = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CHANGETHRES_GTAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FUELCOUNT_GTAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FUELALARM_GTAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FUELDELAY_GTAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FUELDEBOUNCE_GTAIS)).BeginInit();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES_GTAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SAMPLERATE_GTAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAXTHRES_GTAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINTHRES_GTAIS)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(91, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(366, 14);
            this.label31.TabIndex = 1;
            this.label31.Text = "is used to configure the parameters of analog input port.";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(15, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(76, 14);
            this.label30.TabIndex = 0;
            this.label30.Text = "AT+GTAIS";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Other Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.label19);
            this.collapsableGroup2.Controls.Add(this.label18);
            this.collapsableGroup2.Controls.Add(this.NUD_CHANGETHRES_GTAIS);
            this.collapsableGroup2.Controls.Add(this.NUD_FUELCOUNT_GTAIS);
            this.collapsableGroup2.Controls.Add(this.NUD_FUELALARM_GTAIS);
            this.collapsableGroup2.Controls.Add(this.NUD_FUELDELAY_GTAIS);
            this.collapsableGroup2.Controls.Add(this.NUD_FUELDEBOUNCE_GTAIS);
            this.collapsableGroup2.Controls.Add(this.label16);
            this.collapsableGroup2.Controls.Add(this.label15);
            this.collapsableGroup2.Controls.Add(this.label14);
            this.collapsableGroup2.Controls.Add(this.label13);
            this.collapsableGroup2.Controls.Add(this.label12);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 301);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 197);
            this.collapsableGroup2.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(356, 161);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 14);
            this.label19.TabIndex = 14;
            this.label19.Text = "percentage";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(356, 74);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 14);
            this.label18.TabIndex = 13;
            this.label18.Text = "seconds";
            // 
            // NUD_CHANGETHRES_GTAIS
            // 
            this.NUD_CHANGETHRES_GTAIS.Location = new System.Drawing.Point(226, 158);
            this.NUD_CHANGETHRES_GTAIS.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NUD_CHANGETHRES_GTAIS.Name = "NUD_CHANGETHRES_GTAIS";
            this.NUD_CHANGETHRES_GTAIS.Size = new System.Drawing.Size(120, 22);
            this.NUD_CHANGETHRES_GTAIS.TabIndex = 11;
            // 
            // NUD_FUELCOUNT_GTAIS
            // 
            this.NUD_FUELCOUNT_GTAIS.Location = new System.Drawing.Point(226, 129);
            this.NUD_FUELCOUNT_GTAIS.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.NUD_FUELCOUNT_GTAIS.Name = "NUD_FUELCOUNT_GTAIS";
            this.NUD_FUELCOUNT_GTAIS.Size = new System.Drawing.Size(120, 22);
            this.NUD_FUELCOUNT_GTAIS.TabIndex = 10;
            this.NUD_FUELCOUNT_GTAIS.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // NUD_FUELALARM_GTAIS
            // 
            this.NUD_FUELALARM_GTAIS.Location = new System.Drawing.Point(226, 100);
            this.NUD_FUELALARM_GTAIS.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NUD_FUELALARM_GTAIS.Name = "NUD_FUELALARM_GTAIS";
            this.NUD_FUELALARM_GTAIS.Size = new System.Drawing.Size(120, 22);
            this.NUD_FUELALARM_GTAIS.TabIndex = 9;
            this.NUD_FUELALARM_GTAIS.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // NUD_FUELDELAY_GTAIS
            // 
            this.NUD_FUELDELAY_GTAIS.Location = new System.Drawing.Point(226, 71);
            this.NUD_FUELDELAY_GTAIS.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.NUD_FUELDELAY_GTAIS.Name = "NUD_FUELDELAY_GTAIS";
            this.NUD_FUELDELAY_GTAIS.Size = new System.Drawing.Size(120, 22);
            this.NUD_FUELDELAY_GTAIS.TabIndex = 8;
            this.NUD_FUELDELAY_GTAIS.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // NUD_FUELDEBOUNCE_GTAIS
            // 
            this.NUD_FUELDEBOUNCE_GTAIS.Location = new System.Drawing.Point(226, 42);
            this.NUD_FUELDEBOUNCE_GTAIS.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.NUD_FUELDEBOUNCE_GTAIS.Name = "NUD_FUELDEBOUNCE_GTAIS";
            this.NUD_FUELDEBOUNCE_GTAIS.Size = new System.Drawing.Size(120, 22);
            this.NUD_FUELDEBOUNCE_GTAIS.TabIndex = 7;
            this.NUD_FUELDEBOUNCE_GTAIS.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(30, 161);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(201, 14);
            this.label16.TabIndex = 5;
            this.label16.Text = "Fuel Level Change Threshold：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(30, 132);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(129, 14);
            this.label15.TabIndex = 4;
            this.label15.Text = "Sampling Number：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(30, 103);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 14);
            this.label14.TabIndex = 3;
            this.label14.Text = "Fuel Loss Alarm:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(30, 74);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(165, 14);
            this.label13.TabIndex = 2;
            this.label13.Text = "Fuel Sensor Delay Time：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(30, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(149, 14);
            this.label12.TabIndex = 1;
            this.label12.Text = "Fuel Level Debounce：";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Analog Input Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label11);
            this.collapsableGroup1.Controls.Add(this.CHECK_OUTPUTACTIVE_GTAIS);
            this.collapsableGroup1.Controls.Add(this.label10);
            this.collapsableGroup1.Controls.Add(this.NUD_TOGGLETIMES_GTAIS);
            this.collapsableGroup1.Controls.Add(this.NUD_DURATION_GTAIS);
            this.collapsableGroup1.Controls.Add(this.CB_OUTPUTID_GTAIS);
            this.collapsableGroup1.Controls.Add(this.label9);
            this.collapsableGroup1.Controls.Add(this.NUD_SAMPLERATE_GTAIS);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.NUD_MAXTHRES_GTAIS);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.NUD_MINTHRES_GTAIS);
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTAIS);
            this.collapsableGroup1.Controls.Add(this.CHECK_SYNCFRI_GTAIS);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 251);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(259, 162);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 14);
            this.label11.TabIndex = 39;
            this.label11.Text = "x100 ms";
            // 
            // CHECK_OUTPUTACTIVE_GTAIS
            // 
            this.CHECK_OUTPUTACTIVE_GTAIS.AutoSize = true;
            this.CHECK_OUTPUTACTIVE_GTAIS.Location = new System.Drawing.Point(336, 130);
            this.CHECK_OUTPUTACTIVE_GTAIS.Name = "CHECK_OUTPUTACTIVE_GTAIS";
            this.CHECK_OUTPUTACTIVE_GTAIS.Size = new System.Drawing.Size(115, 18);
            this.CHECK_OUTPUTACTIVE_GTAIS.TabIndex = 38;
            this.CHECK_OUTPUTACTIVE_GTAIS.Text = "Output Status";
            this.CHECK_OUTPUTACTIVE_GTAIS.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 187);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 14);
            this.label10.TabIndex = 37;
            this.label10.Text = "Toggle Times:";
            // 
            // NUD_TOGGLETIMES_GTAIS
            // 
            this.NUD_TOGGLETIMES_GTAIS.Location = new System.Drawing.Point(134, 185);
            this.NUD_TOGGLETIMES_GTAIS.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_TOGGLETIMES_GTAIS.Name = "NUD_TOGGLETIMES_GTAIS";
            this.NUD_TOGGLETIMES_GTAIS.Size = new System.Drawing.Size(116, 22);
            this.NUD_TOGGLETIMES_GTAIS.TabIndex = 36;
            // 
            // NUD_DURATION_GTAIS
            // 
            this.NUD_DURATION_GTAIS.Location = new System.Drawing.Point(134, 156);
            this.NUD_DURATION_GTAIS.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_DURATION_GTAIS.Name = "NUD_DURATION_GTAIS";
            this.NUD_DURATION_GTAIS.Size = new System.Drawing.Size(116, 22);
            this.NUD_DURATION_GTAIS.TabIndex = 35;
            // 
            // CB_OUTPUTID_GTAIS
            // 
            this.CB_OUTPUTID_GTAIS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_OUTPUTID_GTAIS.FormattingEnabled = true;
            this.CB_OUTPUTID_GTAIS.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.CB_OUTPUTID_GTAIS.Location = new System.Drawing.Point(134, 127);
            this.CB_OUTPUTID_GTAIS.Name = "CB_OUTPUTID_GTAIS";
            this.CB_OUTPUTID_GTAIS.Size = new System.Drawing.Size(116, 22);
            this.CB_OUTPUTID_GTAIS.TabIndex = 34;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(259, 102);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 14);
            this.label9.TabIndex = 33;
            this.label9.Text = "x2 seconds";
            // 
            // NUD_SAMPLERATE_GTAIS
            // 
            this.NUD_SAMPLERATE_GTAIS.Location = new System.Drawing.Point(134, 98);
            this.NUD_SAMPLERATE_GTAIS.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.NUD_SAMPLERATE_GTAIS.Name = "NUD_SAMPLERATE_GTAIS";
            this.NUD_SAMPLERATE_GTAIS.Size = new System.Drawing.Size(116, 22);
            this.NUD_SAMPLERATE_GTAIS.TabIndex = 32;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(573, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 14);
            this.label8.TabIndex = 31;
            this.label8.Text = "mV";
            // 
            // NUD_MAXTHRES_GTAIS
            // 
            this.NUD_MAXTHRES_GTAIS.Location = new System.Drawing.Point(446, 71);
            this.NUD_MAXTHRES_GTAIS.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.NUD_MAXTHRES_GTAIS.Name = "NUD_MAXTHRES_GTAIS";
            this.NUD_MAXTHRES_GTAIS.Size = new System.Drawing.Size(120, 22);
            this.NUD_MAXTHRES_GTAIS.TabIndex = 30;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(336, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 14);
            this.label7.TabIndex = 29;
            this.label7.Text = "Max Threshold:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(259, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 14);
            this.label6.TabIndex = 28;
            this.label6.Text = "mV";
            // 
            // NUD_MINTHRES_GTAIS
            // 
            this.NUD_MINTHRES_GTAIS.Location = new System.Drawing.Point(134, 69);
            this.NUD_MINTHRES_GTAIS.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.NUD_MINTHRES_GTAIS.Name = "NUD_MINTHRES_GTAIS";
            this.NUD_MINTHRES_GTAIS.Size = new System.Drawing.Size(117, 22);
            this.NUD_MINTHRES_GTAIS.TabIndex = 27;
            // 
            // CB_MODE_GTAIS
            // 
            this.CB_MODE_GTAIS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTAIS.FormattingEnabled = true;
            this.CB_MODE_GTAIS.Items.AddRange(new object[] {
            "Disable analog input alarm",
            "Enable analog input alarm(the current input voltage is within the range)",
            "Enable analog input alarm(the current input voltage is outside the range)",
            "Connect with special fuel level sensor to support fuel reporting and monitoring",
            "No alarm mode",
            "Voltage process mode"});
            this.CB_MODE_GTAIS.Location = new System.Drawing.Point(134, 39);
            this.CB_MODE_GTAIS.Name = "CB_MODE_GTAIS";
            this.CB_MODE_GTAIS.Size = new System.Drawing.Size(636, 22);
            this.CB_MODE_GTAIS.TabIndex = 26;
            // 
            // CHECK_SYNCFRI_GTAIS
            // 
            this.CHECK_SYNCFRI_GTAIS.AutoSize = true;
            this.CHECK_SYNCFRI_GTAIS.Location = new System.Drawing.Point(25, 216);
            this.CHECK_SYNCFRI_GTAIS.Name = "CHECK_SYNCFRI_GTAIS";
            this.CHECK_SYNCFRI_GTAIS.Size = new System.Drawing.Size(110, 18);
            this.CHECK_SYNCFRI_GTAIS.TabIndex = 25;
            this.CHECK_SYNCFRI_GTAIS.Text = "Sync with FRI";
            this.CHECK_SYNCFRI_GTAIS.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 14);
            this.label5.TabIndex = 24;
            this.label5.Text = "Duration:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 14);
            this.label4.TabIndex = 23;
            this.label4.Text = "Output ID:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 14);
            this.label3.TabIndex = 22;
            this.label3.Text = "Sample Rate:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 14);
            this.label2.TabIndex = 21;
            this.label2.Text = "Min Threshold:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 14);
            this.label1.TabIndex = 20;
            this.label1.Text = "Mode:";
            // 
            // GTAIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTAIS";
            this.Size = new System.Drawing.Size(785, 511);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CHANGETHRES_GTAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FUELCOUNT_GTAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FUELALARM_GTAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FUELDELAY_GTAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FUELDEBOUNCE_GTAIS)).EndInit();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES_GTAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SAMPLERATE_GTAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MAXTHRES_GTAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINTHRES_GTAIS)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.CheckBox CHECK_OUTPUTACTIVE_GTAIS;
        private System.Windows.Forms.Label label10;
        public AdvanceNumericUpDown NUD_TOGGLETIMES_GTAIS;
        public AdvanceNumericUpDown NUD_DURATION_GTAIS;
        public System.Windows.Forms.ComboBox CB_OUTPUTID_GTAIS;
        private System.Windows.Forms.Label label9;
        public AdvanceNumericUpDown NUD_SAMPLERATE_GTAIS;
        private System.Windows.Forms.Label label8;
        public AdvanceNumericUpDown NUD_MAXTHRES_GTAIS;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        public AdvanceNumericUpDown NUD_MINTHRES_GTAIS;
        public System.Windows.Forms.ComboBox CB_MODE_GTAIS;
        public System.Windows.Forms.CheckBox CHECK_SYNCFRI_GTAIS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CollapsableGroup collapsableGroup2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        public AdvanceNumericUpDown NUD_CHANGETHRES_GTAIS;
        public AdvanceNumericUpDown NUD_FUELCOUNT_GTAIS;
        public AdvanceNumericUpDown NUD_FUELALARM_GTAIS;
        public AdvanceNumericUpDown NUD_FUELDELAY_GTAIS;
        public AdvanceNumericUpDown NUD_FUELDEBOUNCE_GTAIS;
    }
}
