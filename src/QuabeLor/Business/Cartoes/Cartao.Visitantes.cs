using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;

namespace QuabeLor.Business.Cartoes
{
    /// <summary>The kind of a card (column tipo of cartoes); 0 is a person's own card.</summary>
    public enum CartaoTipoEnum
    {
        Visitante = 1
    }

    public partial class Cartao
    {
        /// <summary>The full name of the person holding the card, or null.</summary>
        public string UtilizadorNome
        {
            get
            {
                Utilizador ut = Utilizador;
                return ut == null ? null : ut.NomeCompleto;
            }
        }

        public string Estado
        {
            get { return IsActivo ? "activo" : "inactivo"; }
        }

        /// <summary>
        /// Gives the card to ut; false when the card is not stored. anterior, the person's card
        /// that a replacement card stands in for, is null for a visitor's card.
        /// </summary>
        public bool Atribuir(Utilizador ut, Cartao anterior)
        {
            refUtilizador = ut.UtilizadorID;
            return db.Execute("UPDATE cartoes SET refutilizador = @p0 WHERE cartaoid = @p1", refUtilizador, CartaoID) == 1;
        }

        /// <summary>Takes the card back from its holder, free for another.</summary>
        public void Libertar()
        {
            refUtilizador = 0;
            Update();
        }
    }

    public partial class CartaoList
    {
        /// <summary>The active visitors' cards that nobody holds, by number.</summary>
        public static CartaoList SelectVisitanteFree(Database db)
        {
            CartaoList l = new CartaoList(db);
            l.Load("SELECT * FROM cartoes WHERE tipo = @p0 AND refutilizador = 0 AND isactivo ORDER BY cardnumber", (int)CartaoTipoEnum.Visitante);
            return l;
        }

        /// <summary>The cards of that kind that somebody holds, by number.</summary>
        public void SelectAtribuidosByTipo(CartaoTipoEnum tipo)
        {
            Load("SELECT * FROM cartoes WHERE tipo = @p0 AND refutilizador <> 0 ORDER BY cardnumber", (int)tipo);
        }
    }
}
