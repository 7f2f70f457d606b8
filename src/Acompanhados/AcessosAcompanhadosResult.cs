/*
 * Records the outcome of an accompanied-access step as Ok or Cancel. The constructor without
 * arguments gives Cancel with Unknown direction and no list or buffer, while the three-argument
 * constructor gives Ok with a direction, movement list and identification buffer. Manual, Motivo
 * and Obs supply fixed or derived values for the accompanied case.
 */
using QuabeLor.SIGE3.Porteiro.Main;
namespace QuabeLor.SIGE3.Porteiro.Acompanhados
{
    public class AcessosAcompanhadosResult
    {
        public enum Results
        {
            Ok,
            Cancel
        }
        private Results _result;
        /// <summary>
        /// Direction starts as Unknown so that a result with no list still reports a defined
        /// direction; the list and buffer stay null.
        /// </summary>
        public AcessosAcompanhadosResult(Results result)
        {
            _result = result;
            _inOut = QuabeLor.Types.Enums2.AccessTypes.Unknown;
        }

        public AcessosAcompanhadosResult()
            : this(Results.Cancel)
        {
        }

        public Results Result
        {
            get { return _result; }
        }

        public bool Cancel
        {
            get { return _result == Results.Cancel; }
        }


        private MovimentoAcessosList _lista;
        /// <summary>
        /// Chaining to the Ok constructor sets Unknown first, and the passed direction then
        /// overwrites it.
        /// </summary>
        public AcessosAcompanhadosResult(QuabeLor.Types.Enums2.AccessTypes inOut, MovimentoAcessosList lista, BufferIdentificacao buffer)
            : this(Results.Ok)
        {
            _inOut = inOut;
            _lista = lista;
            _buffer = buffer;
        }

        private QuabeLor.Types.Enums2.AccessTypes _inOut;
        public MovimentoAcessosList Lista
        {
            get
            {
                return _lista;
            }
        }

        public QuabeLor.Types.Enums2.AccessTypes InOut
        {
            get
            {
                return _inOut;
            }

        }

        /// <summary>
        /// This is true whichever constructor built the result.
        /// </summary>
        public bool Manual
        {
            get
            {
                return true;
            }
        }

        public string Motivo
        {
            get
            {
                return QuabeLor.Strings.MioResources.Acompanhada;
            }
        }

        /// <summary>
        /// Obs reads Lista, so it needs a result built with a non-null list; a Cancel result has
        /// none.
        /// </summary>
        public string Obs
        {
            get
            {
                return Lista.GetNomeAdulto();
            }
        }

        private BufferIdentificacao _buffer;
        public BufferIdentificacao Buffer 
        {
            get { return _buffer; }
        }
    }
}
