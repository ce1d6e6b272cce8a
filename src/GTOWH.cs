/*
 * Builds the GTOWH page. It adds a three-way mode, then a hex day mask and two start and end time
 * pairs as text, then two reserved slots, an RF sleep choice and four more reserved slots before
 * Build.
 */
namespace BrabeVel
{
    public class GTOWH : CommandPage
    {
        public GTOWH()
            : base("GTOWH", "is used to set the working hours outside which the device stays private")
        {
            Add_Choice("Mode", "0: Disable", "1: Manual start", "2: Automatic start");
            Add_Text("Day of Work (hex mask)", "1F");
            Add_Text("Working Hours Start1 (HHMM)", "0900");
            Add_Text("Working Hours End1 (HHMM)", "1200");
            Add_Text("Working Hours Start2 (HHMM)", "1300");
            Add_Text("Working Hours End2 (HHMM)", "1800");
            Add_Reserved(2);
            Add_Choice("RF Sleep", "0: Disable", "1: Enable");
            Add_Reserved(4);
            Build();
        }
    }
}
