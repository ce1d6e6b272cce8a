/*
 * Builds the GTNTS page from two choice lists, access mode and network priority, each option led
 * by its numeric code.
 */
namespace BrabeVel
{
    public class GTNTS : CommandPage
    {
        public GTNTS()
            : base("GTNTS", "is used to select the network")
        {
            Add_Choice("RAT Mode", "0: Automatic", "1: LTE Cat-M1 only", "2: LTE NB-IoT only", "3: GSM only");
            Add_Choice("Network Priority", "0: Cat-M1 first", "1: NB-IoT first", "2: GSM first");
            Add_Reserved(4);
            Build();
        }
    }
}
