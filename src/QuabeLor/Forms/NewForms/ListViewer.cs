using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.Forms.NewForms
{
    /// <summary>
    /// The list screen: a list of objects in a grid, one column per AddColumn (bound to a
    /// property name). OK picks the current row. A list with an item screen (SetViewerType)
    /// also adds, edits and deletes its records through that screen.
    /// </summary>
    public class ListViewer : UserControl
    {
        readonly DataGridView grid = new DataGridView();
        readonly FlowLayoutPanel botoes = new FlowLayoutPanel();
        Func<IList> loader;
        IList list;
        Func<ItemViewer> viewer;
        object escolhido;

        public ListViewer()
        {
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = false;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.CellDoubleClick += GridDoubleClick;
            botoes.Dock = DockStyle.Bottom;
            botoes.AutoSize = true;
            botoes.FlowDirection = FlowDirection.RightToLeft;
            AddButton(MioResources.Cancel).DialogResult = DialogResult.Cancel;
            AddButton(MioResources.Ok).DialogResult = DialogResult.OK;
            Controls.Add(grid);
            Controls.Add(botoes);
        }

        /// <summary>The record the list belongs to, or null.</summary>
        public IDBEntityBase ParentObject { get; private set; }

        /// <summary>Gives the list an item screen of type T, with the new/edit/delete buttons.</summary>
        public void SetViewerType<T>() where T : ItemViewer, new()
        {
            viewer = () => new T();
            AddButton("Apagar").Click += (s, e) => Apagar();
            AddButton("Editar").Click += (s, e) => Editar(Corrente as IDBEntityBase);
            AddButton(MioResources.Novo).Click += (s, e) => Editar(CreateItem());
        }

        /// <summary>Clears the columns; derived lists call it, then AddColumn.</summary>
        protected virtual void DataBind()
        {
            grid.DataSource = null;
            grid.Columns.Clear();
        }

        /// <summary>Adds a column showing property; widths are shares of the grid's width.</summary>
        public void AddColumn(string property, string header, int width)
        {
            AddColumn(property, header, width, null);
        }

        public void AddColumn(string property, string header, int width, string format)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.DataPropertyName = property;
            c.HeaderText = header;
            c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            c.FillWeight = width;
            c.DefaultCellStyle.Format = format;
            grid.Columns.Add(c);
        }

        /// <summary>A new record of the list's element type, made with the program's database.</summary>
        public virtual IDBEntityBase CreateItem()
        {
            return (IDBEntityBase)Activator.CreateInstance(ListBindingHelper.GetListItemType(list), Sige3AppBase.Database);
        }

        /// <summary>Shows the list that loader gives for arg, as the list of parent.</summary>
        public static DialogResult Show<TViewer, TParam>(Func<TParam, IList> loader, TParam arg, IDBEntityBase parent, string title) where TViewer : ListViewer, new()
        {
            TViewer viewer = new TViewer();
            viewer.Carregar(() => loader(arg), parent);
            return viewer.ShowDialog(title);
        }

        /// <summary>Shows every record: a TList made with the program's database, then SelectAll.</summary>
        public static DialogResult ShowAll<TViewer, TList>() where TViewer : ListViewer, new() where TList : IList, ISelectAll
        {
            return Show<TViewer, Database>(db =>
            {
                TList all = (TList)Activator.CreateInstance(typeof(TList), db);
                all.SelectAll();
                return all;
            }, Sige3AppBase.Database, null, null);
        }

        /// <summary>Shows list to pick one object: the picked one on OK, else null.</summary>
        public static T Select<TViewer, T>(IList list, string title) where TViewer : ListViewer, new() where T : class
        {
            TViewer viewer = new TViewer();
            viewer.Carregar(() => list, null);
            return viewer.ShowDialog(title) == DialogResult.OK ? viewer.escolhido as T : null;
        }

        /// <summary>The object of the current row, or null.</summary>
        public object Corrente
        {
            get { return grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem; }
        }

        /// <summary>Shows list in this viewer (one embedded in another screen).</summary>
        public void Carregar(IList list)
        {
            Carregar(() => list, null);
        }

        void Carregar(Func<IList> loader, IDBEntityBase parent)
        {
            this.loader = loader;
            ParentObject = parent;
            Recarregar();
        }

        void Recarregar()
        {
            list = loader();
            DataBind();
            grid.DataSource = list;
        }

        DialogResult ShowDialog(string title)
        {
            using (Form form = new Form())
            {
                form.Text = title;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Size = new Size(640, 420);
                Dock = DockStyle.Fill;
                form.Controls.Add(this);
                DialogResult result = form.ShowDialog();
                escolhido = Corrente;
                return result;
            }
        }

        Button AddButton(string text)
        {
            Button b = new Button();
            b.Text = text;
            botoes.Controls.Add(b);
            return b;
        }

        void GridDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (viewer != null)
                Editar(Corrente as IDBEntityBase);
            else
                ParentForm.DialogResult = DialogResult.OK;
        }

        /// <summary>Opens item in the item screen, then reloads the list (dropping unsaved edits).</summary>
        void Editar(IDBEntityBase item)
        {
            if (item == null)
                return;
            viewer().ShowDialog(item, ParentObject);
            Recarregar();
        }

        void Apagar()
        {
            DBEntityBase item = Corrente as DBEntityBase;
            if (item == null || MessageBox.Show("Apagar o registo?", ParentForm.Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            item.Delete();
            Recarregar();
        }
    }
}
