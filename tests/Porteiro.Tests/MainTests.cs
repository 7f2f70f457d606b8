/*
 * Drives the gate's main screen and its clock through their own code. A card read passed to the
 * reader layer must show up in the main form's grid, in its lists of people let in and refused,
 * and in the stored access records. The clock's compare tick must take the server's time when the
 * local clock is off by whole hours.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Forms.Common;
using QuabeLor.Hardware;
using QuabeLor.SIGE3.Porteiro;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using Xunit;

namespace Porteiro.Tests
{
    public class MainTests
    {
        [Fact]
        public void AGateReadIsRecordedAndListed()
        {
            // The form is built before any read so it is there to show the result, and row 0 of
            // its grid holds the newest access.
            frmMain main = new frmMain();
            Cartao c = Escola.NovoCartao(UtilizadorGrupoTipos.Professor, "");
            // The read line is split by semicolons into the RFID prefix, the access point's id,
            // the direction and the card number.
            CardReaders.Read("RFID;" + Escola.Ponto.AcessoPontoID + ";Entrada;" + c.CardNumber);
            AccessResults r = (AccessResults)main.gridAcessos.Rows[0].Cells[5].Value;
            Assert.True(r.Permit);
            Assert.Equal(c.refUtilizador, r.Ut.UtilizadorID);
            Assert.Equal(c.refUtilizador, main.autorizados.lista_pessoas[0].utilizador.UtilizadorID);
            // Exactly one permitted access row is stored for this card.
            Assert.Equal(1, Escola.Registos("refcartao = @p0 AND permit", c.CartaoID));

            // Card number 1 must be refused as InvalidCard, and its reason is shown in the static
            // list of people not let in.
            CardReaders.Read("RFID;" + Escola.Ponto.AcessoPontoID + ";Entrada;1");
            r = (AccessResults)main.gridAcessos.Rows[0].Cells[5].Value;
            Assert.Equal(AccessResults.Results.InvalidCard, r.Result);
            Assert.Equal(r.Motivo, frmMain.NaoAutorizados.lista_pessoas[0].texto_detalhes);
        }

        [Fact]
        public void TheClockTakesTheServersTimeWhenItIsHoursOffAtTheSameMinute()
        {
            MioLabel hora = new MioLabel(), dia = new MioLabel();
            horas relogio = new horas(ref hora, ref dia);
            // Moving three hours forward keeps the minute the same as the server's, which is the
            // case the compare must correct.
            relogio.hora_actual = relogio.hora_actual.AddHours(3);
            ((Timer)typeof(horas).GetField("timer_Compara", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(relogio)).Tag = 5;
            // The private tick handler is invoked through reflection so the compare runs at once,
            // with the private timer's Tag set to 5 just before.
            typeof(horas).GetMethod("timer_Compara_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(relogio, new object[] { null, EventArgs.Empty });
            // Being within a minute of the server's clock means the three hours were dropped.
            Assert.InRange((relogio.hora_actual - Sige3AppBase.Now).TotalMinutes, -1, 1);
        }
    }
}
