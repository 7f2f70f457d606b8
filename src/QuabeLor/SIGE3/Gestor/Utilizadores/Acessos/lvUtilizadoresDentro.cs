/*
 * Shows three columns over a list built by SelectDentro: name, group and entry date down to the
 * second.
 */
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Acessos
{
    /// <summary>The people inside: name, group and time of entry.</summary>
    public class lvUtilizadoresDentro : ListViewer
    {
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("UtilizadorNome", MioResources.Nome, 50);
            AddColumn("GrupoNome", "Grupo", 25);
            AddColumn("Data", MioResources.Entrada, 25, "dd-MM-yyyy HH:mm:ss");
        }

        /// <summary>Shows the people whose last permitted access is an entry.</summary>
        public static DialogResult ShowDentro()
        {
            // The loader receives the shared database as db and builds a new list from it each
            // time it runs. The title is a fixed string, not a resource text.
            return Show<lvUtilizadoresDentro, Database>(db =>
            {
                UtilizadorAcessoList l = new UtilizadorAcessoList(db);
                l.SelectDentro();
                return l;
            }, Sige3AppBase.Database, null, "Utilizadores dentro");
        }
    }
}
