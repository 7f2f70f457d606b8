using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms.Data
{
    /// <summary>
    /// A grid that shows a list of objects in its columns (by DataPropertyName); a row's
    /// DataBoundItem is the object shown in it.
    /// </summary>
    public class MioDataGridSearch : MioDataGridView
    {
        public string ActualRecordSTR { get; set; }
        public string FoundRecordsSTR { get; set; }
        public string NoRecordsSTR { get; set; }
        public string SearchColumnSTR { get; set; }
        public string SearchCriteriaSTR { get; set; }
        public string TotalRecordsSTR { get; set; }
        public string WaitingText { get; set; }
        public string SearchBuffer { get; set; }
        public bool Show_integrated_search { get; set; }
        public bool ShowOnlyFoundRecords { get; set; }
        public bool ShowWaitingText { get; set; }
        public bool HasMouseOverStyle { get; set; }
        public Color MouseOverColor { get; set; }
        public Color SelectedRowColor { get; set; }
        public int RecordsFound { get; set; }
        public object DataBindList { get; set; }

        /// <summary>
        /// Shows the objects in the grid's columns. They are bound as a copy, so the Rows.Clear
        /// the callers run before each new list empties only that copy.
        /// </summary>
        public void SetDataSource(List<object> list)
        {
            AutoGenerateColumns = false;
            DataSource = Listas.DoTipo(list);
        }
    }
}
