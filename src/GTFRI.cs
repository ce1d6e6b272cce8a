/*
 * Builds the AT+GTFRI scheduled-report command text from the controls laid out in the designer
 * half of this class, and fills those controls back in from a device reply. The constructor
 * attaches one handler, CommandTextChanged, to the change event of every input, so each edit
 * rebuilds Command_Context through GetCommandText. On the way, the five ERI checkboxes also set or
 * clear their bit in the eri_mask field. ParseCmd works the other way: it writes reply fields into
 * the controls, and that fires the same handler for each control whose value actually changes.
 */
using System;
using System.Windows.Forms;

namespace BrabeVel
{
    public partial class GTFRI : Tracker_UC.UC
    {

        //$Bit 7: External battery voltage percentage, 0 for disable; 1 for enable
        //$Bit 8: Temperature, 0 for disable; 1 for enable
        //$Bit 11:SVcount, 0 for disable; 1 for enable
        //$Bit 12:CSQ, RSSI, 0 for disable; 1 for enable
        //$Bit 13:RAT, BAND, 0 for disable; 1 for enable

        private uint eri_mask = 0;

        public GTFRI()
        {
            InitializeComponent();

            // Subscribed first, so any Command_Context_Changed raised during the rest of
            // construction is already forwarded to the main form.
            this.Command_Context_Changed += new EventHandler(this.GTFRI_Command_Context_Changed);

            this.CB_MODE_GTFRI.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            this.CB_MOVEMENTMODE_GTFRI.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            this.NUD_CORNERREPORT_GTFRI.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_DISTANCE_GTFRI.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_CHECKINTERVAL_GTFRI.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_MILEAGE_GTFRI.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_SENDINTERVAL_GTFRI.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_IGNCHECKINTERVAL_GTFRI.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_IGNSENDINTERVAL_GTFRI.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_MOVEMENTDISTANCE_GTFRI.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_MOVEMENTSENDNUM_GTFRI.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_MOVEMENTSPEED_GTFRI.ValueChanged += new EventHandler(CommandTextChanged);
            this.TB_ENDTIME_GTFRI.TextChanged += new EventHandler(CommandTextChanged);
            this.TB_BEGINTIME_GTFRI.TextChanged += new EventHandler(CommandTextChanged);

            this.CHECK_DISCARDNOFIX_GTFRI.CheckedChanged += new System.EventHandler(this.CommandTextChanged);
            this.CHECK_ERI_TEM.CheckedChanged += new System.EventHandler(this.CommandTextChanged);
            this.CHECK_ERI_EXTERNBATT.CheckedChanged += new System.EventHandler(this.CommandTextChanged);
            this.CHECK_ERI_RAT.CheckedChanged += new System.EventHandler(this.CommandTextChanged);
            this.CHECK_ERI_SVCOUNT.CheckedChanged += new System.EventHandler(this.CommandTextChanged);
            this.CHECK_ERI_CSQRSSI.CheckedChanged += new System.EventHandler(this.CommandTextChanged);

            // The designer adds list items but sets no selection, so both lists start at index -1.
            // Setting 0 here fires CommandTextChanged, because the handlers are already attached,
            // and keeps -1 out of the mode fields.
            this.CB_MODE_GTFRI.SelectedIndex = 0;
            this.CB_MOVEMENTMODE_GTFRI.SelectedIndex = 0;

            // Builds the text from the designer defaults, for example mode 0, check and send
            // intervals 180, distance and mileage 1000, and an ERI mask of 00000000.
            this.Command_Context = GetCommandText();
        }

        private void GTFRI_Command_Context_Changed(object sender, EventArgs e)
        {
            // Passes the command name, the current text and Command_Index on to the main form's
            // send box.
            Program.mainform.Fill_SendBox("GTFRI", Command_Context, Command_Index);
        }

        /// <summary>
        /// Shared handler for every input. An ERI checkbox first updates its own bit in eri_mask,
        /// and then any sender causes a full rebuild, so the text always follows the controls.
        /// </summary>
        private void CommandTextChanged(object sender, EventArgs e) 
        {
            if (sender.Equals(this.CHECK_ERI_EXTERNBATT))
            {
                // Bit 7 is 0x80. Clearing uses the uint complement, so every other bit in the mask
                // stays as it is.
                if (CHECK_ERI_EXTERNBATT.Checked)
                    eri_mask |= 0x80;
                else
                    eri_mask &= (~(uint)0x80);
            }
            else if (sender.Equals(this.CHECK_ERI_TEM))
            {
                if (CHECK_ERI_TEM.Checked)
                    eri_mask |= 0x100;
                else
                    eri_mask &= (~(uint)0x100);
            }
            else if (sender.Equals(this.CHECK_ERI_SVCOUNT))
            {
                if (CHECK_ERI_SVCOUNT.Checked)
                    eri_mask |= 0x800;
                else
                    eri_mask &= (~(uint)0x800);
            }
            else if (sender.Equals(this.CHECK_ERI_CSQRSSI))
            {
                if (CHECK_ERI_CSQRSSI.Checked)
                    eri_mask |= 0x1000;
                else
                    eri_mask &= (~(uint)0x1000);
            }
            else if (sender.Equals(this.CHECK_ERI_RAT))
            {
                // Example: with Temperature and RAT checked, eri_mask is 0x100 | 0x2000 = 0x2100,
                // which GetCommandText writes as 00002100.
                if (CHECK_ERI_RAT.Checked)
                    eri_mask |= 0x2000;
                else
                    eri_mask &= (~(uint)0x2000);
            }
            Command_Context = GetCommandText();
        }

