/*
 * Keeps extra details per access record, such as a plate, and reads them by record id.
 */
using QuabeLor.Data;

namespace QuabeLor.Business.Utilizadores
{
    /// <summary>Details kept with an access, such as the vehicle plate (table utilizadores_acessos_info).</summary>
    public class UtilizadorAcessoInfo : DBEntityBase
    {
        public UtilizadorAcessoInfo(Database db) : base(db) { }

        protected override string Table { get { return "utilizadores_acessos_info"; } }
        protected override string Key { get { return "UtilizadorAcessoInfoID"; } }

        public long UtilizadorAcessoInfoID { get; set; }
        public long refUtilizadorAcesso { get; set; }
        public string Matricula { get; set; }

        public void UpdateOrInsert()
        {
            // Id 0 means the row was never stored; Insert then sets the id from the database, so a
            // second call updates instead.
            if (UtilizadorAcessoInfoID == 0) Insert();
            else Update();
        }
    }

    public partial class UtilizadorAcessoInfoList : DBEntityList<UtilizadorAcessoInfo>
    {
        public UtilizadorAcessoInfoList(Database db) : base(db) { }

        public void SelectByrefUtilizadorAcesso(long refUtilizadorAcesso)
        {
            // The query imposes no order, so FirstOrDefault picks whichever row the database
            // returned first.
            Load("SELECT * FROM utilizadores_acessos_info WHERE refutilizadoracesso = @p0", refUtilizadorAcesso);
        }

        public UtilizadorAcessoInfo FirstOrDefault()
        {
            // Returns null on an empty list instead of throwing.
            return Count == 0 ? null : this[0];
        }
    }
}
