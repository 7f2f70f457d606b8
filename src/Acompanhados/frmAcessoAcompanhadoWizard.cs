/*
 * Runs a wizard that registers supervised entries and exits. A typed card number, a card read, a
 * chosen companion, or a class and then a pupil, leads to a list of companion–pupil pairings
 * (ListaAcessos), which the user ticks on the final page. Card reads come in from the owner
 * through LeituraCartao and SegundaLeitura. They are parked in fields and handled on the UI thread
 * by a 500 ms Windows Forms timer, according to the page recorded in _PaginaActual. Page events
 * wired in InitWizard build the list with the SetBy… methods, choose one of two final-grid layouts
 * and jump pages with NextTo and BackTo. When companions are called, Chamada records are inserted
 * and a frame per destination post is pushed on worker threads; closing the form raises OnResult
 * through FormClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Types;
using QuabeLor.Forms.Common;

using QuabeLor.Business;
using QuabeLor.Business.Config;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Acessos.Acompanhados;

using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.ControloAcessos.Results;

using QuabeLor.Business.Turmas;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores.Acessos;
using QuabeLor.Forms;
using QuabeLor.Applications;
using QuabeLor.Sige3.Business;
using System.Diagnostics;
using System.Text.RegularExpressions;
using QuabeLor.SIGE3.Porteiro.Main;
using QuabeLor.Business.ChamadaAcompanhantes;
using QuabeLor.Forms.Wizard;
using QuabeLor.SIGE3.Porteiro;
using System.Threading;
using QuabeLor.Strings;
using QuabeLor.Resources;
using AccessTypes = QuabeLor.Types.Enums2.AccessTypes;

namespace QuabeLor.SIGE3.Porteiro.Acompanhados
{
	public partial class frmAcessoAcompanhadoWizard : FormBase
    {
        #region Data Members
		#region AcessoPonto
		private QuabeLor.Business.ControloAcessos.AcessoPonto acessoPonto;
		#endregion
        #region Thr
        /// <summary>
        /// Polls for a stored card read every 500 ms. It is enabled only once the form is shown,
        /// switched off for the length of each tick, and stopped in FormClosing.
        /// </summary>
        private System.Windows.Forms.Timer tmrlercartao;
        #endregion
        /// <summary>
        /// Records which wizard page is on screen. The ShowFromNext and ShowFromBack handlers keep
        /// it in step, and tmrlercartao_Tick reads it to decide what a card read does.
        /// </summary>
        private PaginaActual _PaginaActual;
        private enum PaginaActual { PageEscolherAcompanhados1, PageEscolherAcompanhados2, mioPageFim, PageListaAcompanhantes, PesquisarCartao}

        #region Results
        /// <summary>
        /// Stays null until an action builds a result. FormClosing turns a null into a Cancel
        /// result, so a form closed without a choice reports cancel to its subscribers.
        /// </summary>
        private AcessosAcompanhadosResult _result;
        public delegate void EventResult(AcessosAcompanhadosResult result);
        private EventResult _onResult;
        /// <summary>
        /// Explicit accessors over the private _onResult delegate. Subscribers receive the result
        /// when the form closes, from FormClosing.
        /// </summary>
        public event EventResult OnResult
        {
            add { _onResult += value; }
            remove { _onResult -= value; }
        }
        /// <summary>
        /// This raises OnResult with the result and always returns false.
        /// </summary>
        protected bool RaiseResult(AcessosAcompanhadosResult result)
        {
            // Handlers run synchronously here, inside FormClosing, before the form has finished
            // closing.
            if (_onResult != null) _onResult(result);
            return false;
        }
        #endregion
        #region main
        /// <summary>
        /// Owner form. SendNotification uses its SServer to push call frames and drops them while
        /// SServer is null.
        /// </summary>
        frmMain _main;
        #endregion
        #region tipo de acesso
        /// <summary>
        /// indica se se trata de uma entrada ou de uma saida
        /// </summary>
        private AccessTypes _tipo;
        #endregion
        /// <summary>
        /// Shared list behind ListaAcessos. Null means not built yet, and the getter then creates
        /// an empty one. Its indices match the rows of gridselected, which SetSelected and
        /// SeleccionaUtilizador rely on when they write cells by row number.
        /// </summary>
        private MovimentoAcessosList _listaacessos;
        /// <summary>
        /// User of the latest card read, stored by LeituraCartao and taken and cleared by the next
        /// tmrlercartao tick.
        /// </summary>
        private Utilizador _utilizadorlido = null;
        /// <summary>
        /// Identification buffer of the latest read. When it carries an access point, new calls use
        /// that point instead of the configured manual location. It is also passed into every
        /// access result.
        /// </summary>
        private BufferIdentificacao _bi = null;
        /// <summary>
        /// Auto-close timer, created on the first read with a user when the timeout option is on.
        /// It stays null until then, and that null check is how LeituraCartao avoids creating a
        /// second one.
        /// </summary>
        private System.Windows.Forms.Timer tmrFormClose;
        /// <summary>
        /// Static, so sends from every open instance of this form go out one at a time.
        /// </summary>
        private static object lacesso = new object();
        #region lock
        private object lFrameAdiciona = new object();
        private object lFrameRemove = new object();
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="main"></param>
        public frmAcessoAcompanhadoWizard(frmMain main)
        {
            _main = main;
            InitializeComponent();
            // Must follow InitializeComponent, because it subscribes to events of the page objects
            // the designer code creates.
            InitWizard();
            // The designer leaves the search grids at zero height. Here they get 312 pixels and
            // the wizard width (546 in the designer).
            gridselectacompanhante.Height = 312;
            gridselectacompanhante.Width = mioWizard1.Width;
            
            gridselectturma.Height = 312;
            gridselectturma.Width = mioWizard1.Width;

            gridselectAcompanhados.Height = 312;
            gridselectAcompanhados.Width = mioWizard1.Width;

            // Initial placement below the group box. InitGridSelected sets Top and Height again
            // each time the final page opens.
            gridselected.Height = 200;
            gridselected.Width = mioWizard1.Width;
            gridselected.Top = 112;
            
            tmrlercartao = new System.Windows.Forms.Timer();
            tmrlercartao.Interval = 500;
            tmrlercartao.Tick += tmrlercartao_Tick;
            // The timer only starts in Shown, so a read stored before the form is visible waits
            // until then.
            Shown += frmAcessoAcompanhadoWizard_Shown;
            FormClosing += frmAcessoAcompanhadoWizard_FormClosing;
            // The wizard opens on the card search page, the first entry of its Pages list, so
            // reads go to SetByUtilizador from the start.
            _PaginaActual = PaginaActual.PesquisarCartao;
            AtribuirNomes();
            // The card number length comes from configuration and replaces the designer's limit of
            // 6.
            tbNumeroCartao.MaxLength = MioApplication.SIGE.Params.CartaoMaxDigitos;
            // The exit-registration option appears only when companions are called. It starts
            // unchecked, so while it is hidden the user cannot turn on the exit paths below.
            mioRegistarSaida.Visible = MioApplication.SIGE.Porteiro.Params.AcompanhantesComChamada;
        }

        private void frmAcessoAcompanhadoWizard_Shown(object sender, EventArgs e)
        {
            tmrlercartao.Enabled = true;
        }

        private void AtribuirNomes()
        {

            // Replaces every designer caption, column header and grid status text with resource
            // strings. It runs after InitializeComponent, so these values are the ones shown.
            mioWizard1.FecharName =  MioResources.Fechar;

            mioWizardHeader1.Description = MioResources.PesquisarCartao;
            mioWizardHeader1.Title = MioResources.AcessosAcompanhados;

            mioPesquisarCartao.Title = MioResources.PesquisarCartao;
            miorbCartao.Text = MioResources.IdentificarCartao;
            mioRegistarSaida.Text = MioResources.Registar_Saida;
            mioRbAcompanhado.Text = MioResources.IdentificarAcompanhado;
            mioRbAcompanhante.Text = MioResources.IdentificarAcompanhante;

            mioPageFim.Title = MioResources.Selecionar_movimento;
            gb.Text = MioResources.Acompanhante;

            mioPageEscolherAcompanhados2.Title = MioResources.Escolher_acompanhados;
            Processo.HeaderText = MioResources.Processo;
            dataGridViewTextBoxColumn8.HeaderText = MioResources.Nome;
            dataGridViewTextBoxColumn7.HeaderText = MioResources.NCartao;

            mioPageEscolherAcompanhados1.Title = MioResources.EscolherTurma;
            dataGridViewTextBoxColumn3.HeaderText  = MioResources.Ano;
            dataGridViewTextBoxColumn4.HeaderText  = MioResources.Turma;

            mioPageListaAcompanhantes.Title = MioResources.Selecionar_acompanhante;
            Nome.HeaderText = MioResources.Nome;
            Documento.HeaderText = MioResources.Documento;
            NCartao.HeaderText = MioResources.NCartao;

            // The title is built from four resource strings, joined by a dash and commas.
            mioPageConfiguracaoAvancada.Title = MioResources.Cartoes+" - "+MioResources.Substituicao+", "+MioResources.Visitante+", "+MioResources.validade_geral;
            dataGridViewTextBoxColumn5.HeaderText = MioResources.NCartao;
            dataGridViewTextBoxColumn6.HeaderText = MioResources.Nome;

            Text = MioResources.AcessosAcompanhados;

            gridselected.ActualRecordSTR = MioResources.RegistoActual_;
            gridselected.FoundRecordsSTR = MioResources.RegistosEncontrados_;        
            gridselected.NoRecordsSTR = MioResources.SemRegistos;
            gridselected.SearchColumnSTR = MioResources.ColunaPesquisa_;
            gridselected.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            gridselected.TotalRecordsSTR = MioResources.TotalRegistos_;
            gridselected.WaitingText = MioResources.PorFavorAguarde;
            
            gridselectAcompanhados.ActualRecordSTR = MioResources.RegistoActual_;
            gridselectAcompanhados.NoRecordsSTR = MioResources.SemRegistos;
            gridselectAcompanhados.TotalRecordsSTR = MioResources.TotalRegistos_;
            gridselectAcompanhados.WaitingText = MioResources.PorFavorAguarde;
            gridselectAcompanhados.FoundRecordsSTR = MioResources.RegistosEncontrados_;

            gridselectturma.ActualRecordSTR = MioResources.RegistoActual_;
            gridselectturma.FoundRecordsSTR = MioResources.RegistosEncontrados_;
            gridselectturma.NoRecordsSTR = MioResources.SemRegistos;
            gridselectturma.SearchColumnSTR = MioResources.ColunaPesquisa_;
            gridselectturma.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            gridselectturma.TotalRecordsSTR = MioResources.TotalRegistos_;
            gridselectturma.WaitingText = MioResources.PorFavorAguarde;

            gridselectacompanhante.ActualRecordSTR = MioResources.RegistoActual_;
            gridselectacompanhante.FoundRecordsSTR = MioResources.RegistosEncontrados_;
            gridselectacompanhante.NoRecordsSTR = MioResources.SemRegistos;
            gridselectacompanhante.SearchColumnSTR = MioResources.ColunaPesquisa_;
            gridselectacompanhante.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            gridselectacompanhante.TotalRecordsSTR = MioResources.TotalRegistos_;
            gridselectacompanhante.WaitingText = MioResources.PorFavorAguarde;

            mioDataGridSearch2.ActualRecordSTR = MioResources.RegistoActual_;
            mioDataGridSearch2.FoundRecordsSTR = MioResources.RegistosEncontrados_;
            mioDataGridSearch2.NoRecordsSTR = MioResources.SemRegistos;
            mioDataGridSearch2.SearchColumnSTR = MioResources.ColunaPesquisa_;
            mioDataGridSearch2.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioDataGridSearch2.TotalRecordsSTR = MioResources.TotalRegistos_;
            mioDataGridSearch2.WaitingText = MioResources.PorFavorAguarde;
        }

        private void frmAcessoAcompanhadoWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Card polling stops first, so no tick runs against a closing form.
            tmrlercartao.Enabled = false;
            // Disposing stops the auto-close timer, if LeituraCartao created one.
            if (tmrFormClose != null) tmrFormClose.Dispose();
            // Reached by paths that close without building a result, such as SetByUtilizador with
            // automatic calling and a user who accompanies nobody; they report Cancel.
            if (_result == null) _result = new AcessosAcompanhadosResult(AcessosAcompanhadosResult.Results.Cancel);
            RaiseResult(_result);
        }

        /// <summary>
        /// The timer is disabled while a read is processed, so a slow lookup cannot run twice, and
        /// stays off once the read closes the form. The read user is taken before it is handled, so
        /// each card read is handled once and a read stored meanwhile waits for the next tick. Reads
        /// that arrive on the class and pupil pages are discarded.
        /// </summary>
        private void tmrlercartao_Tick(object sender, EventArgs e)
        {
            tmrlercartao.Enabled = false;
            Utilizador lido = _utilizadorlido;
            _utilizadorlido = null;
            if (lido != null)
            {
                // Only the search page and the final page act on a read. On the final page the
                // read ticks matching rows. On the search page it starts a full lookup, as if the
                // number had been typed.
                switch (_PaginaActual)
                {
                    case PaginaActual.mioPageFim:
                        // This only ticks rows. Closing once the selection is complete is done by
                        // SegundaLeitura, which the owner calls.
                        SeleccionaUtilizador(lido);
                        break;
                    case PaginaActual.PesquisarCartao:
                        SetByUtilizador(lido);
                        break;
                    case PaginaActual.PageEscolherAcompanhados1:

                        break;
                    case PaginaActual.PageEscolherAcompanhados2:
                        break;

                }
            }
            tmrlercartao.Enabled = !IsDisposed;
        }
        #endregion

        /// <summary>
        /// obtem o tipo de acesso que se foi seleccionado
        /// </summary>
        /// <returns></returns>
        private AccessTypes GetTipo()
        {
            return _tipo;
        }

        #region Static members
        /// <summary>
        /// Executa o formulário
        /// </summary>
        /// <returns></returns>
        public static frmAcessoAcompanhadoWizard Run(frmMain main)
        {
            // The form is shown modelessly and returned, so the caller can subscribe to OnResult
            // and forward card reads through LeituraCartao and SegundaLeitura.
            frmAcessoAcompanhadoWizard sf = new frmAcessoAcompanhadoWizard(main);
            sf.Show();
            return sf;
        }
        #endregion
        /// <summary>
        /// obtem a lista de acessos
        /// </summary>
        public MovimentoAcessosList ListaAcessos
        {
            get
            {
                return GetListaAcessos();
            }
        }
        private MovimentoAcessosList GetListaAcessos()
        {
            // Because of lazy creation ListaAcessos is never null. ClearListaAcessos only drops
            // the list, so the next access starts with an empty one.
            if (_listaacessos == null )
            {
                _listaacessos = new MovimentoAcessosList();
            }
            return _listaacessos;
        }

        /// <summary>
        /// limpa a lista de dos Acessos
        /// </summary>
        private void ClearListaAcessos()
        {
            // Each SetBy… method calls this first, so each lookup replaces the previous list
            // instead of adding to it.
            _listaacessos = null;
        }


        /// <summary>
        /// obtem a lista filtrada, daqueles que estão selecionados
        /// </summary>
        public MovimentoAcessosList ListaAcessosSelected
        {
            get
            {
                return GetListaAcessosSelected();
            }
        }
        private MovimentoAcessosList GetListaAcessosSelected()
        {
            if (ListaAcessos == null) return null;
            // RemoveNotSelected acts on the shared list itself. After the first read, ListaAcessos
            // holds only the ticked pairings and its indices no longer line up with gridselected
            // rows. With automatic calling on and exit not being registered, nothing is removed
            // and every pairing counts.
            if (!MioApplication.SIGE.Porteiro.Params.ChamaTodosAcompanhadosAutomaticamente || mioRegistarSaida.Checked)
                ListaAcessos.RemoveNotSelected();

            return ListaAcessos;
        }
        #region Wizard
        private void InitWizard()
        {
            // Ties the pages' navigation events to the handlers below. The handlers build lists,
            // load grids, jump pages and update _PaginaActual.
            mioPageListaAcompanhantes.ShowFromNext += mioPageListaAcompanhantes_ShowFromNext;
            mioPageEscolherAcompanhados1.ShowFromNext += mioPageEscolherAcompanhados1_ShowFromNext;
            mioPageEscolherAcompanhados2.ShowFromNext += mioPageEscolherAcompanhados2_ShowFromNext;
            mioPageFim.ShowFromNext += mioPageFim_ShowFromNext;
            mioPesquisarCartao.ShowFromBack += mioPesquisarCartao_ShowFromBack;
            mioPageListaAcompanhantes.ShowFromBack += mioPageListaAcompanhantes_ShowFromBack;
            mioPageEscolherAcompanhados1.ShowFromBack += mioPageEscolherAcompanhados1_ShowFromBack;
            mioPageEscolherAcompanhados2.ShowFromBack += mioPageEscolherAcompanhados2_ShowFromBack;
            mioPageFim.ShowFromBack += mioPageFim_ShowFromBack;
            mioPageFim.CloseFromNext += mioPageFim_CloseFromNext;
        }

        private void mioPesquisarCartao_ShowFromBack(object sender, EventArgs e)
        {
            // After returning here, reads go to SetByUtilizador again.
            _PaginaActual = PaginaActual.PesquisarCartao;
        }
        /// <summary>
        /// Evento que ocorre quando se fecha a página Escolher acompanhados
        /// </summary>
        private void mioPageEscolherAcompanhados2_ShowFromBack(object sender, EventArgs e)
        {
            // The final page's back button is relabelled as exit or call by InitGridSelected.
            // Moving back onto this page is how that button takes effect: the handler records an
            // exit, builds a result and closes.
            _tipo = AccessTypes.Saida;
            DialogResult = DialogResult.OK;
            // Call mode without exit registration: each selected pairing becomes a new Chamada
            // instead of an access movement, and the result carries no list.
            if (MioApplication.SIGE.Porteiro.Params.AcompanhantesComChamada && !mioRegistarSaida.Checked)
            {
                // Without a manual location there is no fallback access point. The handler stops
                // here and the form stays open.
                if (MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual == null)
                {
                    MsgBox.GoPOS(MsgTipo.Error, MioResources.ENecessarioConfigurarOLocalParaAcessosManuais, MsgBots.Ok);
                    return;
                }
                // This first read of ListaAcessosSelected applies the selection filter. The count
                // is written to the application log.
                MioApplication.Log(ListaAcessosSelected.Count.ToString(), EventLogEntryType.Error);
                for (int pos = 0; pos < ListaAcessosSelected.Count; pos++)
                {
                    
                    Chamada _chamada = new Chamada(Sige3AppBase.Database);
                    _chamada.refAcompanhado = ListaAcessosSelected[pos].refAcompanhado;
                    _chamada.refAcompanhante = ListaAcessosSelected[pos].refAcompanhante;
                    // Uses the access point of the last card read when there is one, otherwise the
                    // manual location checked above.
                    _chamada.refAcessoPonto = (_bi != null && _bi.AcessoPonto != null) ? _bi.AcessoPonto.ID : MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual.ID;
                    _chamada.Finalizado = 0;
                    _chamada.DataChamada = Sige3AppBase.Now;
                    // Only an insert that returns a positive value is pushed to the posts. A
                    // failure is shown to the user, or only logged when calls are made
                    // automatically.
                    if (_chamada.Insert() > 0) AdicionarChamadaAcompanhante(_chamada);
                    else
                    {
                        if (!MioApplication.SIGE.Porteiro.Params.ChamaTodosAcompanhadosAutomaticamente)
                            MsgBox.ShowError(_chamada.ErrorMsg());
                        else
                            MioApplication.Log(_chamada.ErrorMsg(), EventLogEntryType.Error);
                        
                    }
                }
                // Parameterless result: the outcome is the calls themselves, not an entry or an
                // exit.
                _result = new AcessosAcompanhadosResult();
            }
            else if (MioApplication.SIGE.Porteiro.Params.AcompanhantesComChamada)
            {
                // Exit registration in call mode: each selected call is withdrawn from its
                // destination posts. The cast expects entries as SetByRegistoSaida builds them,
                // where Item is a Chamada.
                for (int pos = 0; pos < ListaAcessosSelected.Count; pos++)
                    RemoverChamadaAcompanhante((Chamada)ListaAcessosSelected[pos].Item);
                // Exit result carrying the selected entries and the read buffer.
                _result = new AcessosAcompanhadosResult(_tipo, ListaAcessosSelected, _bi);
            }
            else _result = new AcessosAcompanhadosResult(_tipo, ListaAcessosSelected, _bi);
            
            // Close runs FormClosing, which raises OnResult with the result built above.
            Close();

        }        
        private void mioPageFim_ShowFromBack(object sender, EventArgs e)
        {
            
        }

        private void mioPageFim_CloseFromNext(object sender, PageEventArgs e)
        {
            // InitGridSelected labels the final page's Next button as entry. This builds the entry
            // result from the filtered selection and the read buffer.
            _tipo = AccessTypes.Entrada;
            _result = new AcessosAcompanhadosResult(_tipo, ListaAcessosSelected, _bi);
        }

        private void AdicionarChamadaAcompanhante(Chamada _chamada)
        {
            // One notification per destination post of this call. An empty post list sends
            // nothing.
            PostoList _listap = _chamada.GetToPostoDestino();
            for (int pos = 0; pos < _listap.Count; pos++)
            {
                AccessResults _r = AccessResults.AcompanhadoResult(_chamada);
                // The message is a prefix, the call ID and the access-result frame, separated by
                // '|'. RemoverChamadaAcompanhante sends the same shape with a different prefix.
                MensagemChamada _m = new MensagemChamada { Posto = _listap[pos], Mensagem = "I|" + _r.chamada.ID.ToString() + "|" + _r.ToFrame() };
                // Each send runs on its own thread, so the UI does not wait on the network.
                // SendNotification serialises the sends.
                Thread _th = new Thread(SendNotification);
                _th.Start(_m);
            }
        }

        private void RemoverChamadaAcompanhante(Chamada _chamada)
        {
            PostoList _listap = _chamada.GetToPostoDestino();
            for (int pos = 0; pos < _listap.Count; pos++)
            {
                AccessResults _r = AccessResults.AcompanhadoResult(_chamada);
                // Same frame as in AdicionarChamadaAcompanhante, but with the S prefix.
                MensagemChamada _m = new MensagemChamada { Posto = _listap[pos], Mensagem = "S|" + _r.chamada.ID.ToString() + "|" + _r.ToFrame() };
                Thread _th = new Thread(SendNotification);
                _th.Start(_m);
            }
              
        }
        private void SendNotification(object r)  
        {
            // The static lock makes concurrent sends from all instances run one after another, in
            // whatever order the threads take the lock.
            lock (lacesso)
            {
                MensagemChamada _m = r as MensagemChamada;
                if (_m == null) return;
                // With no server on the main form the notification is dropped without a message.
                if (_main.SServer == null)
                    return;

                _main.SServer.Send(_m.Posto, _m.Mensagem);

            }
        }
       
        /// <summary>
        /// Evento que ocorre quando se faz retrocesso dentro do wizard
        /// </summary>
        private void mioPageEscolherAcompanhados1_ShowFromBack(object sender, EventArgs e)
        {
           // Returning from the pupil page makes the class page current, so the tick ignores reads
           // that arrive now.
           _PaginaActual = PaginaActual.PageEscolherAcompanhados1;
        }
        /// <summary>
        /// In pupil mode, stepping back onto the companion list page continues to the search page.
        /// </summary>
        private void mioPageListaAcompanhados_ShowFromBack(object sender, EventArgs e)
        {
            if (mioRbAcompanhado.Checked)
            {
                mioWizard1.BackTo(mioPesquisarCartao);
            }
            
        }

        private void mioPageListaAcompanhantes_ShowFromBack(object sender, EventArgs e)
        {
            // In card and pupil modes this page holds nothing the user chose, so moving back onto
            // it continues to the search page. In companion mode it stays, with its grid still
            // filled.
            if (miorbCartao.Checked)
            {
                mioWizard1.BackTo(mioPesquisarCartao);
                _PaginaActual = PaginaActual.PesquisarCartao;
            }
            else if (mioRbAcompanhado.Checked)
            {
                mioWizard1.BackTo(mioPesquisarCartao);
                _PaginaActual = PaginaActual.PesquisarCartao;
            }
        }
        /// <summary>
        /// Evento que ocorre quando se avança pelo Wizard
        /// </summary>
        private void mioPageFim_ShowFromNext(object sender, EventArgs e)
        {
            #region ActualizaListaAcessos
            // Only the class and pupil route reaches this page without a list built for it. The
            // pairings are rebuilt from the pupil picked on the previous page. If there are none,
            // SetByUtilizadorAcompanhado has already sent the wizard back and setup stops.
            if (!mioRbAcompanhante.Checked && !miorbCartao.Checked && !mioRegistarSaida.Checked)
            {
                if (!SetByUtilizadorAcompanhado()) return;
            }


            #endregion

            // In exit mode the only action left on this page is the back button, which is labelled
            // as exit.
            if (mioRegistarSaida.Checked) mioWizard1.ButtonNext.Visible = false;
            InitGridSelected();
            // From now on, card reads tick rows on this page.
            _PaginaActual = PaginaActual.mioPageFim;
        }

        private void InitGridSelected()
        {
            // Exit mode: the calls use the multi-tick layout with no group box, so the grid fills
            // the page from the top.
            if (mioRegistarSaida.Checked)
            {
                SetGridAcompanhanteSelected();
                gb.Visible = false;
                gridselected.Top = 0;
                // Same bottom edge as the other layout: 0 + 308 here, 112 + 196 below.
                gridselected.Height = 308;
            }
            else
            {
                // Leaves room above the grid for the group box (placed at 3, 104 pixels tall).
                gridselected.Top = 112;
                gridselected.Height = 196;

                // GetFiltro picks the layout. When true, the box shows the adult and the grid
                // allows several ticks in column 2. When false, the box shows the pupil and the
                // grid allows one tick in column 3.
                if (ListaAcessos.GetFiltro())
                {
                    SetGridAcompanhanteSelected();
                    gb.Text = MioResources.Acompanhante;
                    lAdulto.Text = ListaAcessos.GetNomeAdulto();
                    pbImagem.Image = ListaAcessos.GetImagemAdulto();
                }
                else
                {
                    SetGridAcompanhadoSelected();
                    gb.Text = MioResources.Acompanhado;
                    lAdulto.Text = ListaAcessos.GetNomeAluno();
                    pbImagem.Image = ListaAcessos.GetImagemAluno();
                }
            }

            // Rows are cleared before rebinding, so rows from an earlier visit to this page do not
            // remain.
            gridselected.Rows.Clear();
            // Grid rows follow ListaAcessos order, which lets SetSelected and SeleccionaUtilizador
            // use the same index for both.
            gridselected.SetDataSource(ListaAcessos.AsGeneric);
            
            if (!mioRegistarSaida.Checked)
            {
                // Next becomes the entry action, handled by mioPageFim_CloseFromNext.
                mioWizard1.ButtonNext.Text = MioResources.Entrada;
                mioWizard1.ButtonNext.Icone = QuabeLor.Resources.Resources.GetIcon("Porteiro_Entrada");
            }
            
            if (mioRegistarSaida.Checked)
            {
                mioWizard1.ButtonBack.Text = MioResources.Saida;
                mioWizard1.ButtonBack.Icone = QuabeLor.Resources.Resources.GetIcon("Porteiro_Saida");
            }
            else
            {
                // In call mode the back button calls the companions instead of registering an exit
                // (see mioPageEscolherAcompanhados2_ShowFromBack).
                if (MioApplication.SIGE.Porteiro.Params.AcompanhantesComChamada)
                {
                    mioWizard1.ButtonBack.Text = MioResources.Chamar;
                    mioWizard1.ButtonBack.Icone = QuabeLor.Resources.Resources.GetIcon("icon_porteiro");
                }
                else
                {
                    mioWizard1.ButtonBack.Text = MioResources.Saida;
                    mioWizard1.ButtonBack.Icone = QuabeLor.Resources.Resources.GetIcon("Porteiro_Saida");
                }
            }
        }

        private void SetGridAcompanhadoSelected()
        {
            // Layout for a pupil-rooted list: image, name, relationship, and a tick column at
            // index 3. gridselecteda_acomp_CellContentClick and SeleccionaUtilizador address that
            // column by its number. The fill weights add up to 100 (25 + 30 + 20 + 25).
            DataGridViewImageColumn Imagem = new DataGridViewImageColumn();
            Imagem.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Imagem.HeaderText = MioResources.Imagem;
            Imagem.DataPropertyName = "Imagem";
            Imagem.FillWeight = 25F;
            Imagem.ImageLayout = DataGridViewImageCellLayout.Stretch;
            Imagem.Name = "dataGridViewImageColumn1";
            Imagem.ReadOnly = true;
            Imagem.Resizable = DataGridViewTriState.True;
            Imagem.SortMode = DataGridViewColumnSortMode.Automatic;

            DataGridViewTextBoxColumn NomeAcompa = new DataGridViewTextBoxColumn();
            NomeAcompa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            NomeAcompa.DataPropertyName = "Nome";
            NomeAcompa.HeaderText = MioResources.Nome;
            NomeAcompa.Name = "NomeAcompa";
            NomeAcompa.ReadOnly = true;
            NomeAcompa.FillWeight = 30F;
            
            DataGridViewTextBoxColumn Parentesco = new DataGridViewTextBoxColumn();
            Parentesco.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Parentesco.FillWeight = 20F;
            Parentesco.DataPropertyName = "ParentescoNome";
            Parentesco.HeaderText = MioResources.Parentesco;
            Parentesco.Name = "Parentesco";
            Parentesco.ReadOnly = true;
                        
            DataGridViewCheckBoxColumn Selected = new DataGridViewCheckBoxColumn();
            Selected.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Selected.HeaderText = MioResources.Seleccionar;
            Selected.DataPropertyName = "Seleccionado";
            Selected.FalseValue = "0";
            Selected.FillWeight = 25F;
            Selected.Name = "Selected";
            // Read-only, and the grid edits only programmatically, so a click never changes the
            // cell itself and ticks change only through SetSelected.
            Selected.ReadOnly = true;
            Selected.Resizable = DataGridViewTriState.True;
            Selected.SortMode = DataGridViewColumnSortMode.Automatic;
            Selected.TrueValue = "1";
                        
            // Columns are rebuilt on every visit, because the two layouts have different columns
            // and tick indices.
            gridselected.Columns.Clear();

            //Atribuir Nomes
            gridselected.ActualRecordSTR = MioResources.RegistoActual_;
            
            //Init da grid
            gridselected.AllowUserToAddRows = false;
            gridselected.AllowUserToDeleteRows = false;
            gridselected.AllowUserToResizeRows = false;
            gridselected.ColumnHeadersHeight = 30;
            gridselected.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            gridselected.Columns.AddRange(new DataGridViewColumn[] { Imagem, NomeAcompa, Parentesco, Selected });
            gridselected.DataBindList = null;
            gridselected.DoNotTranslate = false;
            gridselected.DoNotTranslateEnums = false;
            gridselected.EditMode = DataGridViewEditMode.EditProgrammatically;
            gridselected.FoundRecordsSTR = MioResources.RegistosEncontrados_;
            gridselected.HasMouseOverStyle = true;
            gridselected.Location = new System.Drawing.Point(3, 112);
            gridselected.MouseOverColor = System.Drawing.Color.Black;
            gridselected.Name = "gridselected";
            gridselected.NoRecordsSTR = MioResources.SemRegistos;
            gridselected.RecordsFound = 0;
            gridselected.RowHeadersVisible = false;
            // Rows are 82 pixels high, the same height as the group box picture.
            gridselected.RowTemplate.Height = 82;
            gridselected.RowTemplate.Resizable =  DataGridViewTriState.False;
            gridselected.ScrollBars = ScrollBars.Vertical;
            gridselected.SearchBuffer = "";
            gridselected.SearchColumnSTR = MioResources.ColunaPesquisa_;
            gridselected.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            gridselected.SelectedRowColor = System.Drawing.Color.FromArgb(198, 222, 244);
            gridselected.SelectionMode = DataGridViewSelectionMode.CellSelect;
            gridselected.Show_integrated_search = false;
            gridselected.ShowCellErrors = false;
            gridselected.ShowCellToolTips = false;
            gridselected.ShowOnlyFoundRecords = false;
            gridselected.ShowWaitingText = false;
            gridselected.Size = new System.Drawing.Size(540, 200);            
            gridselected.TabIndex = 8;
            gridselected.TotalRecordsSTR = MioResources.TotalRegistos_;
            gridselected.WaitingText = MioResources.PorFavorAguarde;

            //Eventos
            gridselected.CellContentClick -= gridselected_CellContentClick;
            // Both click handlers are detached before one is attached. Repeated visits therefore
            // never stack handlers, and only this layout's click rule applies. Detaching a handler
            // that is not attached does nothing.
            gridselected.CellContentClick -= gridselecteda_acomp_CellContentClick;
            gridselected.CellContentClick += gridselecteda_acomp_CellContentClick;
        }
       
        private void SetGridAcompanhanteSelected()
        {
            // Layout for adult-rooted lists and for exit calls: a fixed image column 118 pixels
            // wide (the group box picture width), the name, and a tick column at index 2.
            // gridselected_CellContentClick and SeleccionaUtilizador use that index.
            DataGridViewImageColumn Imagem = new DataGridViewImageColumn();
            Imagem.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Imagem.HeaderText = MioResources.Imagem;
            Imagem.DataPropertyName = "Imagem";
            Imagem.Width = 118;
            Imagem.ImageLayout = DataGridViewImageCellLayout.Stretch;
            Imagem.Name = "dataGridViewImageColumn1";           
            Imagem.ReadOnly = true;
            Imagem.Resizable = DataGridViewTriState.True;
            Imagem.SortMode = DataGridViewColumnSortMode.Automatic;
            
            DataGridViewTextBoxColumn NomeAcompa = new DataGridViewTextBoxColumn();
            NomeAcompa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            NomeAcompa.DataPropertyName = "Nome";
            NomeAcompa.FillWeight = 50F;
            NomeAcompa.HeaderText = MioResources.Nome;
            NomeAcompa.Name = "NomeAcompa";
            NomeAcompa.ReadOnly = true;

            DataGridViewCheckBoxColumn Selected = new DataGridViewCheckBoxColumn();
            Selected.DataPropertyName = "Seleccionado";
            Selected.HeaderText = MioResources.Seleccionar;
            Selected.FalseValue = "0";
            Selected.FillWeight = 20F;
            Selected.Name = "Selected";
            Selected.ReadOnly = true;
            Selected.Resizable = DataGridViewTriState.True;
            Selected.SortMode = DataGridViewColumnSortMode.Automatic;
            Selected.TrueValue = "1";

            gridselected.Columns.Clear();

            //Atribuir Nomes
            gridselected.ActualRecordSTR = MioResources.RegistoActual_;
                        
            //Init da grid
            gridselected.AllowUserToAddRows = false;
            gridselected.AllowUserToDeleteRows = false;
            gridselected.AllowUserToResizeRows = false;
            gridselected.ColumnHeadersHeight = 30;
            gridselected.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            gridselected.Columns.AddRange(new DataGridViewColumn[] { Imagem,NomeAcompa,Selected });
            gridselected.DataBindList = null;
            gridselected.DoNotTranslate = false;
            gridselected.DoNotTranslateEnums = false;
            gridselected.EditMode = DataGridViewEditMode.EditProgrammatically;
            gridselected.FoundRecordsSTR = MioResources.RegistosEncontrados_;
            gridselected.HasMouseOverStyle = true;
            gridselected.Location = new System.Drawing.Point(3, 112);
            gridselected.MouseOverColor = System.Drawing.Color.Black;
            gridselected.Name = "gridselected";
            gridselected.NoRecordsSTR = MioResources.SemRegistos;
            gridselected.RecordsFound = 0;
            gridselected.RowHeadersVisible = false;
            // Shorter rows (55) than in the pupil-rooted layout (82).
            gridselected.RowTemplate.Height = 55;
            gridselected.RowTemplate.Resizable = DataGridViewTriState.False;
            gridselected.ScrollBars = ScrollBars.Vertical;
            gridselected.SearchBuffer = "";
            gridselected.SearchColumnSTR = MioResources.ColunaPesquisa_;
            gridselected.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            gridselected.SelectedRowColor = System.Drawing.Color.FromArgb(198, 222, 244);
            gridselected.SelectionMode = DataGridViewSelectionMode.CellSelect;
            gridselected.Show_integrated_search = false;
            gridselected.ShowCellErrors = false;
            gridselected.ShowCellToolTips = false;
            gridselected.ShowOnlyFoundRecords = false;
            gridselected.ShowWaitingText = false;
            gridselected.Size = new System.Drawing.Size(540, 200);            
            gridselected.TabIndex = 8;
            gridselected.TotalRecordsSTR = MioResources.TotalRegistos_;
            gridselected.WaitingText = MioResources.PorFavorAguarde;

            //Eventos
            gridselected.CellContentClick -= gridselected_CellContentClick;
            gridselected.CellContentClick -= gridselecteda_acomp_CellContentClick;
            // Attaches the multi-tick click rule for this layout.
            gridselected.CellContentClick += gridselected_CellContentClick;
        }

        /// <summary>
        /// Evento que ocorre quando se avança dentro do wizard
        /// </summary>
        private void mioPageListaAcompanha_ShowFromNext(object sender,EventArgs e)
        {
            // In pupil mode, builds the pairings from the pupil grid selection and jumps straight
            // to the final page. It stops if there are none.
            if (mioRbAcompanhado.Checked)
            {
                if (!SetByUtilizadorAcompanhado()) return;
                mioWizard1.NextTo(mioPageFim);
            }
        }
        /// <summary>
        /// Evento que ocorre quando se avança dentro da página escolher acompanhados
        /// </summary>
        private void mioPageEscolherAcompanhados2_ShowFromNext(object sender,EventArgs e)
        {
            // Pupils are reloaded from the class selection each time the wizard moves forward onto
            // this page.
            InitByTurma();
            _PaginaActual = PaginaActual.PageEscolherAcompanhados2;
        }
        
        private void InitByTurma()
        {
            // The pupils of every selected class are put into one list, in the order the classes
            // are selected.
            gridselectAcompanhados.Rows.Clear();
            UtilizadorList _list = new UtilizadorList(Sige3AppBase.Database);
            for (int pos = 0; pos < gridselectturma.SelectedRows.Count; pos++)
            {
                Turma _turma = (Turma)gridselectturma.SelectedRows[pos].DataBoundItem;
                _list.AddRange(_turma.Utilizadores);
            }
            // An empty list disables Next. It is enabled again by
            // gridselectAcompanhados_SelectionChanged once a row is selected.
            if (_list.Count == 0) mioWizard1.NextEnabled = false;
            gridselectAcompanhados.SetDataSource(_list.AsGeneric);
        }

        private bool SetByUtilizadorAcompanhado()
        {
             
                ClearListaAcessos();
                // SelectedRows[0] assumes a pupil row is selected. With no selection the indexer
                // throws.
                Utilizador ut = (Utilizador)gridselectAcompanhados.SelectedRows[0].DataBoundItem;
                AcessosAcompanhadosList _acessosList = new AcessosAcompanhadosList(Sige3AppBase.Database);
                _acessosList.SelectByUtilizadorAcompanhado(ut);
                if (_acessosList.Count > 0)
                {
                    for (int pos = 0; pos < _acessosList.Count; pos++)
                    {
                        MovimentoAcessos _m = new MovimentoAcessos();
                        _m.Item = _acessosList[pos];
                        _m.ID = _acessosList[pos].ID;
                        _m.refAcompanhado = _acessosList[pos].refUtilizadorAcompanhado;
                        _m.refAcompanhante = _acessosList[pos].refUtilizadorAcompanhante;
                        _m.Seleccionado = false;
                        // false marks pupil-rooted entries. SeleccionaUtilizador matches them on
                        // refAcompanhante and allows only one tick.
                        _m.FiltroAcompanhante = false;
                        ListaAcessos.Add(_m);
                    }
                    return true;
                }
                else
                {
                    // With no pairings, the wizard is sent to the search page before the alert,
                    // and false tells the caller to stop.
                    mioWizard1.NextTo(mioPesquisarCartao);
                    MsgBox.Go(MsgTipo.Alert, MioResources.NaoExistemAcompanhantesParaAcompanhadoSeleccionado, MsgBots.Ok);
                    return false;
                }
            
        }

        private bool SetByRegistoSaida()
        {
            ClearListaAcessos();
            ChamadaList _cList = new ChamadaList(Sige3AppBase.Database);
            // Loads the calls returned by SelectAllNotEntregue. Each entry keeps the Chamada
            // itself as Item, which the exit branch of mioPageEscolherAcompanhados2_ShowFromBack
            // casts back.
            _cList.SelectAllNotEntregue();
            if (_cList.Count > 0)
            {
                for (int pos = 0; pos < _cList.Count; pos++)
                {
                    MovimentoAcessos _m = new MovimentoAcessos();
                    _m.Item = _cList[pos];
                    _m.ID = _cList[pos].ID;
                    _m.refAcompanhado = _cList[pos].refAcompanhado;
                    _m.refAcompanhante = _cList[pos].refAcompanhante;
                    _m.Seleccionado = false;
                    // Treated as adult-rooted: several calls can be ticked, and reads are matched
                    // on refAcompanhado.
                    _m.FiltroAcompanhante = true;
                    ListaAcessos.Add(_m);
                }
                return true;
            }
            else
            {
                mioWizard1.NextTo(mioPesquisarCartao);
                MsgBox.Go(MsgTipo.Alert, MioResources.NaoExistemAcompanhadosParaRegistarSaida, MsgBots.Ok);
                return false;
            }
        }
        /// <summary>
        /// Evento que ocorre quando se avança dentro da Página Escolher Turma
        /// </summary>
        private void mioPageEscolherAcompanhados1_ShowFromNext(object sender,EventArgs e)
        {
            // The class page is not used in companion and card modes. Arriving here either calls
            // every pairing automatically and closes, or builds the list and moves on.
            if (mioRbAcompanhante.Checked || miorbCartao.Checked)
            {
                // Without a manual location, only the error is shown and the wizard stays where it
                // is.
                if (MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual == null)
                {
                    MsgBox.GoPOS(MsgTipo.Error, MioResources.ENecessarioConfigurarOLocalParaAcessosManuais, MsgBots.Ok);
                }
                else if (MioApplication.SIGE.Porteiro.Params.ChamaTodosAcompanhadosAutomaticamente)
                {
                    // SetByUtilizadorAcompanhante also moves the wizard. If it finds no pairings,
                    // the loop below runs zero times and the form closes with an empty result.
                    SetByUtilizadorAcompanhante();
                    MioApplication.Log(ListaAcessosSelected.Count.ToString(), EventLogEntryType.Error);
                    for (int pos = 0; pos < ListaAcessosSelected.Count; pos++)
                    {
                        
                        Chamada _chamada = new Chamada(Sige3AppBase.Database);
                        _chamada.refAcompanhado = ListaAcessosSelected[pos].refAcompanhado;
                        _chamada.refAcompanhante = ListaAcessosSelected[pos].refAcompanhante;
                        _chamada.refAcessoPonto = (_bi != null && _bi.AcessoPonto != null) ? _bi.AcessoPonto.ID : MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual.ID;
                        _chamada.Finalizado = 0;
                        _chamada.DataChamada = Sige3AppBase.Now;
                        if (_chamada.Insert() > 0) AdicionarChamadaAcompanhante(_chamada);
                        else
                        {
                            // Automatic calling is on inside this branch, so a failed insert is
                            // only logged.
                            if (!MioApplication.SIGE.Porteiro.Params.ChamaTodosAcompanhadosAutomaticamente)
                                MsgBox.ShowError(_chamada.ErrorMsg());
                            else
                                MioApplication.Log(_chamada.ErrorMsg(), EventLogEntryType.Error);
                        }
                        
                        
                    }
                    _result = new AcessosAcompanhadosResult();
                    Close();
                }
                else
                {
                    SetByUtilizadorAcompanhante();
                }
            }
            else
            {
                // Pupil mode: the class grid is loaded so a class can be chosen.
                InitGridTurmas();
                _PaginaActual = PaginaActual.PageEscolherAcompanhados1;
            }
        }
       
        /// <summary>
        /// Inicia a grid de turmas
        /// </summary>
        private void InitGridTurmas()
        {
            // All classes, sorted by year. An empty list disables Next.
            TurmaList _listT = TurmaList.SelectAll(Sige3AppBase.Database);
            _listT.SortByAno();
            gridselectturma.Rows.Clear();
            if (_listT.Count == 0) mioWizard1.NextEnabled = false;
            gridselectturma.SetDataSource(_listT.AsGeneric);
        }

        private void mioPageListaAcompanhados_ShowFromNext(object sender, EventArgs e)
        {
            // Companion mode only: rebuilds the list from the selected companion.
            if (mioRbAcompanhante.Checked) SetByUtilizadorAcompanhante();
        }

        private void SetByUtilizadorAcompanhante()
        {
            ClearListaAcessos();
            // SelectedRows[0] assumes a companion row is selected. With no selection the indexer
            // throws.
            Utilizador acompanhante = (Utilizador)gridselectacompanhante.SelectedRows[0].DataBoundItem;
            AcessosAcompanhadosList _acessosList = new AcessosAcompanhadosList(Sige3AppBase.Database);
            _acessosList.SelectByUtilizadorAcompanhante(acompanhante);
            if (_acessosList.Count > 0)
            {
                for (int pos = 0; pos < _acessosList.Count; pos++)
                {
                    MovimentoAcessos _m = new MovimentoAcessos();
                    _m.Item = _acessosList[pos];
                    _m.ID = _acessosList[pos].ID;
                    _m.refAcompanhado = _acessosList[pos].refUtilizadorAcompanhado;
                    _m.refAcompanhante = _acessosList[pos].refUtilizadorAcompanhante;
                    _m.Seleccionado = false;
                    // Adult-rooted: several pupils can be ticked, and reads are matched on
                    // refAcompanhado.
                    _m.FiltroAcompanhante = true;
                    ListaAcessos.Add(_m);
                }
                // Found pairings go straight to the final page, skipping the class and pupil
                // pages.
                mioWizard1.NextTo(mioPageFim);
            }
            else
            {
                mioWizard1.NextTo(mioPesquisarCartao);
                MsgBox.Go(MsgTipo.Alert, MioResources.NaoExistemAcompanhadosParaAcompanhanteSeleccionado, MsgBots.Ok);
            }

        }
        /// <summary>
        /// Evento que ocorre quando se avança dentro do wizard na página PageListaAcompanhantes
        /// </summary>
        private void mioPageListaAcompanhantes_ShowFromNext(object sender,EventArgs e)
        {
            if (miorbCartao.Checked)
            {
                // Card mode: the typed number is looked up when the wizard moves forward from the
                // search page.
                if (!string.IsNullOrEmpty(tbNumeroCartao.Text))
                {
                    Cartao _card = Cartao.SelectByNumber(Sige3AppBase.Database, tbNumeroCartao.Text);
                    // A card with no user counts as missing. The error label says so and the
                    // wizard returns to the search page, where typing clears the label.
                    if (_card != null && _card.Utilizador != null)
                    {
                        SetByUtilizador(_card.Utilizador);
                    }
                    else
                    {
                        lbInfoErro.Text = MioResources.CartaoNaoExiste;
                        mioWizard1.BackTo(mioPesquisarCartao);
                    }
                }
                else
                {
                    lbInfoErro.Text = MioResources.CartaoNaoExiste;
                    mioWizard1.BackTo(mioPesquisarCartao);
                }
            }
            else if (mioRbAcompanhante.Checked)
            {
                // Companion mode: this page lists all companions to choose from.
                InitgridSelectAcompanhante();
                _PaginaActual = PaginaActual.PageListaAcompanhantes;
            }
            else if (mioRegistarSaida.Checked)
            {
                // Exit mode builds the list of calls. If there are none, SetByRegistoSaida has
                // already moved the wizard back.
                if (!SetByRegistoSaida()) return;
                mioWizard1.NextTo(mioPageFim);
            }
            else
            {
                // Pupil mode moves on to the class page.
                mioWizard1.NextTo(mioPageEscolherAcompanhados1);
            }
        }
        /// <summary>
        /// Init dos acompanhantes
        /// </summary>
        private void InitgridSelectAcompanhante()
        {
            gridselectacompanhante.Rows.Clear();
            UtilizadorList _uList = new UtilizadorList(Sige3AppBase.Database);
            // Companions sorted by name. An empty list disables Next.
            _uList.SelectAcompanhantes();
            _uList.SortByNome();
            if (_uList.Count == 0) mioWizard1.NextEnabled = false;
            gridselectacompanhante.SetDataSource(_uList.AsGeneric);
        }
        /// <summary>
        /// Init dos acompanhados
        /// </summary>
        private void InitgridSelectAcompanhado()
        {
            gridselectAcompanhados.Rows.Clear();
            // Accompanied users fetched by type. An empty list disables Next.
            UtilizadorList _ulist = UtilizadorList.GetByTipo(UtilizadorTipos.Acompanhado);
            if (_ulist.Count == 0) mioWizard1.NextEnabled = false;
            gridselectAcompanhados.SetDataSource(_ulist.AsGeneric);
        }
        /// <summary>
        /// Selecciona dado um utilizador
        /// </summary>
        /// <param name="ut"></param>
        private void SetByUtilizador(Utilizador ut)
        {
            // The user is first tried as a companion, and only tried as a pupil if they accompany
            // nobody. Example: a companion's card linked to two pupils gives two adult-rooted
            // entries; a pupil's card gives one pupil-rooted entry per companion.
            ClearListaAcessos();
            UtilizadorList _uList = new UtilizadorList(Sige3AppBase.Database);
            AcessosAcompanhadosList _acessosList = new AcessosAcompanhadosList(Sige3AppBase.Database);

            _acessosList.SelectByUtilizadorAcompanhante(ut);
            if (_acessosList.Count > 0)
            {
                for (int pos = 0; pos < _acessosList.Count; pos++)
                {
                    MovimentoAcessos _m = new MovimentoAcessos();
                    _m.Item = _acessosList[pos];
                    _m.ID = _acessosList[pos].ID;
                    _m.refAcompanhado = _acessosList[pos].refUtilizadorAcompanhado;
                    _m.refAcompanhante = _acessosList[pos].refUtilizadorAcompanhante;
                    _m.Seleccionado = false;
                    _m.FiltroAcompanhante = true;
                    ListaAcessos.Add(_m);
                }

                // Card mode with automatic calling skips the final page: every pairing is called
                // at once and the form closes. miorbCartao starts checked, so reader reads on the
                // search page also come here.
                if (miorbCartao.Checked && MioApplication.SIGE.Porteiro.Params.ChamaTodosAcompanhadosAutomaticamente)
                {
                    // A number typed by hand has no reader, so the manual gate location must be set.
                    if ((_bi == null || _bi.AcessoPonto == null) && MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual == null)
                    {
                        // The list is dropped so nothing from this failed lookup carries over, and
                        // the wizard returns to the search page.
                        ClearListaAcessos();
                        MsgBox.GoPOS(MsgTipo.Error, MioResources.ENecessarioConfigurarOLocalParaAcessosManuais, MsgBots.Ok);
                        mioWizard1.BackTo(mioPesquisarCartao);
                        return;
                    }
                 // With automatic calling, ListaAcessosSelected removes nothing, so every pairing
                 // found is called.
                 MioApplication.Log(ListaAcessosSelected.Count.ToString(), EventLogEntryType.Error);
                for (int pos = 0; pos < ListaAcessosSelected.Count; pos++)
                {
                        Chamada _chamada = new Chamada(Sige3AppBase.Database);
                        _chamada.refAcompanhado = ListaAcessosSelected[pos].refAcompanhado;
                        _chamada.refAcompanhante = ListaAcessosSelected[pos].refAcompanhante;
                        _chamada.refAcessoPonto = (_bi != null && _bi.AcessoPonto != null) ? _bi.AcessoPonto.ID : MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual.ID;
                        _chamada.Finalizado = 0;
                        _chamada.DataChamada = Sige3AppBase.Now;
                        if (_chamada.Insert() > 0) AdicionarChamadaAcompanhante(_chamada);
                        else
                        {
                            if (!MioApplication.SIGE.Porteiro.Params.ChamaTodosAcompanhadosAutomaticamente)
                                MsgBox.ShowError(_chamada.ErrorMsg());
                            else
                                MioApplication.Log(_chamada.ErrorMsg(), EventLogEntryType.Error);
                        }
                    }
                    // The result carries no list. Closing raises it through FormClosing.
                    _result = new AcessosAcompanhadosResult();
                    Close();
                }
                else mioWizard1.NextTo(mioPageFim);
            }
            else
            {
                // With automatic calling, a user who accompanies nobody closes the form without a
                // result, and FormClosing reports it as Cancel.
                if (MioApplication.SIGE.Porteiro.Params.ChamaTodosAcompanhadosAutomaticamente)
                {
                    Close();
                    return;
                }
                // The same list object is reused for the pupil query; the companion query left it
                // empty.
                _acessosList.SelectByUtilizadorAcompanhado(ut);
                if (_acessosList.Count > 0)
                {
                    for (int pos = 0; pos < _acessosList.Count; pos++)
                    {
                        MovimentoAcessos _m = new MovimentoAcessos();
                        _m.Item = _acessosList[pos];
                        _m.ID = _acessosList[pos].ID;
                        _m.refAcompanhado = _acessosList[pos].refUtilizadorAcompanhado;
                        _m.refAcompanhante = _acessosList[pos].refUtilizadorAcompanhante;
                        _m.Seleccionado = false;
                        _m.FiltroAcompanhante = false;
                        ListaAcessos.Add(_m);
                    }
                    mioWizard1.NextTo(mioPageFim);
                }
                else
                {
                    if (MioApplication.SIGE.Porteiro.Params.ChamaTodosAcompanhadosAutomaticamente)
                    {
                        Close();
                        return;
                    }
                    // Neither role matched: the user is alerted and the wizard returns to the
                    // search page.
                    MsgBox.Go(MsgTipo.Alert, MioResources.Nao_existem_acompanhantes_acompanhados_para_este_cartao, MsgBots.Ok);
                    mioWizard1.BackTo(mioPesquisarCartao);
                }
            } 
           
        }
        private void gridselectacompanhante_SelectionChanged(object sender,EventArgs e)
        {
            // Next follows the selection and is enabled only while a row is selected. The three
            // selection grids use full-row selection, so SelectedRows reflects the user's pick.
            mioWizard1.NextEnabled = gridselectacompanhante.SelectedRows.Count != 0;
        }
        private void gridselectturma_SelectionChanged(object sender, EventArgs e)
        {
            mioWizard1.NextEnabled = gridselectturma.SelectedRows.Count != 0;
        }
        private void gridselectAcompanhados_SelectionChanged(object sender,EventArgs e)
        {
            mioWizard1.NextEnabled = gridselectAcompanhados.SelectedRows.Count != 0;
        }

        private void mioRbAcompanhante_CheckedChanged(object sender, EventArgs e)
        {
            // The card number box is hidden while companion mode or pupil mode is chosen. Each
            // handler runs for the radio button whose state changed.
            tbNumeroCartao.Visible = !mioRbAcompanhante.Checked;
        }

        private void mioRbAcompanhado_CheckedChanged(object sender, EventArgs e)
        {
            tbNumeroCartao.Visible = !mioRbAcompanhado.Checked;
        }

        private void gridselecteda_acomp_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the tick column (index 3 in the pupil-rooted layout) count, and at
            // most one row may be ticked.
            if (e.ColumnIndex != 3) return;
            SetSelected(e.RowIndex, 3, true);
        }
        private void gridselected_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the tick column at index 2 count, and any number of rows may be
            // ticked.
            if (e.ColumnIndex != 2) return;
            SetSelected(e.RowIndex, 2, false);
        }
        private void SetSelected(int index, int column, bool onlyone)
        {
            // Header clicks arrive with row index -1 and are ignored.
            if (index < 0) return;
            // Toggle: the new state is the opposite of the entry's current state.
            bool seleccionado = !ListaAcessos[index].Seleccionado;
            // Single-choice ticking clears every row first. Example: row 0 is ticked and row 2 is
            // clicked, so all rows are cleared and then row 2 is ticked. Clicking row 2 again
            // gives false, nothing is cleared, row 2 is unticked and none remain.
            if (onlyone && seleccionado)
            {
                for (int pos = 0; pos < ListaAcessos.Count; pos++)
                {
                    ListaAcessos[pos].Seleccionado = false;
                    gridselected[column, pos].Value = false;
                }
            }
            ListaAcessos[index].Seleccionado = seleccionado;
            // Model and cell are written together, because the tick cells are read-only and would
            // not change by themselves. Invalidate repaints the grid.
            gridselected[column, index].Value = seleccionado;
            gridselected.Invalidate();
        }
        private void SeleccionaUtilizador(Utilizador lido)
        {
            if (lido == null) return;
            for (int pos = 0; pos < ListaAcessos.Count; pos++)
            {
                // Adult-rooted entries tick every pairing whose pupil is the read user, in column
                // 2. Pupil-rooted entries tick the pairing whose companion is the read user, in
                // column 3, but only while nothing is ticked yet, so the first match wins.
                if (ListaAcessos[pos].FiltroAcompanhante)
                {
                    if (ListaAcessos[pos].refAcompanhado == lido.UtilizadorID)
                    {
                        ListaAcessos[pos].Seleccionado = true;
                        gridselected[2, pos].Value = true;
                        gridselected.Refresh();
                    }
                }
                else
                {
                    if (ListaAcessos[pos].refAcompanhante == lido.UtilizadorID)
                    {
                        if (!ExisteSeleccionado())
                        {
                            ListaAcessos[pos].Seleccionado = true;
                            gridselected[3, pos].Value = true;
                            gridselected.Refresh();
                        }
                    }
                }

            }
        }

        private bool ExisteSeleccionado()
        {
            // Stops at the first ticked entry. An empty list gives false.
            foreach (MovimentoAcessos _MovAcessos in ListaAcessos)
                if (_MovAcessos.Seleccionado) return true;
            return false;
        }
        private bool TodosSeleccionados()
        {
            // Stops at the first unticked entry. An empty list gives true, which makes
            // SegundaLeitura close.
            foreach (MovimentoAcessos _MovAcessos in ListaAcessos)
                if (!_MovAcessos.Seleccionado) return false;
            return true;
        }

        internal void SegundaLeitura(Cartao c)
        {
            // A read without a user ticks nothing, but the completeness check below still runs.
            if (c.Utilizador != null) SeleccionaUtilizador(c.Utilizador);
            // Closes when a pupil-rooted list has its one companion ticked, or when every entry is
            // ticked. Example: for a companion with three pupils, all three pupils' cards must be
            // read; after two of the three the form stays open.
            if ((ExisteSeleccionado() && ListaAcessos.Count>0 && !ListaAcessos[0].FiltroAcompanhante) || TodosSeleccionados())
            {
                // Entry or exit is decided by the clock (see GetTipoAcessoAutomaticamente).
                _result = new AcessosAcompanhadosResult(GetTipoAcessoAutomaticamente(), ListaAcessosSelected, _bi);
                Close();
            }
        }

        internal void LeituraCartao(Cartao c, BufferIdentificacao bi)
        {
            if (c.Utilizador != null)
            {
                // Stored for the next tmrlercartao tick instead of being handled here. A newer
                // read before that tick replaces it.
                _utilizadorlido = c.Utilizador;
                // With the timeout option on, the first read with a user starts a 6000 ms timer.
                // When it fires, the form closes with whatever is selected at that moment.
                if (MioApplication.SIGE.Porteiro.Params.TimeoutAcessosAcompanhados && tmrFormClose == null)
                {
                    tmrFormClose = new System.Windows.Forms.Timer();
                    tmrFormClose.Interval = 6000;
                    tmrFormClose.Tick += tmrFormClose_Tick;
                    tmrFormClose.Start();
                }
            }
            // Updated on every read, with or without a user, so calls and results use the access
            // point of the latest read.
            _bi = bi;
        }

        private AccessTypes GetTipoAcessoAutomaticamente()
        {
            // Before noon counts as entry and from 12:00 on as exit: 11:59 gives Entrada, 12:00
            // gives Saida.
            return (Sige3AppBase.Now.Hour < 12) ? AccessTypes.Entrada : AccessTypes.Saida;
        }

        private void tmrFormClose_Tick(object sender, EventArgs e)
        {
            // If nothing is ticked the result is Cancel. Close then runs FormClosing, which
            // disposes this timer so it does not fire again.
            if (ExisteSeleccionado()) _result = new AcessosAcompanhadosResult(GetTipoAcessoAutomaticamente(), ListaAcessosSelected, _bi);
            else _result = new AcessosAcompanhadosResult(AcessosAcompanhadosResult.Results.Cancel);
            Close();
        }

        private void tbNumeroCartao_TextChanged(object sender, EventArgs e)
        {
            // Any edit clears the card-not-found message set by
            // mioPageListaAcompanhantes_ShowFromNext.
            lbInfoErro.Text = "";
        }

        /// <summary>
        /// Only digits and backspace reach the card number box.
        /// </summary>
        private void tbNumeroCartao_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)Keys.Back is the backspace character (8). It is let through so digits can be
            // deleted.
            if (e.KeyChar == (char)Keys.Back) return;
            // A key press is a single character, so the pattern accepts one digit. Any other
            // character is marked handled and never reaches the box.
            if (!Regex.IsMatch(e.KeyChar.ToString(), @"\d+")) e.Handled = true;
        }

        private void mioWizard1_Load(object sender, EventArgs e)
        {

        }

        #endregion

    }
    
 }
