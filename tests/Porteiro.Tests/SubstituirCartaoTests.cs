/*
 * Tests the card replacement wizard and the picker of free cards against the test database. Each
 * test makes its own cards with fresh numbers and its own holder. It drives the real form by
 * finding controls by name and waits on the message loop for the form's checks. A timer answers
 * the message boxes, which also tells which kind was shown. Results are read back from the
 * database as card owner, card history and count of uninvoiced charges. Each charge is 12.30, that
 * is 10.00 plus 23% VAT on the product set up before each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.Wizard;
using QuabeLor.SIGE3.Porteiro.Forms;
using QuabeLor.SIGE3.Porteiro.SubstituirCartao;
using QuabeLor.Sige3.Business;
using Xunit;

namespace Porteiro.Tests
{
    /// <summary>
    /// Cards and people for the card replacement wizard, with charging on: a product of 10.00 + 23%
    /// VAT per replacement card and per day of use.
    /// </summary>
    public class SubstituirCartaoTests
    {
        /// <summary>
        /// Card numbers shared by all tests, seeded from the clock so runs don't meet: ticks modulo
        /// 1,000,000,000 plus 5,000,000,000 fall between 5,000,000,000 and 5,999,999,999.
        /// </summary>
        static long numero = DateTime.UtcNow.Ticks % 1000000000 + 5000000000;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. It inserts a
        /// new product each time and points both params at it, updating them if they exist.
        /// </summary>
        public SubstituirCartaoTests()
        {
            object produto = Sige3AppBase.Database.Scalar("INSERT INTO produtos (nome, valor, iva) VALUES ('Cartão de substituição', 10, 23) RETURNING produtoid");
            Sige3AppBase.Database.Execute("INSERT INTO params (key, value) VALUES ('CobraUtilizacaoDeCartaoSubstituicao', 'true'), ('ProdutoParaCartaoSubstituicao', @p0)"
                + " ON CONFLICT (key) DO UPDATE SET value = excluded.value", produto.ToString());
        }

        static Cartao Novo(CartaoTipos tipo, long refUtilizador = 0)
        {
            // Interlocked keeps numbers unique even if tests run on several threads.
            long n = Interlocked.Increment(ref numero);
            Sige3AppBase.Database.Execute("INSERT INTO cartoes (cardnumber, refutilizador, tipo) VALUES (@p0, @p1, @p2)", n, refUtilizador, (int)tipo);
            // The card is read back by number so it carries the id the database gave it.
            return Cartao.SelectByNumber(Sige3AppBase.Database, n.ToString());
        }

        static Cartao DePessoa(CartaoTipos tipo = CartaoTipos.Normal)
        {
            // Each call makes a new holder, so no two tests share a person.
            long ut = (long)Sige3AppBase.Database.Scalar("INSERT INTO utilizadores (nome, nomecompleto) VALUES ('Rui', 'Rui Costa') RETURNING utilizadorid");
            return Novo(tipo, ut);
        }

        static long Cobrancas(long refUtilizador)
        {
            // Only uninvoiced rows of exactly 12.30 are counted, each being one replacement card
            // or one day of use.
            return (long)Sige3AppBase.Database.Scalar("SELECT count(*) FROM cestos_compra_produtos WHERE refutilizador = @p0 AND valor = 12.30 AND NOT facturado", refUtilizador);
        }

        static T Controlo<T>(Form form, string nome) where T : Control
        {
            // Single fails the test if the name is missing or found twice.
            return (T)form.Controls.Find(nome, true).Single();
        }

        static void Espera(Func<bool> condicao)
        {
            // Polls up to 250 times with 20 ms sleeps, about 5 seconds, pumping messages so the
            // form's handlers can run.
            for (int i = 0; i < 250 && !condicao(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is asserted once more, so a timeout fails the test here.
            Assert.True(condicao());
        }

        /// <summary>Runs action, handing each form it opens to responde; gives the forms' captions.</summary>
        static List<string> ComDialogos(Action action, Action<Form> responde)
        {
            // Forms already open count as seen, so only windows that action opens are answered.
            List<Form> vistos = Application.OpenForms.Cast<Form>().ToList();
            List<string> titulos = new List<string>();
            // A Windows Forms timer ticks on the UI thread even inside a message box's modal loop,
            // which is what lets responde close it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The new forms are copied to a list first because responde may close them while
                // the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().Except(vistos).ToList())
                {
                    vistos.Add(f);
                    titulos.Add(f.Text);
                    responde(f);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposed in finally so a throwing action leaves no timer answering later tests'
                // windows.
                timer.Dispose();
            }
            return titulos;
        }

        static List<string> Mensagens(Action action)
        {
            // Each window is closed as soon as it is seen, and only its caption is kept.
            return ComDialogos(action, f => f.Close());
        }

        /// <summary>Shows the wizard, reads the holder's card on page one and goes on to the page of the new card.</summary>
        static MioWizard NaPaginaDoNovo(frmSubstituirCartaoWizard w, Cartao antigo)
        {
            MioWizard wizard = Controlo<MioWizard>(w, "mioWizard1");
            w.Show();
            // Typing the number starts the wizard's lookup, and Next is enabled only once the
            // holder's card is found.
            Controlo<TextBox>(w, "txtcard_number").Text = antigo.CardNumber.ToString();
            Espera(() => wizard.NextEnabled);
            wizard.ButtonNext.PerformClick();
            return wizard;
        }

        [Fact]
        public void TheHoldersReplacementCardIsGivenRecordedAndCharged()
        {
            Cartao antigo = DePessoa();
            Cartao novo = Novo(CartaoTipos.Substituicao);
            frmSubstituirCartaoWizard w = new frmSubstituirCartaoWizard();
            MioWizard wizard = NaPaginaDoNovo(w, antigo);
            Controlo<TextBox>(w, "novo_cartao").Text = novo.CardNumber.ToString();
            Espera(() => wizard.NextEnabled);
            // Next on the new card's page gives the card and shows a single information message,
            // after which the wizard disposes of itself.
            Assert.Equal(new[] { "Informação" }, Mensagens(() => wizard.ButtonNext.PerformClick()));

            Assert.True(w.IsDisposed);
            // The new card now belongs to the old card's holder.
            Assert.Equal(antigo.refUtilizador, Cartao.SelectByNumber(Sige3AppBase.Database, novo.CardNumber.ToString()).refUtilizador);
            CartaoHistoricoList h = new CartaoHistoricoList(Sige3AppBase.Database);
            h.SelectRowByUtilizador(antigo.refUtilizador);
            // The holder's history has exactly one entry, holding the new card's number.
            Assert.Equal(novo.CardNumber, Assert.Single(h).cardnumber);
            // One charge is made for the replacement card itself.
            Assert.Equal(1, Cobrancas(antigo.refUtilizador));
        }

        [Theory]
        [InlineData(CartaoTipos.Substituicao, "Informação", 2, 0)]
        [InlineData(CartaoTipos.Normal, "Erro", 0, 1)]
        public void ReturningAReplacementCardChargesEachDayOfUseAndFreesIt(CartaoTipos tipo, string mensagem, long cobrancas, long atribuidos)
        {
            Cartao cartao = Novo(tipo);
            Utilizador ut = DePessoa().Utilizador;
            // The card is given to a fresh person, so it is in use before the accesses below are
            // added.
            Assert.True(cartao.Atribuir(ut, null));
            // Three accesses over two days after it was given, one before.
            Sige3AppBase.Database.Execute("INSERT INTO utilizadores_acessos (refutilizador, refcartao, tipo, data, dataregisto, refacessolocal, refacessoponto,"
                + " refutilizadorgrupo, resultado, permit, manual, offline) SELECT @p0, @p1, 1, d, d, 1, 1, 0, 1, true, false, false"
                + " FROM unnest(ARRAY[current_date - 1, current_date + interval '1 day 9 hours', current_date + interval '1 day 14 hours',"
                + " current_date + interval '2 days 8 hours']::timestamp[]) d", ut.UtilizadorID, cartao.CartaoID);
            frmSubstituirCartaoWizard w = new frmSubstituirCartaoWizard();
            w.Show();

            Controlo<TextBox>(w, "txtcard_number").Text = cartao.CardNumber.ToString();
            Button devolver = Controlo<Button>(w, "btndevolver");
            Espera(() => devolver.Enabled);
            // Returning a replacement card ends with an information message, while a normal card
            // is refused with an error message.
            Assert.Equal(new[] { mensagem }, Mensagens(() => devolver.PerformClick()));

            // For the replacement card, the accesses fall on current_date + 1 and current_date +
            // 2, giving two days and two charges. The one at current_date - 1 adds no day. A
            // refused normal card is charged nothing.
            Assert.Equal(cobrancas, Cobrancas(ut.UtilizadorID));
            // 0 means the replacement card was freed, and 1 means the refused normal card stays
            // with its holder.
            Assert.Equal(atribuidos, ut.CartoesActivos.Count(c => c.CardNumber == cartao.CardNumber));
            w.Dispose();
        }

        [Theory]
        [InlineData(null, false, "não existe")]
        [InlineData(CartaoTipos.Normal, false, "não é de substituição")]
        [InlineData(CartaoTipos.Substituicao, true, "já está atribuído")]
        public void AWrongNewCardIsRefused(CartaoTipos? tipo, bool atribuido, string mensagem)
        {
            Cartao antigo = DePessoa();
            // With no type the number 1 is typed in; with atribuido the card is first given to
            // another new person.
            long numeroNovo = tipo.HasValue ? (atribuido ? DePessoa(tipo.Value) : Novo(tipo.Value)).CardNumber : 1;
            frmSubstituirCartaoWizard w = new frmSubstituirCartaoWizard();
            MioWizard wizard = NaPaginaDoNovo(w, antigo);

            Controlo<TextBox>(w, "novo_cartao").Text = numeroNovo.ToString();
            Label erro = Controlo<Label>(w, "lbl_cartao_nao_existe");
            // The wizard writes its reason into this label, so the test waits for any text.
            Espera(() => erro.Text != "");
            Assert.Contains(mensagem, erro.Text);
            // Next stays disabled after a refused card.
            Assert.False(wizard.NextEnabled);
            w.Dispose();
        }

        [Fact]
        public void ANumberChangedToAMissingCardJustBeforeAtribuirIsOnlyReported()
        {
            Cartao antigo = DePessoa();
            frmSubstituirCartaoWizard w = new frmSubstituirCartaoWizard();
            MioWizard wizard = NaPaginaDoNovo(w, antigo);
            TextBox novo = Controlo<TextBox>(w, "novo_cartao");
            novo.Text = Novo(CartaoTipos.Substituicao).CardNumber.ToString();
            Espera(() => wizard.NextEnabled);

            // The number is changed after Next was enabled. The card is then not found when Next
            // is clicked, and this must end in a warning and no charge.
            novo.Text = "1";
            Assert.Equal(new[] { "Alerta" }, Mensagens(() => wizard.ButtonNext.PerformClick()));
            Assert.Equal(0, Cobrancas(antigo.refUtilizador));
        }

        [Theory]
        [InlineData("botOk", true)]
        [InlineData("botCancel", false)]
        public void RunSubstituicaoGivesThePickedFreeCard(string botao, bool escolhido)
        {
            Cartao livre = Novo(CartaoTipos.Substituicao);
            string numeroEscolhido = null;
            // RunSubstituicao shows the grid of free cards modally. The responder selects the row
            // whose second cell holds the new card's number and then clicks OK or Cancel.
            ComDialogos(() => numeroEscolhido = frmGridCartoesLivres.RunSubstituicao(), f =>
            {
                DataGridView grid = Controlo<DataGridView>(f, "grid");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.Equals(livre.CardNumber)).Cells[1];
                Controlo<Button>(f, botao).PerformClick();
            });
            // OK returns the chosen number as a string, and Cancel returns an empty string.
            Assert.Equal(escolhido ? livre.CardNumber.ToString() : "", numeroEscolhido);
        }
    }
}
