/*
 * A Label with two flags that only store the value assigned to them.
 */
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public class MioLabel : Label
    {
        public bool DoNotTranslate { get; set; }
        public bool IsTranslated { get; set; }
    }
}
