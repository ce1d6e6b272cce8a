/*
 * Two choices, power key 0 or 1 and function key 0 to 3, each sent as the digit before its colon,
 * then four reserved fields.
 */
namespace BrabeVel
{
    public class GTFKS : CommandPage
    {
        public GTFKS()
            : base("GTFKS", "is used to configure the power key and the function key")
        {
            Add_Choice("Power Key Mode", "0: Ignore", "1: Power on/off");
            Add_Choice("Function Key Mode", "0: Ignore", "1: SOS", "2: Geo-fence on/off", "3: Current position report");
            Add_Reserved(4);
            Build();
        }
    }
}
