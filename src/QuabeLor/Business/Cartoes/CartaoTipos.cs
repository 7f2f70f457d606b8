namespace QuabeLor.Business.Cartoes
{
    /// <summary>The kind of a card (cartoes.tipo).</summary>
    public enum CartaoTipos
    {
        Normal = 0,
        Visitante = 1,
        /// <summary>Lent to a person who came without their own card, and given back.</summary>
        Substituicao = 2
    }
}
