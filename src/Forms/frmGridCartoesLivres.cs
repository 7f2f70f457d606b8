/*
 * Modal picker that lists free cards of one kind, replacement or visitor, and hands the chosen one
 * back. A static Run method builds the form through the private constructor, which fills the grid
 * from a CartaoList query chosen by _tipo and binds the Ok and Cancel commands. Each row keeps its
 * Cartao object in a hidden first column. After the form closes with Ok, the Run method reads the
 * selected row before the using block disposes the form. If no row is selected, the result is ""
 * or null.
 */
using System;
using QuabeLor.Sige3.Business;
using System.Windows.Forms;
using QuabeLor.Business.Cartoes;

namespace QuabeLor.SIGE3.Porteiro.Forms
{
    public class frmGridCartoesLivres : QuabeLor.Forms.FormMioBase
    {
        /// <summary>
        /// Filled once by GetCartaoList while the grid is built; the grid rows hold the same Cartao
        /// objects.
        /// </summary>
        private CartaoList list;
        /// <summary>
        /// Chooses which free-card query runs. The private constructor sets it before InitGrid;
        /// left unset, it holds its default, the first member, Substituicao.
        /// </summary>
        private frmGridCartoesLivres.Tipos _tipo;
        private enum Tipos {Substituicao, Visitante}



        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private QuabeLor.Forms.Containers.MioPanel mioPanel1;
        private QuabeLor.Forms.Data.MioDataGridSearch grid;
        private QuabeLor.Forms.Containers.MioPanel mioPanel2;
        private QuabeLor.Forms.Common.MioBotao botOk;
        private QuabeLor.Forms.Common.MioBotao botCancel;

        /// <summary>
        /// Sets the localized grid and button texts. The second Text assignment wins, so the title
        /// is the replacement-cards one unless the private constructor changes it for visitors.
        /// This constructor alone leaves the grid empty and the commands unbound.
        /// </summary>
        public frmGridCartoesLivres()
        {
            InitializeComponent();
            Text = QuabeLor.Strings.MioResources.CartoesLivres;
            grid.ActualRecordSTR = QuabeLor.Strings.MioResources.RegistoActual_;
            grid.FoundRecordsSTR = QuabeLor.Strings.MioResources.RegistosEncontrados_;
            grid.NoRecordsSTR = QuabeLor.Strings.MioResources.SemRegistos;
            grid.SearchColumnSTR = QuabeLor.Strings.MioResources.ColunaPesquisa_;
            grid.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;
            grid.TotalRecordsSTR = QuabeLor.Strings.MioResources.TotalRegistos_;
            grid.WaitingText = QuabeLor.Strings.MioResources.PorFavorAguarde;
            botOk.Text = QuabeLor.Strings.MioResources.Ok;
            botCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            Text = QuabeLor.Strings.MioResources.CartoesSubstituicaoLivres;
        }

        /// <summary>
        /// Order matters: _tipo must be set before InitGrid, because GetCartaoList reads it to
        /// choose the query.
        /// </summary>
        private frmGridCartoesLivres(Tipos tipo) : this()
        {
            _tipo = tipo;
            if (tipo == Tipos.Visitante) Text = QuabeLor.Strings.MioResources.CartoesLivres;
            InitGrid();
            InitCommands();
        }

        private void InitCommands()
        {
            botOk.Icone = QuabeLor.Resources.Resources.GetIcon("Ok");
            botCancel.Icone = QuabeLor.Resources.Resources.GetIcon("Cancel");
            // Keys "1" and "2" match the CommandKey values the designer gives botOk and botCancel.
            Commands.Set("1", new QuabeLor.Forms.EventHandlerCommand(OkClick));
            Commands.Set("2", new QuabeLor.Forms.EventHandlerCommand(CancelClick));
        }

        private void OkClick(object sender, object tag)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelClick(object sender, object tag)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// True only when exactly one row is selected, since SelectedCardNumber returns ""
        /// otherwise.
        /// </summary>
        private bool OkTest()
        {
            return (SelectedCardNumber() != "");
        }

        /// <summary>
        /// Overrides some designer settings, such as turning the integrated search on. Column "1"
        /// is hidden and holds the Cartao itself, while column "2" shows its number and fills the
        /// width; SelectedCard depends on this column order.
        /// </summary>
        private void InitGrid()
        {
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.EditMode = DataGridViewEditMode.EditProgrammatically;
            grid.RowHeadersVisible = false;
            grid.SearchBuffer = "";
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Show_integrated_search = true;
            grid.ShowOnlyFoundRecords = false;
            // With full-row selection and MultiSelect off, SelectedRows has at most one row, which
            // is the case SelectedCard expects.
            grid.MultiSelect = false;
            grid.SelectionChanged += new EventHandler(grid_SelectionChanged);
            grid.DoubleClick += new EventHandler(grid_DoubleClick);
            grid.Columns.Add("1", QuabeLor.Strings.MioResources.Obj);
            grid.Columns.Add("2", QuabeLor.Strings.MioResources.Cartao);
            grid.Columns[0].Visible = false;
            grid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // The list must be loaded before the loop, which adds rows in the list's order as
            // {card object, card number}.
            GetCartaoList();
            foreach (Cartao c in list)
                grid.Rows.Add(new object[] {c,c.CardNumber});
        }

