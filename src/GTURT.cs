/*
 * Builds the GTURT page from a mode choice and a baud rate choice coded 0 to 4, then four reserved
 * slots.
 */
namespace BrabeVel
{
    public class GTURT : CommandPage
    {
        public GTURT()
            : base("GTURT", "is used to configure the serial port")
        {
            Add_Choice("Mode", "0: Disable", "1: Enable");
            Add_Choice("Baud Rate", "0: 9600", "1: 19200", "2: 38400", "3: 57600", "4: 115200");
            Add_Reserved(4);
            Build();
        }
    }
}
