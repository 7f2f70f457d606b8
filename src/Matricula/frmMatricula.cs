/*
 * Lets the user edit the matrícula text kept with a user's first access record of a given day. Run
 * looks up that day's accesses, takes that access's info record or a new one linked to it, and
 * shows the form modally; Ok copies the text box into that record and saves it.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Porteiro.Matricula
{
    public partial class frmMatricula : FormBase
    {
        /// <summary>
        /// Record whose Matricula is edited; set by the constructor and saved by btnOk_Click.
        /// </summary>
        private UtilizadorAcessoInfo _uAcessoInfo;

        public frmMatricula(UtilizadorAcessoInfo uAcessoInfo)
        {
            InitializeComponent();
            _uAcessoInfo = uAcessoInfo;
            this.Text = MioResources.Matricula;
            tbMatricula.Text = uAcessoInfo.Matricula;
        }

        private String Matricula
        {
            get { return tbMatricula.Text; }
        }

        public static void Run(Utilizador ut, DateTime data)
        {
            if (ut == null)
                return;

            UtilizadorAcessoList acessos = new UtilizadorAcessoList(Sige3AppBase.Database);
            acessos.SelectByUtilizadordata(ut, data);
            // A day without an access, which the plate is kept with, opens none either.
            if (acessos.Count == 0)
                return;

            UtilizadorAcessoInfoList infos = new UtilizadorAcessoInfoList(Sige3AppBase.Database);
            if (acessos.Count > 0)
                infos.SelectByrefUtilizadorAcesso(acessos[0]);

            UtilizadorAcessoInfo regInfo = new UtilizadorAcessoInfo(Sige3AppBase.Database);
            // With no stored info yet, the new record linked to the first access is inserted by
            // UpdateOrInsert on Ok.
            if (infos.Count > 0)
                regInfo = infos[0];
            else if(acessos.Count > 0)
                regInfo.refUtilizadorAcesso = acessos[0].ID;
            
            frmMatricula frm = new frmMatricula(regInfo);
            // btnOk carries DialogResult.OK, so the dialog closes right after its Click handler
            // saves.
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _uAcessoInfo.Matricula = this.Matricula;
            _uAcessoInfo.UpdateOrInsert();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
