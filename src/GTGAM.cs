/*
 * Two on/off choices, then three numbers limited to 0 to 999 with defaults 10, 20 and 60, then
 * four reserved fields, nine comma fields in all.
 */
namespace BrabeVel
{
    public class GTGAM : CommandPage
    {
        public GTGAM()
            : base("GTGAM", "is used to detect motion with the help of GPS")
        {
            Add_Choice("Mode", "0: Disable", "1: Enable");
            Add_Choice("Speed Mode", "0: Disable", "1: Enable");
            Add_Number("Motion Speed Threshold (km/h)", 0, 999, 10);
            Add_Number("Motion Cumulative Time (s)", 0, 999, 20);
            Add_Number("Motionless Cumulative Time (s)", 0, 999, 60);
            Add_Reserved(4);
            Build();
        }
    }
}
