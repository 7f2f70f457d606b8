/*
 * A ComboBox with extra settable properties. None of them changes how it behaves here; each only
 * stores the value assigned to it.
 */
using System.Collections;
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public class MioComboBox : ComboBox
    {
        public bool AutoSort { get; set; }
        public bool DoNotTranslate { get; set; }
        public bool DoNotTranslateEnums { get; set; }
        public bool IsTranslated { get; set; }
        public string SearchCriteriaSTR { get; set; }
        public bool ShowSearchToolTip { get; set; }
        public IComparer Sorter { get; set; }
    }
}
