/*
 * Escola creates test data. In one chained INSERT statement it adds a class with a Monday
 * timetable, a person in a group, that person's school-year row with exit flags, and a card with a
 * new number. Registos counts the rows of utilizadores_acessos that match a condition. The tests
 * call AcessosRequests.Request with a card, a time, a direction and an access point. They then
 * check the result, the Permit flag, the reason and the rows recorded for the card.
 */
using System;
using System.Threading;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.SIGE3.Porteiro.Acessos;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using Xunit;

namespace Porteiro.Tests
{
    /// <summary>
    /// Inserts a person of a group with a card, in a class whose Monday is: lessons 08:00-09:00,
    /// 09:15-10:15, 11:15-12:15 and 13:30-14:30, break 09:00-09:15, lunch 12:15-13:30.
    /// </summary>
    static class Escola
    {
        /// <summary>
        /// The seed keeps the last twelve digits of the UTC tick count, so card numbers differ
        /// between runs. Interlocked.Increment keeps tests that run at the same time from drawing
        /// the same number.
        /// </summary>
        static long numero = DateTime.UtcNow.Ticks % 1000000000000;

        public static AcessoPonto Ponto
        {
            // This is the first porteiro access point of this computer, and every request test
            // uses it.
            get { return Sige3AppBase.Info.Computer.PontosPorteiro[0]; }
        }

        /// <summary>
        /// The flags are found by substring, so "intervalos almoco" sets only acessointervalos and
        /// acessoalmoco. A null validade stores validadeactiva false and a null datavalidade.
        /// </summary>
        public static Cartao NovoCartao(UtilizadorGrupoTipos grupo, string permissoes, DateTime? validade = null)
        {
            long n = Interlocked.Increment(ref numero);
            // The horarios tipo values are 1 for a lesson, 2 for the break and 3 for lunch, all on
            // diasemana 1. Nothing covers 10:15-11:15, which is the free period. Each call adds a
            // new '10A' class, and the person joins every group whose tipo equals the given group.
            Sige3AppBase.Database.Execute(
                "WITH t AS (INSERT INTO turmas (nome) VALUES ('10A') RETURNING turmaid),"
                + " h AS (INSERT INTO horarios (refturma, diasemana, horainicio, horafim, tipo) SELECT turmaid, 1, s.i::time, s.f::time, s.k FROM t,"
                + " (VALUES ('08:00', '09:00', 1), ('09:00', '09:15', 2), ('09:15', '10:15', 1), ('11:15', '12:15', 1), ('12:15', '13:30', 3), ('13:30', '14:30', 1)) s (i, f, k)),"
                + " u AS (INSERT INTO utilizadores (nome, nomecompleto) VALUES ('Ana', 'Ana Silva') RETURNING utilizadorid),"
                + " g AS (INSERT INTO utilizadores_grupos_membros SELECT utilizadorid, utilizadorgrupoid FROM u, utilizadores_grupos WHERE tipo = @p0),"
                + " a AS (INSERT INTO utilizadores_anos_lectivos (refutilizador, refturma, acessolivre, acessointervalos, acessoalmoco, acessoultimotempo, acessofuros)"
                + " SELECT utilizadorid, turmaid, @p1, @p2, @p3, @p4, @p5 FROM u, t)"
                + " INSERT INTO cartoes (cardnumber, refutilizador, validadeactiva, datavalidade) SELECT @p6, utilizadorid, @p7, @p8 FROM u",
                (int)grupo, permissoes.Contains("livre"), permissoes.Contains("intervalos"), permissoes.Contains("almoco"),
                permissoes.Contains("ultimo"), permissoes.Contains("furos"), n, validade.HasValue, validade);
            return Cartao.SelectByNumber(Sige3AppBase.Database, n.ToString());
        }

        public static long Registos(string condicao, params object[] valores)
        {
            // The condition is placed into the SQL text, while its values are passed separately as
            // @p0, @p1 and so on, in the order given.
            return (long)Sige3AppBase.Database.Scalar("SELECT count(*) FROM utilizadores_acessos WHERE " + condicao, valores);
        }
    }

