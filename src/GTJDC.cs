/*
 * Builds the GTJDC command page. It adds a mode choice and four numbers for the signal threshold,
 * the cell count and the enter and quit timers, then four reserved slots and Build.
 */
namespace BrabeVel
{
    public class GTJDC : CommandPage
    {
        public GTJDC()
            : base("GTJDC", "is used to detect jamming of the cellular signal")
        {
            Add_Choice("Mode", "0: Disable", "1: Enable");
            Add_Number("Signal Threshold", 0, 63, 20);
            Add_Number("Jamming Cell Number Threshold", 0, 255, 6);
            Add_Number("Enter Jamming Timer Threshold (s)", 0, 300, 60);
            Add_Number("Quit Jamming Timer Threshold (s)", 0, 300, 30);
            Add_Reserved(4);
            Build();
        }
    }
}
