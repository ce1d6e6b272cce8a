/*
 * GEO ID is a number box rather than a choice, so this page only works as a single-item page,
 * because Build casts the first field to a choice when the page is multi-item.
 */
namespace BrabeVel
{
    public class GTGEO : CommandPage
    {
        public GTGEO()
            : base("GTGEO", "is used to configure a Geo-Fence")
        {
            Add_Number("GEO ID", 0, 4, 0);
            Add_Choice("Mode", "0: Disable", "1: Enter the zone", "2: Exit the zone", "3: Both");
            Add_Text("Longitude", "");
            Add_Text("Latitude", "");
            Add_Number("Radius (m)", 50, 6000000, 50);
            Add_Number("Check Interval (s)", 0, 86400, 0);
            Add_Reserved(4);
            Build();
        }
    }
}
