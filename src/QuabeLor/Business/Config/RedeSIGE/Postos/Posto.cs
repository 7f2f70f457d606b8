using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data;

namespace QuabeLor.Business.Config.RedeSIGE.Postos
{
    /// <summary>A station of the network (table postos): where to send it messages, and its gate access points.</summary>
    public partial class Posto : DBEntityBase
    {
        public Posto(Database db) : base(db) { }

        protected override string Table { get { return "postos"; } }
        protected override string Key { get { return "PostoID"; } }

        public long PostoID { get; set; }
        public string Nome { get; set; }
        public string Endereco { get; set; }
        public int Porta { get; set; }

        public static Posto GetByID(Database db, long id)
        {
            return Get<Posto>(db, "SELECT * FROM postos WHERE postoid = @p0", id);
        }

        /// <summary>The station's gate access points, by id.</summary>
        public DBEntityList<AcessoPonto> PontosPorteiro
        {
            get
            {
                DBEntityList<AcessoPonto> l = new DBEntityList<AcessoPonto>(db);
                l.Load("SELECT * FROM acessos_pontos WHERE refacessolocal = @p0 ORDER BY acessopontoid", PostoID);
                return l;
            }
        }
    }
}
