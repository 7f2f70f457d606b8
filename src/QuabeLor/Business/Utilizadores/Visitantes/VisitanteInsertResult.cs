/*
 * Reports whether a new visitor was stored or was refused because the identity number is already
 * in use.
 */
namespace QuabeLor.Business.Utilizadores.Visitantes
{
    /// <summary>The outcome of storing a new visitor; ToString gives the message to show.</summary>
    public class VisitanteInsertResult
    {
        public enum Results
        {
            Ok,
            ExisteBI
        }

        /// <summary>
        /// Kept only to put into the refusal message.
        /// </summary>
        readonly string bi;

        public VisitanteInsertResult(Results result, string bi)
        {
            Result = result;
            this.bi = bi;
        }

        public Results Result { get; private set; }

        public bool Ok
        {
            get { return Result == Results.Ok; }
        }

        public override string ToString()
        {
            // Ok gives a fixed confirmation; ExisteBI names the duplicate number.
            return Ok ? "Visitante registado." : "Já existe uma pessoa com o BI " + bi + ".";
        }
    }
}
