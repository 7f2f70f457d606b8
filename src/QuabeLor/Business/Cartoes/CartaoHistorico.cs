using System;
using QuabeLor.Data;

namespace QuabeLor.Business.Cartoes
{
    /// <summary>A card given to a person, and when (table cartoes_historico).</summary>
    public class CartaoHistorico : DBEntityBase
    {
        public CartaoHistorico(Database db) : base(db) { }

        protected override string Table { get { return "cartoes_historico"; } }
        protected override string Key { get { return "CartaoHistoricoID"; } }

        public long CartaoHistoricoID { get; set; }
        public long refUtilizador { get; set; }
        public long cardnumber { get; set; }
        public DateTime data { get; set; }
    }

    public class CartaoHistoricoList : DBEntityList<CartaoHistorico>
    {
        public CartaoHistoricoList(Database db) : base(db) { }

        /// <summary>The cards given to the person.</summary>
        public void SelectRowByUtilizador(long refUtilizador)
        {
            Load("SELECT * FROM cartoes_historico WHERE refutilizador = @p0", refUtilizador);
        }

        /// <summary>Keeps only the rows that match.</summary>
        public void Filter(Predicate<CartaoHistorico> match)
        {
            RemoveAll(h => !match(h));
        }
    }
}
