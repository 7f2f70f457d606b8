using System;

namespace QuabeLor.Business.Utilizadores
{
    public partial class UtilizadorAcessoList
    {
        /// <summary>
        /// ut's accesses on the day of data, the nearest to data first (so an access's own time
        /// finds that access, and a bare date the day's first).
        /// </summary>
        public void SelectByUtilizadordata(Utilizador ut, DateTime data)
        {
            Load("SELECT * FROM utilizadores_acessos WHERE refutilizador = @p0 AND data >= @p1::date AND data < @p1::date + 1"
                + " ORDER BY abs(extract(epoch FROM data - @p1)), utilizadoracessoid", ut.UtilizadorID, data);
        }
    }

    public partial class UtilizadorAcessoInfoList
    {
        public void SelectByrefUtilizadorAcesso(UtilizadorAcesso acesso)
        {
            SelectByrefUtilizadorAcesso(acesso.UtilizadorAcessoID);
        }
    }
}
