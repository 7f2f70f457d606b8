/*
 * A GroupBox with one flag that only stores the value assigned to it.
 */
using System.Windows.Forms;

namespace QuabeLor.Forms.Containers
{
    public class MioGroupBox : GroupBox
    {
        public bool DoNotTranslate { get; set; }
    }
}
