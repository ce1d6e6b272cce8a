/*
 * Builds the GTRVC page from a mode choice and numbers for vibration time and vibration count,
 * then four reserved slots and Build.
 */
namespace BrabeVel
{
    public class GTRVC : CommandPage
    {
        public GTRVC()
            : base("GTRVC", "is used to control the vibration motor remotely")
        {
            Add_Choice("Mode", "0: Disable", "1: Enable");
            Add_Number("Vibration Time (s)", 1, 60, 3);
            Add_Number("Vibration Times", 1, 10, 1);
            Add_Reserved(4);
            Build();
        }
    }
}
