/*
 * Adds to Utilizador its active cards and its account; both properties build a new object on every
 * read.
 */
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Documentos;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>The active cards the person holds.</summary>
        public CartaoList CartoesActivos
        {
            get
            {
                CartaoList l = new CartaoList(db);
                // Ordered by ascending card id, so the last entry is the card the Cartao property
                // returns.
                l.Load("SELECT * FROM cartoes WHERE refutilizador = @p0 AND isactivo ORDER BY cartaoid", UtilizadorID);
                return l;
            }
        }

        public Conta Conta
        {
            get { return new Conta(this); }
        }
    }
}
