/*
 * Edits one accompaniment link between a student and another user. The parent user's type decides
 * which users are offered and which field receives the choice. DataBind binds the user combo, the
 * kinship combo and the validity date to the item. A dialog command opens the kinship list and
 * then refreshes the kinship combo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Acessos.Acompanhados;
using QuabeLor.Business.Parentescos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Gestor.Parentescos;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Porteiro.Utilizadores
{
    public partial class ivAdultosAutorizadosPorteiro : ItemViewer
    {
        #region Constructors


        public ivAdultosAutorizadosPorteiro()
        {
            InitializeComponent();

            Action = SecurityNS.Securities.Acessos.Acompanhantes;
            // Registers a dialog command that runs Parentescos below, passing the kinship-users
            // security action name.
            AddDialogCommand<AcessosAcompanhados>(MioResources.Parentescos, QuabeLor.Resources.Properties.Resources.LevantamentoAdultosAutorizados, Parentescos, SecurityNS.Securities.Utilizadores.ParentescoUtilizadores.ActionName, "");
        
            cLabel1.Text = MioResources.Utilizador;
            cLabel2.Text = MioResources.ParentescoAcompanhante;
            cLabel3.Text = MioResources.Validade;
        }


        #endregion

        #region Properties


        public AcessosAcompanhados Item
        {
            get { return base.Item as AcessosAcompanhados; }
            set { base.Item = value; }
        }


        #endregion

        #region Databind


        protected override void DataBind()
        {
            base.DataBind();

            // If ParentObject is null or is not a Utilizador, the ?. expression is null, which is
            // not == true, so the else branch runs.
            if ((ParentObject as Utilizador)?.IsTipo(UtilizadorTipos.Aluno) == true)
            {
                Title = MioResources.Acompanhante;
                // When the parent is a student, the combo lists non-students and writes their
                // UtilizadorID into the companion field. The else branch lists students instead
                // and writes their ID into the accompanied field.
                cbUtilizador.Bind(Item, "refUtilizadorAcompanhante", GetNotAlunos(), "UtilizadorID", "Nome");
            }
            else
            {
                Title = MioResources.Acompanhado;
                cbUtilizador.Bind(Item, "refUtilizadorAcompanhado", GetAlunos(), "ID", "Nome");
            }

            cmbParentesco.Bind<ParentescoList>(Item, "refParentesco");
            dtpValidade.Bind(Item, "DataValidade");
        }

        private List<object> GetAlunos()
        {
            var data = UtilizadorList.GetByTipo(UtilizadorTipos.Aluno);
            // Sorts ascending by Nome with string CompareTo, so "Ana" comes before "Bruno".
            data.Sort((a, b) => a.Nome.CompareTo(b.Nome));
            return data.AsGeneric;
        }

        private List<object> GetNotAlunos()
        {
            var data = UtilizadorList.SelectByNotTipo(Sige3AppBase.Database, UtilizadorTipos.Aluno);
            data.Sort((a, b) => a.Nome.CompareTo(b.Nome));
            return data.AsGeneric;
        }


        #endregion

        #region Commands


        DialogResult Parentescos(AcessosAcompanhados x)
        {
            // Returns the kinship dialog's result unchanged. The combo is refreshed after the
            // dialog closes, whatever the result.
            var ret = lvParentescos.ShowAll();
            cmbParentesco.Refresh();
            return ret;
        }


        #endregion
    }
}
