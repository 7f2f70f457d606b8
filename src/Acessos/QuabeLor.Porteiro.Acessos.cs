/*
 * Turns porter access events into recorded and displayed accesses. The AcessoForcado overloads
 * take the results of the manual-entry, accompanied-access and visitor dialogs. Each builds an
 * AccessResults for the configured manual access point, or for the buffer's point, attaches any
 * matching Chamada, and hands it to NewAcesso. NewAcesso moves onto the main form's UI thread,
 * saves manual accesses, and passes the result to frmMain.AddAutorizado or AddNaoAutorizado. When
 * a permitted manual access matches a call, RemoverChamadaAcompanhante sends one message per
 * destination posto, each on its own thread, and a shared static lock makes the sends run one at a
 * time.
 */
using System;
using System.Threading;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Business.Utilizadores.Acessos;
using QuabeLor.Business.Acessos.Acompanhados;
using QuabeLor.Business.ChamadaAcompanhantes;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Porteiro.Acompanhados;
using QuabeLor.SIGE3.Porteiro.EntradaManual;
using QuabeLor.SIGE3.Porteiro.Visitantes;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos;
using QuabeLor.Print;

namespace QuabeLor.SIGE3.Porteiro.Acessos
{
    public class Acessos
    {
        /// <summary>
        /// The only use in this class is reaching SServer when a notification is sent.
        /// </summary>
        frmMain _main;

        public Acessos(frmMain main)
        {
            _main = main;
        }
        ~Acessos()
        {
        }

        /// <summary>
        /// Static, so it is shared by every Acessos instance, and notification threads from any
        /// instance send one at a time.
        /// </summary>
        static object lacesso = new object();

        public delegate void mNewAccess(AccessResults access);
        public void NewAcesso(AccessResults access)
        {
            // On a worker thread this test fails, and the call goes on through Invoke and
            // re-enters here on the UI thread, where it posts. So each access is posted once.
            if (access != null && access.UserAccessResults != null && !frmMain.Form.InvokeRequired)
                NotificacaoVisitantes.Post(access.UserAccessResults.Ut);
            if (frmMain.Form.InvokeRequired)
            {
                frmMain.Form.Invoke(new mNewAccess(NewAcesso), new object[] { access });
                return;
            }


            // Only manual accesses are saved here, and the new record's ID is stored on the call
            // attached to the result.
            if (access.Manual)
            {
                UtilizadorAcesso ac = SaveAcesso(access);
                if (access.chamada != null)
                    access.chamada.refUtilizadorAcesso = ac.UtilizadorAcessoID;
            }

            if (access.Permit)
            {
                frmMain.AddAutorizado(access);
            }
            else
            {
                frmMain.AddNaoAutorizado(access);
            }
        }

  
        /// <summary>
        /// Gives null when the result has no user; otherwise the user's own access list registers
        /// it.
        /// </summary>
        UtilizadorAcesso SaveAcesso(AccessResults access)
        {
            if (access.Ut == null) return null;
            return access.Ut.Acessos.RegisterAccess(access);
        }

