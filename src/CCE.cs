/*
 * Estimates battery use from five number boxes and shows the results in two labels. Every box's
 * ValueChanged runs Calculate, and the constructor runs it once so the labels match the defaults
 * from the start. The rows are built in code through New_Number and Add_Row.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace BrabeVel
{
    /// <summary>
    /// Power Consumption Calculation: the average current and the battery life from the inputs,
    /// recomputed on every change. It has no command text.
    /// </summary>
    public class CCE : Tracker_UC.UC
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        public AdvanceNumericUpDown NUD_CAPACITY_CCE;
        public AdvanceNumericUpDown NUD_SLEEPCURRENT_CCE;
        public AdvanceNumericUpDown NUD_WORKCURRENT_CCE;
        public AdvanceNumericUpDown NUD_WORKTIME_CCE;
        public AdvanceNumericUpDown NUD_INTERVAL_CCE;
        public System.Windows.Forms.Label LB_AVERAGE_CCE;
        public System.Windows.Forms.Label LB_LIFE_CCE;

        public CCE()
        {
            InitializeComponent();
            NUD_CAPACITY_CCE.ValueChanged += new EventHandler(Calculate);
            NUD_SLEEPCURRENT_CCE.ValueChanged += new EventHandler(Calculate);
            NUD_WORKCURRENT_CCE.ValueChanged += new EventHandler(Calculate);
            NUD_WORKTIME_CCE.ValueChanged += new EventHandler(Calculate);
            NUD_INTERVAL_CCE.ValueChanged += new EventHandler(Calculate);
            // With the defaults, worktime is 30 and the average is (60 x 30 + 0.050 x 3570) / 3600
            // = 0.5496, shown as "0.550". The life is 2000 / 0.5496 / 24 = 151.63 days, taken from
            // the unrounded average.
            Calculate(null, null);
        }

        /// <summary>
        /// Average current = (working current x working time + sleep current x (interval - working
        /// time)) / interval; a working time not shorter than the interval works the whole
        /// interval. Battery life in days = capacity / average current / 24.
        /// </summary>
        void Calculate(object sender, EventArgs e)
        {
            // With 30 s of work and a 10 s interval, worktime is 10, the sleep term is zero and
            // the average equals the working current.
            decimal worktime = Math.Min(NUD_WORKTIME_CCE.Value, NUD_INTERVAL_CCE.Value);
            // The interval's Minimum of 1 keeps this divisor nonzero, and a working current and
            // time of at least 1 keep the average above zero for the life division.
            decimal average = (NUD_WORKCURRENT_CCE.Value * worktime + NUD_SLEEPCURRENT_CCE.Value * (NUD_INTERVAL_CCE.Value - worktime)) / NUD_INTERVAL_CCE.Value;
            LB_AVERAGE_CCE.Text = average.ToString("0.000", CultureInfo.InvariantCulture);
            LB_LIFE_CCE.Text = (NUD_CAPACITY_CCE.Value / average / 24).ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The label sits 4 px lower than its control so the text lines up, and every control is
        /// 120 px wide at x 300.
        /// </summary>
        private void Add_Row(System.Windows.Forms.Label label, string text, Control control, int y)
        {
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(26, y + 4);
            label.Text = text;
            control.Location = new System.Drawing.Point(300, y);
            control.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(label);
            this.Controls.Add(control);
        }

        private AdvanceNumericUpDown New_Number(decimal min, decimal max, decimal value, int decimals)
        {
            AdvanceNumericUpDown number = new AdvanceNumericUpDown();
            number.DecimalPlaces = decimals;
            // Any nonzero decimals gives a step of 0.001, the three places used for sleep current.
            // Minimum and Maximum are set before Value, so the default is checked against this
            // box's own range.
            number.Increment = decimals > 0 ? 0.001M : 1;
            number.Minimum = min;
            number.Maximum = max;
            number.Value = value;
            return number;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_CAPACITY_CCE = New_Number(1, 100000, 2000, 0);
            this.NUD_SLEEPCURRENT_CCE = New_Number(0.001M, 1000, 0.050M, 3);
            this.NUD_WORKCURRENT_CCE = New_Number(1, 1000, 60, 0);
            this.NUD_WORKTIME_CCE = New_Number(1, 3600, 30, 0);
            this.NUD_INTERVAL_CCE = New_Number(1, 86400, 3600, 0);
            this.LB_AVERAGE_CCE = new System.Windows.Forms.Label();
            this.LB_LIFE_CCE = new System.Windows.Forms.Label();
            this.SuspendLayout();
            Add_Row(this.label1, "Battery Capacity (mAh):", this.NUD_CAPACITY_CCE, 20);
            Add_Row(this.label2, "Sleep Current (mA):", this.NUD_SLEEPCURRENT_CCE, 50);
            Add_Row(this.label3, "Working Current (mA):", this.NUD_WORKCURRENT_CCE, 80);
            Add_Row(this.label4, "Working Time per Report (s):", this.NUD_WORKTIME_CCE, 110);
            Add_Row(this.label5, "Report Interval (s):", this.NUD_INTERVAL_CCE, 140);
            Add_Row(this.label6, "Average Current (mA):", this.LB_AVERAGE_CCE, 180);
            Add_Row(this.label7, "Estimated Battery Life (days):", this.LB_LIFE_CCE, 210);
            // 
            // CCE
            // 
            this.AutoScroll = true;
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CCE";
            this.Size = new System.Drawing.Size(683, 400);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
