/*
 * Builds a small login dialog in code and checks the name and password through Operador.Login
 * against the shared database. Entrar sets DialogResult to OK only after storing the operator, and
 * that is what closes a modal dialog. On failure only the password box is cleared, so the name
 * stays for a retry. Cancelar closes the dialog through CancelButton without any check.
 */
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    /// <summary>
    /// Asks for the operator's name and password; OK only for an operator of the table operadores,
    /// who becomes Operador.Logado. A wrong password is refused and the form stays.
    /// </summary>
    public class frmLogin : Form
    {
        public TextBox txtNome = new TextBox();
        public TextBox txtPassword = new TextBox();

        public frmLogin(AplicacaoTipos aplicacao)
        {
            Text = "SIGE3 " + aplicacao + " - Login";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(320, 150);
            txtPassword.UseSystemPasswordChar = true;
            AddRow("Operador", txtNome, 20);
            AddRow("Password", txtPassword, 55);
            Button ok = new Button { Text = "Entrar", Location = new Point(120, 100), Size = new Size(90, 30) };
            Button cancel = new Button { Text = "Cancelar", Location = new Point(215, 100), Size = new Size(90, 30), DialogResult = DialogResult.Cancel };
            // Entrar is wired by hand because ok has no DialogResult. Pressing Enter reaches it
            // through AcceptButton, and the form closes only when Entrar sets DialogResult.
            ok.Click += delegate { Entrar(); };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Places the caption 3 pixels lower than its box so the two line up. Callers choose each
        /// row's top, 20 and 55 here.
        /// </summary>
        void AddRow(string text, TextBox box, int top)
        {
            Controls.Add(new Label { Text = text, Location = new Point(15, top + 3), Size = new Size(90, 20) });
            box.Location = new Point(110, top);
            box.Size = new Size(195, 24);
            Controls.Add(box);
        }

        public bool Entrar()
        {
            Operador op = Operador.Login(Sige3AppBase.Database, txtNome.Text, txtPassword.Text);
            if (op == null)
            {
                MsgBox.ShowError("Operador ou password errados.");
                txtPassword.Text = "";
                return false;
            }
            Operador.Logado = op;
            DialogResult = DialogResult.OK;
            return true;
        }
    }
}
