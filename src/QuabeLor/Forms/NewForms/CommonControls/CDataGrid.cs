using System.ComponentModel;
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    public class CDataGrid : DataGridView
    {
        public CDataGrid(IContainer container)
        {
            container.Add(this);
        }

        public object List { get; set; }
        public object SearchDisplay { get; set; }
    }
}
