using QuabeLor.Business.Utilizadores;

namespace QuabeLor.Business.Cartoes
{
    /// <summary>The card kinds (CartaoTipos) by the name the visitor wizard gives them.</summary>
    public enum CartaoTipoEnum
    {
        Visitante = (int)CartaoTipos.Visitante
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
    }

    public partial class CartaoList
    {
        /// <summary>The cards of that kind that somebody holds, by number.</summary>
        public void SelectAtribuidosByTipo(CartaoTipoEnum tipo)
        {
            Load("SELECT * FROM cartoes WHERE tipo = @p0 AND refutilizador <> 0 ORDER BY cardnumber", (int)tipo);
        }
    }
}
