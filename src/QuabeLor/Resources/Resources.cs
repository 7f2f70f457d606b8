using System;
using System.Drawing;
using System.IO;

namespace QuabeLor.Resources
{
    /// <summary>
    /// The shared images by name. The art is missing: every name the program uses gives the
    /// blank placeholder embedded once in the program.
    /// </summary>
    public static class Resources
    {
        static readonly string[] icons = { "professor", "Ok", "Cancel", "Porteiro_Entrada", "Porteiro_Saida", "pessoa_default", "no", "icon_porteiro", "aluno", "funcionario", "visitante" };
        static readonly string[] bitmaps = { "fotoautocarrodefault" };

        public static Icon GetIcon(string name)
        {
            if (Array.IndexOf(icons, name) < 0)
                throw new ArgumentException("Ícone desconhecido: " + name);
            return BlankIcon();
        }

        public static Bitmap GetBitmap(string name)
        {
            if (Array.IndexOf(bitmaps, name) < 0)
                throw new ArgumentException("Imagem desconhecida: " + name);
            return new Bitmap(Blank("blank.png"));
        }

        internal static Icon BlankIcon()
        {
            using (Stream s = Blank("blank.ico"))
                return new Icon(s);
        }

        static Stream Blank(string file)
        {
            return typeof(Resources).Assembly.GetManifestResourceStream(file);
        }
    }
}
