/*
 * Carries the outcome of a manual entry back to its caller as an immutable value: either a bare
 * cancel, or an Ok result holding the user, the access direction, the reason, the observations and
 * the access info. Callers should test Cancel before reading the other properties, which keep
 * their defaults on a cancel.
 */
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.SIGE3.Porteiro.EntradaManual
{
    public class EntradaManualResult
    {
        public enum Results { Ok, Cancel}
        private Results _result;
        private Utilizador _ut;
        private AccessTypes _inOut;
        private string _motivo;
        private string _obs;
        private UtilizadorAcessoInfo _info;

        public EntradaManualResult(Results result)
        {
            _result = result;
        }

        /// <summary>
        /// A parameterless instance means cancel, so every data field keeps its default.
        /// </summary>
        public EntradaManualResult() : this(Results.Cancel) { }

        public EntradaManualResult(Utilizador ut, AccessTypes inOut, string motivo, string obs,
                UtilizadorAcessoInfo Info)
            : this(Results.Ok)
        {
            _ut = ut;
            _inOut = inOut;
            _motivo = motivo;
            _obs = obs;
            _info = Info;
        }

        public Results Result { get { return _result; } }
        public bool Cancel { get { return _result == Results.Cancel; } }
        public Utilizador Utilizador { get { return _ut; } }
        public AccessTypes InOut { get { return _inOut; } }
        public string Motivo { get { return _motivo;} }
        public string Obs { get { return _obs;}}
        public UtilizadorAcessoInfo Info { get { return _info; } }
    }
}
