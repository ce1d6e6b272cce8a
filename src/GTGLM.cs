/*
 * One Mode choice and four reserved fields, giving text ending ,0,,,,,FFFF$ by default.
 */
namespace BrabeVel
{
    public class GTGLM : CommandPage
    {
        public GTGLM()
            : base("GTGLM", "is used to configure the Google link SMS")
        {
            Add_Choice("Mode", "0: Disable", "1: Enable");
            Add_Reserved(4);
            Build();
        }
    }
}
