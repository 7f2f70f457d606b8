/*
 * Carries the outcome of a dialog that asks for a reason and notes. The parameterless constructor
 * gives Cancel, and the two-string constructor gives Ok with both texts. The constructors are
 * internal, so only this assembly can create it.
 */
namespace QuabeLor.SIGE3.Porteiro.Visitantes
{
    public class VisitanteMotivoResult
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
        string _motivo;
        string _obs;


        #endregion

        #region Contructors


        internal VisitanteMotivoResult(Results result)
        {
            _result = result;
        }


        internal VisitanteMotivoResult()
            : this(Results.Cancel)
        {
        }


        internal VisitanteMotivoResult(string motivo, string obs)
            : this(Results.Ok)
        {
            _motivo = motivo;
            _obs = obs;
        }


        #endregion

        #region Properties


        public Results Result
        {
            get { return _result; }
        }


        /// <summary>
        /// The enum has only two values, so Ok and Cancel are always opposite.
        /// </summary>
        public bool Ok
        {
            get { return _result == Results.Ok; }
        }


        public bool Cancel
        {
            get { return _result == Results.Cancel; }
        }


        /// <summary>
        /// Null unless the result was built with the two-string constructor.
        /// </summary>
        public string Motivo
        {
            get { return _motivo; }
        }


        public string Obs
        {
            get { return _obs; }
        }


        #endregion
    }
}
