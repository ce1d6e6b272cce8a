using System.Windows.Forms;

namespace BrabeVel
{
    /// <summary>
    /// The NumericUpDown that the pages use for their number fields.
    /// </summary>
    public class AdvanceNumericUpDown : NumericUpDown
    {
    }
}
