/*
 * Builds the GTNMD page from numbers only. Its mode is a number field rather than a choice list as
 * on most pages, followed by two durations and a threshold.
 */
namespace BrabeVel
{
    public class GTNMD : CommandPage
    {
        public GTNMD()
            : base("GTNMD", "is used to detect whether the device moves or rests")
        {
            Add_Number("Mode", 0, 15, 0);
            Add_Number("Non-movement Duration", 1, 255, 2);
            Add_Number("Movement Duration", 1, 255, 3);
            Add_Number("Movement Threshold", 2, 9, 2);
            Add_Reserved(4);
            Build();
        }
    }
}
