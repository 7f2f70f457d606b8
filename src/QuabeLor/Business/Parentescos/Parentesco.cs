using QuabeLor.Data;

namespace QuabeLor.Business.Parentescos
{
    /// <summary>A kinship of an escorting adult to the pupil, such as Pai or Mãe (table parentescos).</summary>
    public class Parentesco : DBEntityBase
    {
        public Parentesco(Database db) : base(db) { }

        protected override string Table { get { return "parentescos"; } }
        protected override string Key { get { return "ParentescoID"; } }

        public long ParentescoID { get; set; }
        public string Nome { get; set; }
    }

    public class ParentescoList : DBEntityList<Parentesco>
    {
        public ParentescoList(Database db) : base(db) { }

        /// <summary>Every kinship, by name.</summary>
        public static ParentescoList SelectAll(Database db)
        {
            ParentescoList l = new ParentescoList(db);
            l.Load("SELECT * FROM parentescos ORDER BY nome");
            return l;
        }
    }
}
