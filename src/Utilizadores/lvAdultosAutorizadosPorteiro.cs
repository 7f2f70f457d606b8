/*
 * Lists accompaniment links, either all of them or one user's, and opens
 * ivAdultosAutorizadosPorteiro to edit each row. ShowByUser stores in the static isAluno whether
 * that user is a student. DataBind and CreateItem read this flag to choose the name column and the
 * field that receives the parent's ID, so ShowByUser must run before them.
 */
using System.Windows.Forms;
using QuabeLor.Business.Acessos.Acompanhados;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Porteiro.Utilizadores
{
    public partial class lvAdultosAutorizadosPorteiro : ListViewer
    {
        #region Constructors


        public lvAdultosAutorizadosPorteiro():
            base()
        {
            InitializeComponent();
            SetViewerType<ivAdultosAutorizadosPorteiro>();
        }

        #endregion

        #region Properties


        /// <summary>
        /// Because it is static, ShowAll reuses the value left by the last ShowByUser, and it is
        /// false before any call.
        /// </summary>
        static bool isAluno;


        #endregion

        #region Show Screen

        public static DialogResult ShowAll()
        {
            return ShowAll<lvAdultosAutorizadosPorteiro, AcessosAcompanhadosList>();
        }

        public static DialogResult ShowByUser(Utilizador user)
        {
            isAluno = user.IsTipo(UtilizadorTipos.Aluno);

            // Both branches load the same per-user list and differ only in the title.
            if (isAluno)
                return Show<lvAdultosAutorizadosPorteiro, Utilizador>(u => AcessosAcompanhadosList.GetByUser(u), user, user, MioResources.Acompanhantes);
            else
                return Show<lvAdultosAutorizadosPorteiro, Utilizador>(u => AcessosAcompanhadosList.GetByUser(u), user, user, MioResources.Acompanhados);
        }


        #endregion

        #region Functions

        protected override void DataBind()
        {
            base.DataBind();

            if(isAluno)
                AddColumn("UtilizadorAcompanhanteNome", MioResources.Nome , 50);
            else
                AddColumn("UtilizadorAcompanhadoNome", MioResources.Nome, 50);

            AddColumn("ParentescoNome", MioResources.Parentesco, 30);
            // The column widths 50, 30 and 20 add up to 100.
            AddColumn("DataValidade", MioResources.Validade, 20, "yyyy-MM-dd");
        }


        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();

            // ShowAll has no parent, so new items stay unlinked. For a student parent, the new
            // row's accompanied field gets the parent's ID; otherwise the companion field does.
            if (ParentObject != null)
            {
                if (isAluno)
                    (item as AcessosAcompanhados).refUtilizadorAcompanhado = ParentObject.ID;
                else
                    (item as AcessosAcompanhados).refUtilizadorAcompanhante = ParentObject.ID;
            }

            return item;
        }

        #endregion
    }
}
