/*
 * Tests for two screens opened through public static calls: a pupil's authorised-adults list with
 * its add dialog, and frmMatricula, which records a vehicle plate on an access. People are
 * inserted with a random suffix on their names. Modal windows are answered by Janelas.Com handlers
 * registered before the opening call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.SIGE3.Porteiro.Matricula;
using QuabeLor.SIGE3.Porteiro.Utilizadores;
using QuabeLor.Sige3.Business;
using Xunit;

using static Porteiro.Tests.Janelas;

namespace Porteiro.Tests
{
    /// <summary>The screens offered as public calls: authorised adults and the plate of an access.</summary>
    public class EcrasAvulsosTests
    {

        static Utilizador Pessoa(string nome, int grupo)
        {
            // The eight hex characters from a new Guid keep names distinct across runs.
            return Utilizador.GetByID(Sige3AppBase.Database, Id("WITH u AS (INSERT INTO utilizadores (nome, nomecompleto) VALUES (@p0, @p0) RETURNING utilizadorid),"
                + " g AS (INSERT INTO utilizadores_grupos_membros SELECT utilizadorid, utilizadorgrupoid FROM u, utilizadores_grupos WHERE tipo = @p1)"
                + " SELECT utilizadorid FROM u", nome + " " + Guid.NewGuid().ToString("N").Substring(0, 8), grupo));
        }

        [Fact]
        public void AnAdultAddedOnThePupilsItemScreenIsStoredAndListed()
        {
            Utilizador aluno = Pessoa("Aluno", 1), adulto = Pessoa("Adulto", 3);
            long parentesco = Id("INSERT INTO parentescos (nome) VALUES ('Tio') RETURNING parentescoid");
            List<string> linhas = new List<string>();
            // The add dialog opens from inside the list's Novo click, so its handler must already
            // be registered.
            Com("Acompanhante", f =>
            {
                Todos<CComboBox>(f).Single(c => c.Name == "cbUtilizador").SelectedValue = adulto.UtilizadorID;
                Todos<CComboBox>(f).Single(c => c.Name == "cmbParentesco").SelectedValue = parentesco;
                Todos<CDateTime>(f).Single().Value = new DateTime(2031, 6, 30);
                Todos<Button>(f).Single(b => b.Text == "OK").PerformClick();
            });
            Com("Acompanhantes", f =>
            {
                // Novo shows the add dialog modally, so when the click returns the grid already
                // holds the new adult.
                Todos<Button>(f).Single(b => b.Text == "Novo").PerformClick();
                foreach (DataGridViewRow r in Todos<DataGridView>(f).Single().Rows)
                    linhas.Add(string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue)));
                f.Close();
            });
            lvAdultosAutorizadosPorteiro.ShowByUser(aluno);

            // The validity date is shown as yyyy-MM-dd.
            Assert.Equal(new[] { adulto.Nome + "|Tio|2031-06-30" }, linhas);
            // The stored link must carry the chosen adult, relationship and date, not only the
            // shown row.
            Assert.Equal(adulto.UtilizadorID, Id("SELECT refutilizadoracompanhante FROM acessos_acompanhados WHERE refutilizadoracompanhado = @p0"
                + " AND refparentesco = @p1 AND datavalidade::date = '2031-06-30'", aluno.UtilizadorID, parentesco));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ThePlateOfTheAccessOfThatDayIsUpdatedOrInserted(bool registada)
        {
            Utilizador ut = Pessoa("Condutor", 3);
            long acesso = 0;
            // Of the three accesses, two fall on 11 January; acesso ends as the 17:30 one, which
            // is the time passed to Run.
            foreach (string data in new[] { "2030-01-10 08:00", "2030-01-11 08:05", "2030-01-11 17:30" })
                acesso = Id("INSERT INTO utilizadores_acessos (refutilizador, refcartao, tipo, data, dataregisto, refacessolocal, refacessoponto, refutilizadorgrupo,"
                    + " resultado, permit, manual, offline) VALUES (@p0, 0, 1, @p1::timestamp, now(), 1, 1, 0, 1, true, false, false) RETURNING utilizadoracessoid",
                    ut.UtilizadorID, data);
            // When registada is true, that access already has a plate that must be replaced;
            // otherwise a new row is expected.
            if (registada)
                Sige3AppBase.Database.Execute("INSERT INTO utilizadores_acessos_info (refutilizadoracesso, matricula) VALUES (@p0, '00-AA-00')", acesso);
            Com("Matrícula", f =>
            {
                Todos<TextBox>(f).Single().Text = "12-BC-34";
                Todos<Button>(f).Single(b => b.Name == "btnOk").PerformClick();
            });
            frmMatricula.Run(ut, new DateTime(2030, 1, 11, 17, 30, 0));

            // Joining over all of the person's accesses and expecting one plate shows that only
            // one info row exists: an update rather than a second row, and nothing for the other
            // accesses.
            Assert.Equal("12-BC-34", string.Join(";", Sige3AppBase.Database.Select("SELECT matricula FROM utilizadores_acessos_info i JOIN utilizadores_acessos a"
                + " ON a.utilizadoracessoid = i.refutilizadoracesso WHERE a.refutilizador = @p0", ut.UtilizadorID).Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void NoPlateIsAskedForADayWithoutAccess()
        {
            Utilizador ut = Pessoa("Peão", 3);
            bool pedida = false;
            // The handler lives only inside the using block, since no plate window is expected.
            using (Com("Matrícula", f => { pedida = true; f.Close(); }))
                frmMatricula.Run(ut, new DateTime(2030, 1, 11, 17, 30, 0));
            // The person has no access on that day, so Run returns without showing the plate
            // window.
            Assert.False(pedida);
        }
    }
}
