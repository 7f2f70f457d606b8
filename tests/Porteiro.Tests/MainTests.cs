using QuabeLor.Business.Cartoes;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Hardware;
using QuabeLor.SIGE3.Porteiro;
using QuabeLor.Types.Enums2;
using Xunit;

namespace Porteiro.Tests
{
    public class MainTests
    {
        [Fact]
        public void AGateReadIsRecordedAndListed()
        {
            frmMain main = new frmMain();
            Cartao c = Escola.NovoCartao(UtilizadorGrupoTipos.Professor, "");
            CardReaders.Read("RFID;" + Escola.Ponto.AcessoPontoID + ";Entrada;" + c.CardNumber);
            AccessResults r = (AccessResults)main.gridAcessos.Rows[0].Cells[5].Value;
            Assert.True(r.Permit);
            Assert.Equal(c.refUtilizador, r.Ut.UtilizadorID);
            Assert.Equal(c.refUtilizador, main.autorizados.lista_pessoas[0].utilizador.UtilizadorID);
            Assert.Equal(1, Escola.Registos("refcartao = @p0 AND permit", c.CartaoID));

            CardReaders.Read("RFID;" + Escola.Ponto.AcessoPontoID + ";Entrada;1");
            r = (AccessResults)main.gridAcessos.Rows[0].Cells[5].Value;
            Assert.Equal(AccessResults.Results.InvalidCard, r.Result);
            Assert.Equal(r.Motivo, frmMain.NaoAutorizados.lista_pessoas[0].texto_detalhes);
        }
    }
}
