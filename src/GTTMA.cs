/*
 * Builds the GTTMA page. Its sign choice has options that start with "+" or "-" rather than a
 * digit; hour and minute offsets, a daylight saving choice and a UTC time text field follow.
 */
namespace BrabeVel
{
    public class GTTMA : CommandPage
    {
        public GTTMA()
            : base("GTTMA", "is used to adjust the local time")
        {
            Add_Choice("Sign", "+: Ahead of UTC", "-: Behind UTC");
            Add_Number("Hour Offset", 0, 23, 0);
            Add_Number("Minute Offset", 0, 59, 0);
            Add_Choice("Daylight Saving", "0: Disable", "1: Enable");
            Add_Text("UTC Time (YYYYMMDDHHMMSS)", "");
            Add_Reserved(4);
            Build();
        }
    }
}
