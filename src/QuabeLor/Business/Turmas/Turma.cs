/*
 * Maps class rows and lists the pupils of a class through their school-year rows.
 */
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;

namespace QuabeLor.Business.Turmas
{
    /// <summary>A class of pupils (table turmas); its pupils are those whose school year names it.</summary>
    public partial class Turma : DBEntityBase
    {
        public Turma(Database db) : base(db) { }

        /// <summary>
        /// Table and Key bind the entity to turmas and to its TurmaID identity for DBEntityBase.
        /// </summary>
        protected override string Table { get { return "turmas"; } }
        protected override string Key { get { return "TurmaID"; } }

        public long TurmaID { get; set; }
        public string Nome { get; set; }

        public UtilizadorList Utilizadores
        {
            get
            {
                // Runs a new query on each read; a person appears once for every school-year row
                // that names this class, ordered by name.
                UtilizadorList l = new UtilizadorList(db);
                l.Load("SELECT u.* FROM utilizadores u JOIN utilizadores_anos_lectivos a ON a.refutilizador = u.utilizadorid"
                    + " WHERE a.refturma = @p0 ORDER BY u.nome", TurmaID);
                return l;
            }
        }
    }
}
