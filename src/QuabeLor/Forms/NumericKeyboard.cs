/*
 * Builds a touch keypad in code: a title label, a read-only display and fourteen buttons. All the
 * buttons share the Tecla click handler, which tells them apart only by their caption. The
 * display's text is the value. OnLayout places the keys on a grid that is recomputed whenever the
 * control resizes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms
{
    /// <summary>
    /// A keypad for a number: its keys add digits to Texto (up to MaxLength), "←" removes the
    /// last one and "C" clears it; OK raises OnConfirmar and Cancelar raises OnCancelar.
    /// </summary>
    public class NumericKeyboard : UserControl
    {
        readonly Label titulo = new Label();
        readonly TextBox visor = new TextBox();
        readonly Button[] teclas;

        public event EventHandler OnConfirmar;
        public event EventHandler OnCancelar;

        public NumericKeyboard()
        {
            SuspendLayout();
            titulo.TextAlign = ContentAlignment.MiddleCenter;
            visor.ReadOnly = true;
            visor.TextAlign = HorizontalAlignment.Right;
            visor.Font = new Font(Font.FontFamily, 18F);
            Controls.Add(titulo);
            Controls.Add(visor);
            // Order matters here. OnLayout puts the first twelve captions on a 3-by-4 grid and
            // puts indexes 12 and 13 on the bottom row. Tecla matches these exact captions, so a
            // caption it does not recognise is appended like a digit.
            string[] nomes = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "C", "0", "←", "Cancelar", "OK" };
            teclas = new Button[nomes.Length];
            for (int i = 0; i < nomes.Length; i++)
            {
                Button b = new Button { Text = nomes[i], Font = new Font(Font.FontFamily, 14F) };
                b.Click += Tecla;
                teclas[i] = b;
                Controls.Add(b);
            }
            ResumeLayout();
        }

        public string Titulo
        {
            get { return titulo.Text; }
            set { titulo.Text = value; }
        }

        public string Texto
        {
            get { return visor.Text; }
            set { visor.Text = value; }
        }

        public int MaxLength
        {
            get { return visor.MaxLength; }
            set { visor.MaxLength = value; }
        }

        void Tecla(object sender, EventArgs e)
        {
            string t = ((Button)sender).Text;
            if (t == "OK")
            {
                if (OnConfirmar != null) OnConfirmar(this, EventArgs.Empty);
            }
            else if (t == "Cancelar")
            {
                if (OnCancelar != null) OnCancelar(this, EventArgs.Empty);
            }
            else if (t == "C") Texto = "";
            else if (t == "←")
            {
                // Backspace does nothing on an empty display. Digits are appended only while the
                // text is shorter than MaxLength. That check is needed because a TextBox's
                // MaxLength does not limit text assigned from code.
                if (Texto.Length > 0) Texto = Texto.Substring(0, Texto.Length - 1);
            }
            else if (Texto.Length < MaxLength) Texto += t;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int w = ClientSize.Width;
            titulo.SetBounds(0, 0, w, 24);
            visor.SetBounds(4, 26, w - 8, 36);
            // Five equal rows share the space below the 68-pixel header: four rows of keys, then
            // Cancelar and OK. Example: a height of 318 gives h = 50, with rows at 68, 118, 168,
            // 218 and 268.
            int top = 68, h = (ClientSize.Height - top) / 5;
            for (int i = 0; i < 12; i++)
                teclas[i].SetBounds(i % 3 * w / 3, top + i / 3 * h, w / 3, h);
            teclas[12].SetBounds(0, top + 4 * h, w / 2, h);
            // OK gets w - w / 2, so the two widths always add up to w. Example: with w = 301,
            // Cancelar is 150 wide and OK is 151.
            teclas[13].SetBounds(w / 2, top + 4 * h, w - w / 2, h);
        }
    }
}
