using QuabeLor.Data;

namespace QuabeLor.Business.Motivos
{
    public enum MotivoTipos
    {
        GENERICO = 0,
        Utilizadores = 1,
        Cartoes = 2
    }

    /// <summary>A reason that the porter can pick for a manual access or a card (table motivos).</summary>
    public class Motivo : DBEntityBase
    {
        public Motivo(Database db) : base(db) { }

        protected override string Table { get { return "motivos"; } }
        protected override string Key { get { return "MotivoID"; } }

        public long MotivoID { get; set; }
        public string Nome { get; set; }
        public MotivoTipos Tipo { get; set; }
        public Deleteds deleted { get; set; }

        /// <summary>Creates the row at once; its fields are stored by a later Update.</summary>
        public void InsertTemp()
        {
            Nome = "";
            Insert();
        }
    }

    public class MotivoList : DBEntityList<Motivo>, ISelectAll
    {
        public MotivoList(Database db) : base(db) { }

        /// <summary>Every reason in use, of every kind.</summary>
        public void SelectAll()
        {
            Load("SELECT * FROM motivos WHERE deleted = 0 ORDER BY tipo, nome");
        }

        public void SelectByTipo(MotivoTipos tipo)
        {
            Load("SELECT * FROM motivos WHERE tipo = @p0 AND deleted = 0 ORDER BY nome", (int)tipo);
        }

        public void SelectByNomeTipo(string nome, MotivoTipos tipo)
        {
            Load("SELECT * FROM motivos WHERE nome = @p0 AND tipo = @p1 AND deleted = 0", nome, (int)tipo);
        }
    }
}
