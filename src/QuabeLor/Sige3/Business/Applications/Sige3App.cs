using QuabeLor.Hardware;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Business.Applications
{
    /// <summary>The base of a SIGE3 program: the application number and its hardware.</summary>
    public abstract class Sige3App : Sige3AppBase, ISige3Hardware
    {
        public abstract int Aplicacao { get; }

        /// <summary>A citizen-card reader is there while the card readers' listener runs.</summary>
        public bool ExisteCartaoCidadao()
        {
            return CardReaders.Running;
        }
    }

    public interface ISige3Hardware
    {
        bool ExisteCartaoCidadao();
    }
}
