/*
 * Carries the outcome of a visitor search. It is Cancel, or Ok with the found users and access
 * direction, plus reason, notes and access info when they are supplied. Unlike VisitanteResult, it
 * has no parameterless constructor, so a caller must pass Results to cancel.
 */
using QuabeLor.Business.Utilizadores;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Porteiro.Visitantes
{
    public class VisitanteSearchResult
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
        AccessTypes _inOut;
        UtilizadorList _utList;
        string _motivo;
        string _obs;
        UtilizadorAcessoInfo _info;

        #endregion

        #region Contructors


        /// <summary>
        /// Leaves the list, reason, notes and info null, even when Results.Ok is passed.
        /// </summary>
        public VisitanteSearchResult(Results result)
        {
            _result = result;
        }


        /// <summary>
        /// Sets reason and notes to empty strings rather than null, and leaves Info null.
        /// </summary>
        public VisitanteSearchResult(UtilizadorList utList, AccessTypes inOut)
        {
            _result = Results.Ok;
            _utList = utList;
            _inOut = inOut;
            _motivo = "";
            _obs = "";
        }


        /// <summary>
        /// Sets Ok without checking any argument, so reason and notes keep whatever values are
        /// passed, null included.
        /// </summary>
        public VisitanteSearchResult(UtilizadorList utList, AccessTypes inOut, string motivo, string obs, UtilizadorAcessoInfo Info)
        {
            _result = Results.Ok;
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


        public AccessTypes InOut
        {
            get { return _inOut; }
        }


        public UtilizadorList UtilizadorList
        {
            get { return _utList; }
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
