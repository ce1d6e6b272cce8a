/*
 * Builds the GTSIM page from a mode choice and an ICCID text field given an empty string, then
 * four reserved slots.
 */
namespace BrabeVel
{
    public class GTSIM : CommandPage
    {
        public GTSIM()
            : base("GTSIM", "is used to bind the device to one SIM card")
        {
            Add_Choice("Mode", "0: Disable", "1: Enable");
            Add_Text("ICCID", "");
            Add_Reserved(4);
            Build();
        }
    }
}
