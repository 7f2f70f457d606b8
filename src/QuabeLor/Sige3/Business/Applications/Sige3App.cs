using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Business.Applications
{
    /// <summary>The base of a SIGE3 program: the application number and its hardware.</summary>
    public abstract class Sige3App : Sige3AppBase, ISige3Hardware
    {
        public abstract int Aplicacao { get; }
    }

    public interface ISige3Hardware
    {
    }
}
