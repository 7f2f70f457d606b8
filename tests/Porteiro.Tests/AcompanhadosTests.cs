/*
 * Tests for the escorted-exit wizard. Each test links an adult to pupils in acessos_acompanhados,
 * opens the wizard through frmMain, and feeds card reads through CardReaders.Read. It then checks
 * when the wizard closes and which rows it writes. The wizard handles reads on its own timers, so
 * the helpers pump the message loop with Espera until a condition holds. Tests that change params
 * or postos undo the change in finally blocks, so later tests see the usual settings.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Forms.Wizard;
using QuabeLor.Hardware;
using QuabeLor.SIGE3.Porteiro;
using QuabeLor.SIGE3.Porteiro.Acompanhados;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using Xunit;

namespace Porteiro.Tests
{
    /// <summary>Saída acompanhada: the escort wizard opened by frmMain, which hands it the gate reads.</summary>
    public class AcompanhadosTests
    {
        /// <summary>An adult's card, then the cards of the pupils the adult may escort.</summary>
        static Cartao[] Escolta(int alunos)
        {
            // Index 0 is the adult and indexes 1 to alunos are the pupils; for example, Escolta(2)
            // gives three cards.
            Cartao[] c = new Cartao[alunos + 1];
            c[0] = Escola.NovoCartao(UtilizadorGrupoTipos.Funcionario, "");
            for (int i = 1; i <= alunos; i++)
            {
                c[i] = Escola.NovoCartao(UtilizadorGrupoTipos.Aluno, "");
                // Each link expires one day after Sige3AppBase.Now, so it is valid for the whole
                // test.
                Sige3AppBase.Database.Execute("INSERT INTO acessos_acompanhados (refutilizadoracompanhante, refutilizadoracompanhado, datavalidade)"
                    + " VALUES (@p0, @p1, @p2)", c[0].refUtilizador, c[i].refUtilizador, Sige3AppBase.Now.AddDays(1));
            }
            return c;
        }

        static void Le(Cartao c)
        {
            // The read is one semicolon-separated line with the card number as its last field;
            // every read in these tests uses the same leading fields.
            CardReaders.Read("RFID;1;Saida;" + c.CardNumber);
        }

        /// <summary>Opens the wizard from frmMain, as the toolbar's Saída acomp. does.</summary>
        static frmAcessoAcompanhadoWizard Abre()
        {
            // An frmMain instance must exist before the static SaidaAcompanhada call; the instance
            // itself is not kept.
            new frmMain();
            frmMain.SaidaAcompanhada();
            // Single throws when no wizard or more than one wizard is open, so a wizard left open
            // by an earlier step fails here.
            return Application.OpenForms.OfType<frmAcessoAcompanhadoWizard>().Single();
        }

        /// <summary>Runs the wizard's timers until feito holds, for up to ten seconds.</summary>
        static void Espera(Func<bool> feito)
        {
            // 500 rounds of 20 ms make the ten seconds. The loop stops early once feito is true
            // and never fails by itself, so callers assert afterwards.
            for (int i = 0; i < 500 && !feito(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Opens the wizard and reads the adult's card, up to the list of the adult's pupils.</summary>
        static frmAcessoAcompanhadoWizard LeAdulto(Cartao adulto)
        {
            frmAcessoAcompanhadoWizard w = Abre();
            Le(adulto);
            Espera(() => w.ListaAcessos.Count > 0);
            // Asserting right after the wait reports an empty pupil list here rather than at a
            // later, less clear step.
            Assert.NotEmpty(w.ListaAcessos);
            return w;
        }

        static long Chamadas(Cartao adulto)
        {
            // The cast relies on count(*) coming back as a long.
            return (long)Sige3AppBase.Database.Scalar("SELECT count(*) FROM chamadas WHERE refacompanhante = @p0", adulto.refUtilizador);
        }

        [Fact]
        public void OnceEveryPupilOfTheAdultIsReadTheWizardClosesAndTheirPassagesAreRecorded()
        {
            Cartao[] c = Escolta(2);
            frmAcessoAcompanhadoWizard w = LeAdulto(c[0]);

            // With two pupils, reading only the first must leave the wizard open.
            Le(c[1]);
            Assert.False(w.IsDisposed);
            Le(c[2]);

            Assert.True(w.IsDisposed);
            // Each pupil's passage is stored as manual, with the adult's name in obs.
            Assert.Equal(2, Escola.Registos("refutilizador IN (@p0, @p1) AND manual AND obs = @p2",
                c[1].refUtilizador, c[2].refUtilizador, c[0].Utilizador.Nome));
            // The adult's own card read produces no access record.
            Assert.Equal(0, Escola.Registos("refutilizador = @p0", c[0].refUtilizador));
        }

        [Fact]
        public void OnTheEscortListNextIsEnabledOnlyWhileAnEscortIsSelected()
        {
            Escolta(1);
            frmAcessoAcompanhadoWizard w = Abre();
            // Controls.Find with true searches nested children, which reaches controls inside
            // wizard pages; [0] throws if the name is absent.
            MioWizard wizard = (MioWizard)w.Controls.Find("mioWizard1", true)[0];
            ((RadioButton)w.Controls.Find("mioRbAcompanhante", true)[0]).Checked = true;
            // Choosing the escort option and pressing Next shows the grid of escorts.
            wizard.ButtonNext.PerformClick();
            DataGridView grid = (DataGridView)w.Controls.Find("gridselectacompanhante", true)[0];

            grid.ClearSelection();
            // NextEnabled is read straight after each selection change, so each value reflects
            // that selection alone.
            bool semAcompanhante = wizard.NextEnabled;
            grid.Rows[0].Selected = true;
            bool comAcompanhante = wizard.NextEnabled;
            // The form is closed before the asserts, so a failed assert does not leave a wizard
            // that a later Abre would also find.
            w.Close();
            Assert.False(semAcompanhante);
            Assert.True(comAcompanhante);
        }

        /// <summary>With automatic calls, the adult's card calls each of the adult's pupils and ends the wizard.</summary>
        [Fact]
        public void WithAutomaticCallsATypedCardNeedsTheManualPointAndAGateReadCallsEveryPupil()
        {
            // Both automatic-call flags are switched on and the manual point is removed; the
            // finally block undoes all three.
            Sige3AppBase.Database.Execute("INSERT INTO params (key, value) VALUES ('ChamaTodosAcompanhadosAutomaticamente', 'true'),"
                + " ('TimeoutAcessosAcompanhados', 'true'); DELETE FROM params WHERE key = 'PorteiroLocalManual'");
            try
            {
                Cartao[] c = Escolta(2);
                frmAcessoAcompanhadoWizard w = Abre();
                w.Controls.Find("tbNumeroCartao", true)[0].Text = c[0].CardNumber.ToString();
                bool erro = false;
                // The handler records that the error window appeared and closes it, so the modal
                // error does not block the Next click.
                Janelas.Com("Erro", f => { erro = true; f.Close(); });
                ((MioWizard)w.Controls.Find("mioWizard1", true)[0]).ButtonNext.PerformClick();
                // A typed card number without a manual point is rejected: the wizard stays open
                // and no call is inserted.
                Assert.True(erro);
                Assert.False(w.IsDisposed);
                Assert.Equal(0, Chamadas(c[0]));

                // A gate read of the same card calls both pupils and closes the wizard.
                Le(c[0]);
                Espera(() => w.IsDisposed);
                Assert.True(w.IsDisposed);
                Assert.Equal(2, Chamadas(c[0]));
                // The timers are private fields read by reflection; both must be stopped once the
                // wizard is disposed.
                foreach (string timer in new[] { "tmrlercartao", "tmrFormClose" })
                    Assert.False(((System.Windows.Forms.Timer)typeof(frmAcessoAcompanhadoWizard)
                        .GetField(timer, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w)).Enabled);
            }
            finally
            {
                // PorteiroLocalManual is restored as '1'.
                Sige3AppBase.Database.Execute("DELETE FROM params WHERE key IN ('ChamaTodosAcompanhadosAutomaticamente', 'TimeoutAcessosAcompanhados');"
                    + " INSERT INTO params (key, value) VALUES ('PorteiroLocalManual', '1')");
            }
        }

        [Fact]
        public void ChamarInsertsACallForTheSelectedPupilAndSendsItToTheOtherStations()
        {
            // Port 0 lets the system pick a free port, which is then stored as the station's port.
            TcpListener estacao = new TcpListener(IPAddress.Loopback, 0);
            estacao.Start();
            // RETURNING gives the new postoid that the finally block deletes.
            object posto = Sige3AppBase.Database.Scalar("INSERT INTO postos (nome, endereco, porta) VALUES ('Sala', '127.0.0.1', @p0) RETURNING postoid",
                ((IPEndPoint)estacao.LocalEndpoint).Port);
            Sige3AppBase.Database.Execute("INSERT INTO params (key, value) VALUES ('AcompanhantesComChamada', 'true')");
            try
            {
                Cartao[] c = Escolta(2);
                frmAcessoAcompanhadoWizard w = LeAdulto(c[0]);
                // Only the second pupil is read before Back closes the wizard, so exactly one open
                // call for that pupil is expected.
                Le(c[2]);
                ((MioWizard)w.Controls.Find("mioWizard1", true)[0]).ButtonBack.PerformClick();

                Assert.True(w.IsDisposed);
                DataTable chamadas = Sige3AppBase.Database.Select("SELECT chamadaid, refacompanhado FROM chamadas"
                    + " WHERE refacompanhante = @p0 AND finalizado = 0", c[0].refUtilizador);
                Assert.Equal(1, chamadas.Rows.Count);
                Assert.Equal(c[2].refUtilizador, (long)chamadas.Rows[0]["refacompanhado"]);
                // Poll on a listening socket with SelectRead is true when a connection is pending;
                // the timeout is in microseconds, so this waits up to ten seconds.
                Assert.True(estacao.Server.Poll(10000000, SelectMode.SelectRead));
                using (StreamReader r = new StreamReader(estacao.AcceptTcpClient().GetStream()))
                {
                    // The line is split on '|'. Its first field is expected to be "I" and its
                    // second the chamadaid. Its third field is split again on ';', and the first
                    // and third parts are compared.
                    string[] linha = r.ReadLine().Split('|');
                    string[] frame = linha[2].Split(';');
                    Assert.Equal(new[] { "I", chamadas.Rows[0]["chamadaid"].ToString(), "2", c[2].refUtilizador.ToString() },
                        new[] { linha[0], linha[1], frame[0], frame[2] });
                }
            }
            finally
            {
                // The listener, the station row and the param are removed even when an assert
                // fails.
                estacao.Stop();
                Sige3AppBase.Database.Execute("DELETE FROM postos WHERE postoid = @p0", posto);
                Sige3AppBase.Database.Execute("DELETE FROM params WHERE key = 'AcompanhantesComChamada'");
            }
        }
    }
}
