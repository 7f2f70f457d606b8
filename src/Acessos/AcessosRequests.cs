/*
 * Decides whether a card may pass at an access point: a null card yields InvalidCard, an active
 * expiry check can fail it, and otherwise CanAcess.CanAccess decides. Any result flagged Regista
 * is then recorded through UtilizadorAcesso.RegisterAcesso.
 */
using System;

using QuabeLor.Business.Cartoes;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Types.Enums2;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Porteiro.Acessos
{
    public class AcessosRequests
    {
        public static AccessResults Request(Cartao c, DateTime dt, AccessTypes io, AcessoPonto ponto)
        {
            // Each stage runs only while res is still null, so the first stage that sets a result
            // wins; the InvalidCard result carries no user or time.
            AccessResults res = null;

            // Vazio
            if (c == null) res = new AccessResults(AccessResults.Results.InvalidCard, io, ponto);

            // Caducidade
            if (res == null)
            {
                // Expiry is checked only when ValidadeActiva is set, and it uses Sige3AppBase.Now
                // rather than dt.
                if (c.ValidadeActiva && QuabeLor.MioCompare.Dates(c.DataValidade, QuabeLor.Sige3.Business.Sige3AppBase.Now) > 0)
                    res = new AccessResults(AccessResults.Results.ValidityCheckFailed, dt, c.GetUtilizador(), io, ponto);
            }

            // Processa Acesso Normal
            if (res == null) res = CanAcess.CanAccess(c, dt, io, ponto);

            // Regista Acesso
            if (res != null && res.Regista)
                UtilizadorAcesso.RegisterAcesso(c, res.AccessTypes, dt, dt,
                    ponto == null ? 0 : ponto.refAcessoLocal, false, res, "", "", res.GrupoUtilizadorID, ponto, false);
            
            return res;
        }       
    }
}
