/*
 * Enable choice, then debounce from 0 to 20 (default 5) and validity from 0 to 12 (default 2),
 * then four reserved fields.
 */
namespace BrabeVel
{
    public class GTDIS : CommandPage
    {
        public GTDIS()
            : base("GTDIS", "is used to configure the digital input port")
        {
            Add_Choice("Enable", "0: Disable", "1: Enable");
            Add_Number("Debounce Time (x10 ms)", 0, 20, 5);
            Add_Number("Validity Time (s)", 0, 12, 2);
            Add_Reserved(4);
            Build();
        }
    }
}
