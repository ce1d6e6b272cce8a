/*
 * Version text, default "0000", in field 1 and the check code text in field 7, with five reserved
 * fields between them and one after.
 */
namespace BrabeVel
{
    public class GTFVR : CommandPage
    {
        public GTFVR()
            : base("GTFVR", "is used to mark the version of a configuration file")
        {
            Add_Text("Configuration File Version", "0000");
            Add_Reserved(5);
            Add_Text("Check Code", "");
            Add_Reserved(1);
            Build();
        }
    }
}
