/*
 * Page whose three APN text boxes are public so other code can reach them, followed by four
 * reserved fields.
 */
using System.Windows.Forms;

namespace BrabeVel
{
    public class GTBSI : CommandPage
    {
        public TextBox TB_APN_GTBSI;
        public TextBox TB_USERNAME_GTBSI;
        public TextBox TB_PASSWORD_GTBSI;

        public GTBSI()
            : base("GTBSI", "is used to set the parameters of the GPRS bearer")
        {
            TB_APN_GTBSI = Add_Text("APN", "");
            TB_USERNAME_GTBSI = Add_Text("APN User Name", "");
            TB_PASSWORD_GTBSI = Add_Text("APN Password", "");
            Add_Reserved(4);
            // Set before Build, so the first text that Build creates already raises the
            // notification.
            notify = true;
            Build();
        }
    }
}
