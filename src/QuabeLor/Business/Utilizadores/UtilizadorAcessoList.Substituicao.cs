using System;

namespace QuabeLor.Business.Utilizadores
{
    public partial class UtilizadorAcessoList
    {
        /// <summary>The person's accesses from that moment on, oldest first.</summary>
        public void SelectRowByUtilizadorData(long refUtilizador, DateTime desde)
        {
            Load("SELECT * FROM utilizadores_acessos WHERE refutilizador = @p0 AND data >= @p1 ORDER BY data", refUtilizador, desde);
        }
    }
}