        /// <summary>
        /// Needs a configured manual access point and a non-null user; if either is missing it
        /// shows an error and returns without recording anything. The result is a
        /// ManualAccessGranted at the current time, at the manual point's Local, with the semaphore
        /// Off.
        /// </summary>
        void AcessoForcado(Utilizador ut, AccessTypes tipo, bool manual, string motivo, string obs, UtilizadorAcessoInfo Info)
        {
            if (QuabeLor.Business.MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual == null)
            {
                MsgBox.GoPOS(MsgTipo.Error, QuabeLor.Strings.MioResources.ENecessarioConfigurarOLocalParaAcessosManuais, MsgBots.Ok);
                return;
            }

            if (ut == null)
            {
                MsgBox.GoPOS(MsgTipo.Error, MioResources.Utilizador_nao_existe, MsgBots.Ok);
                return;
            }


            UserAccessResults ur = new UserAccessResults(UserAccessResults.Results.ManualAccessGranted, tipo);
            ur.Fill(ut, Sige3AppBase.Now, QuabeLor.Business.MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual.Local);
            AccessResults access = new AccessResults(AccessResults.Results.Manual, Sige3AppBase.Now, ut, tipo, QuabeLor.Business.MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual, ut.Cartao, SemaforoTipos.Off, ur);
            access.Manual = manual;
            access.Obs = obs;
            access.Info = Info;
            access.MotivoManual = motivo;
            // Finds the call by user ID and access date; if one exists, its companion and the call
            // travel with the result.
            Chamada chamada = ChamadaList.GetByUtilizadorData(ut.ID, access.Data);
            if (chamada != null)
            {
                access.UserAccessResults.Acompanhante = chamada.refAcompanhante;
                access.UserAccessResults.Chamada = chamada;
            }
            Applications.MioApplicationBase.Log("Entrada manual inicio");
            NewAcesso(access);
            // Calls are cleared from the destination postos only when the access was permitted.
            if (access.Permit && chamada != null)
                RemoverChamadaAcompanhante(chamada);

            Applications.MioApplicationBase.Log("Entrada manual fim ");

            // Printing follows NewAcesso whether or not the access was permitted.
            if (QuabeLor.Business.MioApplication.SIGE.Porteiro.Params.ImprimeAcesso)
            {
                Applications.MioApplicationBase.Log("Entrada manual 6.1 ");
                PrintAcesso.Print(access, null);
            }
        }
        /// <summary>
        /// Null or cancelled dialog results are ignored. Accesses from this dialog are always
        /// marked manual.
        /// </summary>
        internal void AcessoForcado(EntradaManualResult result)
        {
            if (result == null)
                return;
            if (result.Cancel)
                return;
            AcessoForcado(result.Utilizador, result.InOut, true, result.Motivo, result.Obs, result.Info);
        }
        /// <summary>
        /// Movements are handled in list order. An expired companion or a missing access point
        /// returns at once, so movements already handled stay recorded and later ones are skipped.
        /// </summary>
        internal void AcessoForcado(AcessosAcompanhadosResult result)
        {
            if (result == null)
                return;
            if (result.Cancel)
                return;
            foreach (MovimentoAcessos movimento in result.Lista)
            {
                // The companion validity check runs only when the movement names both a companion
                // and an accompanied user.
                if (movimento.refAcompanhante != 0 && movimento.refAcompanhado != 0)
                {

                    AcessosAcompanhadosList Lista = AcessosAcompanhadosList.GetByUser(movimento.Utilizador);

                    bool passou = false;

                    foreach (AcessosAcompanhados item in Lista)
                    {
                        // passou becomes true for the first record of this companion where
                        // comparing DataValidade with now gives a positive value, and once true it
                        // stays true.
                        if (item.refUtilizadorAcompanhante == movimento.refAcompanhante && passou == false)
                            passou = (MioCompare.Dates(item.DataValidade, Sige3AppBase.Now) > 0);
                    }

                    if (passou)
                    {
                        MsgBox.ShowError(String.Format(MioResources.AdultoValidadeExpirada, movimento.NomeAdulto));
                        return;
                    }
                }

                // The buffer's access point wins when present; otherwise the configured manual
                // point is used.
                AcessoPonto ac = (result.Buffer != null && result.Buffer.AcessoPonto != null) ? result.Buffer.AcessoPonto : QuabeLor.Business.MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual;
                if (ac == null)
                {
                    MsgBox.GoPOS(MsgTipo.Error,QuabeLor.Strings.MioResources.ENecessarioConfigurarOLocalParaAcessosManuais, MsgBots.Ok);
                    return;
                }
                // The user is reloaded from the database by ID rather than taken from the movement
                // object.
                Utilizador ut = Utilizador.GetByID(Sige3AppBase.Database, movimento.Utilizador.UtilizadorID); 
                UserAccessResults ur = new UserAccessResults(UserAccessResults.Results.ManualAccessGranted, result.InOut);
                ur.Fill(ut, Sige3AppBase.Now, ac.Local);
                AccessResults access = new AccessResults(ur, result.InOut, ac, SemaforoTipos.Off);
                access.Manual = result.Manual;
                // Obs carries the adult's name for this kind of access.
                access.Obs = movimento.NomeAdulto;
                access.MotivoManual = result.Motivo;
                // The call is looked up by the movement's ID. Without one, the companion is taken
                // from the movement itself.
                Chamada chamada = Chamada.GetByID(Sige3AppBase.Database, movimento.ID);
                if (chamada != null)
                {
                    access.UserAccessResults.Acompanhante = chamada.refAcompanhante;
                    access.UserAccessResults.Chamada = chamada;
                }
                else
                    access.UserAccessResults.Acompanhante = movimento.refAcompanhante;

                NewAcesso(access);

                // An unfinished call is closed only after NewAcesso has run, using the access ID
                // stored on the result's call.
                if (chamada != null && chamada.Finalizado == 0)
                {
                    chamada.RegistarSaida(6, access.UserAccessResults.Chamada.refUtilizadorAcesso);
                }
            }
        }
        /// <summary>
        /// Each listed user gets a separate forced access that shares InOut, Manual, Motivo, Obs
        /// and Info.
        /// </summary>
        internal void AcessoForcado(VisitanteResult result)
        {
            if (result == null)
                return;
            if (result.Cancel)
                return;
            foreach (Utilizador ut in result.UtilizadorList)
            {
                AcessoForcado(ut, result.InOut, result.Manual, result.Motivo, result.Obs, result.Info);
            }
        }


        /// <summary>
        /// Builds one message per destination posto in the form "S|" + call ID + "|" + the access
        /// frame, and starts a new thread for each send.
        /// </summary>
        void RemoverChamadaAcompanhante(Chamada _chamada)
        {
            PostoList Lista = _chamada.GetToPostoDestino();
            for (int i = 0; i < Lista.Count; i++)
            {
                AccessResults access = AccessResults.AcompanhadoResult(_chamada);
                MensagemChamada Msg = new MensagemChamada { Posto = Lista[i], Mensagem = "S|" + access.chamada.ID.ToString() + "|" + access.ToFrame() };
                Thread t = new Thread(SendNotification);
                t.Start(Msg);
            }
        }
        /// <summary>
        /// Runs on a worker thread. Inside the shared lock it drops anything that is not a
        /// MensagemChamada, and it does nothing when the socket server is not available.
        /// </summary>
        private void SendNotification(object r)
        {
            lock (lacesso)
            {
                if ((r is MensagemChamada) == false) return;
                if (_main.SServer == null) return;
                _main.SServer.Send((r as MensagemChamada).Posto, (r as MensagemChamada).Mensagem);
            }
        }

    }
}
