using System.Globalization;
using QuabeLor.Business.ChamadaAcompanhantes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.ControloAcessos.Results
{
    public partial class AccessResults
    {
        /// <summary>The escort call of the access (its UserAccessResults.Chamada), or null.</summary>
        public Chamada chamada
        {
            get { return UserAccessResults == null ? null : UserAccessResults.Chamada; }
        }

        /// <summary>The pupil's exit that a call asks for, at the call's access point and time.</summary>
        public static AccessResults AcompanhadoResult(Chamada c)
        {
            AcessoPonto ponto = AcessoPonto.GetByID(Sige3AppBase.Database, c.refAcessoPonto);
            UserAccessResults ur = new UserAccessResults(UserAccessResults.Results.ManualAccessGranted, AccessTypes.Saida);
            ur.Fill(Utilizador.GetByID(Sige3AppBase.Database, c.refAcompanhado), c.DataChamada, ponto == null ? null : ponto.Local);
            ur.Acompanhante = c.refAcompanhante;
            ur.Chamada = c;
            return new AccessResults(ur, AccessTypes.Saida, ponto, SemaforoTipos.Nenhum);
        }

        /// <summary>
        /// The access as the stations receive it, one line of fields joined by ';':
        /// direction (1 Entrada, 2 Saida); date "yyyy-MM-dd HH:mm:ss"; person id; person name;
        /// access point id; access point name; permitted (1/0); reason; escorting adult's id (0 for none).
        /// </summary>
        public string ToFrame()
        {
            return string.Join(";",
                ((int)AccessTypes).ToString(),
                Data.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                Ut == null ? "0" : Ut.UtilizadorID.ToString(),
                Ut == null ? "" : Ut.Nome,
                AcessoPonto == null ? "0" : AcessoPonto.AcessoPontoID.ToString(),
                AcessoPontoNome,
                Permit ? "1" : "0",
                Motivo ?? "",
                UserAccessResults == null ? "0" : UserAccessResults.Acompanhante.ToString());
        }
    }
}
