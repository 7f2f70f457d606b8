/*
 * Maps a person's school-year row: the class and the exit flags that CanAcess checks. AcessoLivre
 * is checked first, then one flag for each kind of slot: break, lunch, last lesson and gap.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>A person's class and exit permissions for the school year (table utilizadores_anos_lectivos).</summary>
    public class UtilizadorAnoLectivo : DBEntityBase
    {
        public UtilizadorAnoLectivo(Database db) : base(db) { }

        protected override string Table { get { return "utilizadores_anos_lectivos"; } }
        protected override string Key { get { return "UtilizadorAnoLectivoID"; } }

        public long UtilizadorAnoLectivoID { get; set; }
        public long refUtilizador { get; set; }
        /// <summary>
        /// 0 when the person has no row and Utilizador supplied a blank object.
        /// </summary>
        public long refTurma { get; set; }
        public bool AcessoLivre { get; set; }
        public bool AcessoIntervalos { get; set; }
        public bool AcessoAlmoco { get; set; }
        public bool AcessoUltimoTempo { get; set; }
        public bool AcessoFuros { get; set; }
    }
}
