using QuabeLor.Business.Cartoes;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.SIGE3.Porteiro.Acessos;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Porteiro
{
    public partial class frmMain
    {
        /// <summary>A permitted access: at the head of the authorised strip and on top of the grid.</summary>
        public static void AddAutorizado(AccessResults access)
        {
            instance.autorizados.adiciona_pessoa(access.Ut, access.AccessTypes);
            NaGrelha(access);
        }

        /// <summary>A refused access: at the top of the refused column with its reason, and on top of the grid.</summary>
        public static void AddNaoAutorizado(AccessResults access)
        {
            NaoAutorizados.adiciona_pessoa(access.Ut, access);
            NaGrelha(access);
        }

        /// <summary>
        /// On top of the grid, as its only selected row (GridBase selects the new row, and a row
        /// selected by code leaves the others selected).
        /// </summary>
        static void NaGrelha(AccessResults access)
        {
            instance.gridAcessos.ClearSelection();
            instance.grid.AddAcesso(access);
        }

        /// <summary>
        /// A card read at a gate reader (on the reader's thread): the card by its number goes to the
        /// open escort wizard, or else is decided and recorded by AcessosRequests, and the result
        /// shown by NewAcesso on the UI thread.
        /// </summary>
        static void LeituraCartao(long acessoPontoID, bool entrada, string cardNumber)
        {
            Cartao cartao = Cartao.SelectByNumber(Sige3AppBase.Database, cardNumber);
            AcessoPonto ponto = AcessoPonto.GetByID(Sige3AppBase.Database, acessoPontoID);
            if (LeituraAcompanhados(cartao, ponto)) return;
            AccessTypes tipo = entrada ? AccessTypes.Entrada : AccessTypes.Saida;
            Acessos.NewAcesso(AcessosRequests.Request(cartao, Sige3AppBase.Now, tipo, ponto));
        }
    }
}
