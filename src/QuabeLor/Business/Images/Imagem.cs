/*
 * Stores pictures as raw bytes in the imagens table and converts them to and from Image.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using QuabeLor.Data;

namespace QuabeLor.Business.Images
{
    /// <summary>A stored picture, such as a person's photo (table imagens).</summary>
    public partial class Imagem : DBEntityBase
    {
        public Imagem(Database db) : base(db) { }

        protected override string Table { get { return "imagens"; } }
        protected override string Key { get { return "ImagemID"; } }

        public long ImagemID { get; set; }
        public string Nome { get; set; }
        public byte[] Dados { get; set; }

        /// <summary>The picture; set it to store it as PNG.</summary>
        public Image Image
        {
            // Decodes Dados into a new Image on every read, so Dados must hold image bytes.
            get { return Image.FromStream(new MemoryStream(Dados)); }
            set
            {
                MemoryStream s = new MemoryStream();
                // Whatever the source format, the stored bytes are always PNG.
                value.Save(s, ImageFormat.Png);
                Dados = s.ToArray();
            }
        }

        public static Imagem GetByID(Database db, long id)
        {
            // Id 0 stands for no picture and returns null without a query.
            return id == 0 ? null : Get<Imagem>(db, "SELECT * FROM imagens WHERE imagemid = @p0", id);
        }
    }
}
