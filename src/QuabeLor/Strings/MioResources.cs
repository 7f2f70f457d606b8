namespace QuabeLor.Strings
{
    /// <summary>Placeholder holding only the key entrada_manual reads; the full class replaces it.</summary>
    public static class MioResources
    {
        public static string EntradaManualUtente { get { return "Entrada Manual de Utente"; } }
    }
}
