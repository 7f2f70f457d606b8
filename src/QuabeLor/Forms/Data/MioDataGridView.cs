/*
 * A DataGridView with two flags that only store the value assigned to them.
 */
using System.Windows.Forms;

namespace QuabeLor.Forms.Data
{
    public class MioDataGridView : DataGridView
    {
        public bool DoNotTranslate { get; set; }
        public bool DoNotTranslateEnums { get; set; }
    }
}
