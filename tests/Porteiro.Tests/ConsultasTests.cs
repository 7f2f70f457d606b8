/*
 * Tests of the lookup screens: the person picker, the accesses of a person, the class search and
 * the timetables. Each person is created by a single SQL statement whose chained CTEs insert the
 * user, the group membership, the school-year row and the card, and is then read back with
 * Utilizador.GetByID. The screens are modal, so each test first registers a handler for the window
 * title with Janelas.Com and then calls the code that opens the window. The handler reads or fills
 * the form and closes it, which lets the call return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Gestor.Utilizadores.Acessos;
using QuabeLor.SIGE3.Porteiro;
using QuabeLor.SIGE3.Porteiro.Utilizadores;
using QuabeLor.Sige3.Business;
using Xunit;

using static Porteiro.Tests.Janelas;

namespace Porteiro.Tests
{
    /// <summary>The person picker, the accesses of a person and the timetables, on people added here.</summary>
    public class ConsultasTests
    {
        /// <summary>
        /// The clock ticks modulo 10^12 seed the card numbers, so each run uses new numbers; Pessoa
        /// pre-increments the seed for every person.
        /// </summary>
        static long numero = DateTime.UtcNow.Ticks % 1000000000000;

        /// <summary>A person of a group (by kind) with a card; the name holds no digit.</summary>
        static Utilizador Pessoa(int grupo, long turma, out long cartao)
        {
            cartao = ++numero;
            // Each digit maps to a letter, with '0' mapping to 'a'; for example, card 305 gives
            // "Teste dfa". The name therefore holds no digit, so a search by name cannot match a
            // card number.
            string nome = "Teste " + new string(cartao.ToString().Select(c => (char)('a' + c - '0')).ToArray());
            // Convert.ToInt64 accepts whichever integer type the scalar returns.
            long id = Convert.ToInt64(Sige3AppBase.Database.Scalar("WITH u AS (INSERT INTO utilizadores (nome, nomecompleto) VALUES (@p0, @p0) RETURNING utilizadorid),"
                + " g AS (INSERT INTO utilizadores_grupos_membros SELECT utilizadorid, utilizadorgrupoid FROM u, utilizadores_grupos WHERE tipo = @p1),"
                + " a AS (INSERT INTO utilizadores_anos_lectivos (refutilizador, refturma) SELECT utilizadorid, @p2 FROM u),"
                + " c AS (INSERT INTO cartoes (cardnumber, refutilizador) SELECT @p3, utilizadorid FROM u) SELECT utilizadorid FROM u",
                nome, grupo, turma, cartao));
            return Utilizador.GetByID(Sige3AppBase.Database, id);
        }

        /// <summary>The rows of the form's grid, cells joined by '|', then closes the form.</summary>
        static List<string> Linhas(string titulo, Func<DialogResult> abrir)
        {
            List<string> linhas = new List<string>();
            Com(titulo, f =>
            {
                // The form must hold exactly one grid. FormattedValue yields the text as
                // displayed, so dates are compared in their shown format.
                foreach (DataGridViewRow r in Todos<DataGridView>(f).Single().Rows)
                    linhas.Add(string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue)));
                f.Close();
            });
            // The handler runs while abrir shows the form, so linhas is complete when abrir
            // returns; the dialog result is ignored.
            abrir();
            return linhas;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ThePickerFindsAPersonByCardNumberOrByName(bool porCartao)
        {
            long cartao;
            Utilizador ut = Pessoa(3, 0, out cartao);
            Com("Escolha", f =>
            {
                // A name search uses the name from its fourth character, upper-cased: "Teste dfa"
                // becomes "TE DFA". A match therefore needs a case-insensitive search that also
                // finds text inside the name.
                Todos<TextBox>(f).Single().Text = porCartao ? cartao.ToString() : ut.Nome.Substring(3).ToUpper();
                Todos<Button>(f).Single(b => b.Text == "Pesquisar").PerformClick();
                // Unless the search gives exactly one row, the form is closed without OK, and the
                // DialogResult assert below fails.
                if (Todos<DataGridView>(f).Single().Rows.Count == 1)
                    Todos<Button>(f).Single(b => b.Text == "OK").PerformClick();
                else
                    f.Close();
            });
            Assert.Equal(DialogResult.OK, frmUtilizadorSeleccaoWizard.Run("Escolha"));
            Assert.Equal(ut.UtilizadorID, frmUtilizadorSeleccaoWizard.Utilizador.UtilizadorID);
        }

        [Fact]
        public void NoPupilIsFoundWhenNoClassIsChosen()
        {
            Com("Pesquisa de alunos por turma", f => f.Close());
            // Closing the class picker without a choice makes pesquisa_alunos return null.
            Assert.Null(funcoes_pesquisa.pesquisa_alunos());
        }

        [Fact]
        public void TheAccessesOfAPersonAreTheirsOnlyNewestFirst()
        {
            long cartao;
            // The second person's accesses must not appear in the first person's list; cartao is
            // simply overwritten.
            Utilizador ut = Pessoa(1, 0, out cartao), outro = Pessoa(1, 0, out cartao);
            // The rows are inserted out of date order (the 4 March 12:30 row comes last), so the
            // expected list proves sorting newest first rather than insertion order.
            foreach (object[] a in new[] { new object[] { ut, 1, "2024-03-04 08:10", "Entrada permitida" }, new object[] { ut, 2, "2024-03-05 16:00", "Saída permitida" },
                new object[] { outro, 1, "2024-03-06 08:00", "x" }, new object[] { ut, 2, "2024-03-04 12:30", "Saída não autorizada: em aula" } })
                Sige3AppBase.Database.Execute("INSERT INTO utilizadores_acessos (refutilizador, refcartao, tipo, data, dataregisto, refacessolocal, refacessoponto,"
                    + " refutilizadorgrupo, resultado, permit, manual, offline, motivo) VALUES (@p0, 0, @p1, @p2::timestamp, now(), 1, 1, 0, 1, true, false, false, @p3)",
                    ((Utilizador)a[0]).UtilizadorID, a[1], a[2], a[3]);
            // Type 1 is shown as Entrada and type 2 as Saída; the dates appear as dd-MM-yyyy
            // HH:mm:ss.
            Assert.Equal(new[] { "05-03-2024 16:00:00|Saída|Portão principal|Saída permitida", "04-03-2024 12:30:00|Saída|Portão principal|Saída não autorizada: em aula",
                "04-03-2024 08:10:00|Entrada|Portão principal|Entrada permitida" },
                Linhas("Consulta de acessos - " + ut.NomeCompleto, () => lvAcessos.ShowByUser(ut)));
        }

        [Fact]
        public void TheTimetableIsThePupilsClassOrTheTeachersLessons()
        {
            long cartao, turmaA = Id("INSERT INTO turmas (nome) VALUES ('7A') RETURNING turmaid"), turmaB = Id("INSERT INTO turmas (nome) VALUES ('8B') RETURNING turmaid");
            Utilizador aluno = Pessoa(1, turmaA, out cartao), professor = Pessoa(2, 0, out cartao), outro = Pessoa(2, 0, out cartao);
            // The pupil's list holds the three 7A rows, sorted by weekday and then start time,
            // with each row's own teacher. The break row has refprofessor 0 and shows an empty
            // teacher. The professor's list holds only the rows naming them, across both classes.
            Sige3AppBase.Database.Execute("INSERT INTO horarios (refturma, diasemana, horainicio, horafim, tipo, refprofessor) VALUES"
                + " (@p0, 2, '08:00', '09:00', 1, @p3), (@p0, 1, '09:00', '09:15', 2, 0), (@p0, 1, '08:00', '09:00', 1, @p2), (@p1, 3, '10:00', '11:00', 1, @p2)",
                turmaA, turmaB, professor.UtilizadorID, outro.UtilizadorID);
            Assert.Equal(new[] { "segunda-feira|08:00|09:00|Aula|7A|" + professor.Nome, "segunda-feira|09:00|09:15|Intervalo|7A|", "terça-feira|08:00|09:00|Aula|7A|" + outro.Nome },
                Linhas("Horário - " + aluno.NomeCompleto, () => frmHorarios.Run(aluno)));
            Assert.Equal(new[] { "segunda-feira|08:00|09:00|Aula|7A|" + professor.Nome, "quarta-feira|10:00|11:00|Aula|8B|" + professor.Nome },
                Linhas("Horário - " + professor.NomeCompleto, () => frmHorarios.Run(professor)));
        }
    }
}
