/*
 * Modal dialog where the porter picks an access point from this computer's PontosPorteiro list and
 * a direction, Entrada or Saída. Run shows the dialog and turns the choice into an OK
 * AccessResults with the semaphore Off, or gives null when the dialog is closed any other way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Types.Enums2;
using QuabeLor.Forms.Containers;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Porteiro.Acessos
{
    public class frmAbrirPorta : Form
    {
		private MioPanel mioPanel2;
		private CButton cButton2;
		private CButton cButton1;
		private MioPanel mioPanel1;
		private CDataGrid grid;
		private DataGridViewTextBoxColumn Nome;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.ComponentModel.IContainer components = null;

		public frmAbrirPorta()
		{
			InitializeComponent();
		}

		public AcessoPonto AP { get; set; }
		public AccessTypes Tipo { get; set; }

		/// <summary>
		/// The result is built from AP and Tipo before the using block disposes the form.
		/// </summary>
		internal static AccessResults Run()
		{
			using (frmAbrirPorta f = new frmAbrirPorta())
			{
				if (f.ShowDialog() != DialogResult.OK) return null;
				return new AccessResults(AccessResults.Results.OK, f.Tipo, f.AP, SemaforoTipos.Off);
			}
		}

		private void frmAbrirPorta_Load(object sender, EventArgs e)
		{
			grid.DataSource = Sige3AppBase.Info.Computer.PontosPorteiro;
		}

		/// <summary>
		/// With no row selected the click does nothing and the dialog stays open; otherwise the
		/// selected row's bound AcessoPonto is taken as the point.
		/// </summary>
		private void cButton2_Click(object sender, EventArgs e)
		{
            if (grid.SelectedRows.Count == 0) return;
            AP = (AcessoPonto)grid.SelectedRows[0].DataBoundItem;
            Tipo = AccessTypes.Entrada;
            DialogResult = DialogResult.OK;
            Close();
		}

		/// <summary>
		/// Same as the Entrada button, but records Saida.
		/// </summary>
		private void cButton1_Click(object sender, EventArgs e)
		{
            if (grid.SelectedRows.Count == 0) return;
            AP = (AcessoPonto)grid.SelectedRows[0].DataBoundItem;
            Tipo = AccessTypes.Saida;
            DialogResult = DialogResult.OK;
            Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mioPanel2 = new MioPanel();
			this.cButton2 = new CButton(this.components);
			this.cButton1 = new CButton(this.components);
			this.mioPanel1 = new MioPanel();
			this.grid = new CDataGrid(this.components);
			this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			this.Nome = new DataGridViewTextBoxColumn();
			this.mioPanel2.SuspendLayout();
			this.mioPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.SuspendLayout();
			// 
			// mioPanel2
			// 
			this.mioPanel2.Controls.Add(this.cButton2);
			this.mioPanel2.Controls.Add(this.cButton1);
			this.mioPanel2.Dock = DockStyle.Bottom;
			this.mioPanel2.Location = new Point(0, 300);
			this.mioPanel2.Name = "mioPanel2";
			this.mioPanel2.Size = new Size(466, 63);
			this.mioPanel2.TabIndex = 2;
			// 
			// cButton2
			// 
			this.cButton2.AutoDisable = true;
			this.cButton2.Hash = null;
			this.cButton2.Icone = null;
			this.cButton2.iconeSize = 16;
			this.cButton2.Image = Properties.Resources.Porteiro_Entrada;
			this.cButton2.Location = new Point(183, 10);
			this.cButton2.Name = "cButton2";
			this.cButton2.Size = new Size(110, 41);
			this.cButton2.TabIndex = 1;
			this.cButton2.Text = "Entrada";
			this.cButton2.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.cButton2.UseVisualStyleBackColor = true;
			this.cButton2.Click += new EventHandler(this.cButton2_Click);
			// 
			// cButton1
			// 
			this.cButton1.AutoDisable = true;
			this.cButton1.Hash = null;
			this.cButton1.Icone = null;
			this.cButton1.iconeSize = 16;
			this.cButton1.Image = Properties.Resources.Porteiro_Saida;
			this.cButton1.Location = new Point(346, 10);
			this.cButton1.Name = "cButton1";
			this.cButton1.Size = new Size(108, 41);
			this.cButton1.TabIndex = 0;
			this.cButton1.Text = "Saída";
			this.cButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.cButton1.UseVisualStyleBackColor = true;
			this.cButton1.Click += new EventHandler(this.cButton1_Click);
			// 
			// mioPanel1
			// 
			this.mioPanel1.Controls.Add(this.grid);
			this.mioPanel1.Dock = DockStyle.Fill;
			this.mioPanel1.Location = new Point(0, 0);
			this.mioPanel1.Name = "mioPanel1";
			this.mioPanel1.Size = new Size(466, 300);
			this.mioPanel1.TabIndex = 3;
			// 
			// grid
			// 
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.AllowUserToResizeColumns = false;
			this.grid.AllowUserToResizeRows = false;
			this.grid.BackgroundColor = Color.White;
			this.grid.ColumnHeadersHeight = 32;
			this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grid.Columns.AddRange(new DataGridViewColumn[] { this.Nome });
			this.grid.Dock = DockStyle.Fill;
			this.grid.EditMode = DataGridViewEditMode.EditProgrammatically;
			this.grid.List = null;
			this.grid.Location = new Point(0, 0);
			this.grid.Name = "grid";
			this.grid.RowHeadersVisible = false;
			this.grid.SearchDisplay = null;
			this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.grid.Size = new Size(466, 300);
			this.grid.TabIndex = 0;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn1.DataPropertyName = "Nome";
			this.dataGridViewTextBoxColumn1.HeaderText = "Nome";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			// 
			// Nome
			// 
			this.Nome.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.Nome.DataPropertyName = "Nome";
			this.Nome.HeaderText = "Nome";
			this.Nome.Name = "Nome";
			// 
			// frmAbrirPorta
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(466, 363);
			this.Controls.Add(this.mioPanel1);
			this.Controls.Add(this.mioPanel2);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbrirPorta";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Abrir porta";
			this.Load += new EventHandler(this.frmAbrirPorta_Load);
			this.mioPanel2.ResumeLayout(false);
			this.mioPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);
		}
    }
}
