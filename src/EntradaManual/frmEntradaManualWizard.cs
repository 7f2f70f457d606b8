/*
 * Registers a manual entry or exit for a user identified by card number, through a two-page wizard
 * shown modally by Run. On page one the card number is either typed, with digits only, and looked
 * up after a timer delay, or filled in when a person is picked in the search dialog; Next is
 * enabled only once a card with an assigned user is found. Showing page two works out an access
 * verdict for that card and direction, shows it in green or red, and pre-fills the plate from the
 * user's last entry. Finishing builds the EntradaManualResult and saves a newly typed reason. The
 * fields ut_actual and seleccionou_pessoa_de_lista are shared by the text, search and page
 * handlers, so that text set by code does not start a second lookup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.ControloAcessos.Results;
using static QuabeLor.Business.MioApplication.SIGE;
using QuabeLor.Business.Motivos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Wizard;
using QuabeLor.SIGE3.Porteiro.Acessos;
using QuabeLor.SIGE3.Porteiro.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using QuabeLor.Utils;

namespace QuabeLor.SIGE3.Porteiro.EntradaManual
{
    public partial class frmEntradaManualWizard : FormBase
    {
        /// <summary>
        /// The user currently selected; null when the last lookup failed. It decides whether Next,
        /// Horário and Acessos act.
        /// </summary>
        Utilizador ut_actual;
        Timer_Pesquisas temporizador_pesquisas;
        /// <summary>
        /// Set just before code writes cartao_num.Text for an already chosen user, so the
        /// TextChanged that follows loads that user directly instead of starting a timed database
        /// lookup; whoever consumes it clears it.
        /// </summary>
        bool seleccionou_pessoa_de_lista;
        /// <summary>
        /// Holds the empty instance made in the constructor until page two is finished, so Run
        /// returns that empty result when the dialog is closed early.
        /// </summary>
        EntradaManualResult result;

        /// <summary>
        /// Static, so it holds the user of the last finished wizard across all instances;
        /// Confirma_permissao fills it.
        /// </summary>
        public static Utilizador Utilizador;

        /// <summary>
        /// The flag is set before cartao_num.Text is written, because that write raises
        /// TextChanged, and only the flag branch avoids temporizador_pesquisas, which InitVars
        /// creates afterwards.
        /// </summary>
        public frmEntradaManualWizard(Utilizador ut)
        {
            InitializeComponent();
            lUtilizadorPermissao.DoNotTranslate = true;
            result = new EntradaManualResult();
            if (ut != null)
            {
                ut_actual = ut.Clone();
                seleccionou_pessoa_de_lista = true;
                cartao_num.Text = ut_actual.CardNumber.ToString();
            }
            InitVars();
            InitComboMotivo();

            mioWizard1.FecharName = MioResources.Registar;
            mioWizardHeader1.Title = MioResources.EntradaManual;
            mioWizardPage1.Title = MioResources.IntroduzaNCartaoUtilizador;
            btnProcurar.Text = MioResources.Procurar;
            groupBox1.Text = MioResources.Entrada_Saida;
            radio_saida.Text = MioResources.Saida;
            radio_entrada.Text = MioResources.Entrada;
            botAcessos.Text = MioResources.Acessos;
            botHorario.Text = MioResources.Horario;
            label4.Text = MioResources.Obs;
            combo_motivo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            Motivo.Text = MioResources.Motivo;
            label11.Text = MioResources.DataValidade;
            label10.Text = MioResources.NCartao;
            label3.Text = MioResources.BI;
            label2.Text = MioResources.Nome;
            groupBox3.Text = MioResources.Fotografia;

            // Overrides the length set in the designer with the configured maximum number of card
            // digits.
            cartao_num.MaxLength = Params.CartaoMaxDigitos;

            // Both the plate label and its text box appear only when the porter parameter
            // RegistaMatricula is on.
            mioLabel1.Visible =
            tbMatricula.Visible = QuabeLor.Business.MioApplication.SIGE.Porteiro.Params.RegistaMatricula;
        }

        private void InitVars()
        {
            // Pressing Enter activates the wizard's Next button.
            AcceptButton = mioWizard1.ButtonNext;
            lbl_utilizador_nao_existe.Text = "";
            lUtilizadorPermissao.Text = "";

            // Each elapsed delay raises do_pesquisa, which runs pesquisa_cartao on the text typed
            // so far.
            temporizador_pesquisas = new Timer_Pesquisas();
            temporizador_pesquisas.do_pesquisa += new Timer_Pesquisas.pesquisa_tempo(temporizador_pesquisas_do_pesquisa);
        }

        private void InitComboMotivo()
        {
            // DropDown lets the porter type a reason that is not in the list; GravaMotivo stores
            // such a reason when the wizard finishes.
            combo_motivo.DropDownStyle = ComboBoxStyle.DropDown;
            combo_motivo.Items.Clear();
            MotivoList motivos = new MotivoList(Sige3AppBase.Database);
            motivos.SelectByTipo(MotivoTipos.GENERICO);
            foreach (var item in motivos)
                combo_motivo.Items.Add(item.Nome);
        }

        private void btnProcurar_Click(object sender, EventArgs e)
        {
            if (frmUtilizadorSeleccaoWizard.Run(MioResources.PesquisarUtilizador) == DialogResult.OK)
            {
                Utilizador pessoa = frmUtilizadorSeleccaoWizard.Utilizador;

                // A person without a card cannot be registered: details are cleared and the card
                // box reset to "0". Each text write, with the flag clear, starts a timed lookup.
                if (pessoa == null) return;
                if (pessoa.Cartao == null)
                {
                    limpa_dados_utilizador();

                    cartao_num.Text = "0";
                    return;
                }

                // The flag goes up first because carrega_dados_utilizador writes cartao_num.Text,
                // and the resulting TextChanged must reload this person rather than look the card
                // up again.
                ut_actual = pessoa;
                seleccionou_pessoa_de_lista = true;
                mioWizard1.NextEnabled = true;
                carrega_dados_utilizador(pessoa);
            }
        }

        private void temporizador_pesquisas_do_pesquisa(object sender, EventArgs e)
        {
            pesquisa_cartao();
        }

        private void cartao_num_TextChanged(object sender, EventArgs e)
        {
            pesquisa_cartao_delay();
        }

        /// <summary>
        /// Typing disables Next until the delayed lookup succeeds, so the wizard cannot move on
        /// with a user found for an earlier, partial number.
        /// </summary>
        private void pesquisa_cartao_delay()
        {
            if (seleccionou_pessoa_de_lista)
            {
                seleccionou_pessoa_de_lista = false;
                mioWizard1.NextEnabled = true;
                info_encontrou_cartao();
                carrega_dados_utilizador(ut_actual);
            }
            else
            {
                mioWizard1.NextEnabled = false;
                temporizador_pesquisas.begin_timer();
            }
        }

        /// <summary>
        /// Runs when the timer fires. An empty box only clears the message; a failed lookup sets
        /// ut_actual to null, so the buttons stop acting on the previous user.
        /// </summary>
        private bool pesquisa_cartao()
        {
            if (!seleccionou_pessoa_de_lista)
            {
                if (cartao_num.Text.Length == 0)
                {
                    lbl_utilizador_nao_existe.Text = "";
                    return false;
                }
                else if (verifica_se_cartao_utilizador(cartao_num.Text, ref ut_actual, lbl_utilizador_nao_existe))
                {
                    carrega_dados_utilizador(ut_actual);
                    return true;
                }
                else
                {
                    ut_actual = null;
                    return false;
                }
            }
            else
            {
                seleccionou_pessoa_de_lista = false;
                return true;
            }
        }

        private void RefreshPage2Title()
        {
            if (ut_actual != null)
            {
                // For example, the user's full name followed by " - Entrada" when the entry radio
                // is checked; without a user the title is left as it was.
                mioWizardPage2.Title = ut_actual.NomeCompleto + " - " + (radio_entrada.Checked ? MioResources.Entrada : MioResources.Saida);
            }
        }

        private void LoadPasso2a()
        {
            AccessResults ar;

            CartaoList cartoes = new CartaoList(Sige3AppBase.Database);
            // The card is read again from the typed number, not from ut_actual, so the verdict
            // uses its current database state.
            cartoes.SelectByCardNumber(MioConv.ToLong(cartao_num.Text));

            // The order of checks decides the verdict: no card gives NOEXISTCARD; a card with
            // active validity for which MioCompare.Dates returns a positive value gives
            // EXPIREDCARD; any other card goes to CanAccess with the chosen direction and the
            // manual porter location.
            if (cartoes.Count <= 0)
                ar = new AccessResults(AccessResults.Results.NOEXISTCARD, null);
            else if (cartoes[0].ValidadeActiva &&
                     MioCompare.Dates(cartoes[0].DataValidade, Sige3AppBase.Now) > 0)
            {
                ar = new AccessResults(AccessResults.Results.EXPIREDCARD, null);
            }
            else
                ar = CanAcess.CanAccess(cartoes[0],
                                        Sige3AppBase.Now,
                                        GetAccessType(),
                                        QuabeLor.Business.MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual);

            // The plate is pre-filled only when the card's user has a last access of type ENTRADA
            // with at least one info row, and the first row's plate is used; otherwise tbMatricula
            // keeps its current text.
            if (cartoes.Count >= 1 && cartoes[0].Utilizador != null)
            {
                AcessoLocalUtilizador ali = cartoes[0].Utilizador.Acessos.LastAcesso;
                if (ali != null && ali.Tipo == AccessTypes.ENTRADA)
                {
                    UtilizadorAcessoInfoList infos = new UtilizadorAcessoInfoList(Sige3AppBase.Database);
                    infos.SelectByrefUtilizadorAcesso(ali.refUtilizadorAcesso);
                    if (infos.Count >= 1)
                    {
                        tbMatricula.Text = infos.FirstOrDefault().Matricula;
                    }
                }
            }

            // The verdict's reason text is shown in green when Permit is true and in red
            // otherwise.
            lUtilizadorPermissao.Text = ar.Motivo;
            lUtilizadorPermissao.BackColor = GetAccessColor(ar);
            RefreshPage2Title();
        }

        private void passo1()
        {
            // Returning to page one without a user empties the card box, which starts a timed
            // lookup that clears the message, and disables Next. Back is always off on the first
            // page.
            mioWizard1.BackTo(mioWizardPage1);

            if (ut_actual != null)
                mioWizard1.NextEnabled = true;
            else
            {
                cartao_num.Text = "";
                mioWizard1.NextEnabled = false;
            }
            mioWizard1.BackEnabled = false;
        }

        private void passo2()
        {
            // Removes any found or error message left over from page one before page two is shown.
            lbl_utilizador_nao_existe.Text = "";
            mioWizard1.BackEnabled = true;
            mioWizard1.NextEnabled = true;
        }

        private void mioWizardPage1_ShowFromBack(object sender, EventArgs e)
        {
            passo1();
        }

        private void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
        {
            // The verdict is computed before the buttons are set, each time page two is reached
            // through Next.
            LoadPasso2a();
            passo2();
        }

        private void mioWizardPage1_ShowFromBeforeNext(object sender, EventArgs e)
        {
            // Updates the page-two title just before that page appears, so it shows the current
            // user and direction.
            RefreshPage2Title();
        }

        private void mioWizardPage2_CloseFromNext(object sender, PageEventArgs e)
        {
            // Finishing page two is the only path shown that replaces the empty result.
            Confirma_permissao();
        }

        private void actualiza_passo(int indice)
        {
            switch (indice)
            {
                case 0:
                    passo1();
                    break;
                case 1:
                    passo2();
                    break;
            }
            // Whatever the step, the flag is cleared so the next text change is treated as typing.
            seleccionou_pessoa_de_lista = false;
        }

        // -----------------------------------------------
        // dados do utilizador
        // -----------------------------------------------

        private void carrega_dados_utilizador(Utilizador ut)
        {
            // Without a card, nothing is written and the fields keep what they showed before.
            if (ut.Cartao == null)
                return;

            Cartao cartao = ut.Cartao;

            numero.Text = cartao.CardNumber.ToString();
            data_validade.Text = MioConv.DateToStr(cartao.DataValidade, "");
            // Writing a different number here raises TextChanged; callers set or clear the flag
            // beforehand to control which branch runs.
            cartao_num.Text = cartao.CardNumber.ToString();
            txtnome.Text = ut.NomeCompleto;
            bi.Text = ut.BI;
            if (ut.ImagemBmp != null)
                foto_pessoa.imagem = ut.ImagemBmp.Clone() as Bitmap;
            else
                foto_pessoa.imagem = null;
        }

        private void limpa_dados_utilizador()
        {
            // Clearing the card box raises TextChanged like any other write to it.
            cartao_num.Text = "";
            numero.Text = "";
            data_validade.Text = "";
            txtnome.Text = "";
            bi.Text = "";
            foto_pessoa.imagem = null;
        }

        private void info_encontrou_cartao()
        {
            lbl_utilizador_nao_existe.ForeColor = Color.Green;
            lbl_utilizador_nao_existe.Text = MioResources.CartaoEncontrado;
        }

        private bool verifica_se_cartao_utilizador(string cardnumber, ref Utilizador utilizador_actual,
            Label label_erro)
        {
            // The label is made red first; the success path then replaces it with the green found
            // message.
            label_erro.ForeColor = Color.Red;
            Cartao cartao = new Cartao(Sige3AppBase.Database);
            bool encontrou = false;
            if (cartao.SelectByCardNumber(MioConv.ToLong(cardnumber)))
            {
                // Assigned even when null, so a card without a user also leaves the caller's
                // ut_actual null.
                utilizador_actual = cartao.Utilizador;
                if (utilizador_actual != null)
                {
                    info_encontrou_cartao();
                    encontrou = true;
                }
                else
                    label_erro.Text = MioResources.CartaoSemUtilizadorAtribuido;
            }
            else
            {
                label_erro.Text = MioResources.CartaoNaoExiste;
            }
            mioWizard1.NextEnabled = encontrou;
            return encontrou;
        }

        private Color GetAccessColor(AccessResults result)
        {
            // Green when the verdict permits access and red otherwise; the same rule colours the
            // permission label.
            return result.Permit ? Color.Green : Color.Red;
        }

        private AccessTypes GetAccessType()
        {
            return radio_entrada.Checked ? AccessTypes.ENTRADA : AccessTypes.SAIDA;
        }

        private UtilizadorAcessoInfo Info
        {
            get
            {
                // With no plate typed, no info object is passed to the result; otherwise a new one
                // carrying only the plate is built.
                if (String.IsNullOrEmpty(tbMatricula.Text))
                    return null;
                else
                    return new UtilizadorAcessoInfo(Sige3AppBase.Database) { Matricula = tbMatricula.Text };
            }
        }

        private void Confirma_permissao()
        {
            // Relies on ut_actual being set, which page two can only be reached with; the static
            // field and the result both get the clone.
            Utilizador = ut_actual.Clone();
            result = new EntradaManualResult(Utilizador, GetAccessType(), combo_motivo.Text, txt_observacoes.Text, Info);
            GravaMotivo(combo_motivo.Text);
        }

        private void GravaMotivo(string nome)
        {
            MotivoList listaMotivosTipo = new MotivoList(Sige3AppBase.Database);
            listaMotivosTipo.SelectByNomeTipo(nome, MotivoTipos.GENERICO);
            // An empty reason, or one whose name already exists for GENERICO, is not saved.
            if (listaMotivosTipo.Count != 0 || String.IsNullOrEmpty(nome))
                return;

            // The row is created with InsertTemp, then marked Active, named and typed GENERICO
            // before Update writes it.
            Motivo novoMotivo = new Motivo(Sige3AppBase.Database);
            novoMotivo.InsertTemp();
            novoMotivo.deleted = Deleteds.Active;
            novoMotivo.Nome = nome;
            novoMotivo.Tipo = MotivoTipos.GENERICO;
            novoMotivo.Update();
        }

        private void frmEntradaManualWizard_Load(object sender, EventArgs e)
        {
            // Next starts enabled only when the caller passed in a user.
            if (ut_actual != null)
            {
                mioWizard1.NextEnabled = true;
            }
            else
            {
                mioWizard1.NextEnabled = false;
            }
        }

        private void radio_entrada_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the direction changes the title, because the title ends in Entrada or
            // Saida.
            RefreshPage2Title();
        }

        private void radio_saida_CheckedChanged(object sender, EventArgs e)
        {
            RefreshPage2Title();
        }

        public static EntradaManualResult Run(Utilizador ut)
        {
            // The form is disposed only after its result has been read.
            using (frmEntradaManualWizard f = new frmEntradaManualWizard(ut))
            {
                f.ShowDialog();
                return f.result;
            }
        }

        private void botHorario_Click(object sender, EventArgs e)
        {
            // With no user found yet, the click does nothing.
            if (ut_actual == null)
                return;

            frmHorarios.Run(ut_actual);
        }

        private void botAcessos_Click(object sender, EventArgs e)
        {
            // With no user found yet, the click does nothing.
            if (ut_actual == null)
                return;

            frmConsultarAcessos.Run(ut_actual);
        }

        private void cartao_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace always passes; any other key that is not a digit is swallowed by setting
            // Handled, so '7' is typed but 'a' or '-' is not.
            if (e.KeyChar == Convert.ToChar(Keys.Back))
                return;
            if (!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"\d+"))
                e.Handled = true;
        }
    }
}
