/*
 * Tests the porter's toolbar. Its buttons are enabled by the logged operator's actions, and two of
 * its jobs are checked: the list of people inside, built from each person's last access, and
 * opening a door picked from a list. Each modal window is handled by registering a handler for its
 * caption through Janelas.Com before the call that shows it. Results are read from the window's
 * grid, or from the console lines that opening a door writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.Common;
using QuabeLor.SIGE3.Porteiro;
using QuabeLor.SIGE3.Porteiro.Acessos;
using QuabeLor.SIGE3.Porteiro.Main;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using Xunit;

using static Porteiro.Tests.Janelas;

namespace Porteiro.Tests
{
    /// <summary>The toolbar's buttons, and its own jobs: the people inside and opening a door.</summary>
    public class ToolbarTests
    {
        /// <summary>Runs accao on the form titled titulo once it is shown, while abrir shows it modally.</summary>
        static void Com(string titulo, Action<Form> accao, Action abrir)
        {
            // Registered first because abrir blocks until the window is closed.
            Janelas.Com(titulo, accao);
            abrir();
        }

        /// <summary>A teacher with a card, named nome, who passes the gate in each direction given, a minute apart.</summary>
        static void Passa(string nome, params AccessTypes[] sentidos)
        {
            Cartao c = Escola.NovoCartao(UtilizadorGrupoTipos.Professor, "");
            Sige3AppBase.Database.Execute("UPDATE utilizadores SET nome = @p0 WHERE utilizadorid = @p1", nome, c.refUtilizador);
            // Accesses start from an hour back, so each person's last direction is the latest one
            // at Now.
            DateTime quando = Sige3AppBase.Now.AddHours(-1);
            foreach (AccessTypes sentido in sentidos)
                AcessosRequests.Request(c, quando = quando.AddMinutes(1), sentido, Escola.Ponto);
        }

        [Fact]
        public void AButtonRunsItsMethodOnlyWhenTheOperatorHoldsItsAction()
        {
            // Ensures the test operator exists and holds only Acessos.UtilizadoresDentro. Its
            // actions are deleted and then set again, so re-runs start the same way.
            Sige3AppBase.Database.Execute("INSERT INTO operadores (nome, password) VALUES ('barra', md5('barra')) ON CONFLICT DO NOTHING;"
                + " DELETE FROM operadores_accoes WHERE refoperador = (SELECT operadorid FROM operadores WHERE nome = 'barra');"
                + " INSERT INTO operadores_accoes SELECT operadorid, 'Acessos.UtilizadoresDentro' FROM operadores WHERE nome = 'barra'");
            // The current operator is saved and put back in finally so later tests are unaffected.
            Operador antes = Operador.Logado;
            Operador.Logado = Operador.Login(Sige3AppBase.Database, "barra", "barra");
            try
            {
                using (Form form = new Form())
                {
                    // The toolbar is built while the test operator is logged in.
                    form.Controls.Add(new Botoes());
                    form.Show();
                    List<MioBotao> botoes = Todos<MioBotao>(form).ToList();
                    // Opening a door is disabled because this operator lacks that action.
                    Assert.False(botoes.Single(b => b.Text == MioResources.AbrirPorta).Enabled);
                    bool mostrou = false;
                    // The button of the held action must open the window of people inside.
                    Com("Utilizadores dentro", f => { mostrou = true; f.Close(); }, botoes.Single(b => b.Text == MioResources.Utiliz_dentro).PerformClick);
                    Assert.True(mostrou);
                }
            }
            finally
            {
                Operador.Logado = antes;
            }
        }

        [Fact]
        public void UtilizadoresDentroListsWhoseLastAccessIsAnEntry()
        {
            // A tick-based mark makes the names unique, so rows left by earlier runs can't match.
            string marca = DateTime.UtcNow.Ticks.ToString();
            // The directions end in an entry, so this person must be listed.
            Passa("Dentro " + marca, AccessTypes.Entrada, AccessTypes.Saida, AccessTypes.Entrada);
            // The directions end in an exit, so this person must not be listed.
            Passa("Fora " + marca, AccessTypes.Entrada, AccessTypes.Saida);
            List<string> linhas = new List<string>();
            Com("Utilizadores dentro", f =>
            {
                foreach (DataGridViewRow r in Todos<DataGridView>(f).Single().Rows)
                    linhas.Add(string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue)));
                f.Close();
            }, frmMain.UtilizadoresDentro);
            // Cells are joined with "|", so a row starts with the name and then the group
            // Professor.
            Assert.Contains(linhas, l => l.StartsWith("Dentro " + marca + "|Professor|"));
            Assert.DoesNotContain(linhas, l => l.Contains("Fora " + marca));
        }

        [Theory]
        [InlineData("Saída", "porta aberta: Porta lateral Saida")]
        [InlineData(null, null)]
        public void AbrirPortaOpensTheChosenDoorAndNoneOnCancel(string botao, string linha)
        {
            // A door added for this test only, deleted in finally.
            long ponto = Convert.ToInt64(Sige3AppBase.Database.Scalar("INSERT INTO acessos_pontos (nome, refacessolocal) VALUES ('Porta lateral', 1) RETURNING acessopontoid"));
            TextWriter consola = Console.Out;
            StringWriter log = new StringWriter();
            // The console is redirected so the lines that opening a door writes can be read
            // afterwards.
            Console.SetOut(log);
            try
            {
                Com("Abrir porta", f =>
                {
                    DataGridView grid = Todos<DataGridView>(f).Single();
                    grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Porta lateral").Selected = true;
                    // null closes the window without choosing, so no door must open.
                    if (botao == null) f.Close();
                    else Todos<Button>(f).Single(b => b.Text == botao).PerformClick();
                }, frmMain.AbrirPorta);
            }
            finally
            {
                Console.SetOut(consola);
                Sige3AppBase.Database.Execute("DELETE FROM acessos_pontos WHERE acessopontoid = @p0", ponto);
            }
            string[] abertas = log.ToString().Split('\n').Where(l => l.Contains("porta aberta")).ToArray();
            // Substring(20) drops a 20-character prefix before the message, and with no choice no
            // line is expected.
            Assert.Equal(linha == null ? new string[0] : new[] { linha }, abertas.Select(l => l.Substring(20).TrimEnd()));
        }
    }
}
