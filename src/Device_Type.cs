/*
 * Enumerates the two device types the code can name.
 */
namespace BrabeVel
{
    public enum Device_Type
    {
        GL320M,
        OTHER
    }
}
