/*
 * Reads and writes one person's access records. RegisterAccess stores a decided AccessResults
 * through UtilizadorAcesso.RegisterAcesso, and LastAcesso reads back the newest permitted one as a
 * small AcessoLocalUtilizador. The object holds only the database and the person, and
 * Utilizador.Acessos builds a new one on every read.
 */
using System.Data;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>The recorded accesses of one person (Utilizador.Acessos).</summary>
    public class AcessosUtilizador
    {
        Database db;
        Utilizador ut;

        public AcessosUtilizador(Database db, Utilizador ut)
        {
            this.db = db;
            this.ut = ut;
        }

        /// <summary>Records an access decided at the station (a manual one), with its notes and info.</summary>
        public UtilizadorAcesso RegisterAccess(AccessResults access)
        {
            // When the result carries no card, the person's newest active card is used, and when
            // it has no point, the access place is 0; Sige3AppBase.Now is passed alongside the
            // decided time.
            return UtilizadorAcesso.RegisterAcesso(access.Cartao ?? ut.Cartao, access.AccessTypes, access.Data, Sige3AppBase.Now,
                access.AcessoPonto == null ? 0 : access.AcessoPonto.refAcessoLocal, access.Manual, access,
                access.Obs, access.MotivoManual, access.GrupoUtilizadorID, access.AcessoPonto, false);
        }

        /// <summary>The person's last permitted access, or null.</summary>
        public AcessoLocalUtilizador LastAcesso
        {
            get
            {
                // Only permitted accesses count; ties on time go to the higher record id.
                DataTable t = db.Select("SELECT utilizadoracessoid, tipo, refacessolocal, data FROM utilizadores_acessos"
                    + " WHERE refutilizador = @p0 AND permit ORDER BY data DESC, utilizadoracessoid DESC LIMIT 1", ut.UtilizadorID);
                if (t.Rows.Count == 0) return null;
                DataRow r = t.Rows[0];
                // These casts unbox, so the columns must come back exactly as a 64-bit integer, a
                // 32-bit integer, a 64-bit integer and a timestamp.
                return new AcessoLocalUtilizador((long)r[0], (AccessTypes)(int)r[1], (long)r[2], (System.DateTime)r[3]);
            }
        }
    }

    /// <summary>Where a person last passed: the direction and the access record.</summary>
    public class AcessoLocalUtilizador
    {
        public AcessoLocalUtilizador(long refUtilizadorAcesso, AccessTypes tipo, long refAcessoLocal, System.DateTime data)
        {
            this.refUtilizadorAcesso = refUtilizadorAcesso;
            Tipo = tipo;
            this.refAcessoLocal = refAcessoLocal;
            Data = data;
        }

        public long refUtilizadorAcesso { get; private set; }
        public AccessTypes Tipo { get; private set; }
        public long refAcessoLocal { get; private set; }
        public System.DateTime Data { get; private set; }
    }
}
