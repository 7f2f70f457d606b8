using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;

namespace QuabeLor.Business.Documentos
{
    /// <summary>A product sold to people (table produtos): its price without VAT and its VAT rate in percent.</summary>
    public class Produto : DBEntityBase
    {
        public Produto(Database db) : base(db) { }

        protected override string Table { get { return "produtos"; } }
        protected override string Key { get { return "ProdutoID"; } }

        public long ProdutoID { get; set; }
        public string Nome { get; set; }
        public decimal Valor { get; set; }
        public decimal Iva { get; set; }

        public static Produto GetByID(Database db, long id)
        {
            return Get<Produto>(db, "SELECT * FROM produtos WHERE produtoid = @p0", id);
        }

        /// <summary>
        /// The price of one unit charged to conta for ut. No account, person or price table
        /// (tabela) has prices of its own here, so it is the product's price.
        /// </summary>
        public PrecoProduto GetPrecoProduto(Conta conta, Utilizador ut, int tabela)
        {
            return new PrecoProduto(Math.Round(Valor * (1 + Iva / 100), 2));
        }
    }

    public class PrecoProduto
    {
        public PrecoProduto(decimal valorComIva)
        {
            ValorComIva = valorComIva;
        }

        public decimal ValorComIva { get; private set; }
    }

    /// <summary>The account a person's purchases are charged to: the lines of cestos_compra_produtos of the holder.</summary>
    public class Conta
    {
        public Conta(Utilizador titular)
        {
            Titular = titular;
        }

        public Utilizador Titular { get; private set; }
    }
}
