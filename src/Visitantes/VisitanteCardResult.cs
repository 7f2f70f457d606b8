/*
 * Holds the outcome of a visitor card step: either a bare Results value, or a card, which always
 * means Ok.
 */
using QuabeLor.Business.Cartoes;

namespace QuabeLor.SIGE3.Porteiro.Visitantes
{
    public class VisitanteCardResult
    {
        private Results _result;

        private Cartao _card;

        public VisitanteCardResult(Results result)
        {
            _result = result;
        }

        /// <summary>
        /// Chains to the Results constructor with Ok, so Cancel is false here; the other
        /// constructor leaves the card null.
        /// </summary>
        public VisitanteCardResult(Cartao card)
            : this(Results.Ok)
        {
            _card = card;
        }

        public Results Result { get { return _result; } }

        public bool Cancel { get { return _result == Results.Cancel; } }

        public Cartao Cartao { get { return _card; } }

        public enum Results
        {
            Ok, Cancel
        }
    }
}
