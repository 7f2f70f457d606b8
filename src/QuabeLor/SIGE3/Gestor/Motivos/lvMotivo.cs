/*
 * Lists reasons, with ivMotivo as the item screen. DataBind adds the Nome and Tipo columns after
 * the base binding. ShowAll opens the list over a MotivoList.
 */
using System.Windows.Forms;
using QuabeLor.Business.Motivos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Motivos
{
    /// <summary>The list of reasons, to add, rename and delete them.</summary>
    public class lvMotivo : ListViewer
    {
        public lvMotivo()
        {
            SetViewerType<ivMotivo>();
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvMotivo, MotivoList>();
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 70);
            AddColumn("Tipo", "Tipo", 30);
        }
    }
}
