/*
 * Runs a modal wizard at the gatehouse that registers a visitor's entry or exit and returns the
 * outcome to the caller through Run. The page-event handlers wired in InitWizard read the radio
 * buttons chosen on earlier pages and jump over pages with NextTo and BackTo. They fill the shared
 * fields utilizador, _card and VisitantesDentroSaida along the way. A citizen-card reader can also
 * feed the form: lercartao fills the new-visitor fields, sets CartaoCidadaoLido, and the routing
 * handlers then branch on that flag. When the final page closes, a card is assigned to or released
 * from the visitor, and Run packs the collected user list, access type, reason, notes and plate
 * data into a VisitanteSearchResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Images;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Visitantes;
using QuabeLor.Forms.Wizard;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Data;

using QuabeLor.Sige3.Business;
using QuabeLor.Hardware;
using QuabeLor.Business.Utilizadores.Grupos;

using QuabeLor.Utils;

using QuabeLor.Applications;

using System.Text.RegularExpressions;

using QuabeLor.SIGE3.Gestor.Motivos;
using QuabeLor.Business.Motivos;




namespace QuabeLor.SIGE3.Porteiro.Visitantes
{
    public partial class frmVisitantesWizard : FormBase
    {
        /// <summary>
        /// Visitors chosen to leave in one exit run; stays empty on the entry path, and Run uses
        /// that emptiness to fall back to the single utilizador.
        /// </summary>
        UtilizadorList _VisitantesDentroSaida = null;
        UtilizadorList VisitantesDentroSaida
        {
            get
            {
                // Lazy creation means the getter never returns null, so setting it to null, as
                // GetUtilizadorSair does, simply resets it to a fresh empty list on next access.
                if (_VisitantesDentroSaida == null)
                    _VisitantesDentroSaida = new UtilizadorList(Sige3AppBase.Database);

                return _VisitantesDentroSaida;
            }
            set { _VisitantesDentroSaida = value; }
        }

		/// <summary>
		/// Visitors currently inside, queried once on first access and then cached for the life of
		/// the form, so the grid and the BI lookup in GetUtilizadorSair see the same snapshot.
		/// </summary>
		UtilizadorList _VisitantesDentro = null;
		UtilizadorList VisitantesDentro
		{
			get
			{
				if (_VisitantesDentro == null)
					_VisitantesDentro = UtilizadorList.SelectVisitantesDentro(Sige3AppBase.Database);

				return _VisitantesDentro;
			}
		}

        /// <summary>
        /// Card chosen for assignment on entry or for release on exit; read by
        /// mioPageFinal_CloseFromNext.
        /// </summary>
        Cartao _card = null;
        Utilizador _utilizador = null;
        Utilizador utilizador
        {
            get { return _utilizador; }
            set { _utilizador = value; }
        }
        /// <summary>
        /// Stays Unkown until mioPageFinal_CloseFromNext sets it to Visitante or Saida just before
        /// the dialog closes with OK.
        /// </summary>
        AccessTypes _tipo = AccessTypes.Unkown;
        AccessTypes Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        /// <summary>
        /// Photo and sex taken from the last citizen card read; SetUserImageAndSex only applies
        /// them to the user being saved.
        /// </summary>
        System.Drawing.Image userimg;
        Sexos sex;

        /// <summary>
        /// Whatever text the combo shows, including a reason copied in by SetMotivo; Run saves it
        /// as a new reason when it is not empty.
        /// </summary>
        string Motivo
        { get { return cbMotivo.Text; } }
        string Obs
        { get { return tbObs.Text; } }
        /// <summary>
        /// Yields null when no plate was typed, so the result carries plate data only when the
        /// field was filled.
        /// </summary>
        UtilizadorAcessoInfo Info
        {
            get
            {
                if (string.IsNullOrEmpty(tbMatricula.Text))
                    return null;
                UtilizadorAcessoInfo info = new UtilizadorAcessoInfo(Sige3AppBase.Database);
                info.Matricula = tbMatricula.Text;
                return info;
            }
        }

        /// <summary>
        /// Returns a Cancel result unless the dialog ends with OK, which only
        /// mioPageFinal_CloseFromNext sets. All values are read from the form inside the using
        /// block, before it is disposed.
        /// </summary>
        public static VisitanteSearchResult Run()
        {
            using (frmVisitantesWizard frm = new frmVisitantesWizard())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return new VisitanteSearchResult(VisitanteSearchResult.Results.Cancel);

                // Stores the reason text in the reason table before the result is built;
                // GravaMotivo skips names that already exist.
                if (frm.Motivo != "")
                {
                    frm.GravaMotivo(frm.Motivo);
                }

                UtilizadorList res = new UtilizadorList(Sige3AppBase.Database);
                // A non-empty exit list wins. Otherwise the single utilizador is wrapped in a new
                // list; on exit with a card release, LibertarCartao has set utilizador to the
                // card's owner.
                if (frm.VisitantesDentroSaida.Count > 0)
                    return new VisitanteSearchResult(frm.VisitantesDentroSaida, frm.Tipo, frm.Motivo, frm.Obs, frm.Info);

                else
                {
                    res.Add(frm.utilizador);
                    return new VisitanteSearchResult(res, frm.Tipo, frm.Motivo, frm.Obs, frm.Info);
                }
            }
        }

        /// <summary>
        /// InitWizard must run before the wizard shows its first page so the routing handlers are
        /// attached.
        /// </summary>
        public frmVisitantesWizard()
        {
            InitializeComponent();
            InitWizard();
            // The search grids are not docked and the designer gives the first one zero height, so
            // they are sized to their pages here.
            grid.Height = mioPagePesquisar.Height;
            gridcartao.Height = mioPageAtribuir.Height;
            gridLibertar.Height = mioPageLibertar.Height;
            InitComboMotivo();

            // Detaches the card-reader callback however the form closes, pairing with
            // ConnectCartao.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmVisitantesWizard_FormClosing);
            
            // Plate label and box only appear when the gatehouse parameters ask for plates;
            // otherwise Info stays null because the box is never filled.
            mioLabel11.Visible = MioApplication.SIGE.Porteiro.Params.RegistaMatricula;
            tbMatricula.Visible = MioApplication.SIGE.Porteiro.Params.RegistaMatricula;
            
            AtribuirNomes(); 
        }

        /// <summary>
        /// Runs after InitializeComponent so the resource strings replace the fixed Portuguese
        /// texts set by the designer.
        /// </summary>
        private void AtribuirNomes()
        {
            // wizzard
            this.mioWizard1.FecharName = Strings.MioResources.Fechar;
            //header
            mioWizardHeader1.Description = Strings.MioResources.Visitantes_Dentro;
            mioWizardHeader1.Title = Strings.MioResources.AcessosVisitantes;     

            mioPageNovo.Title = Strings.MioResources.NovoVisitante;
            this.mioLabel10.Text = Strings.MioResources.NIF;
            this.mioLabel9.Text = Strings.MioResources.Morada;
            this.mioLabel6.Text = Strings.MioResources.Telefone;
            this.mioLabel5.Text = Strings.MioResources.DataNascimento;
            this.mioLabel4.Text = Strings.MioResources.Nacionalidade;
            this.mioLabel3.Text = Strings.MioResources.BINum;
            this.mioLabel2.Text = Strings.MioResources.Empresa;
            this.mioLabel1.Text = Strings.MioResources.Nome;


            mioPageNovoPesquisa.Title = Strings.MioResources.Escolher_visitante;
            this.mioRbNovo.Text = Strings.MioResources.Novo;
            this.mioRbPesquisar.Text = Strings.MioResources.Pesquisar;

            mioPageVisitanteMovimento.Title = Strings.MioResources.Visitantes + " - " + Strings.MioResources.Movimento;
            miorbSaida.Text = Strings.MioResources.Saida;
            mioRbEntrada.Text = Strings.MioResources.Entrada;

            mioPageFinal.Title = Strings.MioResources.Concluir;
            mioGroupBox2.Text = Strings.MioResources.Motivo;
            mioLabel7.Text = Strings.MioResources.Obs;
            cbMotivo.SearchCriteriaSTR = Strings.MioResources.CriterioPesquisa_;
            mioLabel8.Text = Strings.MioResources.Motivo;
            mioGroupBox1.Text = Strings.MioResources.Visitante;

            mioPageVisitantesDentro.Title = Strings.MioResources.Visitantes_Dentro;
            dataGridViewTextBoxColumn1.HeaderText = Strings.MioResources.BI;
            dataGridViewTextBoxColumn2.HeaderText = Strings.MioResources.Nome;

            mioPageLibertar.Title = Strings.MioResources.LibertarCartao;
            CardsNumber.HeaderText = Strings.MioResources.NCartao;
            NomeUtilizador.HeaderText = Strings.MioResources.Nome;

            mioPageLibertarsaida.Title = Strings.MioResources.AcessoComSemCartao;
            miorbSair.Text = Strings.MioResources.Sair;
            miorbLibertarCartao.Text = Strings.MioResources.LibertarCartao;

            mioPageAtribuir.Title = Strings.MioResources.Atribuir_cartao;
            CardNumber.HeaderText = Strings.MioResources.NCartao;

            mioPageAcessoAtribuir.Title = Strings.MioResources.AcessoComSemCartao;
            mioRbEntrar.Text = Strings.MioResources.Entrar;
            miorbAtribuir.Text = Strings.MioResources.Atribuir_cartao;

            mioPagePesquisar.Title = Strings.MioResources.Pesquisar + " - " + Strings.MioResources.Visitante;
            BI.HeaderText = Strings.MioResources.BI;
            Nome.HeaderText = Strings.MioResources.Nome;

            mioPageConfiguracaoAvancada.Title = Strings.MioResources.Cartoes + " - " + Strings.MioResources.SubstituicaoVisitanteValidadeGeral;

            this.Text = Strings.MioResources.Visitantes;

            gridVisitantesDentro.ActualRecordSTR = Strings.MioResources.RegistoActual_;
            gridVisitantesDentro.FoundRecordsSTR = Strings.MioResources.RegistosEncontrados_;
            gridVisitantesDentro.NoRecordsSTR = Strings.MioResources.SemRegistos;
            gridVisitantesDentro.SearchColumnSTR = Strings.MioResources.ColunaPesquisa_;
            gridVisitantesDentro.SearchCriteriaSTR = Strings.MioResources.CriterioPesquisa_;
            gridVisitantesDentro.TotalRecordsSTR = Strings.MioResources.TotalRegistos_;
            gridVisitantesDentro.WaitingText = Strings.MioResources.PorFavorAguarde;

            gridLibertar.ActualRecordSTR = Strings.MioResources.RegistoActual_;
            gridLibertar.FoundRecordsSTR = Strings.MioResources.RegistosEncontrados_;
            gridLibertar.NoRecordsSTR = Strings.MioResources.SemRegistos;
            gridLibertar.SearchColumnSTR = Strings.MioResources.ColunaPesquisa_;
            gridLibertar.SearchCriteriaSTR = Strings.MioResources.CriterioPesquisa_;
            gridLibertar.TotalRecordsSTR = Strings.MioResources.TotalRegistos_;
            gridLibertar.WaitingText = Strings.MioResources.PorFavorAguarde;

            gridcartao.ActualRecordSTR = Strings.MioResources.RegistoActual_;
            gridcartao.FoundRecordsSTR = Strings.MioResources.RegistosEncontrados_;
            gridcartao.NoRecordsSTR = Strings.MioResources.SemRegistos;
            gridcartao.SearchColumnSTR = Strings.MioResources.ColunaPesquisa_;
            gridcartao.SearchCriteriaSTR = Strings.MioResources.CriterioPesquisa_;
            gridcartao.TotalRecordsSTR = Strings.MioResources.TotalRegistos_;
            gridcartao.WaitingText = Strings.MioResources.PorFavorAguarde;

            grid.ActualRecordSTR = Strings.MioResources.RegistoActual_;
            grid.FoundRecordsSTR = Strings.MioResources.RegistosEncontrados_;
            grid.NoRecordsSTR = Strings.MioResources.SemRegistos;
            grid.SearchColumnSTR = Strings.MioResources.ColunaPesquisa_;
            grid.SearchCriteriaSTR = Strings.MioResources.CriterioPesquisa_;
            grid.TotalRecordsSTR = Strings.MioResources.TotalRegistos_;
            grid.WaitingText = Strings.MioResources.PorFavorAguarde;

            btnCarregaMorada.Text = Strings.MioResources.Carregar_morada;
        }



        #region Helper

        void frmVisitantesWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            DisconnectCartao();
        }

        /// <summary>
        /// Adds the name as a reason of type Utilizadores only when no reason with that name and
        /// type exists, so repeated visits with the same reason create no duplicates.
        /// </summary>
        void GravaMotivo(string nome)
        {
            //verifica se existe
            MotivoList listaMotivosTipo = new MotivoList(Sige3AppBase.Database);
            listaMotivosTipo.SelectByNomeTipo(nome, MotivoTipos.Utilizadores);
            if (listaMotivosTipo.Count != 0)
                return;

            Motivo mot = new Motivo(Sige3AppBase.Database);
			// The record is first inserted as a temporary row, then its state, name and type are
			// set and written with Update.
			mot.InsertTemp();
			mot.deleted = Deleteds.Active;
            mot.Nome = nome;
            mot.Tipo = MotivoTipos.Utilizadores;
            mot.Update();
        }



        /// <summary>
        /// Called from the constructor and again after the reason editor closes, so the combo
        /// always shows the current Utilizadores reasons by Nome.
        /// </summary>
        private void InitComboMotivo()
        {
            MotivoList motivolist = new MotivoList(Sige3AppBase.Database);
            motivolist.SelectByTipo(MotivoTipos.Utilizadores);
            cbMotivo.DataSource = motivolist;
            cbMotivo.DisplayMember = "Nome";
        }

        /// <summary>
        /// Most pages get a ShowFromNext and some a ShowFromBack handler. Each handler inspects the
        /// radio choices and may redirect the wizard, so the visible page order differs from the
        /// Pages order.
        /// </summary>
        private void InitWizard()
        {
            mioPageVisitanteMovimento.ShowFromBack += new EventHandler(mioPageVisitanteMovimento_ShowFromBack);
            mioPageNovoPesquisa.ShowFromNext += new EventHandler(mioPageNovoPesquisa_ShowFromNext);
            mioPageNovoPesquisa.ShowFromBack += new EventHandler(mioPageNovoPesquisa_ShowFromBack);
            mioPageNovo.ShowFromNext += new EventHandler(mioPageNovo_ShowFromNext);
            mioPagePesquisar.ShowFromNext += new EventHandler(mioPagePesquisar_ShowFromNext);
            mioPageAtribuir.ShowFromNext += new EventHandler(mioPageAtribuir_ShowFromNext);
            mioPageLibertar.ShowFromNext += new EventHandler(mioPageLibertar_ShowFromNext);
            mioPageLibertarsaida.ShowFromNext += new EventHandler(mioPageLibertarsaida_ShowFromNext);
            mioPageFinal.ShowFromNext += new EventHandler(mioPageFinal_ShowFromNext);
            mioPageAcessoAtribuir.ShowFromNext += new EventHandler(mioPageAcessoAtribuir_ShowFromNext);
            mioPageVisitantesDentro.ShowFromNext += new EventHandler(mioPageVisitantesDentro_ShowFromNext);
            mioPageLibertar.ShowFromBack += new EventHandler(mioPageLibertar_ShowFromBack);
            mioPageVisitantesDentro.ShowFromBack += new EventHandler(mioPageVisitantesDentro_ShowFromBack);
            mioPageNovo.ShowFromBack += new EventHandler(mioPageNovo_ShowFromBack);
            mioPagePesquisar.ShowFromBack += new EventHandler(mioPagePesquisar_ShowFromBack);
            mioPageAtribuir.ShowFromBack += new EventHandler(mioPageAtribuir_ShowFromBack);
            mioPageFinal.CloseFromNext += new PageEventHandler(mioPageFinal_CloseFromNext);
        }
        /// <summary>
        /// Returning to the first page stops listening to the card reader;
        /// mioPageNovoPesquisa_ShowFromNext reconnects it when the user moves forward again.
        /// </summary>
        void mioPageVisitanteMovimento_ShowFromBack(object sender, EventArgs e)
        {
            DisconnectCartao();
        }

        /// <summary>
        /// Clears and reloads all visitors into the search grid each time the search page is
        /// reached.
        /// </summary>
        private void InitListgrid()
        {
            grid.Rows.Clear();
            UtilizadorList list = UtilizadorList.SelectVisitantes(Sige3AppBase.Database);
            grid.SetDataSource(list.AsGeneric);
        }
        /// <summary>
        /// Lists only free visitor cards, so a card already held by someone cannot be picked for
        /// assignment.
        /// </summary>
        private void InitListgridcartao()
        {
            gridcartao.Rows.Clear();
            CartaoList list = CartaoList.SelectVisitanteFree(Sige3AppBase.Database);
            gridcartao.SetDataSource(list.AsGeneric);
        }

        /// <summary>
        /// Lists visitor-type cards currently assigned, each with its holder's name, for the
        /// release path.
        /// </summary>
        private void InitListgridLibertar()
        {
            gridLibertar.Rows.Clear();
            CartaoList list = new CartaoList(Sige3AppBase.Database);
            list.SelectAtribuidosByTipo(CartaoTipoEnum.Visitante);
            gridLibertar.SetDataSource(list.AsGeneric);
        }

        /// <summary>
        /// Binds the cached VisitantesDentro list, so a reload within the same form shows the same
        /// rows.
        /// </summary>
        private void InitListgridVisitantesDentro()
        {
            gridVisitantesDentro.Rows.Clear();
            gridVisitantesDentro.SetDataSource(VisitantesDentro.AsGeneric);
        }

        /// <summary>
        /// In edit mode, pressing Back from the visitor form lands here; this returns the wizard
        /// straight to the access-choice page instead of the new/search choice.
        /// </summary>
        void mioPageNovoPesquisa_ShowFromBack(object sender, EventArgs e)
        {
            if (rbEdit.Checked)
                mioWizard1.BackTo(mioPageAcessoAtribuir);
        }

        /// <summary>
        /// Entered from the movement page, so the card reader starts listening here and a card read
        /// from now on can drive the wizard.
        /// </summary>
        void mioPageNovoPesquisa_ShowFromNext(object sender, EventArgs e)
        {
            this.SuspendLayout();
            ConnectCartao();

            // On exit there is no new/search choice to make, so the wizard jumps to the
            // with/without-card page and preloads both exit grids.
            if (miorbSaida.Checked)
            {
                mioWizard1.NextTo(mioPageLibertarsaida, false);
                InitListgridVisitantesDentro();
                InitListgridLibertar();
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Any Back arrival on the visitor form leaves edit mode, so the next forward pass is
        /// treated as a new visitor.
        /// </summary>
        private void mioPageNovo_ShowFromBack(object sender, EventArgs e)
        {
            rbEdit.Checked = false;
                
            // The search path passes this page only on its way forward, so Back skips it and
            // returns to the new/search choice.
            if (mioRbEntrada.Checked && mioRbPesquisar.Checked)
            {
                mioWizard1.BackTo(mioPageNovoPesquisa);
            }
        }

        /// <summary>
        /// Edit mode fills the form from the chosen user for changes. A search entry loads the
        /// visitor grid and moves on to the search page without showing the form.
        /// </summary>
        private void mioPageNovo_ShowFromNext(object sender, EventArgs e)
        {
            if (rbEdit.Checked && utilizador != null)
            {
                PreencheDadosUtilizador();
            }
            else if (mioRbEntrada.Checked && mioRbPesquisar.Checked)
            {
                InitListgrid();
                mioWizard1.NextTo(mioPagePesquisar,false);
            }
        }

        private void mioPagePesquisar_ShowFromBack(object sender, EventArgs e)
        {
            utilizador = null;

            if (mioRbEntrada.Checked && mioRbNovo.Checked)
            {
                mioWizard1.BackTo(mioPageNovo,false);
            }
        }

        /// <summary>
        /// Arriving here by Next means the visitor form was just left. This handler validates and
        /// saves it, then routes away, so the search grid is never shown on the new-visitor path.
        /// </summary>
        private void mioPagePesquisar_ShowFromNext(object sender, EventArgs e)
        {
            // Edit mode writes the form back into the existing user and returns to the
            // access-choice page without inserting anyone.
            if (rbEdit.Checked)
            {
                UpdateUser();
                mioWizard1.NextTo(mioPageAcessoAtribuir);
                return;
            }


                // An empty string means every check passed; otherwise the message lists the
                // missing fields and the user is sent back to the form.
                string verifica = VerificaPreenchimento();
                if (verifica != "")
                {
                    QuabeLor.Forms.MsgBox.Go(MsgTipo.Informacao, verifica, MsgBots.Ok);
                    mioWizard1.BackTo(mioPageNovo,false);
                    return;
                }

                // A null from GetUtilizador means the insert failed or was declined. With a
                // citizen card read, the card-choice pages are skipped and the wizard goes
                // straight to the final page.
                if (GetUtilizador() != null)
                {
                    if (!CartaoCidadaoLido)
                        mioWizard1.NextTo(mioPageAcessoAtribuir);
                    else
                        mioWizard1.NextTo(mioPageFinal, false);
                }

                else
                    mioWizard1.BackTo(mioPageNovo, false);
        }

        /// <summary>
        /// On the search path utilizador is still null here, so it is taken from the grid
        /// selection; with no selection the user is sent back to choose again.
        /// </summary>
        private void mioPageAcessoAtribuir_ShowFromNext(object sender, EventArgs e)
        {
            if (utilizador == null)
                GetSelectedUtilizador();

            if (utilizador == null)
            {
                mioWizard1.BackTo(mioPageNovoPesquisa,false);
            }
            else
            {
                // A visitor who already holds a card gets Entrar preselected instead of Atribuir.
                if (utilizador.Cartao != null)
                    mioRbEntrar.Checked = true;
            }
        }

        /// <summary>
        /// Back from the card list skips the intermediate pages and returns to the movement choice.
        /// </summary>
        private void mioPageAtribuir_ShowFromBack(object sender, EventArgs e)
        {
            mioWizard1.BackTo(mioPageVisitanteMovimento, false);
        }

        /// <summary>
        /// Chosen from the access-choice page. Entrar skips card selection and goes to the final
        /// page. Editar opens the visitor form, which PreencheDadosUtilizador fills. Otherwise the
        /// free-card list is loaded for selection.
        /// </summary>
        private void mioPageAtribuir_ShowFromNext(object sender, EventArgs e)
        {

            if (mioRbEntrada.Checked && mioRbEntrar.Checked)
            {
                // Without a user the final page is reached with Next disabled, so the wizard
                // cannot finish.
                if(utilizador == null)
                    mioWizard1.NextEnabled = false;

                else
                    lNome.Text = utilizador.NomeCompleto;
                mioWizard1.NextTo(mioPageFinal, false);
            }
            else if(rbEdit.Checked)
            {
                mioWizard1.NextTo(mioPageNovo, true);
            }
            else
            {
                InitListgridcartao();
            }
        }

        /// <summary>
        /// Reached by Next from the free-card list, so the selected card is taken first. Later
        /// redirects override the jump to the final page: a missing card returns to the access
        /// choice, and a missing user returns to the new/search choice.
        /// </summary>
        private void mioPageLibertarsaida_ShowFromNext(object sender, EventArgs e)
        {
            _card = SelectedCard();
            mioWizard1.NextTo(mioPageFinal, false);
            if (_card == null)
            {
                QuabeLor.Forms.MsgBox.Go(MsgTipo.Alerta, Strings.MioResources.Nao_existem_cartoes_substituicao_disponiveis, MsgBots.Ok);
                mioWizard1.NextTo(mioPageAcessoAtribuir);
            }
            if (utilizador == null)
            {
                QuabeLor.Forms.MsgBox.Go(MsgTipo.Alerta, Strings.MioResources.Tem_de_escolher_um_utilizador, MsgBots.Ok);
                mioWizard1.NextTo(mioPageNovoPesquisa);
            }

            lNome.Text = utilizador != null ? utilizador.NomeCompleto : "";

        }
        /// <summary>
        /// Back from the release list always returns to the release/leave choice.
        /// </summary>
        private void mioPageLibertar_ShowFromBack(object sender, EventArgs e)
        {
            mioWizard1.BackTo(mioPageLibertarsaida, false);
            
        }

        /// <summary>
        /// Sair skips the card list and goes to the list of visitors inside. Libertar stays here
        /// only if there are assigned cards; otherwise it warns and goes back.
        /// </summary>
        private void mioPageLibertar_ShowFromNext(object sender, EventArgs e)
        {
            if (miorbSair.Checked)
            {
                mioWizard1.NextTo(mioPageVisitantesDentro,false);
            }
            else
            {
                if (gridLibertar.Rows.Count == 0)
                {
                    QuabeLor.Forms.MsgBox.Go(MsgTipo.Alerta, Strings.MioResources.Nao_existem_cartoes_para_libertar, MsgBots.Ok);
                    mioWizard1.BackTo(mioPageLibertarsaida, false);
                }
            }

        }

        /// <summary>
        /// Reached by Next from the release list. The chosen card's holder supplies the name and
        /// the entry reason. Without a card it falls back to utilizador, and when that is null Next
        /// is disabled and the page stays.
        /// </summary>
        private void mioPageVisitantesDentro_ShowFromNext(object sender, EventArgs e)
        {
            if (miorbSaida.Checked && miorbLibertarCartao.Checked)
            {

                _card = SelectedLibertarCard();
                if (_card != null)
                {
                    lNome.Text = _card.UtilizadorNome;
                    SetMotivo(_card.Utilizador);
                }

                else
                {
                    if (utilizador == null)
                    {
                        mioWizard1.NextEnabled = false;
                        return;
                    }

                    lNome.Text = utilizador.NomeCompleto;
                    SetMotivo(utilizador);
                }

                mioWizard1.NextTo(mioPageFinal, false);
            }

            // Both branches disable Next exactly when _card is null, whatever utilizador holds.
            if (_card == null && utilizador == null)
            {
                mioWizard1.NextEnabled = false;
            }

            else if (_card == null)
                mioWizard1.NextEnabled = false;
        }

        /// <summary>
        /// Chooses where Back from the visitors-inside page lands, following the entry or exit
        /// path. A citizen card read is cleared first so the next pass starts without it.
        /// </summary>
        private void mioPageVisitantesDentro_ShowFromBack(object sender, EventArgs e)
        {
            if (mioRbEntrada.Checked)
            {
                if (CartaoCidadaoLido)
                {
                    CartaoCidadaoLido = false;
                    mioWizard1.NextTo(mioPageNovo, false);
                }
                else if (miorbAtribuir.Checked)
                    mioWizard1.BackTo(mioPageAtribuir, false);
                else
                    mioWizard1.BackTo(mioPageAcessoAtribuir, false);
            }
            else if (miorbSaida.Checked)
            {
                if (CartaoCidadaoLido)
                {
                    CartaoCidadaoLido = false;
                    mioWizard1.NextTo(mioPageLibertarsaida, false);
                }
                else if (miorbLibertarCartao.Checked)
                    mioWizard1.BackTo(mioPageLibertar, false);
            }
       }

        /// <summary>
        /// On exit, the leaving visitors are gathered from the grid or the card read. With exactly
        /// one, the reason and notes recorded at entry are shown read-only.
        /// </summary>
        private void mioPageFinal_ShowFromNext(object sender, EventArgs e)
        {
            if (miorbSaida.Checked)
            {
                GetUtilizadorSair();
                if(VisitantesDentroSaida.Count == 1)
                    SetMotivo(VisitantesDentroSaida[0]);
            }

            // && binds tighter than ||, so Next is disabled either when nobody is selected at all
            // or when, on entry, the visitor holds no card. Example: entry with utilizador set but
            // Cartao null gives false || (true && true), so Next is disabled.
            if (VisitantesDentroSaida.Count == 0 && utilizador == null || (!miorbSaida.Checked && utilizador.Cartao == null))
                mioWizard1.NextEnabled = false;

            // The label shows a fixed text for several leavers, the single leaver's name for one,
            // and the entry visitor's name otherwise.
            if (VisitantesDentroSaida.Count > 1)
                lNome.Text = "Vários Utilizadores";
            else if(VisitantesDentroSaida.Count == 1)
                lNome.Text = VisitantesDentroSaida[0] != null ? VisitantesDentroSaida[0].NomeCompleto : "";
            else 
                lNome.Text = _utilizador != null ? _utilizador.NomeCompleto : "";
        }

        /// <summary>
        /// Runs when the final page is confirmed: entry assigns _card to utilizador, exit releases
        /// _card. OK is then set so Run builds a result instead of Cancel.
        /// </summary>
        private void mioPageFinal_CloseFromNext(object sender,PageEventArgs e)
        {
            if (mioRbEntrada.Checked)
            {
                Tipo = AccessTypes.Visitante;
                AtribuirCartao(utilizador,_card);
            }
            else
            {
                Tipo = AccessTypes.Saida;
                LibertarCartao(_card);
            }

            DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Does nothing when either side is null or the user already has this card, so entering
        /// with an existing card (_card null) changes no cards.
        /// </summary>
        private void AtribuirCartao(Utilizador ut, Cartao card)
        {
            if (ut == null || card == null)
                return;
            if(ut.Cartoes.Contains(card))
                return;

            card.Atribuir(ut,null);
            ut.CartoesRefresh();
        }

        /// <summary>
        /// utilizador is set to the card's holder before the release, so Run returns the person who
        /// left even when no one was picked from the visitors grid.
        /// </summary>
        private void LibertarCartao(Cartao card)
        {
            if(card == null)
                return;
            utilizador = card.Utilizador;
            card.Libertar();
        }

        /// <summary>
        /// Returns a card only on entry with Atribuir and only when exactly one row is selected;
        /// gridcartao disallows multi-select.
        /// </summary>
        private Cartao SelectedCard()
        {
            if (mioRbEntrada.Checked && miorbAtribuir.Checked)
            {
                if(gridcartao.Rows.Count == 0)
                    return null;
                if(gridcartao.SelectedRows.Count != 1)
                    return null;

                return (Cartao)gridcartao.SelectedRows[0].DataBoundItem;
            }
            return null;
        }

        /// <summary>
        /// The release-side mirror of SelectedCard, reading gridLibertar for exit with Libertar.
        /// </summary>
        private Cartao SelectedLibertarCard()
        {
            if (miorbSaida.Checked && miorbLibertarCartao.Checked)
            {
                if (gridLibertar.Rows.Count == 0)
                    return null;
                if (gridLibertar.SelectedRows.Count != 1)
                    return null;

                return (Cartao)gridLibertar.SelectedRows[0].DataBoundItem;
            }
            return null;
        }

        /// <summary>
        /// Copies the reason and notes of the user's last access record into the final page and
        /// locks both fields. With no record, the fields stay editable and keep whatever they held.
        /// </summary>
        private void SetMotivo(Utilizador ut)
        {
            UtilizadorAcessoList list = new UtilizadorAcessoList(Sige3AppBase.Database);
            list.SelectLast(ut);
            if (list.Count == 0)
                return;

            tbObs.Text = list[0].Obs;
            cbMotivo.Text = list[0].Motivo;
            tbObs.Enabled = false;
            cbMotivo.Enabled = false;
        }
        /// <summary>
        /// Rebuilds the leaver list from scratch. A card read adds the one visitor inside whose BI
        /// matches tbBI; without a card, every selected row of the visitors-inside grid is added.
        /// </summary>
        private void GetUtilizadorSair()
        {
            VisitantesDentroSaida = null;

            if (CartaoCidadaoLido)
            {
                VisitantesDentroSaida.Add(VisitantesDentro.Find(delegate(Utilizador p) { return p.BI == tbBI.Text; }));

            }

            // Returns after the card lookup so grid selections are not added on top of the card
            // holder.
            if (CartaoCidadaoLido || gridVisitantesDentro.Rows.Count == 0)
                return;

            // Without a card read, gridVisitantesDentro allows multi-select, so several visitors
            // can leave in one run.
            foreach (DataGridViewRow row in gridVisitantesDentro.SelectedRows)
                VisitantesDentroSaida.Add(row.DataBoundItem as Utilizador);
        }

        /// <summary>
        /// Always inserts a new visitor first from the form fields. The result decides whether the
        /// new record is kept, an existing person with the same BI is reused, or utilizador ends up
        /// null.
        /// </summary>
        private Utilizador GetUtilizador()
        {
            utilizador = new Utilizador(Sige3AppBase.Database);
            VisitanteInsertResult res = utilizador.InsertVisitante(tbNome.Text, tbEmpresa.Text, tbBI.Text, tbNacionalidade.Text, tbDataNascimento.Value, tbTelefone.Text, tbMorada.Text, tbNif.Text,"","", "","");

            // Without a BI there is no existing person to fall back on, so any failure clears
            // utilizador and returns. A success saves photo and sex, and this path returns before
            // lNome is updated.
            if (tbBI.Text == "")
	        {
                if (!res.Ok)
                {
                    if (res.Result == VisitanteInsertResult.Results.ExisteBI)
                        QuabeLor.Forms.MsgBox.Go(MsgTipo.Alerta, Strings.MioResources.Por_favor_preencha_o_bi, MsgBots.Ok);
                    else
                        QuabeLor.Forms.MsgBox.Go(MsgTipo.Alerta, res.ToString(), MsgBots.Ok);

                    utilizador = null;
                }
                else
                    SetUserImageAndSex();
                return utilizador;
	        }

            // A BI clash loads the existing person. If they are already a visitor, the user may
            // overwrite their data, but they are kept either way. Otherwise the user must agree to
            // add the visitor group, or utilizador is cleared.
            if (!res.Ok)
            {
                if(res.Result == VisitanteInsertResult.Results.ExisteBI)
                {
					// verificar se já tem o grupo dos visitantes que é para actualizar
					utilizador = Utilizador.GetByBi(Sige3AppBase.Database, tbBI.Text);
					if (utilizador != null && utilizador.IsGrupoVisitante())
					{
						string question = res.ToString() + "\r\n" + Strings.MioResources.Deseja_atualizar_o_utilizador_com_os_dados_introduzidos_;
						DialogResult dlgRes = MsgBox.Go(MsgTipo.Alerta, question, MsgBots.Yes + MsgBots.No);
                        if (dlgRes == DialogResult.Yes)
                            UpdateUser();				
					}

					// caso contrario é para acrescentar o grupo visitante a esta entidade
					else
					{
						string question = res.ToString() + "\r\n" + Strings.MioResources.Deseja_actualizar_para_o_grupo_de_visitantes_;
						DialogResult dlgRes = MsgBox.Go(MsgTipo.Alerta, question, MsgBots.Yes + MsgBots.No);
                        if (dlgRes == DialogResult.Yes)
                            UpdateUserGrupo();
                        else
                            utilizador = null;
					}
					 
                }
                else
                {
                    QuabeLor.Forms.MsgBox.Go(MsgTipo.Alerta, res.ToString(), MsgBots.Ok);
                    utilizador = null;
                }
            }
            else
			{
                SetUserImageAndSex();
			}

            lNome.Text = _utilizador != null ? _utilizador.NomeCompleto : "";

            return utilizador;
        }

		/// <summary>
		/// Writes the form back into utilizador. Nome and NomeCompleto both take tbNome, and the
		/// date picker fills DataNascimento, the same field PreencheDadosUtilizador reads back.
		/// </summary>
		private void UpdateUser()
		{
			utilizador.Nome = tbNome.Text;
			utilizador.NomeCompleto = tbNome.Text;
            utilizador.Morada = tbMorada.Text;
            utilizador.NContribuinte = tbNif.Text;
            utilizador.Empresa = tbEmpresa.Text;
            utilizador.BI = tbBI.Text;
            utilizador.Nacionalidade = tbNacionalidade.Text;
            utilizador.DataNascimento = tbDataNascimento.Value;
            utilizador.Telemovel = tbTelefone.Text;
            
            // Canteen reference falls back in order: the system default canteen, then the first
            // canteen point of this workstation, then the first canteen in the database.
            if (MioApplication.SIGE.Params.RefeitorioDefault != null)
                utilizador.refRefeitorio = MioApplication.SIGE.Params.RefeitorioDefault.ID;

            else if (MioApplication.PostoPC.PontosRefeitorio != null && MioApplication.PostoPC.PontosRefeitorio.Count > 0)
                utilizador.refRefeitorio = MioApplication.PostoPC.PontosRefeitorio[0].ID;
            else
                utilizador.refRefeitorio = RefeitorioList.SelectAll(Sige3AppBase.Database)[0].ID;
               


            // The visitor group is added only when missing, so editing an existing visitor never
            // duplicates the group.
            if (utilizador.Grupos.Find(delegate(UtilizadorGrupo p) { return p.Tipo == UtilizadorGrupoTipos.Visitante; }) == null)
                utilizador.Grupos.AddGrupo(UtilizadorGrupo.GetGrupoByTipo(Sige3AppBase.Database, UtilizadorGrupoTipos.Visitante));

            SetUserImageAndSex();
		}

        /// <summary>
        /// Adds only the visitor group to the user's groups in memory, leaving their other data
        /// untouched, for a person found by BI who was not yet a visitor.
        /// </summary>
        private void UpdateUserGrupo()
        {
			if (utilizador.Grupos.Find(delegate(UtilizadorGrupo p) { return p.Tipo == UtilizadorGrupoTipos.Visitante; }) == null)
				utilizador.Grupos.AddGrupo(UtilizadorGrupo.GetGrupoByTipo(Sige3AppBase.Database, UtilizadorGrupoTipos.Visitante));
        }

        /// <summary>
        /// Requires a non-null utilizador. The card photo is stored as a new image only when the
        /// user has none; sex is copied only after a card read. The user is then saved and their
        /// card list refreshed.
        /// </summary>
        private void SetUserImageAndSex()
        {
            // se existir imagem guarda
            if (userimg != null && utilizador.Imagem == null)
            {
                Imagem img = new Imagem(Sige3AppBase.Database);
                img.Image = new Bitmap(userimg);
                img.Nome = utilizador.Nome;
                img.Tipo = ImageTipos.Funcionario;
                img.Insert();
                utilizador.Imagem = img;
            }
            if (CartaoCidadaoLido)
                utilizador.Sexo = sex;
            utilizador.Update();
            utilizador.CartoesRefresh();
        }

        /// <summary>
        /// Takes the first selected row of the visitor search grid, or null when the grid is empty
        /// or has no selection.
        /// </summary>
        private Utilizador GetSelectedUtilizador()
        {
            if (grid.Rows.Count == 0 || grid.SelectedRows.Count == 0)
                utilizador = null;
            else
                utilizador = (Utilizador)grid.SelectedRows[0].DataBoundItem;
            
            return utilizador;
        }

        /// <summary>
        /// The name is checked first and alone, then the NIF format, and only then the fields the
        /// gatehouse parameters mark as required. The first failing stage returns its own message.
        /// </summary>
        private string VerificaPreenchimento()
        {
            if (string.IsNullOrEmpty(tbNome.Text))
            {
                return Strings.MioResources.ENecessarioIntroduzirNomeVisitante;
            }
            else if (tbNif.Text.Length > 0 && MioApplication.SIGE.Params.Contabilidade.ValidaNIF && !Validacao.IsValidNIF(tbNif.Text))
            {
                // NIF checking runs only when a NIF was typed and the accounting parameters ask
                // for validation.
                return Strings.MioResources.NumContribuinteEInválido;
            }

            else
            {
                List<PorteiroParamsVisitante> campo = new List<PorteiroParamsVisitante>();
                for (int i = 0; i < MioApplication.SIGE.Porteiro.Params.PorteiroParamsVisitante.Count; i++)
                {
                    campo.Add(MioApplication.SIGE.Porteiro.Params.PorteiroParamsVisitante[i]);

                }
                // Collects every missing required field into one message rather than stopping at
                // the first.
                string ret = "";
                foreach (PorteiroParamsVisitante p in campo)
                {

                    switch (p)
                    {                      
                        case PorteiroParamsVisitante.Nacionalidade:
                            if (string.IsNullOrEmpty(tbNacionalidade.Text))
                                ret = VerificaHelper(ret, p);
                            break;
                        case PorteiroParamsVisitante.DataNascimento:
                            if (string.IsNullOrEmpty(tbDataNascimento.Text))
                                ret = VerificaHelper(ret, p);
                            break;
                        case PorteiroParamsVisitante.Bi:
                            if (string.IsNullOrEmpty(tbBI.Text))
                                ret = VerificaHelper(ret, p);
                            break;
                        case PorteiroParamsVisitante.Empresa:
                            if (string.IsNullOrEmpty(tbEmpresa.Text))
                                ret = VerificaHelper(ret, p);
                            break;
                        case PorteiroParamsVisitante.Morada:
                            if (string.IsNullOrEmpty(tbMorada.Text))
                                ret = VerificaHelper(ret, p);
                            break;
                        
                        case PorteiroParamsVisitante.Nif:
                            if (string.IsNullOrEmpty(tbNif.Text))
                                ret = VerificaHelper(ret, p);
                            break;
                        
                        case PorteiroParamsVisitante.Telefone:
                            if (string.IsNullOrEmpty(tbTelefone.Text))
                                ret = VerificaHelper(ret, p);
                            break;
                        
                        default:
                            break;
                        
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Builds the list of missing fields using the enum names. Example: with Bi then Telefone
        /// missing, the first call gives the Falta_introduzir_ text plus a space and Bi, and the
        /// second appends ", Telefone".
        /// </summary>
        private static string VerificaHelper(string ret, PorteiroParamsVisitante param)
        {
            if (ret == "")
                ret = Strings.MioResources.Falta_introduzir_ + " " + param.ToString();
            else
                ret = ret + ", " + param.ToString();
            return ret;
        }

        #endregion

        #region Cartao de Cidadao

        /// <summary>
        /// True once a citizen card has been read and accepted in this pass; the routing handlers
        /// use it to skip card-choice pages and clear it on Back.
        /// </summary>
        bool CartaoCidadaoLido = false;
        /// <summary>
        /// Guards against attaching the reader callback twice and against detaching it when it was
        /// never attached.
        /// </summary>
        bool PerifericoLigado = false;
        /// <summary>
        /// Kept even when the card was removed, so the address button can still use the last card
        /// read.
        /// </summary>
        Card LastReadCard = null;

        /// <summary>
        /// Does nothing on machines with no citizen-card reader, so the wizard then works only by
        /// typing and searching.
        /// </summary>
        private void ConnectCartao()
        {
            if (!MioApplicationBase.Hardware.ExisteCartaoCidadao())
                return;

            if (!PerifericoLigado)
            {
                Sige3AppBase.Instance.CardReadersConnect(new Sige3AppBase.EventCardReaded(lercartao));
                PerifericoLigado = true;
            }
        }

        /// <summary>
        /// Same hardware check as ConnectCartao, so close and Back are harmless on machines without
        /// a reader.
        /// </summary>
        private void DisconnectCartao()
        {
            if (!MioApplicationBase.Hardware.ExisteCartaoCidadao())
                return;
            if (PerifericoLigado)
            {
                Sige3AppBase.Instance.CardReadersDisConnect(new Sige3AppBase.EventCardReaded(lercartao));
                PerifericoLigado = false;
            }
        }

        /// <summary>
        /// Callback from the card reader. It ignores empty responses and non-citizen cards, refuses
        /// inactive cards, then fills the visitor form from the card and moves the wizard by
        /// movement type and by whether the BI is known.
        /// </summary>
        private void lercartao(ConnectCardResponse resp)
        {
            // Cleared first so any rejected or removed card leaves the form as not read.
            CartaoCidadaoLido = false;
            if(resp == null || resp.CardBase == null)
                return;

            if (resp.Tipo != CardTypes.CCidadao)
                return;

            // A known card that is not active shows its state and stops before any field is
            // filled.
            if (resp.Cartao != null && !resp.Cartao.IsActivo)
            {
                QuabeLor.Forms.MsgBox.Go(MsgTipo.Alerta,Strings.MioResources.CartaoBloquear + resp.Cartao.Estado.ToString(), MsgBots.Ok);
                return;
            }

            Card card = resp.CardBase;
            LastReadCard = card;
            if (card.CartaoRemoved)
            {
                return;
            }

            CartaoCidadaoLido = true;
            btnCarregaMorada.Visible = true;

            // Existence is checked before the form fields are overwritten; the same BI is then
            // used below by GetByBi.
            bool existe = ExistsBI(card.CCidadao.BI);
            tbBI.Text = card.CCidadao.BI;
            tbNif.Text = card.CCidadao.NIF;
            tbNacionalidade.Text = card.CCidadao.Nacionalidade;
            tbNome.Text = card.CCidadao.Nome;
            userimg = card.CCidadao.Foto;
            // The card's sex flag maps true to Masculino and false to Feminino.
            sex = card.CCidadao.Sexo ? Sexos.Masculino : Sexos.Feminino;
            tbDataNascimento.Value = card.CCidadao.DataNascimento;

            // An unknown BI cannot leave: exit shows an error, clears the read flag and returns to
            // the start. Entry opens the form prefilled for a new visitor.
            if (!existe)
            {
                if (miorbSaida.Checked)
                {
                    CartaoCidadaoLido = false;
                    MsgBox.ShowError(Strings.MioResources.Este_cartao_nao_existe_no_sistema);
                    mioWizard1.BackTo(mioPageVisitanteMovimento);
                }
                else
                    mioWizard1.NextTo(mioPageNovo, false);
            }
            else
            {
                // A known person entering has the fields the card lacks filled from their stored
                // record. Nationality and birth date are also replaced by the stored values. On
                // exit the wizard goes straight to the final page.
                if (mioRbEntrada.Checked)
                {
                    utilizador = Utilizador.GetByBi(Sige3AppBase.Database, tbBI.Text);
                    if (utilizador == null)
                        utilizador = new Utilizador(Sige3AppBase.Database);
                    tbMorada.Text = utilizador.Morada;
                    tbEmpresa.Text = utilizador.Empresa;
                    tbNacionalidade.Text = utilizador.Nacionalidade;
                    tbDataNascimento.Value = utilizador.DataNascimento;
                    tbTelefone.Text = utilizador.Telemovel;
                    mioWizard1.NextTo(mioPageNovo, false);
                }
                else
                    mioWizard1.NextTo(mioPageFinal, true);
            }

        }

        /// <summary>
        /// Returns false when no visitor group exists. Otherwise it is true for any user with this
        /// BI, whether or not they belong to the visitor group.
        /// </summary>
        private bool ExistsBI(string bi)
        {
            UtilizadorGrupoList gruposlist = UtilizadorGrupoList.GetByTipo(Sige3AppBase.Database, UtilizadorGrupoTipos.Visitante);
            if (gruposlist.Count == 0)
                return false;


            UtilizadorList list = new UtilizadorList(Sige3AppBase.Database);
            list.SelectByBI(bi);
            if (list.Count > 0)
                return true;
            return false;
        }

        #endregion

        /// <summary>
        /// MaxLength is 9, so the check runs only on a full-length entry and clears it unless all
        /// nine characters are digits. Example: "12345678+" passes the key filter but is cleared
        /// here.
        /// </summary>
        private void tbNif_TextChanged(object sender, EventArgs e)
        {
            if (tbNif.Text.Length == 9)
            {
                Regex regex = new Regex(@"^\d{9}$");
                if (!regex.IsMatch(tbNif.Text))
                    tbNif.Text = "";
            }
        }

        /// <summary>
        /// Also lets through control keys such as Backspace and the plus sign, for the phone box
        /// which shares this handler.
        /// </summary>
        private void ValidaKeyPress(object sender, KeyPressEventArgs e)
        {
                // bloqueia a escrita de caractéres diferentes de 0 a 9
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '+')
                e.Handled = true;
        }

        /// <summary>
        /// Only acts after a card was read in this pass. The address comes from the card's
        /// MoradaComPedidoPin property, which is why it sits behind a separate button instead of
        /// being filled on read.
        /// </summary>
        private void btnCarregaMorada_Click(object sender, EventArgs e)
        {
            if (CartaoCidadaoLido && LastReadCard != null)
            {
                tbMorada.Text = LastReadCard.CCidadao.MoradaComPedidoPin;
            }
        }

        /// <summary>
        /// Reverse of UpdateUser: copies the stored user into the form for edit mode, including
        /// DataNascimento into the date picker.
        /// </summary>
        private void PreencheDadosUtilizador()
        {
            tbNome.Text = utilizador.Nome;
            tbMorada.Text = utilizador.Morada;
            tbEmpresa.Text = utilizador.Empresa;
            tbTelefone.Text = utilizador.Telemovel;
            tbBI.Text = utilizador.BI;
            tbNif.Text = utilizador.NContribuinte;
            tbDataNascimento.Value = utilizador.DataNascimento;
            tbNacionalidade.Text = utilizador.Nacionalidade;
        }



        /// <summary>
        /// Opens the reason list through lvMotivo.ShowAll and then reloads the combo from the
        /// database so its entries reflect any change made there.
        /// </summary>
        private void mioBMotivo_Click(object sender, EventArgs e)
        {
            lvMotivo.ShowAll();
            InitComboMotivo();
        }
    }

}
