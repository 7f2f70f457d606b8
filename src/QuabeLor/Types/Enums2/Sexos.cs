/*
 * Sex codes, with 1 for Masculino and 2 for Feminino.
 */
namespace QuabeLor.Types.Enums2
{
    public enum Sexos
    {
        Masculino = 1,
        Feminino = 2
    }
}
