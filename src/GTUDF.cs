/*
 * Builds the GTUDF page. It adds a three-way mode that includes delete, a group number, a hex
 * input mask and a debounce number, two reserved slots, a hex stored command mask, an ack choice,
 * then four reserved slots.
 */
namespace BrabeVel
{
    public class GTUDF : CommandPage
    {
        public GTUDF()
            : base("GTUDF", "is used to define a user function")
        {
            Add_Choice("Mode", "0: Disable", "1: Enable", "2: Delete");
            Add_Number("Group ID", 0, 31, 0);
            Add_Text("Input ID Mask (hex)", "0");
            Add_Number("Debounce Time (s)", 0, 86400, 0);
            Add_Reserved(2);
            Add_Text("Stored Command ID Mask (hex)", "0");
            Add_Choice("Stored Command Ack", "0: Disable", "1: Enable");
            Add_Reserved(4);
            Build();
        }
    }
}