        private void GetCartaoList()
        {
            switch (_tipo)
            {
                case Tipos.Substituicao:
                    list = CartaoList.SelectSubstituicaoFree(Sige3AppBase.Database);
                    break;
                case Tipos.Visitante:
                    list = CartaoList.SelectVisitanteFree(Sige3AppBase.Database);
                    break;
                default: break;
            }
        }

        /// <summary>
        /// A double-click closes with Ok even when no row is selected; the Run methods then return
        /// "" or null.
        /// </summary>
        private void grid_DoubleClick(object sender, EventArgs e)
        {
            OkClick(null, null);
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            Commands.RunTester();
        }

        /// <summary>
        /// Example: a selected card whose CardNumber is 1234 gives "1234"; with no selected row the
        /// result is "".
        /// </summary>
        private string SelectedCardNumber()
        {
            Cartao c = SelectedCard();
            if (c == null)
                return "";
            else
                return c.CardNumber.ToString();
        }

        private Cartao SelectedCard()
        {
            if (grid.SelectedRows.Count != 1)
                return null;
            // The cast assumes the hidden first cell holds a Cartao, as InitGrid stores it.
            return (Cartao) grid.SelectedRows[0].Cells[0].Value;
        }
        
        /// <summary>
        /// Shows the free replacement cards modally. Returns the chosen number, or "" on cancel or
        /// no selection. A closed modal form is hidden, not disposed, so its selection is read here
        /// before the form is disposed.
        /// </summary>
        public static string RunSubstituicao()
        {
            using (frmGridCartoesLivres f = new frmGridCartoesLivres(Tipos.Substituicao))
            {
                if (f.ShowDialog() == DialogResult.OK)
                    return  f.SelectedCardNumber();
                else
                    return "";
            }
        }

        /// <summary>
        /// Same flow as RunSubstituicao but for visitor cards, returning the Cartao object itself.
        /// A null result means the form was cancelled or no row was selected. The card is read
        /// before the using block disposes the form.
        /// </summary>
        public static Cartao RunVisitantes()
        {
            using (frmGridCartoesLivres f = new frmGridCartoesLivres(Tipos.Visitante))
            {
                if (f.ShowDialog() == DialogResult.OK)
                    return f.SelectedCard() ;
                else
                    return null;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mioPanel1 = new QuabeLor.Forms.Containers.MioPanel();
            this.grid = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.mioPanel2 = new QuabeLor.Forms.Containers.MioPanel();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.mioPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.mioPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioPanel1
            // 
            this.mioPanel1.Controls.Add(this.grid);
            this.mioPanel1.Location = new System.Drawing.Point(13, 13);
            this.mioPanel1.Name = "mioPanel1";
            this.mioPanel1.Size = new System.Drawing.Size(439, 262);
            this.mioPanel1.TabIndex = 0;
            // 
            // grid
            // 
            this.grid.ActualRecordSTR = "Registo Actual:";
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.DataBindList = null;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.DoNotTranslate = false;
            this.grid.DoNotTranslateEnums = false;
            this.grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grid.FoundRecordsSTR = "Registos encontrados:";
            this.grid.HasMouseOverStyle = true;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.grid.Name = "grid";
            this.grid.NoRecordsSTR = "Sem registos";
            this.grid.RecordsFound = 0;
            this.grid.RowHeadersVisible = false;
            this.grid.SearchBuffer = "";
            this.grid.SearchColumnSTR = "Coluna Pesquisa:";
            this.grid.SearchCriteriaSTR = "Critério Pesquisa:";
            this.grid.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Show_integrated_search = false;
            this.grid.ShowOnlyFoundRecords = false;
            this.grid.ShowWaitingText = false;
            this.grid.Size = new System.Drawing.Size(439, 232);
            this.grid.TabIndex = 0;
            this.grid.TotalRecordsSTR = "Total Registos:";
            this.grid.WaitingText = "Por favor aguarde......";
            // 
            // mioPanel2
            // 
            this.mioPanel2.Controls.Add(this.botOk);
            this.mioPanel2.Controls.Add(this.botCancel);
            this.mioPanel2.Location = new System.Drawing.Point(12, 288);
            this.mioPanel2.Name = "mioPanel2";
            this.mioPanel2.Size = new System.Drawing.Size(445, 29);
            this.mioPanel2.TabIndex = 1;
            // 
            // botOk
            // 
            this.botOk.CheckPermission = true;
            this.botOk.CommandID = ((long)(0));
            this.botOk.CommandKey = "1";
            this.botOk.DefaultButton = false;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.InternalSmall;
            this.botOk.Hash = null;
            this.botOk.Icone = null;
            this.botOk.IconKey = null;
            this.botOk.Image = null;
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(292, 0);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 1;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.LookConfirm;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // botCancel
            // 
            this.botCancel.CheckPermission = true;
            this.botCancel.CommandID = ((long)(0));
            this.botCancel.CommandKey = "2";
            this.botCancel.DefaultButton = false;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.InternalSmall;
            this.botCancel.Hash = null;
            this.botCancel.Icone = null;
            this.botCancel.IconKey = null;
            this.botCancel.Image = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(370, 0);
            this.botCancel.Margin = new System.Windows.Forms.Padding(0);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 0;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.LookConfirm;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // frmGridCartoesLivres
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 329);
            this.Controls.Add(this.mioPanel2);
            this.Controls.Add(this.mioPanel1);
            this.Name = "frmGridCartoesLivres";
            this.Text = "Cartões de substituição livres";
            this.mioPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.mioPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
