using QuabeLor.Data;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>The people offered by the authorised adults' item screen.</summary>
    public partial class UtilizadorList
    {
        /// <summary>The people of a kind, by name.</summary>
        public static UtilizadorList GetByTipo(UtilizadorTipos tipo)
        {
            UtilizadorList l = new UtilizadorList(Sige3AppBase.Database);
            l.SelectByGrupoTipo((UtilizadorGrupoTipos)tipo, false);
            return l;
        }

        /// <summary>The people in no group of that kind, by name.</summary>
        public static UtilizadorList SelectByNotTipo(Database db, UtilizadorTipos tipo)
        {
            UtilizadorList l = new UtilizadorList(db);
            l.Load("SELECT * FROM utilizadores u WHERE u.utilizadorid NOT IN (SELECT m.refutilizador FROM utilizadores_grupos_membros m"
                + " JOIN utilizadores_grupos g ON g.utilizadorgrupoid = m.refutilizadorgrupo WHERE g.tipo = @p0) ORDER BY u.nome", (int)tipo);
            return l;
        }
    }
}
