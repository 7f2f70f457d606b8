/*
 * A person picker made of a search bar docked at the top and a list that fills the rest. Enter in
 * the text box or the button runs Pesquisar, which loads a freshly selected UtilizadorList into
 * the list. The chosen person is whatever item the list holds as current. Once the control sits
 * inside a form, it hooks that form's FormClosing. That hook refuses to close with OK while no
 * person is chosen. Init resets the text and the list before the picker is reused.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Porteiro.Utilizadores
{
    /// <summary>
    /// The person picker: a search by name or card number over the list of people found. Its
    /// form closes with OK only when a person is chosen.
    /// </summary>
    public class ucUtilizadorSeleccaoWizard : UserControl
    {
        readonly TextBox texto = new TextBox();
        readonly lvUtilizadores lista = new lvUtilizadores();

        public ucUtilizadorSeleccaoWizard()
        {
            FlowLayoutPanel pesquisa = new FlowLayoutPanel();
            pesquisa.Dock = DockStyle.Top;
            pesquisa.AutoSize = true;
            Label rotulo = new Label();
            rotulo.Text = MioResources.Nome + " / " + MioResources.NCartao;
            rotulo.AutoSize = true;
            rotulo.Anchor = AnchorStyles.Left;
            texto.Width = 300;
            // Enter runs the same search as the button, so the user need not reach for the mouse.
            texto.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Pesquisar(); };
            Button pesquisar = new Button();
            pesquisar.Text = MioResources.Pesquisar;
            pesquisar.AutoSize = true;
            pesquisar.Click += (s, e) => Pesquisar();
            pesquisa.Controls.AddRange(new Control[] { rotulo, texto, pesquisar });
            lista.Dock = DockStyle.Fill;
            // The list is added before the bar on purpose. WinForms docks the last-added control
            // first, so the bar claims the top and the Fill list takes only the space that
            // remains.
            Controls.Add(lista);
            Controls.Add(pesquisa);
        }

        /// <summary>The chosen person, or null.</summary>
        public Utilizador Utilizador
        {
            // The as cast gives null both when there is no current item and when the current item
            // is not a Utilizador.
            get { return lista.Corrente as Utilizador; }
        }

        /// <summary>Starts a new search: empty text, nobody listed.</summary>
        public void Init()
        {
            texto.Text = "";
            // A new, unselected list replaces any earlier results, so a reused picker shows
            // nothing from the last search.
            lista.Carregar(new UtilizadorList(Sige3AppBase.Database));
        }

        void Pesquisar()
        {
            // Every search builds a new list instead of filtering the old one. The text, even
            // empty, goes to SelectByNomeOuCartao as it is.
            UtilizadorList l = new UtilizadorList(Sige3AppBase.Database);
            l.SelectByNomeOuCartao(texto.Text);
            lista.Carregar(l);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // ParentForm is null until the control is inside a form, so the closing hook can only
            // be attached once a parent exists.
            if (ParentForm != null)
                ParentForm.FormClosing += ParentFormClosing;
        }

        void ParentFormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK result is checked, so closing with any other DialogResult goes through
            // without a person.
            if (ParentForm.DialogResult == DialogResult.OK && Utilizador == null)
            {
                e.Cancel = true;
                MessageBox.Show(MioResources.Tem_de_escolher_um_utilizador, ParentForm.Text);
            }
        }
    }
}
