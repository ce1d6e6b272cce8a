/*
 * Page with one Mode choice followed by four reserved fields, five comma fields in all.
 */
namespace BrabeVel
{
    public class GTAAC : CommandPage
    {
        public GTAAC()
            : base("GTAAC", "is used to change the APN automatically according to the network")
        {
            Add_Choice("Mode", "0: Disable", "1: Enable");
            Add_Reserved(4);
            Build();
        }
    }
}
