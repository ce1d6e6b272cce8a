/*
 * Mode choice, a stored command ID from 0 to 31 and the command string, then four reserved fields.
 */
namespace BrabeVel
{
    public class GTCMD : CommandPage
    {
        public GTCMD()
            : base("GTCMD", "is used to store a command string on the device")
        {
            Add_Choice("Mode", "0: Delete", "1: Add");
            Add_Number("Stored Command ID", 0, 31, 0);
            Add_Text("Command String", "");
            Add_Reserved(4);
            Build();
        }
    }
}
