using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    /// <summary>A list of people; the static methods show one to pick a person (null when cancelled).</summary>
    public class lvUtilizadores : ListViewer
    {
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 40);
            AddColumn("NomeCompleto", "Nome completo", 60);
        }

        /// <summary>Everyone, or with comCartao those with an active card.</summary>
        public static Utilizador SelectOne(bool comCartao)
        {
            UtilizadorList l = new UtilizadorList(Sige3AppBase.Database);
            l.SelectAll(comCartao);
            return Select<lvUtilizadores, Utilizador>(l, MioResources.PesquisarUtilizador);
        }

        /// <summary>The people of a kind, or with comCartao those of them with an active card.</summary>
        public static Utilizador SelectTipo(bool comCartao, UtilizadorGrupoTipos tipo)
        {
            UtilizadorList l = new UtilizadorList(Sige3AppBase.Database);
            l.SelectByGrupoTipo(tipo, comCartao);
            return Select<lvUtilizadores, Utilizador>(l, MioResources.PesquisarUtilizador);
        }

        /// <summary>The pupils of a class.</summary>
        public static Utilizador SelectAlunoByTurma(Turma turma)
        {
            return Select<lvUtilizadores, Utilizador>(turma.Utilizadores, MioResources.Turma + " " + turma.Nome);
        }
    }
}
