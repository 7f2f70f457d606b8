using QuabeLor.Business.Utilizadores;

namespace QuabeLor.SIGE3.Porteiro
{
    public partial class frmMain
    {
        /// <summary>The manual entry wizard (F12); the porter finds the person in it.</summary>
        public static void EntradaManual()
        {
            EntradaManual(null);
        }

        /// <summary>The manual entry wizard for ut; what it ends with is recorded and shown by Acessos.</summary>
        public static void EntradaManual(Utilizador ut)
        {
            Acessos.AcessoForcado(QuabeLor.SIGE3.Porteiro.EntradaManual.frmEntradaManualWizard.Run(ut));
        }
    }
}
