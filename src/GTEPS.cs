/*
 * A user control that turns its form fields into one AT+GTEPS command line and reads a
 * comma-separated reply back into the same fields. Every control's change event calls
 * CommandTextChanged, which rebuilds the whole text with GetCommandText and stores it in
 * Command_Context. The handler on Command_Context_Changed hands that text, with Command_Index, to
 * the main form's send box. ParseCmd sets the controls one by one, so each assignment also fires
 * its change event and rebuilds the command.
 */
using System;
using System.Windows.Forms;
using BSE.Windows.Forms;

namespace BrabeVel
{
    public partial class GTEPS : Tracker_UC.UC
    {
        /// <summary>
        /// AT+GTEPS
        /// </summary>
        public GTEPS()
        {
            InitializeComponent();

            // These subscriptions come before the default selections below, so moving each
            // SelectedIndex from -1 to 0 already raises SelectedIndexChanged and rebuilds the
            // text.
            Command_Context_Changed += new EventHandler(GTEPS_Command_Context_Changed);

            CB_MODE_GTEPS.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_OUTPUTID_GTEPS.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_SYNCFRI_GTEPS.SelectedIndexChanged += new EventHandler(CommandTextChanged);

            CHECK_OUTPUTSTATUS_GTEPS.CheckedChanged += new EventHandler(CommandTextChanged);

            NUD_DEBOUNCETIME_GTEPS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_DURATION_GTEPS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_MAXTHRES_GTEPS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_MINTHRES_GTEPS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_HYSTERESIS_GTEPS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_TOGGLETIMES_GTEPS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_MPBMPFTIME_GTEPS.ValueChanged += new EventHandler(CommandTextChanged);

            CB_MODE2_GTEPS.SelectedIndexChanged += new EventHandler(CommandTextChanged);

            NUD_DEBOUNCE2_GTEPS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_DURATION2_GTEPS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_MAXTHRES2_GTEPS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_MINTHRES2_GTEPS.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_TOGGLETIMES2_GTEPS.ValueChanged += new EventHandler(CommandTextChanged);
            
            CB_OUTPUTID2_GTEPS.SelectedIndexChanged += new EventHandler(CommandTextChanged);

            CHECK_OUTPUTSTATUS2_GTEPS.CheckedChanged += new EventHandler(CommandTextChanged);     

            // default values
            CB_MODE_GTEPS.SelectedIndex = 0;
            CB_MODE2_GTEPS.SelectedIndex = 0;
            CB_OUTPUTID_GTEPS.SelectedIndex = 0;
            CB_OUTPUTID2_GTEPS.SelectedIndex = 0;
            CB_SYNCFRI_GTEPS.SelectedIndex = 0;

            // Rebuilt explicitly once every default is in place, so Command_Context holds the text
            // for the full default state.
            Command_Context = GetCommandText();
        }

        void GTEPS_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTEPS", Command_Context, Command_Index);
        }

        void CommandTextChanged(object sender, EventArgs e)
        {
            // The whole command is rebuilt on every change rather than patched field by field.
            Command_Context = GetCommandText();
        }

        string GetCommandText()
        {
            // The three "" arguments leave reserved fields empty, giving ",," in the output. The
            // sync index is written as two binary digits: index 1 becomes "1" and is padded to
            // "01", index 3 becomes "11". With the defaults the text is
            // "AT+GTEPS=<password>,0,250,450,,6,0,0,0,0,00,200,,0,0,250,450,,6,0,0,0,0,FFFF$".
            return String.Format("AT+GTEPS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},FFFF$",
                Program.password,
                CB_MODE_GTEPS.SelectedIndex,
                NUD_MINTHRES_GTEPS.Value,
                NUD_MAXTHRES_GTEPS.Value,
                "",
                NUD_DEBOUNCETIME_GTEPS.Value,
                CB_OUTPUTID_GTEPS.SelectedIndex,
                CHECK_OUTPUTSTATUS_GTEPS.Checked ? 1 : 0,
                NUD_DURATION_GTEPS.Value,
                NUD_TOGGLETIMES_GTEPS.Value,
                Convert.ToString(CB_SYNCFRI_GTEPS.SelectedIndex, 2).PadLeft(2, '0'),
                NUD_HYSTERESIS_GTEPS.Value,
                "",
                NUD_MPBMPFTIME_GTEPS.Value,
                CB_MODE2_GTEPS.SelectedIndex,
                NUD_MINTHRES2_GTEPS.Value,
                NUD_MAXTHRES2_GTEPS.Value,
                "",
                NUD_DEBOUNCE2_GTEPS.Value,
                CB_OUTPUTID2_GTEPS.SelectedIndex,
                CHECK_OUTPUTSTATUS2_GTEPS.Checked ? 1 : 0,
                NUD_DURATION2_GTEPS.Value,
                NUD_TOGGLETIMES2_GTEPS.Value
            );
        }

        public override bool ParseCmd(string ret)
        {
            try
            {
                // Each reply field sits one position later than its placeholder in GetCommandText:
                // mode is {1} there and gteps[2] here, and the last toggle count is {22} there and
                // gteps[23] here. Positions 5, 13 and 18 are reserved and skipped.
                string[] gteps = ret.Split(',');

                CB_MODE_GTEPS.SelectedIndex = int.Parse(gteps[2]);
                NUD_MINTHRES_GTEPS.Value = Decimal.Parse(gteps[3]);
                NUD_MAXTHRES_GTEPS.Value = Decimal.Parse(gteps[4]);
                // 5 Reserved
                NUD_DEBOUNCETIME_GTEPS.Value = Decimal.Parse(gteps[6]);
                CB_OUTPUTID_GTEPS.SelectedIndex = int.Parse(gteps[7]);
                // Only the exact text "1" checks the box; any other value unchecks it.
                CHECK_OUTPUTSTATUS_GTEPS.Checked = gteps[8].Equals("1");
                NUD_DURATION_GTEPS.Value = Decimal.Parse(gteps[9]);
                NUD_TOGGLETIMES_GTEPS.Value = Decimal.Parse(gteps[10]);
                // Base-2 parsing reverses the binary padding, so "10" selects index 2.
                CB_SYNCFRI_GTEPS.SelectedIndex = Convert.ToInt32(gteps[11], 2);
                NUD_HYSTERESIS_GTEPS.Value = Decimal.Parse(gteps[12]);
                // 13 Reserved
                NUD_MPBMPFTIME_GTEPS.Value = Decimal.Parse(gteps[14]);
                CB_MODE2_GTEPS.SelectedIndex = int.Parse(gteps[15]);
                NUD_MINTHRES2_GTEPS.Value = Decimal.Parse(gteps[16]);
                NUD_MAXTHRES2_GTEPS.Value = Decimal.Parse(gteps[17]);
                // 18 Reserved
                NUD_DEBOUNCE2_GTEPS.Value = Decimal.Parse(gteps[19]);
                CB_OUTPUTID2_GTEPS.SelectedIndex = int.Parse(gteps[20]);
                CHECK_OUTPUTSTATUS2_GTEPS.Checked = gteps[21].Equals("1");
                NUD_DURATION2_GTEPS.Value = Decimal.Parse(gteps[22]);
                NUD_TOGGLETIMES2_GTEPS.Value = Decimal.Parse(gteps[23]);

                return true;
            }
            catch (Exception ex)
            {
                // Any failure lands here, such as a reply with fewer than 24 fields or a value the
                // control rejects. Controls set before the failing field keep their new values.
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
        }
    }
}
