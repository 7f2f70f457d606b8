namespace QuabeLor.Business.Images
{
    /// <summary>What a picture shows (column tipo of imagens).</summary>
    public enum ImageTipos
    {
        Funcionario
    }

    public partial class Imagem
    {
        public ImageTipos Tipo { get; set; }
    }
}