        private string GetCommandText() 
        {
            // Fields are comma separated in a fixed order. Slots 3, 4 and 11 are written empty,
            // the mask is formatted as eight uppercase hex digits, and FFFF$ always closes the
            // text.
            return string.Format("AT+GTFRI={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},FFFF$"
                , Program.password
                , CB_MODE_GTFRI.SelectedIndex                                                   // Mode
                , (CHECK_DISCARDNOFIX_GTFRI.Checked ? 1 : 0)                                // Discard No Fix
                , ""
                , ""
                , TB_BEGINTIME_GTFRI.Text                                                       // Begin Time
                , TB_ENDTIME_GTFRI.Text                                                         // End Time
                , NUD_CHECKINTERVAL_GTFRI.Value                                                 // Check Interval
                , NUD_SENDINTERVAL_GTFRI.Value                                                  // Send Interval
                , NUD_IGNCHECKINTERVAL_GTFRI.Value                                              // Ignition Check Interval
                , NUD_IGNSENDINTERVAL_GTFRI.Value                                               // Ignition Send Interval
                , ""
                , NUD_DISTANCE_GTFRI.Value                                                      // Distance
                , NUD_MILEAGE_GTFRI.Value                                                       // Mileage
                , CB_MOVEMENTMODE_GTFRI.SelectedIndex                                           // Movement Mode
                , NUD_MOVEMENTSPEED_GTFRI.Value                                                 // Movement Speed
                , NUD_MOVEMENTDISTANCE_GTFRI.Value                                              // Movement Distance
                , NUD_MOVEMENTSENDNUM_GTFRI.Value                                               // Movement Report Number
                , NUD_CORNERREPORT_GTFRI.Value                                                  // Corner Report Degree
                , eri_mask.ToString("X8"));                                                     // ERI Mask
        }

        /// <summary>
        /// Returns true when every field was applied, or false after reporting the failure to the
        /// main form.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                // Each value sits one field after its position in GetCommandText. For example,
                // mode, written as {1}, is read from rets[2], and the ERI mask {19} from rets[20].
                // The empty slots line up with rets[4], rets[5] and rets[12] and are skipped.
                string[] rets = ret.Split(',');

                // A mode outside 0 to 6 makes SelectedIndex throw, which lands in the catch.
                // Controls set before that point keep their new values, and each change has
                // already rebuilt Command_Context.
                CB_MODE_GTFRI.SelectedIndex = int.Parse(rets[2]);
                CHECK_DISCARDNOFIX_GTFRI.Checked = rets[3].Equals("1");
                TB_BEGINTIME_GTFRI.Text = rets[6];
                TB_ENDTIME_GTFRI.Text = rets[7];
                NUD_CHECKINTERVAL_GTFRI.Value = decimal.Parse(rets[8]);
                NUD_SENDINTERVAL_GTFRI.Value = decimal.Parse(rets[9]);
                NUD_IGNCHECKINTERVAL_GTFRI.Value = decimal.Parse(rets[10]);
                NUD_IGNSENDINTERVAL_GTFRI.Value = decimal.Parse(rets[11]);
                NUD_DISTANCE_GTFRI.Value = decimal.Parse(rets[13]);
                NUD_MILEAGE_GTFRI.Value = decimal.Parse(rets[14]);
                CB_MOVEMENTMODE_GTFRI.SelectedIndex = int.Parse(rets[15]);
                NUD_MOVEMENTSPEED_GTFRI.Value = decimal.Parse(rets[16]);
                NUD_MOVEMENTDISTANCE_GTFRI.Value = decimal.Parse(rets[17]);
                NUD_MOVEMENTSENDNUM_GTFRI.Value = decimal.Parse(rets[18]);
                NUD_CORNERREPORT_GTFRI.Value = decimal.Parse(rets[19]);

                // The mask is taken whole before the boxes are set, so bits no checkbox covers are
                // kept and sent back. Setting Checked below fires CommandTextChanged, which sets
                // or clears the same bit it was read from; a box that keeps its state fires
                // nothing, so the command is rebuilt with the new mask after them.
                eri_mask = Convert.ToUInt32(rets[20], 16);
                CHECK_ERI_EXTERNBATT.Checked = ((eri_mask & 0x80) == 0x80);
                CHECK_ERI_TEM.Checked = ((eri_mask & 0x100) == 0x100);
                CHECK_ERI_SVCOUNT.Checked = ((eri_mask & 0x800) == 0x800);
                CHECK_ERI_CSQRSSI.Checked = ((eri_mask & 0x1000) == 0x1000);
                CHECK_ERI_RAT.Checked = ((eri_mask & 0x2000) == 0x2000); 
                Command_Context = GetCommandText();

                return true;
            }
            catch (Exception ex)
            {
                // Any failure is reported here instead of being thrown to the caller, for example
                // a reply with too few fields, non-numeric text or an out-of-range list index.
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
        }
    }
}
