/*
 * Lists classes by name. ShowSelect loads every class from the shared database, then shows the
 * picker and returns whatever Select gives back.
 */
using QuabeLor.Business.Turmas;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Turmas
{
    public class lvTurmas : ListViewer
    {
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Turma, 100);
        }

        /// <summary>Shows every class, titled FormMioBase.Title, to pick one; null when cancelled.</summary>
        public static Turma ShowSelect()
        {
            TurmaList l = new TurmaList(Sige3AppBase.Database);
            l.SelectAll();
            return Select<lvTurmas, Turma>(l, FormMioBase.Title);
        }
    }
}
