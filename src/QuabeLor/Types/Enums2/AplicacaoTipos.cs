/*
 * Application types, of which only Porteiro is defined, with the fixed value 3.
 */
namespace QuabeLor.Types.Enums2
{
    public enum AplicacaoTipos
    {
        Porteiro = 3
    }
}
