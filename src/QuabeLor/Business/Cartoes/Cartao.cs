using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;

namespace QuabeLor.Business.Cartoes
{
    /// <summary>
    /// A card (table cartoes): its number, the person it is given to, whether it is active, and its
    /// end date, checked only when ValidadeActiva.
    /// </summary>
    public partial class Cartao : DBEntityBase
    {
        public Cartao(Database db) : base(db) { }

        protected override string Table { get { return "cartoes"; } }
        protected override string Key { get { return "CartaoID"; } }

        public long CartaoID { get; set; }
        public long CardNumber { get; set; }
        public long refUtilizador { get; set; }
        public bool IsActivo { get; set; }
        public bool ValidadeActiva { get; set; }
        public DateTime DataValidade { get; set; }

        /// <summary>The card with that number, or null.</summary>
        public static Cartao SelectByNumber(Database db, string number)
        {
            long n;
            if (!long.TryParse(number, out n)) return null;
            return Get<Cartao>(db, "SELECT * FROM cartoes WHERE cardnumber = @p0", n);
        }

        /// <summary>The person the card is given to, or null.</summary>
        public Utilizador GetUtilizador()
        {
            return refUtilizador == 0 ? null : Utilizador.GetByID(db, refUtilizador);
        }

        public Utilizador Utilizador
        {
            get { return GetUtilizador(); }
        }
    }

    public partial class CartaoList : DBEntityList<Cartao>
    {
        public CartaoList(Database db) : base(db) { }

        public void SelectByCardNumber(long number)
        {
            Load("SELECT * FROM cartoes WHERE cardnumber = @p0", number);
        }
    }
}
