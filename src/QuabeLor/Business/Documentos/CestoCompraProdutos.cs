using System;
using QuabeLor.Data;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// A product charged to a person's account and not yet billed while Facturado is false
    /// (table cestos_compra_produtos). Valor is the price of the line, with VAT.
    /// </summary>
    public class CestoCompraProdutos : DBEntityBase
    {
        public CestoCompraProdutos(Database db) : base(db) { }

        protected override string Table { get { return "cestos_compra_produtos"; } }
        protected override string Key { get { return "CestoCompraProdutosID"; } }

        public long CestoCompraProdutosID { get; set; }
        public DateTime Data { get; set; }
        public long refUtilizador { get; set; }
        public bool Facturado { get; set; }
        public string Obs { get; set; }
        public int Quantidade { get; set; }
        public long refProduto { get; set; }
        public decimal Valor { get; set; }
    }
}
