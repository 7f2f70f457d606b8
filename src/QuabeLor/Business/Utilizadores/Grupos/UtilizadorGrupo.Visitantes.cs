using QuabeLor.Data;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores.Grupos
{
    public partial class UtilizadorGrupo
    {
        /// <summary>The first group of that kind, or null.</summary>
        public static UtilizadorGrupo GetGrupoByTipo(Database db, UtilizadorGrupoTipos tipo)
        {
            return Get<UtilizadorGrupo>(db, "SELECT * FROM utilizadores_grupos WHERE tipo = @p0 ORDER BY utilizadorgrupoid LIMIT 1", (int)tipo);
        }
    }

    public partial class UtilizadorGrupoList
    {
        /// <summary>The person whose groups these are (Utilizador.Grupos), or null.</summary>
        public Utilizador Utilizador { get; set; }

        public static UtilizadorGrupoList GetByTipo(Database db, UtilizadorGrupoTipos tipo)
        {
            UtilizadorGrupoList l = new UtilizadorGrupoList(db);
            l.Load("SELECT * FROM utilizadores_grupos WHERE tipo = @p0 ORDER BY utilizadorgrupoid", (int)tipo);
            return l;
        }

        /// <summary>Makes the person a member of grupo, at once.</summary>
        public void AddGrupo(UtilizadorGrupo grupo)
        {
            db.Execute("INSERT INTO utilizadores_grupos_membros (refutilizador, refutilizadorgrupo) VALUES (@p0, @p1)",
                Utilizador.UtilizadorID, grupo.UtilizadorGrupoID);
            Add(grupo);
        }
    }
}
