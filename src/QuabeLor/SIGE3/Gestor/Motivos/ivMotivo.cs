/*
 * Builds a reason's item screen in code: a name box and a list of kinds. The list is filled from
 * the MotivoTipos enum values. DataBind binds the box's Text to Item.Nome and the list's
 * SelectedItem to Item.Tipo, and sets the title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Motivos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Motivos
{
    /// <summary>A reason: its name and its kind.</summary>
    public class ivMotivo : ItemViewer
    {
        readonly TextBox tbNome = new TextBox();
        readonly ComboBox cbTipo = new ComboBox();

        public ivMotivo()
        {
            Size = new Size(360, 130);
            Label nome = new Label { Text = MioResources.Nome, Location = new Point(10, 14), AutoSize = true };
            Label tipo = new Label { Text = "Tipo", Location = new Point(10, 46), AutoSize = true };
            tbNome.SetBounds(80, 10, 260, 22);
            cbTipo.SetBounds(80, 42, 160, 22);
            // DropDownList blocks free typing, so the bound Tipo can only take one of the enum
            // values.
            cbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTipo.DataSource = Enum.GetValues(typeof(MotivoTipos));
            panel1.Controls.AddRange(new Control[] { nome, tbNome, tipo, cbTipo });
        }

        protected override void DataBind()
        {
            Title = MioResources.Motivo;
            tbNome.DataBindings.Add("Text", Item, "Nome");
            cbTipo.DataBindings.Add("SelectedItem", Item, "Tipo");
        }
    }
}
