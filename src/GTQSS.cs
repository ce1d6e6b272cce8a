/*
 * Builds the GTQSS page: three APN text fields first, then the same server fields GTSRI has. Each
 * Add_ call returns the control it creates. The constructor keeps that control in a public field,
 * so other code can read or fill each value directly. The report, buffer and SACK choices use
 * GTSRI's static arrays, so both pages always offer identical options.
 */
using System.Windows.Forms;

namespace BrabeVel
{
    public class GTQSS : CommandPage
    {
        public TextBox TB_APN_GTQSS;
        public TextBox TB_USERNAME_GTQSS;
        public TextBox TB_PASSWORD_GTQSS;
        public ComboBox CB_REPORTMODE_GTQSS;
        public ComboBox CB_BUFFERMODE_GTQSS;
        public TextBox TB_MAINIP_GTQSS;
        public AdvanceNumericUpDown NUD_MAINPORT_GTQSS;
        public TextBox TB_BACKIP_GTQSS;
        public AdvanceNumericUpDown NUD_BACKPORT_GTQSS;
        public TextBox TB_SMSGATEWAY_GTQSS;
        public AdvanceNumericUpDown NUD_HEARTBEAT_GTQSS;
        public ComboBox CB_SACKENABLE_GTQSS;

        public GTQSS()
            : base("GTQSS", "is used to set the bearer and the backend server in one command")
        {
            TB_APN_GTQSS = Add_Text("APN", "");
            TB_USERNAME_GTQSS = Add_Text("APN User Name", "");
            TB_PASSWORD_GTQSS = Add_Text("APN Password", "");
            CB_REPORTMODE_GTQSS = Add_Choice("Report Mode", GTSRI.REPORTMODES);
            CB_BUFFERMODE_GTQSS = Add_Choice("Buffer Mode", GTSRI.BUFFERMODES);
            TB_MAINIP_GTQSS = Add_Text("Main Server IP/Domain", "");
            NUD_MAINPORT_GTQSS = Add_Number("Main Server Port", 0, 65535, 0);
            TB_BACKIP_GTQSS = Add_Text("Backup Server IP", "");
            NUD_BACKPORT_GTQSS = Add_Number("Backup Server Port", 0, 65535, 0);
            TB_SMSGATEWAY_GTQSS = Add_Text("SMS Gateway", "");
            NUD_HEARTBEAT_GTQSS = Add_Number("Heartbeat Interval (minutes)", 0, 360, 0);
            CB_SACKENABLE_GTQSS = Add_Choice("SACK Enable", GTSRI.SACKENABLES);
            // Four reserved slots here. GTSRI instead reserves one after Report Mode and three at
            // the end.
            Add_Reserved(4);
            // GTQSS and GTSRI are the only pages here that set notify, and both set it just before
            // Build.
            notify = true;
            Build();
        }
    }
}
