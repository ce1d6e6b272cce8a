/*
 * Builds the GTTEM page. It adds a four-way mode and min and max temperature numbers whose range
 * reaches below zero, then two reserved slots, duration and send interval numbers, and four more
 * reserved slots.
 */
namespace BrabeVel
{
    public class GTTEM : CommandPage
    {
        public GTTEM()
            : base("GTTEM", "is used to set the temperature alarm")
        {
            Add_Choice("Mode", "0: Disable", "1: Inside the range", "2: Outside the range", "3: Both");
            Add_Number("Min Temperature", -20, 60, 0);
            Add_Number("Max Temperature", -20, 60, 0);
            Add_Reserved(2);
            Add_Number("Duration (s)", 0, 600, 60);
            Add_Number("Send Interval (s)", 30, 86400, 300);
            Add_Reserved(4);
            Build();
        }
    }
}
