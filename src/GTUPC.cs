/*
 * Builds the GTUPC page from retry, timeout and update interval numbers, a report choice and a
 * download URL text field. It has no mode choice.
 */
namespace BrabeVel
{
    public class GTUPC : CommandPage
    {
        public GTUPC()
            : base("GTUPC", "is used to update the configuration over the air")
        {
            Add_Number("Max Download Retry", 0, 3, 1);
            Add_Number("Download Timeout (minutes)", 5, 30, 10);
            Add_Choice("Report Enable", "0: Disable", "1: Enable");
            Add_Number("Update Interval (hours)", 0, 8760, 0);
            Add_Text("Download URL", "");
            Add_Reserved(4);
            Build();
        }
    }
}
