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
        public static Icon GetIcon(string name)
        {
            return BlankIcon();
        }

        public static Bitmap GetBitmap(string name)
        {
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
