/*
 * Builds the GTWLT page from a number filter choice and five white number text fields, all given
 * empty strings, then only two reserved slots.
 */
namespace BrabeVel
{
    public class GTWLT : CommandPage
    {
        public GTWLT()
            : base("GTWLT", "is used to configure the white number list")
        {
            Add_Choice("Number Filter", "0: Accept all", "1: White list only");
            Add_Text("White Number 1", "");
            Add_Text("White Number 2", "");
            Add_Text("White Number 3", "");
            Add_Text("White Number 4", "");
            Add_Text("White Number 5", "");
            Add_Reserved(2);
            Build();
        }
    }
}
