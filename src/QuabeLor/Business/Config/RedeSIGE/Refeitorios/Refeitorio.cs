/*
 * Maps canteen rows to objects through DBEntityBase, with single lookups by id and a list of all
 * canteens.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Config.RedeSIGE.Refeitorios
{
    /// <summary>A canteen (table refeitorios), served at a station (refPosto) or at none (0).</summary>
    public class Refeitorio : DBEntityBase
    {
        public Refeitorio(Database db) : base(db) { }

        /// <summary>
        /// Table and Key tell DBEntityBase which table to query and which property holds the
        /// identity.
        /// </summary>
        protected override string Table { get { return "refeitorios"; } }
        protected override string Key { get { return "RefeitorioID"; } }

        public long RefeitorioID { get; set; }
        public string Nome { get; set; }
        public long refPosto { get; set; }

        /// <summary>The canteen with that id, or null.</summary>
        public static Refeitorio GetByID(Database db, long id)
        {
            return Get<Refeitorio>(db, "SELECT * FROM refeitorios WHERE refeitorioid = @p0", id);
        }
    }

    public class RefeitorioList : DBEntityList<Refeitorio>
    {
        public RefeitorioList(Database db) : base(db) { }

        /// <summary>
        /// Every canteen ordered by id, whichever station it belongs to, including those with
        /// refPosto 0.
        /// </summary>
        public static RefeitorioList SelectAll(Database db)
        {
            RefeitorioList l = new RefeitorioList(db);
            l.Load("SELECT * FROM refeitorios ORDER BY refeitorioid");
            return l;
        }
    }
}
