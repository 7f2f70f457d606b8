namespace QuabeLor.Business.ControloAcessos.Results
{
    /// <summary>The gate's light for an access; none is driven by this station.</summary>
    public enum SemaforoTipos
    {
        Nenhum,
        Off
    }
}
