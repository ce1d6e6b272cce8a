/*
 * A user control that edits the parameters of the AT+GTCFG command and keeps the finished command
 * text in Command_Context. The constructor wires every input control to CommandTextChanged. That
 * handler first updates one of three UInt16 masks (report, event and GSM) when the sender maps to
 * one, then rebuilds the whole text through GetCommandText. ParseCmd works the other way: it
 * splits a comma-separated reply, loads each field back into the controls and the masks, and then
 * rebuilds the text. The masks are the state shared by the handler, the builder and the parser.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

namespace BrabeVel
{
    /// <summary>
    /// Configuration Edit View
    /// </summary>
    public class GTCFG : Tracker_UC.UC
    {
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose skips it and only base.Dispose runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private CollapsableGroup collapsableGroup1;
        public System.Windows.Forms.TextBox TB_NEWPASSWORD_GTCFG;
        public System.Windows.Forms.TextBox TB_DEVICENAME_GTCFG;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CollapsableGroup collapsableGroup2;
        public System.Windows.Forms.CheckBox CHECK_ODOENABLE_GTCFG;
        /// <summary>
        /// Shows one decimal place with a step of 0.1 and a range of 0 to 4294967.
        /// </summary>
        public AdvanceNumericUpDown NUD_ODOINIMILEAGE_GTCFG;
        private System.Windows.Forms.Label label3;
        private CollapsableGroup collapsableGroup3;
        private CollapsableGroup collapsableGroup4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private CollapsableGroup collapsableGroup5;
        private System.Windows.Forms.CheckBox CHECK_EVENTALL_GTCFG;
        public System.Windows.Forms.CheckBox CHECK_REPORTALL_GTCFG;
        /// <summary>
        /// Item index equals bit position in report_mask, so the six items use bits 0 to 5.
        /// </summary>
        private System.Windows.Forms.CheckedListBox CHECKLB_REPORT_GTCFG;
        /// <summary>
        /// Item index equals bit position in event_mask, so the 15 items use bits 0 to 14. The
        /// Reserved entries hold their places so each later item keeps its bit; for example,
        /// +RESP:GTBPL is index 5.
        /// </summary>
        private System.Windows.Forms.CheckedListBox CHECKLB_EVENT_GTCFG;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.CheckBox CHECK_INFOREPORT_GTCFG;
        /// <summary>
        /// Accepts 30 to 86400 and starts at 300.
        /// </summary>
        private AdvanceNumericUpDown NUD_INFOREPORTINTERVAL_GTCFG;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// The selected index is sent as the parameter value, so item order must match each item's
        /// number prefix; the same holds for the other drop-down lists.
        /// </summary>
        public System.Windows.Forms.ComboBox CB_GPSONNEED_GTCFG;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox CB_AGPSMODE_GTCFG;
        private System.Windows.Forms.Label label14;
        private AdvanceNumericUpDown NUD_GPSFIXDELAY_GTCFG;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.ComboBox CB_LEDON_GTCFG;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox CHECK_LOCATIONMASK_GTCFG;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox CHECK_BATTERYSWITCH_GTCFG;
        public System.Windows.Forms.ComboBox CB_EPBMODE_GTCFG;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox TB_EXPIRY_GTCFG;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox CHECK_EXPIRY_GTCFG;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Drives bit 2 of gsm_report.
        /// </summary>
        private System.Windows.Forms.CheckBox CHECK_GTFRI_GTCFG;
        /// <summary>
        /// Drives bit 0 of gsm_report.
        /// </summary>
        private System.Windows.Forms.CheckBox CHECK_GTRTL_GTCFG;
        /// <summary>
        /// Its selected index is stored in bits 14 and 15 of gsm_report.
        /// </summary>
        private System.Windows.Forms.ComboBox CB_GSMREPORT_GTCFG;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// Accepts 0 to 30 and starts at 10.
        /// </summary>
        private AdvanceNumericUpDown NUD_BATTERY_GTCFG;
        public System.Windows.Forms.ComboBox CB_WALKINGMODE_GTCFG;
        private System.Windows.Forms.Label label23;

        //report_mask属性
        public UInt16 report_mask = 0;
        //event_mask属性
        public UInt16 event_mask = 0;
        //GSM Report Type
        private UInt16 gsm_report = 0;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a header panel and five collapsable groups, all docked Top. The last-added docked
        /// control takes the top edge, so adding group5 first and panel1 last stacks them in
        /// reverse order, with panel1 at the top.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.collapsableGroup5 = new CollapsableGroup();
            this.panel3 = new System.Windows.Forms.Panel();
            this.CHECK_GTFRI_GTCFG = new System.Windows.Forms.CheckBox();
            this.CHECK_GTRTL_GTCFG = new System.Windows.Forms.CheckBox();
            this.CB_GSMREPORT_GTCFG = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.NUD_BATTERY_GTCFG = new AdvanceNumericUpDown();
            this.CB_EPBMODE_GTCFG = new System.Windows.Forms.ComboBox();
            this.CB_WALKINGMODE_GTCFG = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CHECK_BATTERYSWITCH_GTCFG = new System.Windows.Forms.CheckBox();
            this.NUD_INFOREPORTINTERVAL_GTCFG = new AdvanceNumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.CHECK_INFOREPORT_GTCFG = new System.Windows.Forms.CheckBox();
            this.collapsableGroup4 = new CollapsableGroup();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CHECK_LOCATIONMASK_GTCFG = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.CHECKLB_EVENT_GTCFG = new System.Windows.Forms.CheckedListBox();
            this.CHECKLB_REPORT_GTCFG = new System.Windows.Forms.CheckedListBox();
            this.CHECK_EVENTALL_GTCFG = new System.Windows.Forms.CheckBox();
            this.CHECK_REPORTALL_GTCFG = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.collapsableGroup3 = new CollapsableGroup();
            this.label19 = new System.Windows.Forms.Label();
            this.TB_EXPIRY_GTCFG = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.CHECK_EXPIRY_GTCFG = new System.Windows.Forms.CheckBox();
            this.CB_LEDON_GTCFG = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.CB_GPSONNEED_GTCFG = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_AGPSMODE_GTCFG = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.NUD_GPSFIXDELAY_GTCFG = new AdvanceNumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new CollapsableGroup();
            this.label20 = new System.Windows.Forms.Label();
            this.CHECK_ODOENABLE_GTCFG = new System.Windows.Forms.CheckBox();
            this.NUD_ODOINIMILEAGE_GTCFG = new AdvanceNumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.TB_NEWPASSWORD_GTCFG = new System.Windows.Forms.TextBox();
            this.TB_DEVICENAME_GTCFG = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup5.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BATTERY_GTCFG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_INFOREPORTINTERVAL_GTCFG)).BeginInit();
            this.collapsableGroup4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.collapsableGroup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GPSFIXDELAY_GTCFG)).BeginInit();
            this.collapsableGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ODOINIMILEAGE_GTCFG)).BeginInit();
            this.collapsableGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(683, 50);
            this.panel1.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(99, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(376, 14);
            this.label16.TabIndex = 1;
            this.label16.Text = "is used to configure the global parameters for the terminal";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(20, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = "AT+GTCFG";
            // 
            // collapsableGroup5
            // 
            this.collapsableGroup5.Caption = "Other Function Settings";
            this.collapsableGroup5.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup5.Controls.Add(this.panel3);
            this.collapsableGroup5.Controls.Add(this.CB_GSMREPORT_GTCFG);
            this.collapsableGroup5.Controls.Add(this.label5);
            this.collapsableGroup5.Controls.Add(this.label21);
            this.collapsableGroup5.Controls.Add(this.label22);
            this.collapsableGroup5.Controls.Add(this.NUD_BATTERY_GTCFG);
            this.collapsableGroup5.Controls.Add(this.CB_EPBMODE_GTCFG);
            this.collapsableGroup5.Controls.Add(this.CB_WALKINGMODE_GTCFG);
            this.collapsableGroup5.Controls.Add(this.label23);
            this.collapsableGroup5.Controls.Add(this.label6);
            this.collapsableGroup5.Controls.Add(this.CHECK_BATTERYSWITCH_GTCFG);
            this.collapsableGroup5.Controls.Add(this.NUD_INFOREPORTINTERVAL_GTCFG);
            this.collapsableGroup5.Controls.Add(this.label10);
            this.collapsableGroup5.Controls.Add(this.label9);
            this.collapsableGroup5.Controls.Add(this.CHECK_INFOREPORT_GTCFG);
            this.collapsableGroup5.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup5.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup5.Location = new System.Drawing.Point(0, 770);
            this.collapsableGroup5.Name = "collapsableGroup5";
            this.collapsableGroup5.Size = new System.Drawing.Size(683, 302);
            this.collapsableGroup5.TabIndex = 17;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.CHECK_GTFRI_GTCFG);
            this.panel3.Controls.Add(this.CHECK_GTRTL_GTCFG);
            this.panel3.Location = new System.Drawing.Point(132, 150);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 51);
            this.panel3.TabIndex = 94;
            // 
            // CHECK_GTFRI_GTCFG
            // 
            this.CHECK_GTFRI_GTCFG.AutoSize = true;
            this.CHECK_GTFRI_GTCFG.Location = new System.Drawing.Point(5, 28);
            this.CHECK_GTFRI_GTCFG.Name = "CHECK_GTFRI_GTCFG";
            this.CHECK_GTFRI_GTCFG.Size = new System.Drawing.Size(150, 18);
            this.CHECK_GTFRI_GTCFG.TabIndex = 1;
            this.CHECK_GTFRI_GTCFG.Text = "+RESP:GTFRI/GTERI";
            this.CHECK_GTFRI_GTCFG.UseVisualStyleBackColor = true;
            // 
            // CHECK_GTRTL_GTCFG
            // 
            this.CHECK_GTRTL_GTCFG.AutoSize = true;
            this.CHECK_GTRTL_GTCFG.Location = new System.Drawing.Point(5, 4);
            this.CHECK_GTRTL_GTCFG.Name = "CHECK_GTRTL_GTCFG";
            this.CHECK_GTRTL_GTCFG.Size = new System.Drawing.Size(110, 18);
            this.CHECK_GTRTL_GTCFG.TabIndex = 0;
            this.CHECK_GTRTL_GTCFG.Text = "+RESP:GTRTL";
            this.CHECK_GTRTL_GTCFG.UseVisualStyleBackColor = true;
            // 
            // CB_GSMREPORT_GTCFG
            // 
            this.CB_GSMREPORT_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_GSMREPORT_GTCFG.FormattingEnabled = true;
            this.CB_GSMREPORT_GTCFG.Items.AddRange(new object[] {
            "0: Do not allow the cell information report",
            "1: Allow the cell information report after failing to get GPS position if cell information is available",
            "2: Report the message +RESP:GTGSM after each successful GPS fix if cell information is available",
            "3: Report the message +RESP:GTGSM regardless of getting GPS position is successful or not if cell information is available"});
            this.CB_GSMREPORT_GTCFG.Location = new System.Drawing.Point(132, 120);
            this.CB_GSMREPORT_GTCFG.Name = "CB_GSMREPORT_GTCFG";
            this.CB_GSMREPORT_GTCFG.Size = new System.Drawing.Size(867, 22);
            this.CB_GSMREPORT_GTCFG.TabIndex = 93;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 14);
            this.label5.TabIndex = 92;
            this.label5.Text = "GSM Report:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(327, 216);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(20, 14);
            this.label21.TabIndex = 91;
            this.label21.Text = "%";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(27, 216);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(164, 14);
            this.label22.TabIndex = 90;
            this.label22.Text = "Battery Low Percentage:";
            // 
            // NUD_BATTERY_GTCFG
            // 
            this.NUD_BATTERY_GTCFG.Location = new System.Drawing.Point(201, 212);
            this.NUD_BATTERY_GTCFG.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_BATTERY_GTCFG.Name = "NUD_BATTERY_GTCFG";
            this.NUD_BATTERY_GTCFG.Size = new System.Drawing.Size(120, 22);
            this.NUD_BATTERY_GTCFG.TabIndex = 89;
            this.NUD_BATTERY_GTCFG.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // CB_EPBMODE_GTCFG
            // 
            this.CB_EPBMODE_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_EPBMODE_GTCFG.FormattingEnabled = true;
            this.CB_EPBMODE_GTCFG.Items.AddRange(new object[] {
            "0: Disable external power control unit with built-in motion sensor.",
            "1: Enable external power control unit with built-in motion sensor."});
            this.CB_EPBMODE_GTCFG.Location = new System.Drawing.Point(117, 61);
            this.CB_EPBMODE_GTCFG.Name = "CB_EPBMODE_GTCFG";
            this.CB_EPBMODE_GTCFG.Size = new System.Drawing.Size(470, 22);
            this.CB_EPBMODE_GTCFG.TabIndex = 88;
            // 
            // CB_WALKINGMODE_GTCFG
            // 
            this.CB_WALKINGMODE_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_WALKINGMODE_GTCFG.FormattingEnabled = true;
            this.CB_WALKINGMODE_GTCFG.Items.AddRange(new object[] {
            "0: Disable the walking mode",
            "1: Enable the walking mode"});
            this.CB_WALKINGMODE_GTCFG.Location = new System.Drawing.Point(134, 251);
            this.CB_WALKINGMODE_GTCFG.Name = "CB_WALKINGMODE_GTCFG";
            this.CB_WALKINGMODE_GTCFG.Size = new System.Drawing.Size(470, 22);
            this.CB_WALKINGMODE_GTCFG.TabIndex = 88;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(27, 255);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(99, 14);
            this.label23.TabIndex = 87;
            this.label23.Text = "Walking Mode:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 14);
            this.label6.TabIndex = 87;
            this.label6.Text = "EPB Mode:";
            // 
            // CHECK_BATTERYSWITCH_GTCFG
            // 
            this.CHECK_BATTERYSWITCH_GTCFG.AutoSize = true;
            this.CHECK_BATTERYSWITCH_GTCFG.Location = new System.Drawing.Point(30, 97);
            this.CHECK_BATTERYSWITCH_GTCFG.Name = "CHECK_BATTERYSWITCH_GTCFG";
            this.CHECK_BATTERYSWITCH_GTCFG.Size = new System.Drawing.Size(183, 18);
            this.CHECK_BATTERYSWITCH_GTCFG.TabIndex = 79;
            this.CHECK_BATTERYSWITCH_GTCFG.Text = "Battery Switch Power On";
            this.CHECK_BATTERYSWITCH_GTCFG.UseVisualStyleBackColor = true;
            // 
            // NUD_INFOREPORTINTERVAL_GTCFG
            // 
            this.NUD_INFOREPORTINTERVAL_GTCFG.Location = new System.Drawing.Point(339, 29);
            this.NUD_INFOREPORTINTERVAL_GTCFG.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_INFOREPORTINTERVAL_GTCFG.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_INFOREPORTINTERVAL_GTCFG.Name = "NUD_INFOREPORTINTERVAL_GTCFG";
            this.NUD_INFOREPORTINTERVAL_GTCFG.Size = new System.Drawing.Size(116, 22);
            this.NUD_INFOREPORTINTERVAL_GTCFG.TabIndex = 74;
            this.NUD_INFOREPORTINTERVAL_GTCFG.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(462, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 14);
            this.label10.TabIndex = 64;
            this.label10.Text = "Seconds";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(190, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(136, 14);
            this.label9.TabIndex = 63;
            this.label9.Text = "Info Report Interval:";
            // 
            // CHECK_INFOREPORT_GTCFG
            // 
            this.CHECK_INFOREPORT_GTCFG.AutoSize = true;
            this.CHECK_INFOREPORT_GTCFG.Location = new System.Drawing.Point(30, 31);
            this.CHECK_INFOREPORT_GTCFG.Name = "CHECK_INFOREPORT_GTCFG";
            this.CHECK_INFOREPORT_GTCFG.Size = new System.Drawing.Size(144, 18);
            this.CHECK_INFOREPORT_GTCFG.TabIndex = 62;
            this.CHECK_INFOREPORT_GTCFG.Text = "Info Report Enable";
            this.CHECK_INFOREPORT_GTCFG.UseVisualStyleBackColor = true;
            // 
            // collapsableGroup4
            // 
            this.collapsableGroup4.Caption = "Mask Settings";
            this.collapsableGroup4.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup4.Controls.Add(this.panel2);
            this.collapsableGroup4.Controls.Add(this.label18);
            this.collapsableGroup4.Controls.Add(this.CHECKLB_EVENT_GTCFG);
            this.collapsableGroup4.Controls.Add(this.CHECKLB_REPORT_GTCFG);
            this.collapsableGroup4.Controls.Add(this.CHECK_EVENTALL_GTCFG);
            this.collapsableGroup4.Controls.Add(this.CHECK_REPORTALL_GTCFG);
            this.collapsableGroup4.Controls.Add(this.label8);
            this.collapsableGroup4.Controls.Add(this.label7);
            this.collapsableGroup4.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup4.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup4.Location = new System.Drawing.Point(0, 422);
            this.collapsableGroup4.Name = "collapsableGroup4";
            this.collapsableGroup4.Size = new System.Drawing.Size(683, 348);
            this.collapsableGroup4.TabIndex = 16;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.CHECK_LOCATIONMASK_GTCFG);
            this.panel2.Location = new System.Drawing.Point(186, 292);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 36);
            this.panel2.TabIndex = 37;
            // 
            // CHECK_LOCATIONMASK_GTCFG
            // 
            this.CHECK_LOCATIONMASK_GTCFG.AutoSize = true;
            this.CHECK_LOCATIONMASK_GTCFG.Location = new System.Drawing.Point(3, 2);
            this.CHECK_LOCATIONMASK_GTCFG.Name = "CHECK_LOCATIONMASK_GTCFG";
            this.CHECK_LOCATIONMASK_GTCFG.Size = new System.Drawing.Size(158, 18);
            this.CHECK_LOCATIONMASK_GTCFG.TabIndex = 0;
            this.CHECK_LOCATIONMASK_GTCFG.Text = "SMS location request";
            this.CHECK_LOCATIONMASK_GTCFG.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(25, 292);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(157, 14);
            this.label18.TabIndex = 36;
            this.label18.Text = "Location Request Mask:";
            // 
            // CHECKLB_EVENT_GTCFG
            // 
            this.CHECKLB_EVENT_GTCFG.CheckOnClick = true;
            this.CHECKLB_EVENT_GTCFG.ColumnWidth = 200;
            this.CHECKLB_EVENT_GTCFG.FormattingEnabled = true;
            this.CHECKLB_EVENT_GTCFG.Items.AddRange(new object[] {
            "+RESP:GTPNA",
            "+RESP:GTPFA",
            "+RESP:GTEPN",
            "+RESP:GTEPF",
            "Reserved",
            "+RESP:GTBPL",
            "+RESP:GTBTC",
            "+RESP:GTSTC",
            "+RESP:GTSTT",
            "Reserved",
            "+RESP:GTPDP",
            "+RESP:GTPNL",
            "+RESP:GTIGN/GTIGF",
            "+RESP:GTIGL",
            "+RESP:GTPFL"});
            this.CHECKLB_EVENT_GTCFG.Location = new System.Drawing.Point(123, 131);
            this.CHECKLB_EVENT_GTCFG.MultiColumn = true;
            this.CHECKLB_EVENT_GTCFG.Name = "CHECKLB_EVENT_GTCFG";
            this.CHECKLB_EVENT_GTCFG.Size = new System.Drawing.Size(408, 140);
            this.CHECKLB_EVENT_GTCFG.TabIndex = 35;
            // 
            // CHECKLB_REPORT_GTCFG
            // 
            this.CHECKLB_REPORT_GTCFG.CheckOnClick = true;
            this.CHECKLB_REPORT_GTCFG.ColumnWidth = 170;
            this.CHECKLB_REPORT_GTCFG.FormattingEnabled = true;
            this.CHECKLB_REPORT_GTCFG.Items.AddRange(new object[] {
            "Speed",
            "Azimuth",
            "Altitude",
            "Cell Information",
            "Send Time",
            "Device Name"});
            this.CHECKLB_REPORT_GTCFG.Location = new System.Drawing.Point(160, 40);
            this.CHECKLB_REPORT_GTCFG.MultiColumn = true;
            this.CHECKLB_REPORT_GTCFG.Name = "CHECKLB_REPORT_GTCFG";
            this.CHECKLB_REPORT_GTCFG.Size = new System.Drawing.Size(371, 72);
            this.CHECKLB_REPORT_GTCFG.TabIndex = 34;
            // 
            // CHECK_EVENTALL_GTCFG
            // 
            this.CHECK_EVENTALL_GTCFG.AutoSize = true;
            this.CHECK_EVENTALL_GTCFG.Location = new System.Drawing.Point(536, 131);
            this.CHECK_EVENTALL_GTCFG.Name = "CHECK_EVENTALL_GTCFG";
            this.CHECK_EVENTALL_GTCFG.Size = new System.Drawing.Size(82, 18);
            this.CHECK_EVENTALL_GTCFG.TabIndex = 32;
            this.CHECK_EVENTALL_GTCFG.Text = "Check All";
            this.CHECK_EVENTALL_GTCFG.UseVisualStyleBackColor = true;
            // 
            // CHECK_REPORTALL_GTCFG
            // 
            this.CHECK_REPORTALL_GTCFG.AutoSize = true;
            this.CHECK_REPORTALL_GTCFG.Location = new System.Drawing.Point(537, 40);
            this.CHECK_REPORTALL_GTCFG.Name = "CHECK_REPORTALL_GTCFG";
            this.CHECK_REPORTALL_GTCFG.Size = new System.Drawing.Size(82, 18);
            this.CHECK_REPORTALL_GTCFG.TabIndex = 31;
            this.CHECK_REPORTALL_GTCFG.Text = "Check All";
            this.CHECK_REPORTALL_GTCFG.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 131);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 14);
            this.label8.TabIndex = 27;
            this.label8.Text = "Event Mask:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(123, 14);
            this.label7.TabIndex = 26;
            this.label7.Text = "Report Item Mask:";
            // 
            // collapsableGroup3
            // 
            this.collapsableGroup3.Caption = "Device Working Status Settings";
            this.collapsableGroup3.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup3.Controls.Add(this.label19);
            this.collapsableGroup3.Controls.Add(this.TB_EXPIRY_GTCFG);
            this.collapsableGroup3.Controls.Add(this.label17);
            this.collapsableGroup3.Controls.Add(this.CHECK_EXPIRY_GTCFG);
            this.collapsableGroup3.Controls.Add(this.CB_LEDON_GTCFG);
            this.collapsableGroup3.Controls.Add(this.label13);
            this.collapsableGroup3.Controls.Add(this.CB_GPSONNEED_GTCFG);
            this.collapsableGroup3.Controls.Add(this.label4);
            this.collapsableGroup3.Controls.Add(this.CB_AGPSMODE_GTCFG);
            this.collapsableGroup3.Controls.Add(this.label14);
            this.collapsableGroup3.Controls.Add(this.NUD_GPSFIXDELAY_GTCFG);
            this.collapsableGroup3.Controls.Add(this.label12);
            this.collapsableGroup3.Controls.Add(this.label11);
            this.collapsableGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup3.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup3.Location = new System.Drawing.Point(0, 207);
            this.collapsableGroup3.Name = "collapsableGroup3";
            this.collapsableGroup3.Size = new System.Drawing.Size(683, 215);
            this.collapsableGroup3.TabIndex = 15;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(464, 187);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(127, 14);
            this.label19.TabIndex = 92;
            this.label19.Text = "YYYYMMDDHHMMSS";
            // 
            // TB_EXPIRY_GTCFG
            // 
            this.TB_EXPIRY_GTCFG.Location = new System.Drawing.Point(279, 183);
            this.TB_EXPIRY_GTCFG.Name = "TB_EXPIRY_GTCFG";
            this.TB_EXPIRY_GTCFG.Size = new System.Drawing.Size(182, 22);
            this.TB_EXPIRY_GTCFG.TabIndex = 91;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(192, 187);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(83, 14);
            this.label17.TabIndex = 90;
            this.label17.Text = "Expiry Time:";
            // 
            // CHECK_EXPIRY_GTCFG
            // 
            this.CHECK_EXPIRY_GTCFG.AutoSize = true;
            this.CHECK_EXPIRY_GTCFG.Location = new System.Drawing.Point(32, 185);
            this.CHECK_EXPIRY_GTCFG.Name = "CHECK_EXPIRY_GTCFG";
            this.CHECK_EXPIRY_GTCFG.Size = new System.Drawing.Size(111, 18);
            this.CHECK_EXPIRY_GTCFG.TabIndex = 89;
            this.CHECK_EXPIRY_GTCFG.Text = "Expiry Enable";
            this.CHECK_EXPIRY_GTCFG.UseVisualStyleBackColor = true;
            // 
            // CB_LEDON_GTCFG
            // 
            this.CB_LEDON_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_LEDON_GTCFG.FormattingEnabled = true;
            this.CB_LEDON_GTCFG.Items.AddRange(new object[] {
            "0: Each time after the device powers on",
            "1: All LEDs work normally",
            "2: All LEDs are off always"});
            this.CB_LEDON_GTCFG.Location = new System.Drawing.Point(119, 151);
            this.CB_LEDON_GTCFG.Name = "CB_LEDON_GTCFG";
            this.CB_LEDON_GTCFG.Size = new System.Drawing.Size(340, 22);
            this.CB_LEDON_GTCFG.TabIndex = 88;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(29, 155);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 14);
            this.label13.TabIndex = 87;
            this.label13.Text = "LED On:";
            // 
            // CB_GPSONNEED_GTCFG
            // 
            this.CB_GPSONNEED_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_GPSONNEED_GTCFG.FormattingEnabled = true;
            this.CB_GPSONNEED_GTCFG.Items.AddRange(new object[] {
            "0: Do not turn off GPS chip",
            "1: Turn off GPS chip after retrieving GPS information every time",
            "2: Do not turn off GPS chip in ignition on state or movement state"});
            this.CB_GPSONNEED_GTCFG.Location = new System.Drawing.Point(142, 29);
            this.CB_GPSONNEED_GTCFG.Name = "CB_GPSONNEED_GTCFG";
            this.CB_GPSONNEED_GTCFG.Size = new System.Drawing.Size(512, 22);
            this.CB_GPSONNEED_GTCFG.TabIndex = 82;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 14);
            this.label4.TabIndex = 81;
            this.label4.Text = "GPS On Need:";
            // 
            // CB_AGPSMODE_GTCFG
            // 
            this.CB_AGPSMODE_GTCFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_AGPSMODE_GTCFG.FormattingEnabled = true;
            this.CB_AGPSMODE_GTCFG.Items.AddRange(new object[] {
            "0: Disable AGPS function",
            "1: AGPS offline mode"});
            this.CB_AGPSMODE_GTCFG.Location = new System.Drawing.Point(128, 92);
            this.CB_AGPSMODE_GTCFG.Name = "CB_AGPSMODE_GTCFG";
            this.CB_AGPSMODE_GTCFG.Size = new System.Drawing.Size(232, 22);
            this.CB_AGPSMODE_GTCFG.TabIndex = 80;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(29, 96);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(83, 14);
            this.label14.TabIndex = 79;
            this.label14.Text = "AGPS Mode:";
            // 
            // NUD_GPSFIXDELAY_GTCFG
            // 
            this.NUD_GPSFIXDELAY_GTCFG.Location = new System.Drawing.Point(142, 59);
            this.NUD_GPSFIXDELAY_GTCFG.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NUD_GPSFIXDELAY_GTCFG.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_GPSFIXDELAY_GTCFG.Name = "NUD_GPSFIXDELAY_GTCFG";
            this.NUD_GPSFIXDELAY_GTCFG.Size = new System.Drawing.Size(99, 22);
            this.NUD_GPSFIXDELAY_GTCFG.TabIndex = 78;
            this.NUD_GPSFIXDELAY_GTCFG.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(246, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 14);
            this.label12.TabIndex = 77;
            this.label12.Text = "Seconds";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(29, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(97, 14);
            this.label11.TabIndex = 76;
            this.label11.Text = "GPS Fix Delay:";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Odometer Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.label20);
            this.collapsableGroup2.Controls.Add(this.CHECK_ODOENABLE_GTCFG);
            this.collapsableGroup2.Controls.Add(this.NUD_ODOINIMILEAGE_GTCFG);
            this.collapsableGroup2.Controls.Add(this.label3);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 141);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(683, 66);
            this.collapsableGroup2.TabIndex = 14;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(351, 36);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(26, 14);
            this.label20.TabIndex = 6;
            this.label20.Text = "Km";
            // 
            // CHECK_ODOENABLE_GTCFG
            // 
            this.CHECK_ODOENABLE_GTCFG.AutoSize = true;
            this.CHECK_ODOENABLE_GTCFG.Location = new System.Drawing.Point(414, 34);
            this.CHECK_ODOENABLE_GTCFG.Name = "CHECK_ODOENABLE_GTCFG";
            this.CHECK_ODOENABLE_GTCFG.Size = new System.Drawing.Size(102, 18);
            this.CHECK_ODOENABLE_GTCFG.TabIndex = 5;
            this.CHECK_ODOENABLE_GTCFG.Text = "ODO Enable";
            this.CHECK_ODOENABLE_GTCFG.UseVisualStyleBackColor = true;
            // 
            // NUD_ODOINIMILEAGE_GTCFG
            // 
            this.NUD_ODOINIMILEAGE_GTCFG.DecimalPlaces = 1;
            this.NUD_ODOINIMILEAGE_GTCFG.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NUD_ODOINIMILEAGE_GTCFG.Location = new System.Drawing.Point(165, 32);
            this.NUD_ODOINIMILEAGE_GTCFG.Maximum = new decimal(new int[] {
            4294967,
            0,
            0,
            0});
            this.NUD_ODOINIMILEAGE_GTCFG.Name = "NUD_ODOINIMILEAGE_GTCFG";
            this.NUD_ODOINIMILEAGE_GTCFG.Size = new System.Drawing.Size(182, 22);
            this.NUD_ODOINIMILEAGE_GTCFG.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "ODO Initial Mileage:";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Device Basic Information";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.TB_NEWPASSWORD_GTCFG);
            this.collapsableGroup1.Controls.Add(this.TB_DEVICENAME_GTCFG);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(683, 91);
            this.collapsableGroup1.TabIndex = 13;
            // 
            // TB_NEWPASSWORD_GTCFG
            // 
            this.TB_NEWPASSWORD_GTCFG.Location = new System.Drawing.Point(155, 61);
            this.TB_NEWPASSWORD_GTCFG.MaxLength = 20;
            this.TB_NEWPASSWORD_GTCFG.Name = "TB_NEWPASSWORD_GTCFG";
            this.TB_NEWPASSWORD_GTCFG.Size = new System.Drawing.Size(197, 22);
            this.TB_NEWPASSWORD_GTCFG.TabIndex = 7;
            // 
            // TB_DEVICENAME_GTCFG
            // 
            this.TB_DEVICENAME_GTCFG.Location = new System.Drawing.Point(155, 32);
            this.TB_DEVICENAME_GTCFG.MaxLength = 20;
            this.TB_DEVICENAME_GTCFG.Name = "TB_DEVICENAME_GTCFG";
            this.TB_DEVICENAME_GTCFG.Size = new System.Drawing.Size(197, 22);
            this.TB_DEVICENAME_GTCFG.TabIndex = 6;
            this.TB_DEVICENAME_GTCFG.Text = "gl320m";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "New Password:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 36);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "Device Name:";
            // 
            // GTCFG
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
            this.Name = "GTCFG";
            this.Size = new System.Drawing.Size(683, 1105);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup5.ResumeLayout(false);
            this.collapsableGroup5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BATTERY_GTCFG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_INFOREPORTINTERVAL_GTCFG)).EndInit();
            this.collapsableGroup4.ResumeLayout(false);
            this.collapsableGroup4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.collapsableGroup3.ResumeLayout(false);
            this.collapsableGroup3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GPSFIXDELAY_GTCFG)).EndInit();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ODOINIMILEAGE_GTCFG)).EndInit();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Handlers are attached before the default values below are set, so each default
        /// assignment already runs CommandTextChanged.
        /// </summary>
        public GTCFG()
        {
            InitializeComponent();
            // Subscribed before any assignment to Command_Context in this constructor.
            this.Command_Context_Changed += new EventHandler(GTCFG_Command_Context_Changed);

            //控件值改变事件
            TB_DEVICENAME_GTCFG.TextChanged += CommandTextChanged;
            TB_NEWPASSWORD_GTCFG.TextChanged += CommandTextChanged;
            TB_EXPIRY_GTCFG.TextChanged += CommandTextChanged;
            CHECK_REPORTALL_GTCFG.CheckedChanged += CommandTextChanged;
            CHECK_EVENTALL_GTCFG.CheckedChanged += CommandTextChanged;
            CHECK_ODOENABLE_GTCFG.CheckedChanged += CommandTextChanged;
            CHECK_INFOREPORT_GTCFG.CheckedChanged += CommandTextChanged;
            CHECK_BATTERYSWITCH_GTCFG.CheckedChanged += CommandTextChanged;
            CHECK_EXPIRY_GTCFG.CheckedChanged += CommandTextChanged;
            CHECK_LOCATIONMASK_GTCFG.CheckedChanged += CommandTextChanged;
            CHECKLB_REPORT_GTCFG.ItemCheck += CommandTextChanged;
            CHECKLB_EVENT_GTCFG.ItemCheck += CommandTextChanged;
            NUD_INFOREPORTINTERVAL_GTCFG.ValueChanged += CommandTextChanged;
            NUD_GPSFIXDELAY_GTCFG.ValueChanged += CommandTextChanged;
            NUD_ODOINIMILEAGE_GTCFG.ValueChanged += CommandTextChanged;
            CB_AGPSMODE_GTCFG.SelectedIndexChanged += CommandTextChanged;
            CB_EPBMODE_GTCFG.SelectedIndexChanged += CommandTextChanged;
            CB_GPSONNEED_GTCFG.SelectedIndexChanged += CommandTextChanged;
            CB_LEDON_GTCFG.SelectedIndexChanged += CommandTextChanged;
            CB_WALKINGMODE_GTCFG.SelectedIndexChanged += CommandTextChanged;
            CHECK_GTRTL_GTCFG.CheckedChanged += CommandTextChanged;
            CHECK_GTFRI_GTCFG.CheckedChanged += CommandTextChanged;
            CB_GSMREPORT_GTCFG.SelectedIndexChanged += CommandTextChanged;
            NUD_BATTERY_GTCFG.ValueChanged += CommandTextChanged;




            //初始控件值
            CB_WALKINGMODE_GTCFG.SelectedIndex = 0;
            CB_GSMREPORT_GTCFG.SelectedIndex = 0;
            CB_AGPSMODE_GTCFG.SelectedIndex = 0;
            CB_EPBMODE_GTCFG.SelectedIndex = 0;
            CB_GPSONNEED_GTCFG.SelectedIndex = 0;
            CB_LEDON_GTCFG.SelectedIndex = 0;
            // Checking both Check All boxes checks every list item. Through ItemCheck, that builds
            // report_mask = 0x003F (six bits) and event_mask = 0x7FFF (fifteen bits).
            CHECK_REPORTALL_GTCFG.Checked = true;
            CHECK_EVENTALL_GTCFG.Checked = true;
            // Rebuilds once more after every default is in place.
            Command_Context = GetCommandText();
        }

        void GTCFG_Command_Context_Changed(object sender, EventArgs e)
        {
            // Hands the command name, the current text and Command_Index to the main form's send
            // box.
            Program.mainform.Fill_SendBox("GTCFG", Command_Context, Command_Index);
        }

        /// <summary>
        /// 文本值改变事件处理
        /// </summary>
        void CommandTextChanged(object sender, EventArgs e)
        {
            // ItemCheck is raised before the item's state changes, so the bit is taken from
            // ie.NewValue rather than from the list. For example, checking Altitude (index 2) sets
            // 0x0004.
            if (sender.Equals(CHECKLB_REPORT_GTCFG))
            {
                ItemCheckEventArgs ie = (ItemCheckEventArgs)e;
                if (ie.NewValue == CheckState.Checked)
                {
                    report_mask |= (ushort)(1 << ie.Index);
                }
                else
                {
                    // Clearing index 2 ANDs with 0xFFFB, which leaves every other bit as it was.
                    report_mask &= (ushort)~(1 << ie.Index);
                }
            }
            else if (sender.Equals(CHECKLB_EVENT_GTCFG))
            {
                ItemCheckEventArgs ie = (ItemCheckEventArgs)e;
                if (ie.NewValue == CheckState.Checked)
                {
                    event_mask |= (ushort)(1 << ie.Index);
                }
                else
                {
                    event_mask &= (ushort)~(1 << ie.Index);
                }
            }
            else if (sender.Equals(CHECK_REPORTALL_GTCFG))
            {
                // Each SetItemChecked raises ItemCheck on the list, which re-enters this handler
                // and updates report_mask one bit at a time.
                if (CHECK_REPORTALL_GTCFG.Checked)
                {
                    for (int i = 0; i < CHECKLB_REPORT_GTCFG.Items.Count; i++)
                    {
                        CHECKLB_REPORT_GTCFG.SetItemChecked(i, true);
                    }

                }
                else
                {
                    for (int i = 0; i < CHECKLB_REPORT_GTCFG.Items.Count; i++)
                    {
                        CHECKLB_REPORT_GTCFG.SetItemChecked(i, false);
                    }
                }
            }
            else if (sender.Equals(CHECK_EVENTALL_GTCFG))
            {
                if (CHECK_EVENTALL_GTCFG.Checked)
                {
                    for (int i = 0; i < CHECKLB_EVENT_GTCFG.Items.Count; i++)
                    {
                        CHECKLB_EVENT_GTCFG.SetItemChecked(i, true);
                    }

                }
                else
                {
                    for (int i = 0; i < CHECKLB_EVENT_GTCFG.Items.Count; i++)
                    {
                        CHECKLB_EVENT_GTCFG.SetItemChecked(i, false);
                    }
                }
            }

            else if (sender.Equals(CB_GSMREPORT_GTCFG)) 
            {
                // Clears bits 14 and 15 so a new choice replaces the old one. For example, index 3
                // gives 3 << 14 = 0xC000; with both check boxes set, that becomes 0xC005.
                gsm_report &= 0x3FFF;
                gsm_report |= (UInt16)(CB_GSMREPORT_GTCFG.SelectedIndex << 14);
            }
            else if (sender.Equals(CHECK_GTRTL_GTCFG)) 
            {
                if (CHECK_GTRTL_GTCFG.Checked)
                {
                    gsm_report |= (1 << 0);
                }
                else {
                    gsm_report &= unchecked((UInt16)~(1 << 0));
                }
            }

            else if (sender.Equals(CHECK_GTFRI_GTCFG)) 
            {
                if (CHECK_GTFRI_GTCFG.Checked)
                {
                    gsm_report |= (1 << 2);
                }
                else
                {
                    gsm_report &= unchecked((UInt16)~(1 << 2));
                }
            }

            // Every branch ends here, including controls that have no mask of their own, such as
            // text boxes, numbers and the other drop-down lists.
            Command_Context = GetCommandText();
        }

        /// <summary>
        /// 构造命令字符串
        /// </summary>
        private string GetCommandText()
        {
            // Has 24 placeholders followed by a fixed FFFF and $. Placeholders 8, 9 and 23 are
            // empty. Masks are written as four uppercase hex digits, so 0x3F becomes "003F". The
            // location mask is written as 2 or 0. The mileage uses the invariant culture so its
            // decimal point is always '.'.
            return string.Format("AT+GTCFG={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},FFFF$", Program.password, TB_NEWPASSWORD_GTCFG.Text, TB_DEVICENAME_GTCFG.Text, CHECK_ODOENABLE_GTCFG.Checked ? 1 : 0, NUD_ODOINIMILEAGE_GTCFG.Value.ToString(CultureInfo.InvariantCulture), CB_GPSONNEED_GTCFG.SelectedIndex, NUD_GPSFIXDELAY_GTCFG.Value, report_mask.ToString("X4"), "", "", event_mask.ToString("X4"), CB_EPBMODE_GTCFG.SelectedIndex, CB_LEDON_GTCFG.SelectedIndex, CHECK_INFOREPORT_GTCFG.Checked ? 1 : 0, NUD_INFOREPORTINTERVAL_GTCFG.Value, CHECK_LOCATIONMASK_GTCFG.Checked ? 2 : 0, CHECK_EXPIRY_GTCFG.Checked ? 1 : 0, TB_EXPIRY_GTCFG.Text, CB_AGPSMODE_GTCFG.SelectedIndex, gsm_report.ToString("X4"), CHECK_BATTERYSWITCH_GTCFG.Checked ? 1 : 0, NUD_BATTERY_GTCFG.Value, CB_WALKINGMODE_GTCFG.SelectedIndex, "");
        }

        /// <summary>
        /// 解析返回结果
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                // This reply carries no fields. The new password is passed to the main form only
                // when the box is not empty.
                if (ret.Equals("CHECK IF PASSWORD IS CHANGED OR NOT")) {
                    if (!string.IsNullOrEmpty(TB_NEWPASSWORD_GTCFG.Text))
                    {
                        Program.mainform.Update_Password(TB_NEWPASSWORD_GTCFG.Text);
                    }
                    return true;
                }
                // Reply field i fills command placeholder i-1: the new password is placeholder 1
                // and retarr[2], the report mask is placeholder 7 and retarr[8], and the walking
                // mode is placeholder 22 and retarr[23].
                string[] retarr = ret.Split(',');
                TB_NEWPASSWORD_GTCFG.Text = retarr[2];
                TB_DEVICENAME_GTCFG.Text = retarr[3];
                CHECK_ODOENABLE_GTCFG.Checked = retarr[4].Equals("1");
                NUD_ODOINIMILEAGE_GTCFG.Value = Convert.ToDecimal(retarr[5], CultureInfo.InvariantCulture);
                CB_GPSONNEED_GTCFG.SelectedIndex = int.Parse(retarr[6]);
                NUD_GPSFIXDELAY_GTCFG.Value = decimal.Parse(retarr[7]);

                // The hex text is walked bit 1, 2, 4 and so on against the items. For example,
                // "0005" checks Speed and Altitude and clears the rest. Bits above the sixth item
                // stay in report_mask and are written back out.
                report_mask = Convert.ToUInt16(retarr[8], 16);
                uint report_num = 1;
                for (int i = 0; i < CHECKLB_REPORT_GTCFG.Items.Count; i++)
                {
                    if ((report_num & report_mask) == report_num)
                    {
                        CHECKLB_REPORT_GTCFG.SetItemChecked(i, true);
                    }
                    else
                    {
                        CHECKLB_REPORT_GTCFG.SetItemChecked(i, false);
                    }
                    report_num <<= 1;
                }

                // Same walk over the 15 event items; bit 15, which has no item, is kept in
                // event_mask.
                event_mask = Convert.ToUInt16(retarr[11], 16);
                uint event_num = 1;
                for (int i = 0; i < CHECKLB_EVENT_GTCFG.Items.Count; i++)
                {
                    if ((event_num & event_mask) == event_num)
                    {
                        CHECKLB_EVENT_GTCFG.SetItemChecked(i, true);
                    }
                    else
                    {
                        CHECKLB_EVENT_GTCFG.SetItemChecked(i, false);
                    }
                    event_num <<= 1;
                }

                CB_EPBMODE_GTCFG.SelectedIndex = int.Parse(retarr[12]);
                CB_LEDON_GTCFG.SelectedIndex = int.Parse(retarr[13]);
                CHECK_INFOREPORT_GTCFG.Checked = retarr[14].Equals("1");
                // A value outside the control's Minimum or Maximum makes NumericUpDown throw. The
                // catch below then reports the error, and any fields already loaded stay loaded.
                NUD_INFOREPORTINTERVAL_GTCFG.Value = decimal.Parse(retarr[15]);
                CHECK_LOCATIONMASK_GTCFG.Checked = retarr[16].Equals("2");
                CHECK_EXPIRY_GTCFG.Checked = retarr[17].Equals("1");
                TB_EXPIRY_GTCFG.Text = retarr[18];
                CB_AGPSMODE_GTCFG.SelectedIndex = int.Parse(retarr[19]);
                // Assigned before the three controls below, so the handler runs triggered by those
                // assignments edit the parsed value. The top two bits pick the drop-down item.
                gsm_report = Convert.ToUInt16(retarr[20], 16);
                CB_GSMREPORT_GTCFG.SelectedIndex = gsm_report >> 14;
                CHECK_GTRTL_GTCFG.Checked = ((gsm_report & (1 << 0)) == (1 << 0));
                CHECK_GTFRI_GTCFG.Checked = ((gsm_report & (1 << 2)) == (1 << 2));
                CHECK_BATTERYSWITCH_GTCFG.Checked = retarr[21].Equals("1");
                NUD_BATTERY_GTCFG.Value = decimal.Parse(retarr[22]);
                // An empty field leaves the walking mode as it was. A reply with fewer than 24
                // fields throws on the index and ends in the catch.
                if (!string.IsNullOrEmpty(retarr[23])) {
                    CB_WALKINGMODE_GTCFG.SelectedIndex = int.Parse(retarr[23]);
                }
                // A mask whose listed bits match the items changes no item, so no handler has
                // taken its other bits into the command yet.
                Command_Context = GetCommandText();
                return true;
            }
            catch (Exception ex)
            {
                // Passes the parse error message to the main form and returns false.
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }

        }
    }

}
