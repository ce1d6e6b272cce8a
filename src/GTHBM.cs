/*
 * Builds the GTHBM command page. It adds a two-way mode choice and number pairs for delta V and
 * delta T in three speed bands, then four reserved slots, then calls Build.
 */
namespace BrabeVel
{
    public class GTHBM : CommandPage
    {
        public GTHBM()
            : base("GTHBM", "is used to monitor harsh driving behaviour")
        {
            Add_Choice("Mode", "0: Disable", "1: Enable");
            Add_Number("High Speed (km/h)", 100, 400, 100);
            Add_Number("High Speed Delta V", 0, 100, 14);
            Add_Number("High Speed Delta T", 0, 10, 4);
            Add_Number("Medium Speed (km/h)", 60, 100, 60);
            Add_Number("Medium Speed Delta V", 0, 100, 20);
            Add_Number("Medium Speed Delta T", 0, 10, 4);
            // The low band has no speed number of its own, only its two deltas.
            Add_Number("Low Speed Delta V", 0, 100, 25);
            Add_Number("Low Speed Delta T", 0, 10, 4);
            Add_Reserved(4);
            Build();
        }
    }
}