    public class AcessosRequestsTests
    {
        [Fact]
        public void AnUnknownCardIsRefusedAndNotRecorded()
        {
            // Card number "1" is expected to be unknown. The rows with refcartao = 0 are counted
            // before and after, so a refusal that left no such row passes.
            long antes = Escola.Registos("refcartao = 0");
            AccessResults r = AcessosRequests.Request(Cartao.SelectByNumber(Sige3AppBase.Database, "1"), Sige3AppBase.Now, AccessTypes.Entrada, Escola.Ponto);
            Assert.Equal(AccessResults.Results.InvalidCard, r.Result);
            Assert.False(r.Permit);
            Assert.Equal(antes, Escola.Registos("refcartao = 0"));
        }

        [Fact]
        public void ACardPastItsValidityIsRefusedAndRecorded()
        {
            // The validity ended a day ago. The refusal is still recorded, with both the card and
            // the person and with permit false.
            Cartao c = Escola.NovoCartao(UtilizadorGrupoTipos.Professor, "", Sige3AppBase.Now.AddDays(-1));
            AccessResults r = AcessosRequests.Request(c, Sige3AppBase.Now, AccessTypes.Entrada, Escola.Ponto);
            Assert.Equal(AccessResults.Results.ValidityCheckFailed, r.Result);
            Assert.False(r.Permit);
            Assert.Equal(1, Escola.Registos("refcartao = @p0 AND refutilizador = @p1 AND NOT permit", c.CartaoID, c.refUtilizador));
        }

        [Fact]
        public void APermittedEntryIsRecordedWithItsPoint()
        {
            Cartao c = Escola.NovoCartao(UtilizadorGrupoTipos.Aluno, "", Sige3AppBase.Now.AddDays(1));
            AccessResults r = AcessosRequests.Request(c, Sige3AppBase.Now, AccessTypes.Entrada, Escola.Ponto);
            Assert.True(r.Permit);
            Assert.Equal("Ana Silva", r.Ut.NomeCompleto);
            // The row must carry the entry type, the access point's ID and refacessolocal 1.
            Assert.Equal(1, Escola.Registos("refcartao = @p0 AND permit AND tipo = @p1 AND refacessoponto = @p2 AND refacessolocal = 1",
                c.CartaoID, (int)AccessTypes.Entrada, Escola.Ponto.AcessoPontoID));
        }
    }

    public class CanAccessExitTests
    {
        [Theory]
        [InlineData("08:30", UtilizadorGrupoTipos.Aluno, "livre", true, "acesso livre")]
        [InlineData("09:05", UtilizadorGrupoTipos.Aluno, "intervalos", true, "intervalo")]
        [InlineData("12:30", UtilizadorGrupoTipos.Aluno, "almoco", true, "almoço")]
        [InlineData("14:00", UtilizadorGrupoTipos.Aluno, "ultimo", true, "último tempo")]
        [InlineData("08:30", UtilizadorGrupoTipos.Aluno, "intervalos almoco ultimo furos", false, "em aula")]
        [InlineData("10:30", UtilizadorGrupoTipos.Aluno, "furos", true, "furo")]
        [InlineData("15:00", UtilizadorGrupoTipos.Aluno, "", true, "fora do horário")]
        [InlineData("08:30", UtilizadorGrupoTipos.Professor, "", true, "Saída permitida")]
        public void AnExitFollowsThePupilsPermissionsAndTimetable(string hora, UtilizadorGrupoTipos grupo, string permissoes, bool permitida, string motivo)
        {
            Cartao c = Escola.NovoCartao(grupo, permissoes);
            // 2024-01-08 is a Monday, matching diasemana 1. At 08:30 a pupil is in the first
            // lesson, so only livre lets them out, and every other flag gives "em aula". At 09:05
            // the pupil is in the break, at 12:30 at lunch, at 14:00 in the last lesson, at 10:30
            // in the free period and at 15:00 after the timetable. The teacher leaves at 08:30
            // with no flags.
            DateTime segunda = new DateTime(2024, 1, 8).Add(TimeSpan.Parse(hora));
            AccessResults r = AcessosRequests.Request(c, segunda, AccessTypes.Saida, Escola.Ponto);
            Assert.Equal(permitida, r.Permit);
            // Assert.Contains checks a substring, so Motivo only needs to include the phrase.
            Assert.Contains(motivo, r.Motivo);
            // Every outcome, allowed or refused, must leave exactly one row whose permit matches.
            Assert.Equal(1, Escola.Registos("refcartao = @p0 AND permit = @p1", c.CartaoID, permitida));
        }
    }
}
