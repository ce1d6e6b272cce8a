/*
 * Builds the GTRTO page from one ten-entry sub-command choice and five reserved slots, one more
 * than most pages here.
 */
namespace BrabeVel
{
    public class GTRTO : CommandPage
    {
        public GTRTO()
            : base("GTRTO", "is used to run a real time operation")
        {
            Add_Choice("Sub-Command", "0: GPS", "1: RTL", "2: READ", "3: REBOOT", "4: RESET", "5: PWR", "6: CID", "7: CSQ", "8: VER", "9: BAT");
            Add_Reserved(5);
            Build();
        }
    }
}
