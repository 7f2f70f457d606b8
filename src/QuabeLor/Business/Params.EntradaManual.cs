namespace QuabeLor.Business
{
    public partial class PorteiroParams
    {
        /// <summary>Whether the porter types the vehicle plate of a manual access.</summary>
        public bool RegistaMatricula { get { return GetBool("RegistaMatricula"); } }
    }
}
