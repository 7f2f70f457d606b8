/*
 * Adds a static way to load every class and an ordering by school year.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Turmas
{
    public partial class TurmaList
    {
        /// <summary>Every class.</summary>
        public static TurmaList SelectAll(Database db)
        {
            TurmaList l = new TurmaList(db);
            l.SelectAll();
            return l;
        }

        /// <summary>By school year, then by name.</summary>
        public void SortByAno()
        {
            // Ties on Ano fall back to an ordinal name comparison, which orders by character code
            // rather than by culture.
            Sort((a, b) => a.Ano != b.Ano ? a.Ano.CompareTo(b.Ano) : string.CompareOrdinal(a.Nome, b.Nome));
        }
    }
}
