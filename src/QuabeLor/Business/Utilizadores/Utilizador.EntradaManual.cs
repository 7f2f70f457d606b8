using QuabeLor.Business.Cartoes;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>The number of the person's card (see Cartao), or 0 when there is none.</summary>
        public long CardNumber
        {
            get
            {
                Cartao c = Cartao;
                return c == null ? 0 : c.CardNumber;
            }
        }
    }
}
