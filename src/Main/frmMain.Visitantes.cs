namespace QuabeLor.SIGE3.Porteiro
{
    public partial class frmMain
    {
        /// <summary>The visitor wizard; the visitors' entry or exit it ends with is recorded and shown by Acessos.</summary>
        public static void Visitantes()
        {
            Acessos.AcessoForcado(QuabeLor.SIGE3.Porteiro.Visitantes.frmVisitantes.Run());
        }
    }
}
