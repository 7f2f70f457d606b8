using System;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Visitantes;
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
            return "BI" + Guid.NewGuid().ToString("N").Substring(0, 10);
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
            Assert.Equal(valido, Validacao.IsValidNIF(nif));
        }

        [Fact]
        public void AVisitorsCardIsAssignedThenReleased()
        {
            long numero = DateTime.UtcNow.Ticks % 1000000000000 + 7;
            Sige3AppBase.Database.Execute("INSERT INTO cartoes (cardnumber, tipo) VALUES (@p0, 1)", numero);
            Utilizador ut = new Utilizador(Sige3AppBase.Database);
            ut.InsertVisitante("Rita", "", NovoBI(), "", DateTime.Today, "", "", "", "", "", "", "");

            Cartao c = CartaoList.SelectVisitanteFree(Sige3AppBase.Database).Find(x => x.CardNumber == numero);
            Assert.True(c.Atribuir(ut, null));
            Assert.Equal(numero, ut.Cartao.CardNumber);
            Assert.DoesNotContain(CartaoList.SelectVisitanteFree(Sige3AppBase.Database), x => x.CardNumber == numero);
            CartaoList atribuidos = new CartaoList(Sige3AppBase.Database);
            atribuidos.SelectAtribuidosByTipo(CartaoTipoEnum.Visitante);
            Assert.Equal("Rita", atribuidos.Find(x => x.CardNumber == numero).UtilizadorNome);

            c.Libertar();
            Assert.Null(ut.Cartao);
            Assert.Contains(CartaoList.SelectVisitanteFree(Sige3AppBase.Database), x => x.CardNumber == numero);
        }

        [Fact]
        public void EachVisitorOfAVisitorResultGetsOneManualAccess()
        {
            UtilizadorList visitantes = new UtilizadorList(Sige3AppBase.Database);
            foreach (string nome in new[] { "Vera", "Hugo" })
            {
                Utilizador ut = new Utilizador(Sige3AppBase.Database);
                ut.InsertVisitante(nome, "", NovoBI(), "", DateTime.Today, "", "", "", "", "", "", "");
                visitantes.Add(ut);
            }
            new Acessos(new frmMain()).AcessoForcado(new VisitanteResult(visitantes, AccessTypes.Visitante, "Reunião", "Sala 2", null));
            foreach (Utilizador ut in visitantes)
                Assert.Equal(1, Escola.Registos("refutilizador = @p0 AND manual AND permit AND tipo = 1 AND motivomanual = 'Reunião'", ut.UtilizadorID));
            Assert.Equal(2, UtilizadorList.SelectVisitantesDentro(Sige3AppBase.Database).FindAll(u => visitantes.Exists(v => v.UtilizadorID == u.UtilizadorID)).Count);
        }
    }
}
