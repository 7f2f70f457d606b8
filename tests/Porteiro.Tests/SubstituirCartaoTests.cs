using System;
using System.Threading;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using Xunit;

namespace Porteiro.Tests
{
    /// <summary>A person holding an ordinary card, and free replacement cards.</summary>
    static class Cartoes
    {
        static long numero = DateTime.UtcNow.Ticks % 1000000000 + 5000000000;

        public static Cartao Novo(CartaoTipos tipo, long refUtilizador = 0)
        {
            long n = Interlocked.Increment(ref numero);
            Sige3AppBase.Database.Execute("INSERT INTO cartoes (cardnumber, refutilizador, tipo) VALUES (@p0, @p1, @p2)", n, refUtilizador, (int)tipo);
            return Cartao.SelectByNumber(Sige3AppBase.Database, n.ToString());
        }

        public static Cartao DePessoa()
        {
            long ut = (long)Sige3AppBase.Database.Scalar("INSERT INTO utilizadores (nome, nomecompleto) VALUES ('Rui', 'Rui Costa') RETURNING utilizadorid");
            return Novo(CartaoTipos.Normal, ut);
        }
    }

    public class SubstituirCartaoTests
    {
        [Fact]
        public void AtribuirGivesTheReplacementToTheHolderAndRecordsIt()
        {
            Cartao antigo = Cartoes.DePessoa();
            Cartao novo = Cartoes.Novo(CartaoTipos.Substituicao);
            Utilizador ut = antigo.Utilizador;

            Assert.True(novo.Atribuir(ut, antigo));
            Assert.False(novo.Atribuir(Cartoes.DePessoa().Utilizador, null));

            Assert.Equal(ut.UtilizadorID, Cartao.SelectByNumber(Sige3AppBase.Database, novo.CardNumber.ToString()).refUtilizador);
            Assert.Contains(ut.CartoesActivos, c => c.IsSubstituicao && c.CardNumber == novo.CardNumber);
            CartaoHistoricoList h = new CartaoHistoricoList(Sige3AppBase.Database);
            h.SelectRowByUtilizador(ut.UtilizadorID);
            Assert.Equal(novo.CardNumber, Assert.Single(h).cardnumber);
        }
    }
}
