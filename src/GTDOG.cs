/*
 * Reserved slots fall between the fields, so the order is Mode, empty, interval 1 to 30, time text
 * "0200", empty, report choice, then three empties.
 */
namespace BrabeVel
{
    public class GTDOG : CommandPage
    {
        public GTDOG()
            : base("GTDOG", "is used to reboot the device periodically")
        {
            Add_Choice("Mode", "0: Disable", "1: Reboot periodically");
            Add_Reserved(1);
            Add_Number("Interval (days)", 1, 30, 30);
            Add_Text("Time (HHMM)", "0200");
            Add_Reserved(1);
            Add_Choice("Report Before Reboot", "0: Disable", "1: Enable");
            Add_Reserved(3);
            Build();
        }
    }
}
