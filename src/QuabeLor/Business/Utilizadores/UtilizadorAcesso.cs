/*
 * Records one access, permitted or refused, in utilizadores_acessos and reads back a station's
 * latest rows. RegisterAcesso copies the card, the access result and the point into a new row and
 * inserts it. Only after that insert does it link the result's Info record to the new row's ID, so
 * the two steps must stay in that order. The list half loads the newest rows of one station with a
 * given Permit value, newest first.
 */
using System;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// One recorded access, permitted or refused (table utilizadores_acessos). refAcessoLocal is the
    /// station (posto) of the access point.
    /// </summary>
    public partial class UtilizadorAcesso : DBEntityBase
    {
        public UtilizadorAcesso(Database db) : base(db) { }

        protected override string Table { get { return "utilizadores_acessos"; } }
        protected override string Key { get { return "UtilizadorAcessoID"; } }

        public long UtilizadorAcessoID { get; set; }
        public long refUtilizador { get; set; }
        public long refCartao { get; set; }
        public AccessTypes Tipo { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataRegisto { get; set; }
        public long refAcessoLocal { get; set; }
        public long refAcessoPonto { get; set; }
        public long refUtilizadorGrupo { get; set; }
        public AccessResults.Results Resultado { get; set; }
        public bool Permit { get; set; }
        public bool Manual { get; set; }
        public bool Offline { get; set; }
        public string Motivo { get; set; }
        public string MotivoManual { get; set; }
        public string Obs { get; set; }

        /// <summary>
        /// Records an access: data is when it happened, dataRegisto when it is recorded; offline
        /// marks a read recorded later than it happened. The result's Info is saved with it.
        /// </summary>
        public static UtilizadorAcesso RegisterAcesso(Cartao cartao, AccessTypes tipo, DateTime data, DateTime dataRegisto,
            long refAcessoLocal, bool manual, AccessResults result, string obs, string motivoManual,
            long refUtilizadorGrupo, AcessoPonto ponto, bool offline)
        {
            UtilizadorAcesso a = new UtilizadorAcesso(Sige3AppBase.Database);
            // The person comes from the result when it names one, else from the card's owner, else
            // 0; e.g. result.Ut null and cartao.refUtilizador 7 gives 7.
            a.refUtilizador = result.Ut == null ? (cartao == null ? 0 : cartao.refUtilizador) : result.Ut.UtilizadorID;
            // 0 stands for "no card", as it does for the point below.
            a.refCartao = cartao == null ? 0 : cartao.CartaoID;
            a.Tipo = tipo;
            a.Data = data;
            a.DataRegisto = dataRegisto;
            a.refAcessoLocal = refAcessoLocal;
            a.refAcessoPonto = ponto == null ? 0 : ponto.AcessoPontoID;
            a.refUtilizadorGrupo = refUtilizadorGrupo;
            // result has no null check, so a null result throws on its first dereference.
            a.Resultado = result.Result;
            a.Permit = result.Permit;
            a.Manual = manual;
            a.Offline = offline;
            a.Motivo = result.Motivo;
            a.MotivoManual = motivoManual;
            a.Obs = obs;
            // The row is inserted before Info is touched, so that Info reads UtilizadorAcessoID
            // after the insert.
            a.Insert();
            if (result.Info != null)
            {
                // Info is tied to the access row only through this reference.
                result.Info.refUtilizadorAcesso = a.UtilizadorAcessoID;
                result.Info.UpdateOrInsert();
            }
            return a;
        }
    }

    public partial class UtilizadorAcessoList : DBEntityList<UtilizadorAcesso>
    {
        public UtilizadorAcessoList(Database db) : base(db) { }

        /// <summary>The newest permitted accesses at a station, at most count.</summary>
        public void SelectLastValidNumber(int count, int postoID)
        {
            SelectLast(count, postoID, true);
        }

        /// <summary>The newest refused accesses at a station, at most count.</summary>
        public void SelectLastInValidNumber(int count, int postoID)
        {
            SelectLast(count, postoID, false);
        }

        /// <summary>
        /// The public wrappers pass an int station, widened here to long; permit selects which of
        /// the two lists is loaded.
        /// </summary>
        void SelectLast(int count, long postoID, bool permit)
        {
            // Rows are ordered by Data, when the access happened, not by DataRegisto, so offline
            // reads land at their real time; with count 5, at most five rows load.
            Load("SELECT * FROM utilizadores_acessos WHERE refacessolocal = @p0 AND permit = @p1 ORDER BY data DESC LIMIT @p2", postoID, permit, count);
        }
    }
}
