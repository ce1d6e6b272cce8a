/*
 * Builds the GTPIN page from an auto-unlock choice and a PIN text field given an empty string,
 * then four reserved slots.
 */
namespace BrabeVel
{
    public class GTPIN : CommandPage
    {
        public GTPIN()
            : base("GTPIN", "is used to unlock the PIN of the SIM card automatically")
        {
            Add_Choice("Enable Auto-Unlock PIN", "0: Disable", "1: Enable");
            Add_Text("PIN", "");
            Add_Reserved(4);
            Build();
        }
    }
}
