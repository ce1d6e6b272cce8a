/*
 * Builds the GTSRI page: report mode, buffer mode, main and backup server addresses and ports, SMS
 * gateway, heartbeat and SACK. Each created control is kept in a public field. Its three static
 * option arrays are public because GTQSS builds its matching choice lists from them. Every option
 * string starts with its numeric code, as in "3: TCP long-connection mode".
 */
using System.Windows.Forms;

namespace BrabeVel
{
    public class GTSRI : CommandPage
    {
        /// <summary>
        /// Shared with GTQSS. Editing, adding or reordering an entry changes the choice lists of
        /// both pages at once.
        /// </summary>
        public static readonly string[] REPORTMODES = new string[] { "0: Stop mode", "1: TCP short-connection preferred mode", "2: TCP short-connection forced mode", "3: TCP long-connection mode", "4: UDP mode", "5: Force on SMS mode", "6: UDP with fixed local port mode" };
        public static readonly string[] BUFFERMODES = new string[] { "0: Disable", "1: Low priority", "2: High priority" };
        public static readonly string[] SACKENABLES = new string[] { "0: Disable", "1: Enable" };

        public ComboBox CB_REPORTMODE_GTSRI;
        public ComboBox CB_BUFFERMODE_GTSRI;
        public TextBox TB_MAINIP_GTSRI;
        public AdvanceNumericUpDown NUD_MAINPORT_GTSRI;
        public TextBox TB_BACKIP_GTSRI;
        public AdvanceNumericUpDown NUD_BACKPORT_GTSRI;
        public TextBox TB_SMSGATEWAY_GTSRI;
        public AdvanceNumericUpDown NUD_HEARTBEAT_GTSRI;
        public ComboBox CB_SACKENABLE_GTSRI;

        public GTSRI()
            : base("GTSRI", "is used to configure the backend server and the report mode")
        {
            CB_REPORTMODE_GTSRI = Add_Choice("Report Mode", REPORTMODES);
            // This reserved slot between Report Mode and Buffer Mode has no counterpart on GTQSS,
            // which pads with four slots at the end instead of three.
            Add_Reserved(1);
            CB_BUFFERMODE_GTSRI = Add_Choice("Buffer Mode", BUFFERMODES);
            TB_MAINIP_GTSRI = Add_Text("Main Server IP/Domain", "");
            NUD_MAINPORT_GTSRI = Add_Number("Main Server Port", 0, 65535, 0);
            TB_BACKIP_GTSRI = Add_Text("Backup Server IP", "");
            NUD_BACKPORT_GTSRI = Add_Number("Backup Server Port", 0, 65535, 0);
            TB_SMSGATEWAY_GTSRI = Add_Text("SMS Gateway", "");
            NUD_HEARTBEAT_GTSRI = Add_Number("Heartbeat Interval (minutes)", 0, 360, 0);
            CB_SACKENABLE_GTSRI = Add_Choice("SACK Enable", SACKENABLES);
            Add_Reserved(3);
            notify = true;
            Build();
        }
    }
}
