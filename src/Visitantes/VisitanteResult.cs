/*
 * Carries the outcome of a visitor access entry. It is either Cancel, or Ok with the chosen users,
 * the access direction, reason, notes and access info. The parameterless constructor means Cancel,
 * and a result built from a Results value alone leaves every other field at its default.
 */
using QuabeLor.Business.Utilizadores;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Porteiro.Visitantes
{
    public class VisitanteResult
    {
        #region Enums


        public enum Results
        {
            Ok,
            Cancel,
        }


        #endregion

        #region Variable Definitions


        Results _result;
        UtilizadorList _utList;
        AccessTypes _inOut;
        string _motivo;
        string _obs;
        UtilizadorAcessoInfo _info;


        #endregion

        #region Contructors


        public VisitanteResult(Results result)
        {
            _result = result;
        }


        public VisitanteResult()
            : this(Results.Cancel)
        {
        }


        /// <summary>
        /// Always gives Ok, whatever the arguments, and checks none of them for null.
        /// </summary>
        public VisitanteResult(UtilizadorList utList, AccessTypes inOut, string motivo, string obs, UtilizadorAcessoInfo Info)
            : this(Results.Ok)
        {
            _utList = utList;
            _inOut = inOut;
            _motivo = motivo;
            _obs = obs;
            _info = Info;
        }


        #endregion

        #region Properties


        public Results Result
        {
            get { return _result; }
        }


        public bool Cancel
        {
            get { return _result == Results.Cancel; }
        }


        public UtilizadorList UtilizadorList
        {
            get { return _utList; }
        }


        /// <summary>
        /// Holds default(AccessTypes) unless the result was built with the full constructor.
        /// </summary>
        public AccessTypes InOut
        {
            get { return _inOut; }
        }


        /// <summary>
        /// Returns true for every instance, however it was built.
        /// </summary>
        public bool Manual
        {
            get { return true; }
        }


        public string Motivo
        {
            get { return _motivo; }
        }


        public string Obs
        {
            get { return _obs; }
        }


        public UtilizadorAcessoInfo Info
        {
            get { return _info; }
        }


        #endregion
    }
}
