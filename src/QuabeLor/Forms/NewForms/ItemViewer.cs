using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Strings;

namespace QuabeLor.Forms.NewForms
{
    /// <summary>
    /// The item (edit) screen. A derived screen puts its controls in panel1 and binds them to
    /// Item in DataBind. It opens in a dialog whose OK stores the item: Insert when it is new
    /// (ID 0), else Update.
    /// </summary>
    public class ItemViewer : UserControl
    {
        protected Panel panel1 = new Panel();
        readonly FlowLayoutPanel botoes = new FlowLayoutPanel();
        readonly Button cancelar = new Button();

        public ItemViewer()
        {
            panel1.Dock = DockStyle.Fill;
            botoes.Dock = DockStyle.Bottom;
            botoes.AutoSize = true;
            botoes.FlowDirection = FlowDirection.RightToLeft;
            cancelar.Text = MioResources.Cancel;
            cancelar.DialogResult = DialogResult.Cancel;
            Button ok = new Button();
            ok.Text = MioResources.Ok;
            ok.Click += (s, e) => Gravar();
            botoes.Controls.Add(cancelar);
            botoes.Controls.Add(ok);
            Controls.Add(panel1);
            Controls.Add(botoes);
        }

        /// <summary>The record shown.</summary>
        public IDBEntityBase Item { get; set; }

        /// <summary>The record whose list opened this screen, or null.</summary>
        public IDBEntityBase ParentObject { get; private set; }

        /// <summary>The security action of this screen (a SecurityNS.Securities node).</summary>
        public SecurityNS.SecurityAction Action { get; set; }

        /// <summary>The caption of the dialog.</summary>
        public string Title { get; set; }

        /// <summary>Binds the controls to Item; derived screens override it.</summary>
        protected virtual void DataBind()
        {
        }

        /// <summary>
        /// Adds a button that runs action on the item. It is enabled only when the logged
        /// operator holds securityActionName.
        /// </summary>
        public void AddDialogCommand<T>(string text, Icon icon, Func<T, DialogResult> action, string securityActionName, string hash) where T : class
        {
            Button b = new Button();
            b.Text = text;
            b.Image = icon.ToBitmap();
            b.TextImageRelation = TextImageRelation.ImageBeforeText;
            b.AutoSize = true;
            b.Enabled = Operador.Logado != null && Operador.Logado.Pode(securityActionName);
            b.Click += (s, e) => action(Item as T);
            botoes.Controls.Add(b);
        }

        /// <summary>Shows item, of the list of parent, in a dialog; OK stores it.</summary>
        internal DialogResult ShowDialog(IDBEntityBase item, IDBEntityBase parent)
        {
            Item = item;
            ParentObject = parent;
            DataBind();
            using (Form form = new Form())
            {
                form.Text = Title;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = Size;
                form.CancelButton = cancelar;
                Dock = DockStyle.Fill;
                form.Controls.Add(this);
                return form.ShowDialog();
            }
        }

        void Gravar()
        {
            // Pushes the bound values into Item before it is stored.
            ValidateChildren();
            DBEntityBase entity = (DBEntityBase)Item;
            try
            {
                if (entity.ID == 0)
                    entity.Insert();
                else
                    entity.Update();
            }
            catch (Npgsql.PostgresException e)
            {
                // A row the database refuses is reported, and the screen stays open.
                MsgBox.ShowError(e.MessageText);
                return;
            }
            ParentForm.DialogResult = DialogResult.OK;
        }
    }
}
