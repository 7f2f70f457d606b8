using QuabeLor.Business.Cartoes;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>A pupil's process number at the school, or null.</summary>
        public string Processo { get; set; }

        /// <summary>The number of the person's active card, "" for none (shown in the escort wizard's lists).</summary>
        public string CardNumberAsStr
        {
            get
            {
                Cartao c = Cartao;
                return c == null ? "" : c.CardNumber.ToString();
            }
        }
    }
}
