/*
 * Builds the GTMSA page from a mode choice and one sensitivity number, then four reserved slots
 * and Build.
 */
namespace BrabeVel
{
    public class GTMSA : CommandPage
    {
        public GTMSA()
            : base("GTMSA", "is used to set the motion sensor alarm")
        {
            Add_Choice("Mode", "0: Disable", "1: Enable");
            Add_Number("Sensitivity", 1, 5, 3);
            Add_Reserved(4);
            Build();
        }
    }
}
