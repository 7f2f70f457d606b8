/*
 * A list of classes; SelectAll replaces its content with every class, ordered by name.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Turmas
{
    public partial class TurmaList : DBEntityList<Turma>
    {
        public TurmaList(Database db) : base(db) { }

        /// <summary>Every class, by name.</summary>
        public void SelectAll()
        {
            Load("SELECT * FROM turmas ORDER BY nome");
        }
    }
}
