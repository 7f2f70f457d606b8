namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// The direction of an access. The files use two spellings of several names; each second name
    /// has the value of the first. A visitor's entry is an entry.
    /// </summary>
    public enum AccessTypes
    {
        Unknown = 0,
        Unkown = Unknown,
        Entrada = 1,
        ENTRADA = Entrada,
        Visitante = Entrada,
        Saida = 2,
        SAIDA = Saida,
        SetAcompanhamento = 3,
        NaoAutorizado = 4
    }
}
