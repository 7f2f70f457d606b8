/*
 * A DataGridView that joins the container it is given. List and SearchDisplay are untyped slots
 * that the grid itself never reads.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    public class CDataGrid : DataGridView
    {
        /// <summary>Shows only the columns it is given.</summary>
        public CDataGrid(IContainer container)
        {
            AutoGenerateColumns = false;
            container.Add(this);
        }

        public object List { get; set; }
        public object SearchDisplay { get; set; }
    }
}
