/*
 * Builds the GTRPC page from a mode choice and a hex report mask text field given "FFFFFFFF", then
 * four reserved slots.
 */
namespace BrabeVel
{
    public class GTRPC : CommandPage
    {
        public GTRPC()
            : base("GTRPC", "is used to control which reports the device sends")
        {
            Add_Choice("Mode", "0: Disable", "1: Enable");
            Add_Text("Report Mask (hex)", "FFFFFFFF");
            Add_Reserved(4);
            Build();
        }
    }
}
