/*
 * Builds the GTPDS page from a mode choice and a hex mask text field given "0", then four reserved
 * slots.
 */
namespace BrabeVel
{
    public class GTPDS : CommandPage
    {
        public GTPDS()
            : base("GTPDS", "is used to keep the device's special logical states over a reboot")
        {
            Add_Choice("Mode", "0: Disable", "1: Enable");
            Add_Text("Mask (hex)", "0");
            Add_Reserved(4);
            Build();
        }
    }
}
