/*
 * Lists kinships, with ivParentescos as the item screen. ShowAll opens it on the program's shared
 * database, passes ParentescoList.SelectAll as the way to build the list, and uses the plural
 * kinship text as the title.
 */
using System.Windows.Forms;
using QuabeLor.Business.Parentescos;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Parentescos
{
    /// <summary>The kinships, to add, rename or delete.</summary>
    public class lvParentescos : ListViewer
    {
        public lvParentescos()
        {
            SetViewerType<ivParentescos>();
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Parentesco, 100);
        }

        public static DialogResult ShowAll()
        {
            return Show<lvParentescos, Database>(ParentescoList.SelectAll, Sige3AppBase.Database, null, MioResources.Parentescos);
        }
    }
}
