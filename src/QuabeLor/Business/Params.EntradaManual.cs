namespace QuabeLor.Business
{
    public partial class SIGEParams
    {
        /// <summary>How many digits a card number typed by the porter may have.</summary>
        public int CartaoMaxDigitos { get { return GetInt("CartaoMaxDigitos"); } }
    }

    public partial class PorteiroParams
    {
        /// <summary>Whether the porter types the vehicle plate of a manual access.</summary>
        public bool RegistaMatricula { get { return GetBool("RegistaMatricula"); } }
    }
}
