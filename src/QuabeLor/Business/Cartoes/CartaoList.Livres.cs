using QuabeLor.Data;

namespace QuabeLor.Business.Cartoes
{
    public partial class CartaoList
    {
        /// <summary>The active replacement cards given to nobody, by number.</summary>
        public static CartaoList SelectSubstituicaoFree(Database db)
        {
            return SelectFree(db, CartaoTipos.Substituicao);
        }

        /// <summary>The active visitor cards given to nobody, by number.</summary>
        public static CartaoList SelectVisitanteFree(Database db)
        {
            return SelectFree(db, CartaoTipos.Visitante);
        }

        static CartaoList SelectFree(Database db, CartaoTipos tipo)
        {
            CartaoList l = new CartaoList(db);
            l.Load("SELECT * FROM cartoes WHERE tipo = @p0 AND refutilizador = 0 AND isactivo ORDER BY cardnumber", (int)tipo);
            return l;
        }
    }
}
