/*
 * Runs a two-page wizard that swaps a user's current card for a substitution card, and can also
 * return (free) a substitution card. On page one the operator types a card number or picks a user.
 * Each keystroke restarts one shared search timer, and the `pesquisa` field tells the timer
 * callback which lookup to run when it fires. A successful lookup fills `cartao_actual` and
 * `utilizador_actual` and enables Next and Devolver. Page two shows the user's data and warns
 * about substitution cards the user already holds. It validates the new card number the same
 * delayed way. Leaving it through Next calls `Substituir`, which assigns the new card and may add
 * a charge to the user's account.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using System.Drawing;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Business.Documentos;
using QuabeLor.Forms;
using QuabeLor.Forms.Wizard;
using QuabeLor.Forms.Common;
using QuabeLor.Business;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Porteiro.SubstituirCartao
{
    public partial class frmSubstituirCartaoWizard : FormBase
    {
        /// <summary>
        /// Card found on page one, set either by the user picker or as a clone by
        /// `verifica_se_cartao_utilizador`; both `Substituir` and `devolver_cartao` read it.
        /// </summary>
        Cartao cartao_actual = null;
        Utilizador utilizador_actual = null;
        /// <summary>
        /// Set by `pesquisar_cartao` when a card is picked from the grid. The next timer lookup of
        /// either kind sees it, skips validation once and resets it to false.
        /// </summary>
        bool cartao_seleccionado_por_pesquisa;
        /// <summary>
        /// One timer serves both lookups, so whichever text box changed last decides, through
        /// `pesquisa`, what runs when it fires.
        /// </summary>
        private Timer_Pesquisas temporizador_pesquisas;

        enum tipo_pesquisa { cartao, cartao_a_atribuir };
        tipo_pesquisa pesquisa;

        /// <summary>
        /// `InitializeComponent` must run first, because `InitVars` and `InitComboMotivo` touch the
        /// controls it creates. The motive and notes controls are hidden but the combo is still
        /// filled. The designer captions are then replaced with `MioResources` texts, and the card
        /// box length comes from the parameters instead of the designer's 9.
        /// </summary>
        public frmSubstituirCartaoWizard()
        {
            InitializeComponent();
            InitVars();
            InitComboMotivo();
            cbMotivo.Visible = false;
            txt_observacoes.Visible = false;
            Motivo.Visible = false;
            label4.Visible = false;
            

            mioWizard1.FecharName = MioResources.Atribuir;
            mioWizardHeader1.Description = MioResources.DadosCartao;
            mioWizardHeader1.Title = MioResources.SubstituirCartao;
            mioWizardPage2.Title = MioResources.DadosCartao;
            groupBox3.Text = MioResources.Fotografia;
           
            groupBox5.Text = MioResources.NovoCartao;           
            
            btnPesquisarCartao.Text = MioResources.PesquisarCartao;                    
            label4.Text = MioResources.Obs;
            cbMotivo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;            
            Motivo.Text = MioResources.Motivo;
            label11.Text = MioResources.DataValidade;
            label1.Text = MioResources.NCartao;
            label3.Text = MioResources.BI;
            label2.Text = MioResources.Nome;            
            mioWizardPage1.Title = MioResources.IntroduzaNCartaoUtilizador;            
            btndevolver.Text = MioResources.Devolver;
            btnProcurar.Text = MioResources.Procurar;

            txtcard_number.MaxLength = MioApplication.SIGE.Params.CartaoMaxDigitos;
        }

        /// <summary>
        /// Pressing Enter triggers the wizard's Next button. Next stays disabled until a card with
        /// a user is found. The timer subscription here is what connects both text boxes to their
        /// lookups.
        /// </summary>
        private void InitVars()
        {
            this.AcceptButton = mioWizard1.ButtonNext;
            lbl_cartao_nao_existe.Text = "";
            lbl_utilizador_nao_existe.Text = "";
            mioWizard1.NextEnabled = false;
            cartao_seleccionado_por_pesquisa = false;
            cartao_actual = null;
            utilizador_actual = null;
            temporizador_pesquisas = new Timer_Pesquisas();
            temporizador_pesquisas.do_pesquisa += new Timer_Pesquisas.pesquisa_tempo(temporizador_pesquisas_do_pesquisa);
        }

        /// <summary>
        /// Switches the combo from the designer's DropDownList to DropDown, so text can be typed as
        /// well as picked. It is then filled with the names of every motive of the card type.
        /// </summary>
        private void InitComboMotivo()
        {
            cbMotivo.DropDownStyle = ComboBoxStyle.DropDown;
            cbMotivo.Items.Clear();
            QuabeLor.Business.Motivos.MotivoList motivos = new QuabeLor.Business.Motivos.MotivoList(Sige3AppBase.Database);

            motivos.SelectByTipo(QuabeLor.Business.Motivos.MotivoTipos.Cartoes);

            foreach (QuabeLor.Business.Motivos.Motivo motivo in motivos) cbMotivo.Items.Add(motivo.Nome);
        }

        private void frmSubstituirCartaoWizard_Load(object sender, EventArgs e)
        {
            mioWizard1.NextEnabled = false;
        }

        /// <summary>
        /// `numero` copies the typed box text, not `c.CardNumber`; in the picker path that text has
        /// just been set from `CardNumber`, so the two match. The notes box is cleared each time
        /// data is loaded.
        /// </summary>
        private void carrega_dados_utilizador(Utilizador ut, Cartao c)
        {
            numero.Text = txtcard_number.Text;
            data_validade.Text = MioConv.DateToStr(c.DataValidade, "");
            txtnome.Text = ut.NomeCompleto;
            bi.Text = ut.BI;
            txt_observacoes.Text = "";
            foto_pessoa.imagem = ut.ImagemBmp;
        }

        /// <summary>
        /// Same query as `InitComboMotivo` but keeps the current drop-down style; items are cleared
        /// before refilling so names do not repeat.
        /// </summary>
        private void RefreshMotivos()
        {
            QuabeLor.Business.Motivos.MotivoList motivos = new QuabeLor.Business.Motivos.MotivoList(Sige3AppBase.Database);
            motivos.SelectByTipo(QuabeLor.Business.Motivos.MotivoTipos.Cartoes);
            cbMotivo.Items.Clear();
            foreach (QuabeLor.Business.Motivos.Motivo motivo in motivos) cbMotivo.Items.Add(motivo.Nome);
        }

        /// <summary>
        /// Passes the fields by ref, so `pesquisar_por_cartao` writes the found user and card
        /// straight into `utilizador_actual` and `cartao_actual`.
        /// </summary>
        private void temporizador_pesquisas_do_pesquisa(object sender, EventArgs e)
        {
            switch (pesquisa)
            {
                case (tipo_pesquisa.cartao):
                    {
                        pesquisar_por_cartao(ref utilizador_actual, ref cartao_actual, txtcard_number.Text, lbl_utilizador_nao_existe);
                        break;
                    }
                case (tipo_pesquisa.cartao_a_atribuir):
                    {
                        pesquisa_novo_cartao(novo_cartao.Text, lbl_cartao_nao_existe);
                        break;
                    }
            }
        }

        /// <summary>
        /// Next is disabled at once on every change, so the wizard cannot advance with the previous
        /// card while the new number waits for its delayed lookup.
        /// </summary>
        private void pesquisar_cartao_delay()
        {
            pesquisa = tipo_pesquisa.cartao;
            mioWizard1.NextEnabled = false;
            temporizador_pesquisas.begin_timer();
        }

        /// <summary>
        /// After a user is picked, setting the box text also starts the delayed lookup if the text
        /// changed. That lookup then reads the same number again and overwrites both fields with
        /// clones from the database.
        /// </summary>
        private void btnProcurar_Click(object sender, EventArgs e)
        {
            this.txtcard_number.Focus();
            if (QuabeLor.SIGE3.Porteiro.Utilizadores.frmUtilizadorSeleccaoWizard.Run(MioResources.PesquisarUtilizador) == DialogResult.OK)
            {
                Utilizador u = QuabeLor.SIGE3.Porteiro.Utilizadores.frmUtilizadorSeleccaoWizard.Utilizador;
                if (u == null) return;
                if (u.Cartao == null)
                {
                    this.txtcard_number.Text = "";
                    // No lookup follows the emptied box, so the message stays.
                    temporizador_pesquisas.stop_timer();
                    lbl_utilizador_nao_existe.Text = MioResources.UtilizadorSemCartaoAtribuido;
                    return;
                }

                utilizador_actual = u;
                cartao_actual = u.Cartao;
                this.txtcard_number.Text = cartao_actual.CardNumber.ToString();
                mioWizard1.NextEnabled = true;
                btndevolver.Enabled = true;
                info_encontrou_cartao();
                carrega_dados_utilizador(utilizador_actual, cartao_actual);
            }
        }

        /// <summary>
        /// Returns true only when the card exists and is free, and then turns the label green. A
        /// missing card and an assigned card both return false with different red messages.
        /// </summary>
        private bool verifica_se_existe_cartao(long CardNumber, ref MioLabel erro)
        {
            Cartao c = new Cartao(Sige3AppBase.Database);
            erro.ForeColor = Color.Red;
            if (c.SelectByCardNumber(CardNumber))
            {
                if (c.IsFree)
                {
                    erro.ForeColor = Color.Green;
                    erro.Text = MioResources.CartaoEncontrado;

                    return true;
                }
                else
                {
                    erro.Text = MioResources.CartaoJaAtribuido;
                    return false;
                }
            }
            else
            {
                erro.Text = MioResources.CartaoNaoExiste;
                return false;
            }
        }
        
        
        #region Pesquisar_Cartao
        /// <summary>
        /// An empty string from the grid means nothing was chosen. The flag is set before the text,
        /// so the lookup that the text change triggers skips validation; Next is enabled here
        /// directly instead.
        /// </summary>
        private void pesquisar_cartao()
        {
            string numero_escolhido = QuabeLor.SIGE3.Porteiro.Forms.frmGridCartoesLivres.RunSubstituicao();

            if (numero_escolhido != "")
            {
                cartao_seleccionado_por_pesquisa = true;
                novo_cartao.Text = numero_escolhido;
                mioWizard1.NextEnabled = true;
            }          
        }

        /// <summary>
        /// The parameters hide the fields of the same name. Empty text only clears the message and
        /// keeps the previous user and card. A failed lookup nulls only the user, so
        /// `cartao_actual` can still hold a card that was found without a user.
        /// </summary>
        private void pesquisar_por_cartao(ref Utilizador utilizador_actual, ref Cartao cartao_actual, string cartao_num, MioLabel lbl_utilizador_nao_existe)
        {
            if (!cartao_seleccionado_por_pesquisa)
            {
                if (cartao_num.Length == 0)
                {
                    lbl_utilizador_nao_existe.Text = "";
                    return ;
                }
                if (verifica_se_cartao_utilizador(cartao_num, ref utilizador_actual, ref cartao_actual, ref lbl_utilizador_nao_existe))
                {
                    carrega_dados_utilizador(utilizador_actual, cartao_actual);
                }
                else
                    utilizador_actual = null;

            }
            else cartao_seleccionado_por_pesquisa = false;
        }

        private void btnPesquisarCartao_Click(object sender, EventArgs e)
        {
            pesquisar_cartao();
        }        

        #endregion Pesquisar Cartao


        private void txtcard_number_TextChanged(object sender, EventArgs e)
        {
            pesquisar_cartao_delay();
        }

        private void info_encontrou_cartao()
        {
            lbl_utilizador_nao_existe.ForeColor = Color.Green;
            lbl_utilizador_nao_existe.Text = MioResources.CartaoEncontrado;
        }

        /// <summary>
        /// Example: the number of a free card is found, but its `Utilizador` is null. The label
        /// then shows CartaoSemUtilizadorAtribuido, Next and Devolver are turned off, and
        /// `cartao_actual` still holds the clone. `info_encontrou_cartao` writes to the page-one
        /// label field, which is the label passed in by the only caller shown.
        /// </summary>
        private bool verifica_se_cartao_utilizador(string cardnumber,ref Utilizador utilizador_actual,ref Cartao cartao_actual,ref MioLabel label_erro)
        {
            Utilizador u = null;
            Cartao c = new Cartao(Sige3AppBase.Database);
            bool encontrou = false;
            label_erro.ForeColor = Color.Red;
            if (c.SelectByCardNumber(MioConv.ToLong(cardnumber)))
            {
                cartao_actual = c.Clone();
                u = c.Utilizador;
                if (u != null)
                {
                    info_encontrou_cartao();
                    utilizador_actual = u.Clone();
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
            btndevolver.Enabled = encontrou;

            return encontrou;
        }

        private void btndevolver_Click(object sender, EventArgs e)
        {
            devolver_cartao(cartao_actual);
        }

        /// <summary>
        /// Only substitution-type cards can be returned. When charging is on, the history rows for
        /// this user and card number are sorted by date ascending, and the last one gives the date
        /// the card was last handed out. Accesses from that date are then scanned. The date part of
        /// each access is compared with the full time of the last charged access. Example, for
        /// accesses in time order: 5 Mar 10:00 is charged, 5 Mar 15:00 is not (5 Mar 00:00 is not
        /// after 10:00), and 6 Mar 08:00 is charged. That gives one charge per day used. The card
        /// is then freed and the form closes.
        /// </summary>
        private void devolver_cartao(Cartao card)
        {
            if (card == null) return;            

            
            if (card.TipoAsInt != (int)CartaoTipos.Substituicao)
            {
                MsgBox.Go(MsgTipo.Erro, MioResources.EsteCartaoNaoSubstituicao, MsgBots.Ok);
                return;
            }

            if (MioApplication.SIGE.Params.CobraUtilizacaoDeCartaoSubstituicao && MioApplication.SIGE.Params.ProdutoParaCartaoSubstituicao != null)
            {
                // verificar se foram efectuados registos
                CartaoHistoricoList chl = new CartaoHistoricoList(Sige3AppBase.Database);
                chl.SelectRowByUtilizador(card.refUtilizador);
                chl.Filter(n => n.cardnumber == card.CardNumber);
                chl.Sort((x, y) => DateTime.Compare(x.data, y.data));
                if (chl.Count > 0)
                {
                    CartaoHistorico ch = chl[chl.Count - 1];
                    DateTime ultima_utilizacao = new DateTime(1900, 1, 1);
                    UtilizadorAcessoList ual = new UtilizadorAcessoList(Sige3AppBase.Database);
                    ual.SelectRowByUtilizadorData(card.refUtilizador, ch.data);
                    foreach (UtilizadorAcesso ua in ual)
                    {
                        if (ua.Data.Date > ultima_utilizacao)
                        {
                            ultima_utilizacao = ua.Data;
                             // introduzir produto na conta 
                            CestoCompraProdutos ccp = new CestoCompraProdutos(Sige3AppBase.Database);
                            ccp.Data = ultima_utilizacao;
                            ccp.refUtilizador = card.refUtilizador;
                            ccp.Facturado = false;
                            ccp.Obs = "Cartão de substituição";
                            ccp.Quantidade = 1;
                            ccp.refProduto = MioApplication.SIGE.Params.ProdutoParaCartaoSubstituicao.ID;
                            ccp.Valor = MioApplication.SIGE.Params.ProdutoParaCartaoSubstituicao.GetPrecoProduto(card.Utilizador.Conta, card.Utilizador,0).ValorComIva;
                            ccp.Insert();
                        }
                    }
                }
            }
            

            card.Libertar();
            MsgBox.Go(MsgTipo.Informa, MioResources.CartaoDevolvido, MsgBots.Ok);
            Close();          
        }


        /// <summary>
        /// `CartaoID` 0 after `SelectByCardNumber` is treated as not found. In that case focus
        /// returns to the new card box and nothing is assigned.
        /// </summary>
        private void Substituir()
        {
            Cartao c_novo = new Cartao(Sige3AppBase.Database);
            c_novo.SelectByCardNumber(MioConv.ToLong(novo_cartao.Text));


            if (c_novo.CartaoID == 0)
            {
                MsgBox.Go(MsgTipo.Alerta, MioResources.CartaoNaoExiste, MsgBots.Ok);
                novo_cartao.Focus();
                return;
            }
            
            
            if (!substituirCartao(utilizador_actual, cartao_actual, c_novo))
            {
                MsgBox.GoPOS(MsgTipo.Alerta, MioResources.ErroAoAtribuirCartao, MsgBots.Ok);
                return;
            }
        }
        /// <summary>
        /// `Atribuir` receives both the user and the old card; if it fails, nothing is charged.
        /// Unlike the per-day charges in `devolver_cartao`, one line dated now is added, and only
        /// when the price with VAT is above zero.
        /// </summary>
        private bool substituirCartao(Utilizador utilizador_actual, Cartao cartao_actual, Cartao novo_cartao)
        {
            if (cartao_actual.CartaoID == 0) return false;
            if (utilizador_actual == null ) return false;
            if (!novo_cartao.Atribuir(utilizador_actual, cartao_actual)) return false;

            // cobrar cartão de substituição
            if (MioApplication.SIGE.Params.CobraUtilizacaoDeCartaoSubstituicao && MioApplication.SIGE.Params.ProdutoParaCartaoSubstituicao != null)
            {
                CestoCompraProdutos ccp = new CestoCompraProdutos(Sige3AppBase.Database);
                ccp.Data = MioApplication.Now;
                ccp.refUtilizador = utilizador_actual.ID;
                ccp.Facturado = false;
                ccp.Obs = "Cartão de substituição";
                ccp.Quantidade = 1;
                ccp.refProduto = MioApplication.SIGE.Params.ProdutoParaCartaoSubstituicao.ID;
                ccp.Valor = MioApplication.SIGE.Params.ProdutoParaCartaoSubstituicao.GetPrecoProduto(utilizador_actual.Conta, utilizador_actual, 0).ValorComIva;
                if (ccp.Valor > 0) ccp.Insert();
            }

            
            MsgBox.Go(MsgTipo.Informa, MioResources.CartaoSubstiuido, MsgBots.Ok);
            return true;
        }

        private void novo_cartao_TextChanged(object sender, EventArgs e)
        {
            pesquisar_novo_cartao_delay();
        }

        /// <summary>
        /// Unlike the page-one version, Next is not disabled here; `pesquisa_novo_cartao` sets it
        /// once the timer fires.
        /// </summary>
        private void pesquisar_novo_cartao_delay()
        {
            pesquisa = tipo_pesquisa.cartao_a_atribuir;
            temporizador_pesquisas.begin_timer();            
        }

        /// <summary>
        /// The return value tells whether validation actually ran. It is false for empty text or
        /// when a grid pick consumed the flag; in that second case Next keeps the value
        /// `pesquisar_cartao` gave it.
        /// </summary>
        private bool pesquisa_novo_cartao(string novo_cartao, MioLabel label)
        {
            bool pesquisado = false;
            label.Text = "";
            if (novo_cartao.Length == 0)
            {
                mioWizard1.NextEnabled = false;
                return pesquisado;
            }
            if (!cartao_seleccionado_por_pesquisa)
            {
                mioWizard1.NextEnabled = verifica_se_existe_NovoCartao(MioConv.ToLong(novo_cartao), label);
                pesquisado = true;
            }

            else cartao_seleccionado_por_pesquisa = false;
            return pesquisado;
        }

        /// <summary>
        /// The checks run in order: exists, substitution type, free. Example: an existing
        /// substitution card already held by someone passes the first two and fails the third with
        /// CartaoJaAtribuido.
        /// </summary>
        private bool verifica_se_existe_NovoCartao(long CardNumber, MioLabel label)
        {
            Cartao c = new Cartao(Sige3AppBase.Database);
            label.ForeColor = Color.Red;
            if (!c.SelectByCardNumber(CardNumber))
            {
                label.Text = MioResources.CartaoNaoExiste;
                return false;
            }
            if (c.TipoAsInt != (int)CartaoTipos.Substituicao)
            {
                label.Text = MioResources.EsteCartaoNaoSubstituicao;
                return false;
            }

            if (!c.IsFree)
            {
                label.Text = MioResources.CartaoJaAtribuido;
                return false;
            }

            label.ForeColor = Color.Green;
            label.Text = MioResources.CartaoEncontrado;
            return true;
        }

        /// <summary>
        /// The warning is shown first. Next is then disabled, so the finish step waits until a
        /// valid new card is looked up or picked.
        /// </summary>
        private void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
        {
            VerificaSubstituicaoExistente();
            mioWizard1.NextEnabled = false;
        }
        /// <summary>
        /// Relies on `utilizador_actual` being set, which page one ensures before it enables Next.
        /// A count of 0 shows nothing, 1 uses the singular message and more uses the plural one.
        /// </summary>
        private void VerificaSubstituicaoExistente()
        {

            if (!(utilizador_actual.CartoesActivos.Count > 0))
                return;

            int substituicoes = 0;
            for (int i = 0; i < utilizador_actual.CartoesActivos.Count; i++)
            {
                if (utilizador_actual.CartoesActivos[i].IsSubstituicao)
                    substituicoes++;
            }

            if (substituicoes > 1)
                MsgBox.Go(MsgTipo.Erro, MioResources.EsteUtilizadorTem + " " + substituicoes.ToString() + " " + MioResources.CartoesSubstituicaoAtribuidos, MsgBots.Ok);
            if (substituicoes == 1)
                MsgBox.Go(MsgTipo.Erro, MioResources.EsteUtilizadorTem + " " + substituicoes.ToString() + " " + MioResources.CartaoSubstituicaoAtribuido, MsgBots.Ok);
        }

        /// <summary>
        /// Leaving the finish page through Next is the only point where the replacement is
        /// committed.
        /// </summary>
        private void mioWizardPage2_CloseFromNext(object sender, QuabeLor.Forms.Wizard.PageEventArgs e)
        {
            Substituir();
        }             

        private static frmSubstituirCartaoWizard form = null;
        /// <summary>
        /// Each call builds a new instance, stores it in the static field, shows it modally and
        /// disposes it once the dialog closes.
        /// </summary>
        public static void Run()
        {
            form = new frmSubstituirCartaoWizard();

            form.ShowDialog();
            form.Dispose();
        }

    }
}
