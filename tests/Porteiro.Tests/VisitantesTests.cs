/*
 * Tests visitor handling: registering visitors by BI, NIF check digits, giving and freeing visitor
 * cards, and recording manual visitor entries. It also runs the visitor wizard from the toolbar,
 * both to edit a visitor and to let one leave on a citizen card read. Entries are made through the
 * same forced-access call that takes the wizard's result. The wizard tests run the real form
 * through Janelas.Com and check the stored rows afterwards.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Visitantes;
using QuabeLor.Forms.Wizard;
using QuabeLor.Hardware;
using QuabeLor.SIGE3.Porteiro;
using QuabeLor.SIGE3.Porteiro.Visitantes;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using QuabeLor.Utils;
using Xunit;
using Acessos = QuabeLor.SIGE3.Porteiro.Acessos.Acessos;

namespace Porteiro.Tests
{
    public class VisitantesTests
    {
        static string NovoBI()
        {
            // Ten hex digits of a new GUID give each test a BI that no earlier run stored.
            return "BI" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>Runs the toolbar's Visitantes, handing its wizard to accao once it is shown, and closes it if still open.</summary>
        static void NoAssistente(Action<Form, MioWizard> accao)
        {
            // As the start does: the program is the hardware that tells of the citizen-card reader.
            typeof(MioApplicationBase).GetProperty("Hardware").SetValue(null, new Program());
            new frmMain();
            Janelas.Com("Visitantes", f =>
            {
                accao(f, (MioWizard)f.Controls.Find("mioWizard1", true)[0]);
                // The wizard is closed if the steps left it open, so Visitantes can return.
                if (f.Visible) f.Close();
            });
            frmMain.Visitantes();
        }

        static T Controlo<T>(Form f, string nome) where T : Control
        {
            return (T)f.Controls.Find(nome, true)[0];
        }

        [Fact]
        public void ANewVisitorJoinsTheVisitorsGroupAndHisBIIsThenTaken()
        {
            string bi = NovoBI();
            Utilizador ut = new Utilizador(Sige3AppBase.Database);
            VisitanteInsertResult r = ut.InsertVisitante("Rui Costa", "Obras Lda", bi, "Portuguesa", new DateTime(1980, 5, 1), "912345678", "Rua A", "123456789", "", "", "", "");
            Assert.True(r.Ok);
            Assert.True(Utilizador.GetByBi(Sige3AppBase.Database, bi).IsGrupoVisitante());
            Assert.Contains(UtilizadorList.SelectVisitantes(Sige3AppBase.Database), u => u.BI == bi);

            // A second visitor with the same BI is refused with ExisteBI, whatever the other data.
            r = new Utilizador(Sige3AppBase.Database).InsertVisitante("Outro", "", bi, "", DateTime.Today, "", "", "", "", "", "", "");
            Assert.Equal(VisitanteInsertResult.Results.ExisteBI, r.Result);
        }

        [Theory]
        [InlineData("123456789", true)]
        [InlineData("500000000", true)]
        [InlineData("123456780", false)]
        [InlineData("500000001", false)]
        public void IsValidNIFChecksTheCheckDigit(string nif, bool valido)
        {
            // The cases follow the mod 11 check digit over weights 9 down to 2. For 123456789 the
            // sum is 156, the remainder 2 and the check 11 - 2 = 9. For 500000000 the sum is 45,
            // the remainder 1, and 11 - 1 = 10 counts as 0. Changing the last digit breaks each.
            Assert.Equal(valido, Validacao.IsValidNIF(nif));
        }

        [Fact]
        public void AVisitorsCardIsAssignedThenReleased()
        {
            // Ticks modulo 10^12 give a card number not used by earlier runs.
            long numero = DateTime.UtcNow.Ticks % 1000000000000 + 7;
            Sige3AppBase.Database.Execute("INSERT INTO cartoes (cardnumber, tipo) VALUES (@p0, 1)", numero);
            Utilizador ut = new Utilizador(Sige3AppBase.Database);
            ut.InsertVisitante("Rita", "", NovoBI(), "", DateTime.Today, "", "", "", "", "", "", "");

            // The new card must be among the free visitor cards.
            Cartao c = CartaoList.SelectVisitanteFree(Sige3AppBase.Database).Find(x => x.CardNumber == numero);
            Assert.True(c.Atribuir(ut, null));
            Assert.Equal(numero, ut.Cartao.CardNumber);
            // Once given, the card leaves the free list.
            Assert.DoesNotContain(CartaoList.SelectVisitanteFree(Sige3AppBase.Database), x => x.CardNumber == numero);
            CartaoList atribuidos = new CartaoList(Sige3AppBase.Database);
            atribuidos.SelectAtribuidosByTipo(CartaoTipoEnum.Visitante);
            Assert.Equal("Rita", atribuidos.Find(x => x.CardNumber == numero).UtilizadorNome);

            // Freeing the card clears the visitor's card and puts the card back in the free list.
            c.Libertar();
            Assert.Null(ut.Cartao);
            Assert.Contains(CartaoList.SelectVisitanteFree(Sige3AppBase.Database), x => x.CardNumber == numero);
        }

        /// <summary>New visitors of those names, whose entry is recorded as the visitor wizard's result is.</summary>
        static UtilizadorList Entram(params string[] nomes)
        {
            UtilizadorList visitantes = new UtilizadorList(Sige3AppBase.Database);
            foreach (string nome in nomes)
            {
                Utilizador ut = new Utilizador(Sige3AppBase.Database);
                ut.InsertVisitante(nome, "", NovoBI(), "", DateTime.Today, "", "", "", "", "", "", "");
                visitantes.Add(ut);
            }
            // The forced access records the visitor result the way the wizard's end does, with its
            // reason and place.
            new Acessos(new frmMain()).AcessoForcado(new VisitanteResult(visitantes, AccessTypes.Visitante, "Reunião", "Sala 2", null));
            return visitantes;
        }

        [Fact]
        public void EachVisitorOfAVisitorResultGetsOneManualAccess()
        {
            UtilizadorList visitantes = Entram("Vera", "Hugo");
            foreach (Utilizador ut in visitantes)
                Assert.Equal(1, Escola.Registos("refutilizador = @p0 AND manual AND permit AND tipo = 1 AND motivomanual = 'Reunião'", ut.UtilizadorID));
            // Both visitors now count as inside.
            Assert.Equal(2, UtilizadorList.SelectVisitantesDentro(Sige3AppBase.Database).FindAll(u => visitantes.Exists(v => v.UtilizadorID == u.UtilizadorID)).Count);
        }

        [Fact]
        public void EditingAVisitorShowsAndStoresHisBirthDate()
        {
            string bi = NovoBI();
            new Utilizador(Sige3AppBase.Database).InsertVisitante("Edite", "", bi, "", new DateTime(1980, 5, 1), "", "", "", "", "", "", "");
            DateTime mostrada = DateTime.MinValue;
            NoAssistente((f, wizard) =>
            {
                // The first two pages are passed with their defaults to reach the grid of
                // visitors.
                wizard.ButtonNext.PerformClick();
                wizard.ButtonNext.PerformClick();
                // The visitor is selected by BI, so other visitors in the grid do not matter.
                Controlo<DataGridView>(f, "grid").Rows.Cast<DataGridViewRow>().Single(r => ((Utilizador)r.DataBoundItem).BI == bi).Selected = true;
                wizard.ButtonNext.PerformClick();
                Controlo<RadioButton>(f, "rbEdit").Checked = true;
                wizard.ButtonNext.PerformClick();
                DateTimePicker data = Controlo<DateTimePicker>(f, "tbDataNascimento");
                // The date the edit page shows is kept before it is changed.
                mostrada = data.Value;
                data.Value = new DateTime(1981, 6, 2);
                // Next on the edit page stores the new date.
                wizard.ButtonNext.PerformClick();
            });
            // Only the date is compared, since the picker may carry a time.
            Assert.Equal(new DateTime(1980, 5, 1), mostrada.Date);
            Assert.Equal(new DateTime(1981, 6, 2), Utilizador.GetByBi(Sige3AppBase.Database, bi).DataNascimento.Date);
        }

        [Fact]
        public void OnExitACitizenCardReadLetsOnlyItsHolderLeave()
        {
            UtilizadorList visitantes = Entram("Abel", "Zita");
            // The count before is taken so only the exit made here is measured.
            long saidas = Escola.Registos("tipo = 2");
            NoAssistente((f, wizard) =>
            {
                Controlo<RadioButton>(f, "miorbSaida").Checked = true;
                wizard.ButtonNext.PerformClick();
                // The citizen card line carries the second visitor's BI in its second field, so
                // only that visitor should leave.
                CardReaders.Read("CC;" + visitantes[1].BI + ";123456789;Zita;Portuguesa;F;1985-02-03;Rua B");
                Control final = Controlo<Control>(f, "mioPageFinal");
                // The wizard handles the read on its own and shows the final page when done, so
                // the test waits up to about 5 seconds.
                for (int i = 0; i < 250 && !final.Visible; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                wizard.ButtonNext.PerformClick();
            });
            // Exactly one exit is added.
            Assert.Equal(saidas + 1, Escola.Registos("tipo = 2"));
            // The exit belongs to the second visitor.
            Assert.Equal(1, Escola.Registos("tipo = 2 AND refutilizador = @p0", visitantes[1].UtilizadorID));
        }
    }
}
