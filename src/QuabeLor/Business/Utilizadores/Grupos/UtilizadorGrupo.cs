/*
 * Maps group rows, each with a kind and an icon name, and lists all groups ordered by id.
 */
using System.Drawing;
using QuabeLor.Data;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores.Grupos
{
    /// <summary>A group of people (table utilizadores_grupos); Icone names its icon.</summary>
    public partial class UtilizadorGrupo : DBEntityBase
    {
        public UtilizadorGrupo(Database db) : base(db) { }

        protected override string Table { get { return "utilizadores_grupos"; } }
        protected override string Key { get { return "UtilizadorGrupoID"; } }

        public long UtilizadorGrupoID { get; set; }
        public string Nome { get; set; }
        public UtilizadorGrupoTipos Tipo { get; set; }
        public string Icone { get; set; }

        public Icon GetIcon()
        {
            // Resolves the icon name stored in Icone through the program's resources on each call.
            return QuabeLor.Resources.Resources.GetIcon(Icone);
        }
    }

    public partial class UtilizadorGrupoList : DBEntityList<UtilizadorGrupo>
    {
        public UtilizadorGrupoList(Database db) : base(db) { }

        public static UtilizadorGrupoList SelectAll(Database db)
        {
            UtilizadorGrupoList l = new UtilizadorGrupoList(db);
            // Ordered by id, the same order Utilizador.Grupos uses, so the first group matches
            // GrupoUtilizadorID in access results.
            l.Load("SELECT * FROM utilizadores_grupos ORDER BY utilizadorgrupoid");
            return l;
        }
    }
}
