/*
 * Paints the header itself; each property's setter calls Invalidate, so a change shows at once.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms.Wizard
{
    /// <summary>The band on top of a wizard: the title in bold, the description under it, the image on the right.</summary>
    public class MioWizardHeader : UserControl
    {
        string title, description;
        Image image;

        public string Title
        {
            get { return title; }
            set { title = value; Invalidate(); }
        }

        public string Description
        {
            get { return description; }
            set { description = value; Invalidate(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int right = Width;
            if (image != null)
            {
                // The image is a square Height - 8 on a side, placed 4 pixels from the top and
                // right edges, and both texts stop at right. Example: at 400x60 the image is 52
                // pixels at x 344, and the text runs up to x 340. With no image, the texts may run
                // across the full width.
                int side = Height - 8;
                right = Width - side - 8;
                e.Graphics.DrawImage(image, new Rectangle(right + 4, 4, side, side));
            }
            using (Font bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, title, bold, new Rectangle(8, 8, right - 8, 20), ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(e.Graphics, description, Font, new Rectangle(20, 30, right - 20, Height - 30), ForeColor, TextFormatFlags.Left | TextFormatFlags.WordBreak);
            // A one-pixel line along the bottom row marks the header's lower edge.
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
        }
    }
}
