/*
 * A RadioButton that carries an integer Value the control itself never reads.
 */
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public class MioRadioButton : RadioButton
    {
        public int Value { get; set; }
    }
}
