using QuabeLor.Business.Documentos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    public partial class SIGEParams
    {
        /// <summary>How many digits a card number typed by the porter may have.</summary>
        public int CartaoMaxDigitos { get { return GetInt("CartaoMaxDigitos"); } }

        /// <summary>Whether lending a replacement card, and each day it is used, is charged.</summary>
        public bool CobraUtilizacaoDeCartaoSubstituicao { get { return GetBool("CobraUtilizacaoDeCartaoSubstituicao"); } }

        /// <summary>The product charged for a replacement card (a produtos id), or null when not set.</summary>
        public Produto ProdutoParaCartaoSubstituicao
        {
            get { return Produto.GetByID(Sige3AppBase.Database, GetInt("ProdutoParaCartaoSubstituicao")); }
        }
    }
}
