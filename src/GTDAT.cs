/*
 * The Data text sits in the fourth comma field, after the Mode choice and two reserved fields, and
 * three reserved fields follow it.
 */
namespace BrabeVel
{
    public class GTDAT : CommandPage
    {
        public GTDAT()
            : base("GTDAT", "is used to send data to the backend server")
        {
            Add_Choice("Mode", "0: Backend server", "1: SMS");
            Add_Reserved(2);
            Add_Text("Data", "");
            Add_Reserved(3);
            Build();
        }
    }
}
