/*
 * Builds the GTSPD page. It adds a five-way mode choice, min and max speed numbers sharing one
 * range, and validity and send interval numbers, then four reserved slots and Build.
 */
namespace BrabeVel
{
    public class GTSPD : CommandPage
    {
        public GTSPD()
            : base("GTSPD", "is used to set the speed alarm")
        {
            Add_Choice("Mode", "0: Disable", "1: Inside the speed range", "2: Outside the speed range", "3: Inside once", "4: Outside once");
            Add_Number("Min Speed (km/h)", 0, 400, 0);
            Add_Number("Max Speed (km/h)", 0, 400, 0);
            Add_Number("Validity (s)", 0, 3600, 60);
            Add_Number("Send Interval (s)", 30, 3600, 300);
            Add_Reserved(4);
            Build();
        }
    }
}
