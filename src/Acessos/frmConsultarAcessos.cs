/*
 * Lets the operator pick a user in a selection wizard, then shows that user's access records
 * through lvAcessos.ShowByUser.
 */
using System.Windows.Forms;
using QuabeLor.SIGE3.Porteiro.Utilizadores;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Gestor.Utilizadores.Acessos;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Porteiro.Acessos
{
    public class frmConsultarAcessos
    {
        public static void Run()
        {
            // Any wizard result other than OK ends here without showing records.
            if(frmUtilizadorSeleccaoWizard.Run(MioResources.ConsultaAcessos + " - " + MioResources.TiposUtilizador) != DialogResult.OK)
                return;

            // The chosen user is read from the wizard's static Utilizador after it returns.
            Run(frmUtilizadorSeleccaoWizard.Utilizador);
        }

        public static void Run(Utilizador ut)
        {
            lvAcessos.ShowByUser(ut);
        }
    }
}
