using QuabeLor.Business;
using QuabeLor.Business.Config.RedeSIGE.Postos;

namespace QuabeLor.Sige3.Business
{
    /// <summary>This station: Computer is the posto of the PostoID setting.</summary>
    public class Sige3Info
    {
        public Posto Computer
        {
            get { return Posto.GetByID(Sige3AppBase.Database, MioApplication.PostoID); }
        }
    }
}
