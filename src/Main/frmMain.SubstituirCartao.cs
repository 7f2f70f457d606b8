namespace QuabeLor.SIGE3.Porteiro
{
    public partial class frmMain
    {
        /// <summary>Substituir cartão: lends a replacement card to a card's holder, or takes one back.</summary>
        public static void SubstituirCartao()
        {
            QuabeLor.SIGE3.Porteiro.SubstituirCartao.frmSubstituirCartaoWizard.Run();
        }
    }
}
