/*
 * These tests cover Acessos.AcessoForcado, which records accesses entered by hand. The cases are a
 * manual entry, a manual entry refused when the manual access point setting is missing, an
 * escorted exit of several pupils against their authorisations, and a manual exit that answers a
 * call and is sent over TCP to another station. People come from Escola.NovoCartao, and the
 * results are checked by counting rows in utilizadores_acessos with Escola.Registos.
 * FechandoJanelas closes and counts the windows an action opens, so a test can run without anyone
 * clicking.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using QuabeLor.Business.ChamadaAcompanhantes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Porteiro;
using QuabeLor.SIGE3.Porteiro.Acompanhados;
using QuabeLor.SIGE3.Porteiro.EntradaManual;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using Xunit;
using Acessos = QuabeLor.SIGE3.Porteiro.Acessos.Acessos;

namespace Porteiro.Tests
{
    public class AcessosForcadoTests
    {
        /// <summary>
        /// xUnit creates a new class instance for every test, so each test gets its own Acessos
        /// over a new frmMain.
        /// </summary>
        Acessos acessos = new Acessos(new frmMain());

        static Utilizador Pessoa(UtilizadorGrupoTipos tipo)
        {
            // Each call inserts a new person, class and card. The empty permission string sets no
            // exit flags, and only the person is returned.
            return Escola.NovoCartao(tipo, "").Utilizador;
        }

        /// <summary>Runs action, closing every window it opens (message boxes); gives how many it closed.</summary>
        static int FechandoJanelas(Action action)
        {
            // Forms that are already open are recorded here so that only windows opened by the
            // action are closed and counted.
            List<Form> abertas = new List<Form>();
            foreach (Form f in Application.OpenForms) abertas.Add(f);
            int fechadas = 0;
            // This is a Windows Forms timer, so it ticks on the UI thread, every 300 ms, as long
            // as a message loop is running. The timer is disposed as soon as the action returns,
            // so a window opened after that is not counted.
            using (Timer t = new Timer { Interval = 300 })
            {
                t.Tick += (s, e) =>
                {
                    // The open forms are copied into a list first because Close changes
                    // Application.OpenForms while it would be enumerated.
                    foreach (Form f in new List<Form>(EnumerarAbertas()))
                        if (!abertas.Contains(f)) { f.Close(); fechadas++; }
                };
                t.Start();
                action();
            }
            return fechadas;
        }

        static IEnumerable<Form> EnumerarAbertas()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        [Fact]
        public void AManualEntryIsRecordedWithItsReasonAndNotes()
        {
            Utilizador ut = Pessoa(UtilizadorGrupoTipos.Professor);
            acessos.AcessoForcado(new EntradaManualResult(ut, AccessTypes.Entrada, "Esqueceu o cartão", "Chegou às 9", null));
            // refacessoponto = 1 matches the PorteiroLocalManual value that the refusal test
            // restores. tipo = 1 is an entry.
            Assert.Equal(1, Escola.Registos("refutilizador = @p0 AND manual AND permit AND tipo = 1 AND refacessoponto = 1"
                + " AND motivomanual = 'Esqueceu o cartão' AND obs = 'Chegou às 9'", ut.UtilizadorID));
        }

        [Fact]
        public void AManualEntryIsRefusedWithoutAManualAccessPoint()
        {
            Utilizador ut = Pessoa(UtilizadorGrupoTipos.Professor);
            // With the setting row removed, the test expects exactly one window and no access row.
            // The finally block puts the row back so that other tests still have a manual point.
            Sige3AppBase.Database.Execute("DELETE FROM params WHERE key = 'PorteiroLocalManual'");
            try
            {
                Assert.Equal(1, FechandoJanelas(() =>
                    acessos.AcessoForcado(new EntradaManualResult(ut, AccessTypes.Entrada, "m", "o", null))));
            }
            finally
            {
                Sige3AppBase.Database.Execute("INSERT INTO params (key, value) VALUES ('PorteiroLocalManual', '1')");
            }
            // The count covers every row of the person, so neither an entry nor a refusal may have
            // been recorded.
            Assert.Equal(0, Escola.Registos("refutilizador = @p0", ut.UtilizadorID));
        }

        [Fact]
        public void AnEscortedExitRecordsEachPupilClosesItsCallAndStopsAtAnExpiredAuthorisation()
        {
            Utilizador adulto = Pessoa(UtilizadorGrupoTipos.Funcionario);
            Utilizador[] alunos = { Pessoa(UtilizadorGrupoTipos.Aluno), Pessoa(UtilizadorGrupoTipos.Aluno), Pessoa(UtilizadorGrupoTipos.Aluno) };
            // The authorisations expire one day ahead, one day behind and one day ahead. Pupil 0
            // is valid, pupil 1 has expired, and pupil 2 is valid but comes after the expired one
            // in the list.
            int[] dias = { 1, -1, 1 };
            MovimentoAcessosList lista = new MovimentoAcessosList();
            for (int i = 0; i < 3; i++)
            {
                Sige3AppBase.Database.Execute("INSERT INTO acessos_acompanhados (refutilizadoracompanhante, refutilizadoracompanhado, datavalidade)"
                    + " VALUES (@p0, @p1, @p2)", adulto.UtilizadorID, alunos[i].UtilizadorID, Sige3AppBase.Now.AddDays(dias[i]));
                lista.Add(new MovimentoAcessos { refAcompanhante = adulto.UtilizadorID, refAcompanhado = alunos[i].UtilizadorID });
            }
            Chamada chamada = new Chamada(Sige3AppBase.Database)
            {
                refAcompanhado = alunos[0].UtilizadorID, refAcompanhante = adulto.UtilizadorID, refAcessoPonto = 1, DataChamada = Sige3AppBase.Now
            };
            Assert.Equal(1, chamada.Insert());
            // Only the first movement carries the call's ID, so only that call should be closed.
            lista[0].ID = chamada.ChamadaID;

            Assert.Equal(1, FechandoJanelas(() => acessos.AcessoForcado(new AcessosAcompanhadosResult(AccessTypes.Saida, lista, null))));

            Assert.Equal(1, Escola.Registos("refutilizador = @p0 AND manual AND tipo = 2 AND obs = @p1", alunos[0].UtilizadorID, adulto.Nome));
            // Pupil 2 has no row even though its authorisation is valid, which shows that
            // processing stops at the expired pupil 1. The single closed window is the one that
            // stop raises.
            Assert.Equal(0, Escola.Registos("refutilizador IN (@p0, @p1)", alunos[1].UtilizadorID, alunos[2].UtilizadorID));
            chamada = Chamada.GetByID(Sige3AppBase.Database, chamada.ChamadaID);
            // The call is read again from the database. Its Finalizado must become 6, and its
            // refUtilizadorAcesso must point at the exit row just recorded for pupil 0.
            Assert.Equal(6, chamada.Finalizado);
            Assert.Equal(1, Escola.Registos("utilizadoracessoid = @p0 AND refutilizador = @p1", chamada.refUtilizadorAcesso, alunos[0].UtilizadorID));
        }

        [Fact]
        public void AManualExitAnsweringACallSendsItsExitToTheOtherStations()
        {
            // Port 0 lets the system pick a free port. That port is stored in postos as another
            // station at 127.0.0.1.
            TcpListener estacao = new TcpListener(IPAddress.Loopback, 0);
            estacao.Start();
            // RETURNING postoid gives the row's ID so that the finally block can delete it.
            object posto = Sige3AppBase.Database.Scalar("INSERT INTO postos (nome, endereco, porta) VALUES ('Sala', '127.0.0.1', @p0) RETURNING postoid",
                ((IPEndPoint)estacao.LocalEndpoint).Port);
            try
            {
                Utilizador adulto = Pessoa(UtilizadorGrupoTipos.Funcionario), aluno = Pessoa(UtilizadorGrupoTipos.Aluno);
                Chamada chamada = new Chamada(Sige3AppBase.Database)
                {
                    refAcompanhado = aluno.UtilizadorID, refAcompanhante = adulto.UtilizadorID, refAcessoPonto = 1, DataChamada = Sige3AppBase.Now
                };
                chamada.Insert();

                // The manual exit is for the pupil who has the open call. No escort list is given,
                // yet the escort's ID is still expected in the message.
                acessos.AcessoForcado(new EntradaManualResult(aluno, AccessTypes.Saida, "m", "o", null));

                // Poll waits up to 10,000,000 microseconds, that is 10 s, for a connection, so a
                // missing send fails the test instead of blocking AcceptTcpClient.
                Assert.True(estacao.Server.Poll(10000000, SelectMode.SelectRead));
                using (StreamReader r = new StreamReader(estacao.AcceptTcpClient().GetStream()))
                {
                    // The message is split on '|': "S", the call ID, then a ';' frame. In that
                    // frame, fields 0, 2, 4 and 8 hold "2" (the same code as tipo for an exit),
                    // the pupil, point 1 and the escort.
                    string[] linha = r.ReadLine().Split('|');
                    Assert.Equal(new[] { "S", chamada.ChamadaID.ToString() }, new[] { linha[0], linha[1] });
                    string[] frame = linha[2].Split(';');
                    Assert.Equal(new[] { "2", aluno.UtilizadorID.ToString(), "1", adulto.UtilizadorID.ToString() },
                        new[] { frame[0], frame[2], frame[4], frame[8] });
                }
            }
            finally
            {
                // Stopping the listener and deleting the station row keeps later tests from
                // sending to a closed port.
                estacao.Stop();
                Sige3AppBase.Database.Execute("DELETE FROM postos WHERE postoid = @p0", posto);
            }
        }
    }
}
