/*
 * Tests of shared controls: MioWizard navigation and page events, command keys and
 * permission-based enabling on FormMioBase, MioDataGridSearch binding, the entrada_manual keypad
 * and the BarcodeAcessos message filter. Each test builds its form in code and shows it, so
 * handles and visibility are real. The tests then drive controls with PerformClick or with raw
 * window messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Porteiro;
using QuabeLor.BELBEREX.Porteiro;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.Wizard;
using QuabeLor.Sige3.Business;
using Xunit;

namespace Porteiro.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void WizardMovesByPageOrderAndHandlersJump()
        {
            // The log records page events in the order they are raised, across all four pages.
            List<string> log = new List<string>();
            MioWizard wizard = new MioWizard { Dock = DockStyle.Fill, FecharName = "Fechar" };
            MioWizardPage[] p = new MioWizardPage[4];
            for (int i = 0; i < 4; i++)
            {
                MioWizardPage page = p[i] = new MioWizardPage { Dock = DockStyle.Fill };
                string n = "p" + i;
                page.ShowFromNext += delegate { log.Add(n + ".ShowFromNext"); };
                page.ShowFromBack += delegate { log.Add(n + ".ShowFromBack"); };
                page.ShowFromBeforeNext += delegate { log.Add(n + ".ShowFromBeforeNext"); };
                page.CloseFromNext += delegate { log.Add(n + ".CloseFromNext"); };
                wizard.Controls.Add(page);
            }
            // The page order comes from AddRange; Next and Back step through that order unless a
            // handler jumps.
            wizard.Pages.AddRange(p);
            // As in the escort wizard: the list page sends on to the last page, going back to
            // the page before it returns to the search page, which jumps to itself (entry wizard).
            p[1].ShowFromNext += delegate { wizard.NextTo(p[3]); };
            p[2].ShowFromBack += delegate { wizard.BackTo(p[0]); };
            p[0].ShowFromBack += delegate { wizard.BackTo(p[0]); };
            Form form = new Form();
            form.Controls.Add(wizard);
            // The form must be shown for Visible to reflect the current page.
            form.Show();

            Assert.True(p[0].Visible && !wizard.BackEnabled);
            wizard.ButtonNext.PerformClick();
            // Next from p0 raises p0's BeforeNext, then p1's ShowFromNext, whose handler jumps to
            // p3 and raises p3's ShowFromNext. p2 raises nothing.
            Assert.Equal(new[] { "p0.ShowFromBeforeNext", "p1.ShowFromNext", "p3.ShowFromNext" }, log);
            Assert.True(p[3].Visible && !p[1].Visible);
            // On the last page the Next button shows FecharName.
            Assert.Equal("Fechar", wizard.ButtonNext.Text);

            log.Clear();
            wizard.ButtonBack.PerformClick();
            // Back from p3 goes to p2 by page order, not to p1 where the move came from. p2's
            // handler then jumps to p0. Only one p0 event is logged, so p0's jump to itself does
            // not raise it again.
            Assert.Equal(new[] { "p2.ShowFromBack", "p0.ShowFromBack" }, log);
            Assert.True(p[0].Visible);

            // A jump without events keeps Next as the caller left it (the visitor wizard).
            log.Clear();
            wizard.NextEnabled = false;
            // With false the jump raises no events and leaves NextEnabled as it was.
            wizard.NextTo(p[3], false);
            Assert.Empty(log);
            Assert.False(wizard.NextEnabled);
            wizard.BackTo(p[2]);
            // BackTo enables Next again.
            Assert.True(wizard.NextEnabled);
            wizard.NextTo(p[3]);
            log.Clear();
            wizard.ButtonNext.PerformClick();
            // Next on the last page raises CloseFromNext and then closes the form that holds the
            // wizard.
            Assert.Equal(new[] { "p3.CloseFromNext" }, log);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CommandKeysRunTheirHandlerAndActionsFollowTheOperator()
        {
            // The permission is removed before login, so the operator starts without
            // Acessos.EntradaManual.
            Sige3AppBase.Database.Execute("DELETE FROM operadores_accoes WHERE accao = 'Acessos.EntradaManual'");
            Operador.Logado = Operador.Login(Sige3AppBase.Database, "porteiro", "porteiro");
            FormMioBase form = new FormMioBase();
            // Key "1" has a handler set below, and its Tag is passed to that handler as the second
            // argument.
            MioBotao ok = new MioBotao { CommandKey = "1", Tag = "t" };
            MioBotao permitido = new MioBotao { CommandKey = "Acessos.EntradaManual", Top = 40 };
            MioBotao negado = new MioBotao { CommandKey = "Acessos.AbrirPorta", Top = 80 };
            Panel panel = new Panel();
            panel.Controls.AddRange(new Control[] { ok, permitido, negado });
            form.Controls.Add(panel);
            object[] called = null;
            form.Commands.Set("1", (s, t) => called = new[] { s, t });
            form.Show();

            // After Show, a button whose key names an action the operator lacks is disabled.
            Assert.False(permitido.Enabled);
            Sige3AppBase.Database.Execute("INSERT INTO operadores_accoes SELECT operadorid, 'Acessos.EntradaManual' FROM operadores WHERE nome = 'porteiro'");
            // Logging in again reloads the operator's actions, and RunTester re-evaluates the
            // buttons on the open form.
            Operador.Logado = Operador.Login(Sige3AppBase.Database, "porteiro", "porteiro");
            form.Commands.RunTester();
            Assert.True(permitido.Enabled);
            // The test expects the porteiro operator not to hold Acessos.AbrirPorta.
            Assert.False(negado.Enabled);
            // A button whose key has a handler in Commands is enabled.
            Assert.True(ok.Enabled);

            ok.PerformClick();
            Assert.Equal(new object[] { ok, "t" }, called);
            form.Close();
        }

        public class Pessoa
        {
            public string Nome { get; set; }
        }

        [Fact]
        public void SetDataSourceGivesTheObjectsBackAfterRowsClear()
        {
            // Without the new-row line, Rows.Count counts only the bound objects.
            MioDataGridSearch grid = new MioDataGridSearch { AllowUserToAddRows = false };
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Nome" });
            Form form = new Form();
            form.Controls.Add(grid);
            form.Show();
            // The wizards clear the rows before each new list.
            for (int vez = 0; vez < 2; vez++)
            {
                Pessoa[] pessoas = { new Pessoa { Nome = "Ana" + vez }, new Pessoa { Nome = "Rui" } };
                // On the second pass the rows were already bound once. The new list must bind
                // again, and DataBoundItem must return the same instances.
                grid.Rows.Clear();
                grid.SetDataSource(pessoas.Cast<object>().ToList());
                Assert.Equal(2, grid.Rows.Count);
                Assert.Same(pessoas[0], grid.Rows[0].DataBoundItem);
                Assert.Equal("Ana" + vez, grid[0, 0].Value);
            }
            form.Close();
        }

        static void Teclas(Form form, params string[] teclas)
        {
            // The keypad must be a direct child of the form and the only one.
            NumericKeyboard teclado = form.Controls.OfType<NumericKeyboard>().Single();
            foreach (string t in teclas)
                teclado.Controls.OfType<Button>().Single(b => b.Text == t).PerformClick();
        }

        [Fact]
        public void EntradaManualSetsResultadoOnlyWhenConfirmed()
        {
            entrada_manual form = new entrada_manual();
            form.Show();
            // The arrow key deletes the 9, so the keys give "123".
            Teclas(form, "1", "2", "9", "←", "3", "OK");
            Assert.Equal("123", entrada_manual.Resultado);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            form.Close();

            form = new entrada_manual();
            form.Show();
            Teclas(form, "5", "Cancelar");
            // Cancel leaves Resultado as the previous OK set it; the value is static and so shared
            // across instances.
            Assert.Equal("123", entrada_manual.Resultado);
            Assert.Equal(DialogResult.Cancel, form.DialogResult);
            form.Close();
        }

        static bool Tecla(BarcodeAcessos leitor, char c)
        {
            // Enter is sent as WM_KEYDOWN (256) with virtual key 13, and other characters as
            // WM_CHAR (258) with the character code; no window handle is needed.
            Message m = c == '\r' ? Message.Create(IntPtr.Zero, 256, (IntPtr)13, IntPtr.Zero)
                                  : Message.Create(IntPtr.Zero, 258, (IntPtr)c, IntPtr.Zero);
            // The return value says whether the filter swallowed the message.
            return leitor.PreFilterMessage(ref m);
        }

        /// <summary>
        /// The three cases are: five quick keys then Enter give the code; a pause after "99" drops
        /// the keys before it; four keys give no code at all.
        /// </summary>
        [Theory]
        [InlineData("12345", 0, "12345")]
        [InlineData("99|12345", 150, "12345")]
        [InlineData("1234", 0, null)]
        public void BarcodeIsQuickKeysEndingInEnter(string teclas, int pausa, string esperado)
        {
            BarcodeAcessos leitor = new BarcodeAcessos();
            string lido = null;
            leitor.NewBarcode += s => lido = s;
            bool engolido = false;
            foreach (char c in teclas + "\r")
            {
                // '|' in the input stands for a pause, not a key.
                if (c == '|') System.Threading.Thread.Sleep(pausa);
                else engolido = Tecla(leitor, c);
            }
            Assert.Equal(esperado, lido);
            // engolido holds the result of the last key, Enter, which must be swallowed exactly
            // when a barcode was raised.
            Assert.Equal(esperado != null, engolido);
        }
    }
}
