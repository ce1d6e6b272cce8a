/*
 * Keeps an AT+GTAIS command string in step with the analog-input settings on this control and
 * loads those settings back from a device reply. The constructor routes every input control's
 * change event to CommandTextChanged, which keeps the fuel debounce below the sampling count and
 * rebuilds Command_Context through GetCommandText. Changes to Command_Context are forwarded to the
 * main form's send box. ParseCmd fills the controls from a comma-separated reply, and those
 * assignments raise the same change handlers.
 */
using System;
using System.Windows.Forms;

namespace BrabeVel
{
    public partial class GTAIS : Tracker_UC.UC
    {
        public GTAIS()
        {
            InitializeComponent();
            this.Command_Context_Changed += new EventHandler(GTAIS_Command_Context_Changed);

            // Handlers are attached before the defaults at the end of the constructor are
            // assigned, so those assignments already run CommandTextChanged.
            CB_MODE_GTAIS.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_OUTPUTID_GTAIS.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CHECK_OUTPUTACTIVE_GTAIS.CheckedChanged += new EventHandler(CommandTextChanged);
            CHECK_SYNCFRI_GTAIS.CheckedChanged += new EventHandler(CommandTextChanged);
            NUD_CHANGETHRES_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_DURATION_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_FUELALARM_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_FUELCOUNT_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_FUELDEBOUNCE_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_FUELDELAY_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_MAXTHRES_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_MINTHRES_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_SAMPLERATE_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_TOGGLETIMES_GTAIS.ValueChanged += new EventHandler(CommandTextChanged);

            // A DropDownList combo starts with no selection (index -1), which GetCommandText would
            // otherwise emit as the mode and output ID.
            CB_MODE_GTAIS.SelectedIndex = 0;
            CB_OUTPUTID_GTAIS.SelectedIndex = 0;
            // Ensures Command_Context holds the full default command once construction ends.
            this.Command_Context = GetCommandText();
        }


        void GTAIS_Command_Context_Changed(object sender, EventArgs e)
        {
            // Passes the tag "GTAIS", the new text and this control's Command_Index to the main
            // form.
            Program.mainform.Fill_SendBox("GTAIS", Command_Context, Command_Index);
        }


        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Keeps debounce strictly below the sampling count. For example, with count 20,
            // raising debounce to 20 sets it back to 19; with debounce 10, lowering count to 10
            // bumps it to 11.
            if (sender.Equals(NUD_FUELDEBOUNCE_GTAIS))
            {
                if (NUD_FUELDEBOUNCE_GTAIS.Value >= NUD_FUELCOUNT_GTAIS.Value)
                {
                    NUD_FUELDEBOUNCE_GTAIS.Value--;
                }
            }
            else if (sender.Equals(NUD_FUELCOUNT_GTAIS))
            {
                if (NUD_FUELCOUNT_GTAIS.Value <= NUD_FUELDEBOUNCE_GTAIS.Value)
                {
                    NUD_FUELCOUNT_GTAIS.Value++;
                }
            }
            this.Command_Context = GetCommandText();
        }


        string GetCommandText()
        {
            // Emits 31 comma-separated fields after the '='. Field {1} is always 1, the empty
            // strings leave fields {6} and {12} to {25} blank, and the fuel values fill {26} to
            // {30} before the fixed FFFF$ tail.
            return String.Format("AT+GTAIS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},{24},{25},{26},{27},{28},{29},{30},FFFF$",

                Program.password,
                1,
                CB_MODE_GTAIS.SelectedIndex,
                NUD_MINTHRES_GTAIS.Value,
                NUD_MAXTHRES_GTAIS.Value,
                NUD_SAMPLERATE_GTAIS.Value,
                "",
                CB_OUTPUTID_GTAIS.SelectedIndex,
                CHECK_OUTPUTACTIVE_GTAIS.Checked ? 1 : 0,
                NUD_DURATION_GTAIS.Value,
                NUD_TOGGLETIMES_GTAIS.Value,
                CHECK_SYNCFRI_GTAIS.Checked ? 1 : 0,
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                NUD_FUELDEBOUNCE_GTAIS.Value,
                NUD_FUELDELAY_GTAIS.Value,
                NUD_FUELALARM_GTAIS.Value,
                NUD_FUELCOUNT_GTAIS.Value,
                NUD_CHANGETHRES_GTAIS.Value);
        }


        public override bool ParseCmd(string ret)
        {
            try
            {
                // Reply fields sit one position later than the matching command placeholders. For
                // example, mode is resp[3] but {2} in GetCommandText, and fuel debounce is
                // resp[27] against {26}.
                string[] resp = ret.Split(new char[] { ',' });
                CB_MODE_GTAIS.SelectedIndex = int.Parse(resp[3]);
                NUD_MINTHRES_GTAIS.Value = decimal.Parse(resp[4]);
                NUD_MAXTHRES_GTAIS.Value = decimal.Parse(resp[5]);
                NUD_SAMPLERATE_GTAIS.Value = decimal.Parse(resp[6]);
                CB_OUTPUTID_GTAIS.SelectedIndex = int.Parse(resp[8]);
                // Only the exact text "1" checks the box; any other value clears it.
                CHECK_OUTPUTACTIVE_GTAIS.Checked = resp[9].Equals("1") == true;
                NUD_DURATION_GTAIS.Value = decimal.Parse(resp[10]);
                NUD_TOGGLETIMES_GTAIS.Value = decimal.Parse(resp[11]);
                CHECK_SYNCFRI_GTAIS.Checked = resp[12].Equals("1") == true;
                // Debounce must stay below the count: a debounce at or above the shown count goes
                // in after the new count, else the change handler would lower it.
                decimal fuel_debounce = decimal.Parse(resp[27]);
                if (fuel_debounce >= NUD_FUELCOUNT_GTAIS.Value)
                {
                    NUD_FUELCOUNT_GTAIS.Value = decimal.Parse(resp[30]);
                }
                NUD_FUELDEBOUNCE_GTAIS.Value = fuel_debounce;
                NUD_FUELDELAY_GTAIS.Value = decimal.Parse(resp[28]);
                NUD_FUELALARM_GTAIS.Value = decimal.Parse(resp[29]);
                // Count is assigned again unconditionally, so the reply's value wins even when the
                // branch above already set it.
                NUD_FUELCOUNT_GTAIS.Value = decimal.Parse(resp[30]);
                NUD_CHANGETHRES_GTAIS.Value = decimal.Parse(resp[31]);
                return true;
            }
            catch (Exception ex)
            {
                // A short reply, a non-numeric field or a value a control rejects lands here.
                // Controls already set before the failing field keep their new values.
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
        }
    }
}
