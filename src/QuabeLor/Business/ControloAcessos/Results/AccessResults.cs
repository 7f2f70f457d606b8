/*
 * Holds the outcome of an access attempt together with the card, person, point, time and direction
 * it concerns. Every constructor funnels into the full one, which derives Permit and a default
 * Motivo from Result. Callers that know more, such as the rule checks or a stored record,
 * overwrite Motivo afterwards. The record constructor restores the stored Permit and notes in
 * place of the derived ones, and the derived properties at the end read from the fields set here.
 */
using System;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.ControloAcessos.Results
{
    /// <summary>
    /// The decision on an access: whether it is permitted, why (Motivo), who, when, where and in
    /// which direction.
    /// </summary>
    public partial class AccessResults
    {
        /// <summary>
        /// NOEXISTCARD and EXPIREDCARD map to the same reasons as InvalidCard and
        /// ValidityCheckFailed; NotInitialized has no reason and is never recorded.
        /// </summary>
        public enum Results
        {
            NotInitialized,
            OK,
            AccessDenied,
            InvalidCard,
            ValidityCheckFailed,
            Manual,
            Visitante,
            NOEXISTCARD,
            EXPIREDCARD
        }

        /// <summary>
        /// Takes the time from Sige3AppBase.Now at construction, with no person or card.
        /// </summary>
        public AccessResults(Results result, AccessTypes tipo, AcessoPonto ponto, SemaforoTipos semaforo = SemaforoTipos.Nenhum)
            : this(result, Sige3AppBase.Now, null, tipo, ponto, null, semaforo)
        {
        }

        public AccessResults(Results result, DateTime data, Utilizador ut, AccessTypes tipo, AcessoPonto ponto)
            : this(result, data, ut, tipo, ponto, null, SemaforoTipos.Nenhum)
        {
        }

        public AccessResults(Results result, DateTime data, Utilizador ut, AccessTypes tipo, AcessoPonto ponto, Cartao cartao,
            SemaforoTipos semaforo, UserAccessResults userAccessResults = null)
        {
            Result = result;
            Data = data;
            Ut = ut;
            AccessTypes = tipo;
            AcessoPonto = ponto;
            Cartao = cartao;
            Semaforo = semaforo;
            UserAccessResults = userAccessResults;
            // Only OK, Manual and Visitante permit; every refusal kind, NotInitialized included,
            // gives false.
            Permit = result == Results.OK || result == Results.Manual || result == Results.Visitante;
            Motivo = MotivoDe(result);
        }

        /// <summary>A manual access granted by the porter.</summary>
        public AccessResults(UserAccessResults ur, AccessTypes tipo, AcessoPonto ponto, SemaforoTipos semaforo)
            : this(Results.Manual, ur.Data, ur.Ut, tipo, ponto, null, semaforo, ur)
        {
        }

        /// <summary>A result that carries no access, only its outcome.</summary>
        public AccessResults(Results result, Utilizador ut)
            : this(result, default(DateTime), ut, AccessTypes.Unknown, null, null, SemaforoTipos.Nenhum)
        {
        }

        /// <summary>A recorded access, as it was decided.</summary>
        public AccessResults(UtilizadorAcesso ua)
            : this(ua.Resultado, ua.Data, Utilizador.GetByID(Sige3AppBase.Database, ua.refUtilizador), ua.Tipo,
                  AcessoPonto.GetByID(Sige3AppBase.Database, ua.refAcessoPonto), null, SemaforoTipos.Nenhum)
        {
            // Overrides the values the chained constructor derived from Resultado, so the object
            // shows exactly what was stored; the person and the point are fetched by id again from
            // the database.
            Permit = ua.Permit;
            Motivo = ua.Motivo;
            Manual = ua.Manual;
            Obs = ua.Obs;
            MotivoManual = ua.MotivoManual;
        }

        static string MotivoDe(Results result)
        {
            switch (result)
            {
                case Results.OK: return "Acesso permitido";
                case Results.AccessDenied: return "Acesso recusado";
                case Results.InvalidCard:
                case Results.NOEXISTCARD: return "Cartão desconhecido";
                case Results.ValidityCheckFailed:
                case Results.EXPIREDCARD: return "Cartão fora da validade";
                case Results.Manual: return "Acesso manual";
                case Results.Visitante: return "Visitante";
                // NotInitialized falls here and leaves Motivo null.
                default: return null;
            }
        }

        public Results Result { get; private set; }
        public bool Permit { get; private set; }
        /// <summary>Why the access is permitted or refused, in Portuguese.</summary>
        public string Motivo { get; internal set; }
        public DateTime Data { get; private set; }
        public Utilizador Ut { get; private set; }
        public AccessTypes AccessTypes { get; private set; }
        public AcessoPonto AcessoPonto { get; private set; }
        public Cartao Cartao { get; private set; }
        public SemaforoTipos Semaforo { get; private set; }
        public UserAccessResults UserAccessResults { get; private set; }
        /// <summary>
        /// Manual, Obs and MotivoManual are set by callers, and AcessosUtilizador.RegisterAccess
        /// stores them with the access.
        /// </summary>
        public bool Manual { get; set; }
        public string Obs { get; set; }
        public string MotivoManual { get; set; }
        public UtilizadorAcessoInfo Info { get; set; }

        /// <summary>Whether the access is recorded: every result for a card that exists.</summary>
        public bool Regista
        {
            // ValidityCheckFailed and EXPIREDCARD are recorded, since the card exists; unknown
            // cards and uninitialised results are not.
            get { return Result != Results.InvalidCard && Result != Results.NOEXISTCARD && Result != Results.NotInitialized; }
        }

        public string AcessoPontoNome
        {
            // Empty text rather than null when there is no point, as with the outcome-only
            // constructor.
            get { return AcessoPonto == null ? "" : AcessoPonto.Nome; }
        }

        /// <summary>The id of the person's first group, 0 for none.</summary>
        public long GrupoUtilizadorID
        {
            // Grupos is ordered by group id, so this is the lowest group id the person belongs to;
            // reading it loads and caches the groups on Ut.
            get { return Ut == null || Ut.Grupos.Count == 0 ? 0 : Ut.Grupos[0].UtilizadorGrupoID; }
        }
    }
}
