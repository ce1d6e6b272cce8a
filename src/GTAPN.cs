/*
 * The Index choice has five items, so if GTAPN is listed in Program.MultiCmds_Mark, each index
 * keeps its own MCC/MNC, APN, user name and password.
 */
namespace BrabeVel
{
    public class GTAPN : CommandPage
    {
        public GTAPN()
            : base("GTAPN", "is used to keep the list of APNs for the automatic changeover")
        {
            Add_Choice("Index", "0", "1", "2", "3", "4");
            Add_Text("MCC/MNC", "");
            Add_Text("APN", "");
            Add_Text("APN User Name", "");
            Add_Text("APN Password", "");
            Add_Reserved(2);
            Build();
        }
    }
}
