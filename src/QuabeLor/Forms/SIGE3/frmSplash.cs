/*
 * Builds a borderless 420x200 window, centred on the screen and kept out of the taskbar. One label
 * fills it with the program type, then the product version on its own line when comVersao is set,
 * then a starting message. Nothing in this class closes the window.
 */
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Forms.SIGE3
{
    /// <summary>The window shown while a program starts.</summary>
    public class frmSplash : Form
    {
        public frmSplash(AplicacaoTipos aplicacao, bool comVersao)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(420, 200);
            BackColor = Color.SteelBlue;
            Label titulo = new Label();
            titulo.Text = "SIGE3 " + aplicacao + (comVersao ? "\n" + Application.ProductVersion : "") + "\n\nA iniciar...";
            titulo.Font = new Font(Font.FontFamily, 16, FontStyle.Bold);
            titulo.ForeColor = Color.White;
            titulo.Dock = DockStyle.Fill;
            titulo.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(titulo);
        }
    }
}
