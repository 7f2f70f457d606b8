/*
 * Runs the visitor wizard and, unless it was cancelled, builds an access record for each selected
 * user, stamped with the current application time, the wizard's direction, the porter's manual
 * location and that user's own card. It returns a result carrying the wizard's users, direction,
 * reason, notes and info.
 */
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Cartoes;
using QuabeLor.SIGE3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Porteiro.Visitantes
{
    public class frmVisitantes
    {
        public static VisitanteResult Run()
        {
            VisitanteSearchResult result = frmVisitantesWizard.Run();

            // A cancelled wizard returns at once, so no records are built or printed.
            if (result.Cancel)
                return new VisitanteResult(VisitanteResult.Results.Cancel);

            AccessResults r;
            foreach (Utilizador item in result.UtilizadorList)
            {
                r = new AccessResults(
                    QuabeLor.Business.ControloAcessos.Results.AccessResults.Results.Visitante,
                    Sige3AppBase.Now,
                    item,
                    result.InOut,
                    MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual,
                    item.Cartao,
                    SemaforoTipos.Nenhum);

                //imprime o documento no final do processo
                if (MioApplication.SIGE.Porteiro.Params.ImprimeVisitante && result.InOut == QuabeLor.Types.Enums2.AccessTypes.Entrada)
                {
                    // Printing runs once per user, and only for entries when the porter parameter
                    // enables it.
                    QuabeLor.SIGE3.Reports.Financeiros.Documentos.PrintVisitante.Print(
                        r, result.Motivo, result.Obs, null);
                }
            }

            return new VisitanteResult(result.UtilizadorList, result.InOut, result.Motivo, result.Obs, result.Info);
        }
    }
}
