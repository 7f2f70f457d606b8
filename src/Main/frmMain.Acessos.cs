using QuabeLor.Applications;
using QuabeLor.Business.ControloAcessos.Results;

namespace QuabeLor.SIGE3.Porteiro
{
    public partial class frmMain
    {
        /// <summary>A permitted access; for now only logged (the authorised strip and grid take it later).</summary>
        public static void AddAutorizado(AccessResults access)
        {
            MioApplicationBase.Log("Autorizado: " + access.ToFrame());
        }

        /// <summary>A refused access; for now only logged (the refused column and grid take it later).</summary>
        public static void AddNaoAutorizado(AccessResults access)
        {
            MioApplicationBase.Log("Não autorizado: " + access.ToFrame());
        }
    }
}
