using QuabeLor.Business.ChamadaAcompanhantes;

namespace QuabeLor.Business.ControloAcessos.Results
{
    public partial class UserAccessResults
    {
        /// <summary>The escort call this access answers, or null.</summary>
        public Chamada Chamada { get; set; }
    }
}
