using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Data;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// A gate access point (table acessos_pontos). Its local is the station (posto) it belongs to;
    /// refAcessoLocal is that posto's id.
    /// </summary>
    public partial class AcessoPonto : DBEntityBase
    {
        public AcessoPonto(Database db) : base(db) { }

        protected override string Table { get { return "acessos_pontos"; } }
        protected override string Key { get { return "AcessoPontoID"; } }

        public long AcessoPontoID { get; set; }
        public string Nome { get; set; }
        public long refAcessoLocal { get; set; }

        public Posto Local
        {
            get { return Posto.GetByID(db, refAcessoLocal); }
        }

        public static AcessoPonto GetByID(Database db, long id)
        {
            return Get<AcessoPonto>(db, "SELECT * FROM acessos_pontos WHERE acessopontoid = @p0", id);
        }
    }
}
