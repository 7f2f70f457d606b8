/*
 * Builds a kinship's item screen in code: a single name box, bound to Item.Nome after the base
 * class's own binding runs. Each DataBindings.Add adds a new binding. A second binding on the same
 * Text property throws, so DataBind may bind each control only once.
 */
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Parentescos
{
    /// <summary>The item screen of a kinship: its name.</summary>
    public class ivParentescos : ItemViewer
    {
        readonly TextBox nome = new TextBox();

        public ivParentescos()
        {
            Label label = new Label();
            label.Text = MioResources.Nome;
            label.AutoSize = true;
            label.Location = new Point(12, 15);
            nome.Location = new Point(60, 12);
            nome.Width = 220;
            panel1.Controls.Add(label);
            panel1.Controls.Add(nome);
            Size = new Size(300, 90);
        }

        protected override void DataBind()
        {
            base.DataBind();
            Title = MioResources.Parentesco;
            nome.DataBindings.Add("Text", Item, "Nome");
        }
    }
}
