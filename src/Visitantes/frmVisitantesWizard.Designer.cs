namespace QuabeLor.SIGE3.Porteiro.Visitantes
{
    partial class frmVisitantesWizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioRbEntrada = new QuabeLor.Forms.Common.MioRadioButton();
            this.grid = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.BI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPageNovo = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.btnCarregaMorada = new QuabeLor.Forms.Common.MioBotao();
            this.tbNif = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel10 = new QuabeLor.Forms.Common.MioLabel();
            this.tbMorada = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel9 = new QuabeLor.Forms.Common.MioLabel();
            this.tbTelefone = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.tbDataNascimento = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.tbNacionalidade = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.tbBI = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.tbEmpresa = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.tbNome = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioPagePesquisar = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioPageNovoPesquisa = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioRbNovo = new QuabeLor.Forms.Common.MioRadioButton();
            this.mioRbPesquisar = new QuabeLor.Forms.Common.MioRadioButton();
            this.miorbSaida = new QuabeLor.Forms.Common.MioRadioButton();
            this.mioPageConfiguracaoAvancada = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioRbEntrar = new QuabeLor.Forms.Common.MioRadioButton();
            this.mioPageVisitanteMovimento = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioPageFinal = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioBMotivo = new QuabeLor.Forms.Common.MioBotao();
            this.mioLabel11 = new QuabeLor.Forms.Common.MioLabel();
            this.tbMatricula = new QuabeLor.Forms.Common.MioTextBox();
            this.tbObs = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.cbMotivo = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lNome = new QuabeLor.Forms.Common.MioLabel();
            this.mioPageVisitantesDentro = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.gridVisitantesDentro = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPageLibertar = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.gridLibertar = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.CardsNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeUtilizador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPageLibertarsaida = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.miorbSair = new QuabeLor.Forms.Common.MioRadioButton();
            this.miorbLibertarCartao = new QuabeLor.Forms.Common.MioRadioButton();
            this.mioPageAtribuir = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.gridcartao = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.CardNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPageAcessoAtribuir = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.rbEdit = new QuabeLor.Forms.Common.MioRadioButton();
            this.miorbAtribuir = new QuabeLor.Forms.Common.MioRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.mioPageNovo.SuspendLayout();
            this.mioPagePesquisar.SuspendLayout();
            this.mioPageNovoPesquisa.SuspendLayout();
            this.mioPageVisitanteMovimento.SuspendLayout();
            this.mioWizard1.SuspendLayout();
            this.mioPageFinal.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            this.mioGroupBox1.SuspendLayout();
            this.mioPageVisitantesDentro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVisitantesDentro)).BeginInit();
            this.mioPageLibertar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLibertar)).BeginInit();
            this.mioPageLibertarsaida.SuspendLayout();
            this.mioPageAtribuir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcartao)).BeginInit();
            this.mioPageAcessoAtribuir.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioRbEntrada
            // 
            this.mioRbEntrada.AutoSize = true;
            this.mioRbEntrada.Checked = true;
            this.mioRbEntrada.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioRbEntrada.Location = new System.Drawing.Point(235, 87);
            this.mioRbEntrada.Name = "mioRbEntrada";
            this.mioRbEntrada.Size = new System.Drawing.Size(77, 20);
            this.mioRbEntrada.TabIndex = 6;
            this.mioRbEntrada.TabStop = true;
            this.mioRbEntrada.Text = "Entrada";
            this.mioRbEntrada.UseVisualStyleBackColor = true;
            this.mioRbEntrada.Value = -1;
            // 
            // grid
            // 
            this.grid.ActualRecordSTR = "Registo Atual:";
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.ColumnHeadersHeight = 30;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BI,
            this.Nome});
            this.grid.DataBindList = null;
            ((QuabeLor.Forms.Data.MioDataGridView)(this.grid)).DoNotTranslate = false;
            ((QuabeLor.Forms.Data.MioDataGridView)(this.grid)).DoNotTranslateEnums = false;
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
            this.grid.Show_integrated_search = true;
            this.grid.ShowOnlyFoundRecords = false;
            this.grid.ShowWaitingText = false;
            this.grid.Size = new System.Drawing.Size(546, 0);
            this.grid.TabIndex = 2;
            this.grid.TotalRecordsSTR = "Total Registos:";
            this.grid.WaitingText = "Por favor aguarde...";
            // 
            // BI
            // 
            this.BI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.BI.DataPropertyName = "BI";
            this.BI.FillWeight = 40F;
            this.BI.HeaderText = "BI";
            this.BI.Name = "BI";
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "Nome";
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            // 
            // mioPageNovo
            // 
            this.mioPageNovo.Controls.Add(this.btnCarregaMorada);
            this.mioPageNovo.Controls.Add(this.tbNif);
            this.mioPageNovo.Controls.Add(this.mioLabel10);
            this.mioPageNovo.Controls.Add(this.tbMorada);
            this.mioPageNovo.Controls.Add(this.mioLabel9);
            this.mioPageNovo.Controls.Add(this.tbTelefone);
            this.mioPageNovo.Controls.Add(this.mioLabel6);
            this.mioPageNovo.Controls.Add(this.tbDataNascimento);
            this.mioPageNovo.Controls.Add(this.mioLabel5);
            this.mioPageNovo.Controls.Add(this.tbNacionalidade);
            this.mioPageNovo.Controls.Add(this.mioLabel4);
            this.mioPageNovo.Controls.Add(this.tbBI);
            this.mioPageNovo.Controls.Add(this.mioLabel3);
            this.mioPageNovo.Controls.Add(this.tbEmpresa);
            this.mioPageNovo.Controls.Add(this.mioLabel2);
            this.mioPageNovo.Controls.Add(this.tbNome);
            this.mioPageNovo.Controls.Add(this.mioLabel1);
            this.mioPageNovo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageNovo.IsFinishPage = false;
            this.mioPageNovo.Location = new System.Drawing.Point(0, 64);
            this.mioPageNovo.Name = "mioPageNovo";
            this.mioPageNovo.Size = new System.Drawing.Size(546, 289);
            this.mioPageNovo.TabIndex = 4;
            this.mioPageNovo.Title = "Novo Visitante";
            // 
            // btnCarregaMorada
            // 
            this.btnCarregaMorada.CheckPermission = true;
            this.btnCarregaMorada.CommandID = ((long)(0));
            this.btnCarregaMorada.CommandKey = "";
            this.btnCarregaMorada.DefaultButton = false;
            this.btnCarregaMorada.Enabled2 = true;
            this.btnCarregaMorada.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnCarregaMorada.Hash = null;
            this.btnCarregaMorada.Icone = null;
            this.btnCarregaMorada.IconKey = null;
            this.btnCarregaMorada.Image = null;
            this.btnCarregaMorada.IsTranslated = false;
            this.btnCarregaMorada.Location = new System.Drawing.Point(310, 197);
            this.btnCarregaMorada.Margin = new System.Windows.Forms.Padding(2);
            this.btnCarregaMorada.Name = "btnCarregaMorada";
            this.btnCarregaMorada.ShortcutText = "";
            this.btnCarregaMorada.ShowShortcut = false;
            this.btnCarregaMorada.Size = new System.Drawing.Size(133, 23);
            this.btnCarregaMorada.TabIndex = 27;
            this.btnCarregaMorada.Text = "Carregar morada";
            this.btnCarregaMorada.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCarregaMorada.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnCarregaMorada.UseVisualStyleBackColor = true;
            this.btnCarregaMorada.Visible = false;
            this.btnCarregaMorada.Click += new System.EventHandler(this.btnCarregaMorada_Click);
            // 
            // tbNif
            // 
            this.tbNif.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbNif.DecimalPlaces = 2;
            this.tbNif.HasSearchDelay = false;
            this.tbNif.HourFormat = "HH:MM";
            this.tbNif.Location = new System.Drawing.Point(347, 145);
            this.tbNif.MaxLength = 9;
            this.tbNif.Name = "tbNif";
            this.tbNif.Size = new System.Drawing.Size(97, 21);
            this.tbNif.TabIndex = 18;
            this.tbNif.TextChanged += new System.EventHandler(this.tbNif_TextChanged);
            this.tbNif.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidaKeyPress);
            // 
            // mioLabel10
            // 
            this.mioLabel10.AutoEllipsis = true;
            this.mioLabel10.DoNotTranslate = false;
            this.mioLabel10.IsTranslated = false;
            this.mioLabel10.Location = new System.Drawing.Point(308, 145);
            this.mioLabel10.Name = "mioLabel10";
            this.mioLabel10.Size = new System.Drawing.Size(33, 20);
            this.mioLabel10.TabIndex = 26;
            this.mioLabel10.Text = "NIF";
            this.mioLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbMorada
            // 
            this.tbMorada.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbMorada.DecimalPlaces = 2;
            this.tbMorada.HasSearchDelay = false;
            this.tbMorada.HourFormat = "HH:MM";
            this.tbMorada.Location = new System.Drawing.Point(207, 64);
            this.tbMorada.Name = "tbMorada";
            this.tbMorada.Size = new System.Drawing.Size(237, 21);
            this.tbMorada.TabIndex = 14;
            // 
            // mioLabel9
            // 
            this.mioLabel9.AutoEllipsis = true;
            this.mioLabel9.DoNotTranslate = false;
            this.mioLabel9.IsTranslated = false;
            this.mioLabel9.Location = new System.Drawing.Point(101, 64);
            this.mioLabel9.Name = "mioLabel9";
            this.mioLabel9.Size = new System.Drawing.Size(100, 20);
            this.mioLabel9.TabIndex = 24;
            this.mioLabel9.Text = "Morada";
            this.mioLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTelefone
            // 
            this.tbTelefone.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbTelefone.DecimalPlaces = 2;
            this.tbTelefone.HasSearchDelay = false;
            this.tbTelefone.HourFormat = "HH:MM";
            this.tbTelefone.Location = new System.Drawing.Point(208, 118);
            this.tbTelefone.Name = "tbTelefone";
            this.tbTelefone.Size = new System.Drawing.Size(94, 21);
            this.tbTelefone.TabIndex = 16;
            this.tbTelefone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidaKeyPress);
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(102, 118);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(100, 20);
            this.mioLabel6.TabIndex = 22;
            this.mioLabel6.Text = "Telefone";
            this.mioLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDataNascimento
            // 
            this.tbDataNascimento.CustomFormat = "dd-MM-yyyy";
            this.tbDataNascimento.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tbDataNascimento.Location = new System.Drawing.Point(209, 199);
            this.tbDataNascimento.Name = "tbDataNascimento";
            this.tbDataNascimento.Size = new System.Drawing.Size(93, 21);
            this.tbDataNascimento.TabIndex = 20;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(102, 199);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(100, 20);
            this.mioLabel5.TabIndex = 20;
            this.mioLabel5.Text = "Emissão";
            this.mioLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbNacionalidade
            // 
            this.tbNacionalidade.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbNacionalidade.DecimalPlaces = 2;
            this.tbNacionalidade.HasSearchDelay = false;
            this.tbNacionalidade.HourFormat = "HH:MM";
            this.tbNacionalidade.Location = new System.Drawing.Point(208, 172);
            this.tbNacionalidade.Name = "tbNacionalidade";
            this.tbNacionalidade.Size = new System.Drawing.Size(94, 21);
            this.tbNacionalidade.TabIndex = 19;
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(102, 172);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(100, 20);
            this.mioLabel4.TabIndex = 18;
            this.mioLabel4.Text = "Nacionalidade";
            this.mioLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBI
            // 
            this.tbBI.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbBI.DecimalPlaces = 2;
            this.tbBI.HasSearchDelay = false;
            this.tbBI.HourFormat = "HH:MM";
            this.tbBI.Location = new System.Drawing.Point(208, 145);
            this.tbBI.Name = "tbBI";
            this.tbBI.Size = new System.Drawing.Size(94, 21);
            this.tbBI.TabIndex = 17;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(102, 145);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(100, 20);
            this.mioLabel3.TabIndex = 16;
            this.mioLabel3.Text = "BI n.º";
            this.mioLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbEmpresa
            // 
            this.tbEmpresa.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbEmpresa.DecimalPlaces = 2;
            this.tbEmpresa.HasSearchDelay = false;
            this.tbEmpresa.HourFormat = "HH:MM";
            this.tbEmpresa.Location = new System.Drawing.Point(208, 91);
            this.tbEmpresa.Name = "tbEmpresa";
            this.tbEmpresa.Size = new System.Drawing.Size(237, 21);
            this.tbEmpresa.TabIndex = 15;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(102, 91);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(100, 20);
            this.mioLabel2.TabIndex = 14;
            this.mioLabel2.Text = "Empresa";
            this.mioLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbNome
            // 
            this.tbNome.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbNome.DecimalPlaces = 2;
            this.tbNome.HasSearchDelay = false;
            this.tbNome.HourFormat = "HH:MM";
            this.tbNome.Location = new System.Drawing.Point(208, 37);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(237, 21);
            this.tbNome.TabIndex = 13;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(102, 37);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(100, 20);
            this.mioLabel1.TabIndex = 12;
            this.mioLabel1.Text = "Nome";
            this.mioLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mioPagePesquisar
            // 
            this.mioPagePesquisar.Controls.Add(this.grid);
            this.mioPagePesquisar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPagePesquisar.IsFinishPage = false;
            this.mioPagePesquisar.Location = new System.Drawing.Point(0, 64);
            this.mioPagePesquisar.Name = "mioPagePesquisar";
            this.mioPagePesquisar.Size = new System.Drawing.Size(546, 289);
            this.mioPagePesquisar.TabIndex = 7;
            this.mioPagePesquisar.Title = "Pesquisar - Visitante";
            // 
            // mioPageNovoPesquisa
            // 
            this.mioPageNovoPesquisa.Controls.Add(this.mioRbNovo);
            this.mioPageNovoPesquisa.Controls.Add(this.mioRbPesquisar);
            this.mioPageNovoPesquisa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageNovoPesquisa.IsFinishPage = false;
            this.mioPageNovoPesquisa.Location = new System.Drawing.Point(0, 64);
            this.mioPageNovoPesquisa.Name = "mioPageNovoPesquisa";
            this.mioPageNovoPesquisa.Size = new System.Drawing.Size(546, 289);
            this.mioPageNovoPesquisa.TabIndex = 2;
            this.mioPageNovoPesquisa.Title = "Escolher Visitante";
            // 
            // mioRbNovo
            // 
            this.mioRbNovo.AutoSize = true;
            this.mioRbNovo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioRbNovo.Location = new System.Drawing.Point(229, 149);
            this.mioRbNovo.Name = "mioRbNovo";
            this.mioRbNovo.Size = new System.Drawing.Size(58, 20);
            this.mioRbNovo.TabIndex = 11;
            this.mioRbNovo.Text = "Novo";
            this.mioRbNovo.UseVisualStyleBackColor = true;
            this.mioRbNovo.Value = -1;
            // 
            // mioRbPesquisar
            // 
            this.mioRbPesquisar.AutoSize = true;
            this.mioRbPesquisar.Checked = true;
            this.mioRbPesquisar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioRbPesquisar.Location = new System.Drawing.Point(229, 87);
            this.mioRbPesquisar.Name = "mioRbPesquisar";
            this.mioRbPesquisar.Size = new System.Drawing.Size(89, 20);
            this.mioRbPesquisar.TabIndex = 10;
            this.mioRbPesquisar.TabStop = true;
            this.mioRbPesquisar.Text = "Pesquisar";
            this.mioRbPesquisar.UseVisualStyleBackColor = true;
            this.mioRbPesquisar.Value = -1;
            // 
            // miorbSaida
            // 
            this.miorbSaida.AutoSize = true;
            this.miorbSaida.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miorbSaida.Location = new System.Drawing.Point(235, 149);
            this.miorbSaida.Name = "miorbSaida";
            this.miorbSaida.Size = new System.Drawing.Size(61, 20);
            this.miorbSaida.TabIndex = 7;
            this.miorbSaida.Text = "Saída";
            this.miorbSaida.UseVisualStyleBackColor = true;
            this.miorbSaida.Value = -1;
            // 
            // mioPageConfiguracaoAvancada
            // 
            this.mioPageConfiguracaoAvancada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageConfiguracaoAvancada.IsFinishPage = false;
            this.mioPageConfiguracaoAvancada.Location = new System.Drawing.Point(0, 64);
            this.mioPageConfiguracaoAvancada.Name = "mioPageConfiguracaoAvancada";
            this.mioPageConfiguracaoAvancada.Size = new System.Drawing.Size(546, 347);
            this.mioPageConfiguracaoAvancada.TabIndex = 6;
            this.mioPageConfiguracaoAvancada.Title = "Cartões - Substituição, visitante, validade geral";
            // 
            // mioRbEntrar
            // 
            this.mioRbEntrar.AutoSize = true;
            this.mioRbEntrar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioRbEntrar.Location = new System.Drawing.Point(211, 132);
            this.mioRbEntrar.Name = "mioRbEntrar";
            this.mioRbEntrar.Size = new System.Drawing.Size(67, 20);
            this.mioRbEntrar.TabIndex = 11;
            this.mioRbEntrar.Text = "Entrar";
            this.mioRbEntrar.UseVisualStyleBackColor = true;
            this.mioRbEntrar.Value = -1;
            // 
            // mioPageVisitanteMovimento
            // 
            this.mioPageVisitanteMovimento.Controls.Add(this.miorbSaida);
            this.mioPageVisitanteMovimento.Controls.Add(this.mioRbEntrada);
            this.mioPageVisitanteMovimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageVisitanteMovimento.IsFinishPage = false;
            this.mioPageVisitanteMovimento.Location = new System.Drawing.Point(0, 64);
            this.mioPageVisitanteMovimento.Name = "mioPageVisitanteMovimento";
            this.mioPageVisitanteMovimento.Size = new System.Drawing.Size(546, 289);
            this.mioPageVisitanteMovimento.TabIndex = 5;
            this.mioPageVisitanteMovimento.Title = "Visitantes - Movimento";
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioPageFinal);
            this.mioWizard1.Controls.Add(this.mioPageVisitantesDentro);
            this.mioWizard1.Controls.Add(this.mioPageLibertar);
            this.mioWizard1.Controls.Add(this.mioPageLibertarsaida);
            this.mioWizard1.Controls.Add(this.mioPageAtribuir);
            this.mioWizard1.Controls.Add(this.mioPageAcessoAtribuir);
            this.mioWizard1.Controls.Add(this.mioPagePesquisar);
            this.mioWizard1.Controls.Add(this.mioPageNovo);
            this.mioWizard1.Controls.Add(this.mioPageNovoPesquisa);
            this.mioWizard1.Controls.Add(this.mioPageVisitanteMovimento);
            this.mioWizard1.Controls.Add(this.mioPageConfiguracaoAvancada);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioPageVisitanteMovimento,
            this.mioPageNovoPesquisa,
            this.mioPageNovo,
            this.mioPagePesquisar,
            this.mioPageAcessoAtribuir,
            this.mioPageAtribuir,
            this.mioPageLibertarsaida,
            this.mioPageLibertar,
            this.mioPageVisitantesDentro,
            this.mioPageFinal});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(546, 411);
            this.mioWizard1.TabIndex = 2;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Concluir";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(546, 64);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Acessos Visitantes";
            // 
            // mioPageFinal
            // 
            this.mioPageFinal.Controls.Add(this.mioGroupBox2);
            this.mioPageFinal.Controls.Add(this.mioGroupBox1);
            this.mioPageFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageFinal.IsFinishPage = false;
            this.mioPageFinal.Location = new System.Drawing.Point(0, 64);
            this.mioPageFinal.Name = "mioPageFinal";
            this.mioPageFinal.Size = new System.Drawing.Size(546, 289);
            this.mioPageFinal.TabIndex = 12;
            this.mioPageFinal.Title = "Concluir";
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.mioBMotivo);
            this.mioGroupBox2.Controls.Add(this.mioLabel11);
            this.mioGroupBox2.Controls.Add(this.tbMatricula);
            this.mioGroupBox2.Controls.Add(this.tbObs);
            this.mioGroupBox2.Controls.Add(this.mioLabel7);
            this.mioGroupBox2.Controls.Add(this.cbMotivo);
            this.mioGroupBox2.Controls.Add(this.mioLabel8);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(79, 74);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(389, 204);
            this.mioGroupBox2.TabIndex = 3;
            this.mioGroupBox2.TabStop = false;
            this.mioGroupBox2.Text = "Motivo";
            // 
            // mioBMotivo
            // 
            this.mioBMotivo.CheckPermission = true;
            this.mioBMotivo.CommandID = ((long)(0));
            this.mioBMotivo.CommandKey = "";
            this.mioBMotivo.DefaultButton = false;
            this.mioBMotivo.Enabled2 = true;
            this.mioBMotivo.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.mioBMotivo.Hash = null;
            this.mioBMotivo.Icone = null;
            this.mioBMotivo.IconKey = null;
            this.mioBMotivo.Image = null;
            this.mioBMotivo.IsTranslated = false;
            this.mioBMotivo.Location = new System.Drawing.Point(342, 47);
            this.mioBMotivo.Name = "mioBMotivo";
            this.mioBMotivo.ShortcutText = "";
            this.mioBMotivo.ShowShortcut = false;
            this.mioBMotivo.Size = new System.Drawing.Size(34, 23);
            this.mioBMotivo.TabIndex = 5;
            this.mioBMotivo.Text = "...";
            this.mioBMotivo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBMotivo.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.mioBMotivo.UseVisualStyleBackColor = true;
            this.mioBMotivo.Click += new System.EventHandler(this.mioBMotivo_Click);
            // 
            // mioLabel11
            // 
            this.mioLabel11.AutoEllipsis = true;
            this.mioLabel11.AutoSize = true;
            this.mioLabel11.DoNotTranslate = false;
            this.mioLabel11.IsTranslated = false;
            this.mioLabel11.Location = new System.Drawing.Point(61, 22);
            this.mioLabel11.Name = "mioLabel11";
            this.mioLabel11.Size = new System.Drawing.Size(50, 13);
            this.mioLabel11.TabIndex = 4;
            this.mioLabel11.Text = "Matricula";
            // 
            // tbMatricula
            // 
            this.tbMatricula.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbMatricula.DecimalPlaces = 2;
            this.tbMatricula.HasSearchDelay = false;
            this.tbMatricula.HourFormat = "HH:MM";
            this.tbMatricula.Location = new System.Drawing.Point(117, 19);
            this.tbMatricula.Name = "tbMatricula";
            this.tbMatricula.Size = new System.Drawing.Size(259, 21);
            this.tbMatricula.TabIndex = 4;
            // 
            // tbObs
            // 
            this.tbObs.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.tbObs.DecimalPlaces = 2;
            this.tbObs.HasSearchDelay = false;
            this.tbObs.HourFormat = "HH:MM";
            this.tbObs.Location = new System.Drawing.Point(118, 74);
            this.tbObs.MaxLength = 250;
            this.tbObs.Multiline = true;
            this.tbObs.Name = "tbObs";
            this.tbObs.Size = new System.Drawing.Size(257, 111);
            this.tbObs.TabIndex = 3;
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(7, 74);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(105, 21);
            this.mioLabel7.TabIndex = 2;
            this.mioLabel7.Text = "Obs.";
            this.mioLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbMotivo
            // 
            this.cbMotivo.AutoSort = true;
            this.cbMotivo.DoNotTranslate = true;
            this.cbMotivo.DoNotTranslateEnums = false;
            this.cbMotivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMotivo.FormattingEnabled = true;
            this.cbMotivo.IsTranslated = false;
            this.cbMotivo.Location = new System.Drawing.Point(117, 48);
            this.cbMotivo.Name = "cbMotivo";
            this.cbMotivo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbMotivo.ShowSearchToolTip = true;
            this.cbMotivo.Size = new System.Drawing.Size(220, 21);
            this.cbMotivo.Sorter = null;
            this.cbMotivo.TabIndex = 1;
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.DoNotTranslate = false;
            this.mioLabel8.IsTranslated = false;
            this.mioLabel8.Location = new System.Drawing.Point(6, 47);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(105, 21);
            this.mioLabel8.TabIndex = 0;
            this.mioLabel8.Text = "Motivo";
            this.mioLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.lNome);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(79, 11);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(389, 56);
            this.mioGroupBox1.TabIndex = 2;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Visitante";
            // 
            // lNome
            // 
            this.lNome.AutoEllipsis = true;
            this.lNome.BackColor = System.Drawing.SystemColors.Control;
            this.lNome.DoNotTranslate = true;
            this.lNome.IsTranslated = false;
            this.lNome.Location = new System.Drawing.Point(18, 20);
            this.lNome.Name = "lNome";
            this.lNome.Size = new System.Drawing.Size(357, 23);
            this.lNome.TabIndex = 0;
            this.lNome.Text = "mioLabel1";
            this.lNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mioPageVisitantesDentro
            // 
            this.mioPageVisitantesDentro.Controls.Add(this.gridVisitantesDentro);
            this.mioPageVisitantesDentro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageVisitantesDentro.IsFinishPage = false;
            this.mioPageVisitantesDentro.Location = new System.Drawing.Point(0, 64);
            this.mioPageVisitantesDentro.Name = "mioPageVisitantesDentro";
            this.mioPageVisitantesDentro.Size = new System.Drawing.Size(546, 289);
            this.mioPageVisitantesDentro.TabIndex = 13;
            this.mioPageVisitantesDentro.Title = "Visitantes Dentro";
            // 
            // gridVisitantesDentro
            // 
            this.gridVisitantesDentro.ActualRecordSTR = "Registo Atual:";
            this.gridVisitantesDentro.AllowUserToAddRows = false;
            this.gridVisitantesDentro.AllowUserToDeleteRows = false;
            this.gridVisitantesDentro.AllowUserToResizeRows = false;
            this.gridVisitantesDentro.ColumnHeadersHeight = 30;
            this.gridVisitantesDentro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridVisitantesDentro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.gridVisitantesDentro.DataBindList = null;
            this.gridVisitantesDentro.Dock = System.Windows.Forms.DockStyle.Fill;
            ((QuabeLor.Forms.Data.MioDataGridView)(this.gridVisitantesDentro)).DoNotTranslate = false;
            ((QuabeLor.Forms.Data.MioDataGridView)(this.gridVisitantesDentro)).DoNotTranslateEnums = false;
            this.gridVisitantesDentro.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridVisitantesDentro.FoundRecordsSTR = "Registos encontrados:";
            this.gridVisitantesDentro.HasMouseOverStyle = true;
            this.gridVisitantesDentro.Location = new System.Drawing.Point(0, 0);
            this.gridVisitantesDentro.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.gridVisitantesDentro.Name = "gridVisitantesDentro";
            this.gridVisitantesDentro.NoRecordsSTR = "Sem registos";
            this.gridVisitantesDentro.RecordsFound = 0;
            this.gridVisitantesDentro.RowHeadersVisible = false;
            this.gridVisitantesDentro.SearchBuffer = "";
            this.gridVisitantesDentro.SearchColumnSTR = "Coluna Pesquisa:";
            this.gridVisitantesDentro.SearchCriteriaSTR = "Critério Pesquisa:";
            this.gridVisitantesDentro.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.gridVisitantesDentro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridVisitantesDentro.Show_integrated_search = true;
            this.gridVisitantesDentro.ShowOnlyFoundRecords = false;
            this.gridVisitantesDentro.ShowWaitingText = false;
            this.gridVisitantesDentro.Size = new System.Drawing.Size(546, 259);
            this.gridVisitantesDentro.TabIndex = 8;
            this.gridVisitantesDentro.TotalRecordsSTR = "Total Registos:";
            this.gridVisitantesDentro.WaitingText = "Por favor aguarde...";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "BI";
            this.dataGridViewTextBoxColumn1.FillWeight = 40F;
            this.dataGridViewTextBoxColumn1.HeaderText = "BI";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Nome";
            this.dataGridViewTextBoxColumn2.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // mioPageLibertar
            // 
            this.mioPageLibertar.Controls.Add(this.gridLibertar);
            this.mioPageLibertar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageLibertar.IsFinishPage = false;
            this.mioPageLibertar.Location = new System.Drawing.Point(0, 64);
            this.mioPageLibertar.Name = "mioPageLibertar";
            this.mioPageLibertar.Size = new System.Drawing.Size(546, 289);
            this.mioPageLibertar.TabIndex = 11;
            this.mioPageLibertar.Title = "Libertar Cartão";
            // 
            // gridLibertar
            // 
            this.gridLibertar.ActualRecordSTR = "Registo Atual:";
            this.gridLibertar.AllowUserToAddRows = false;
            this.gridLibertar.AllowUserToDeleteRows = false;
            this.gridLibertar.AllowUserToResizeRows = false;
            this.gridLibertar.ColumnHeadersHeight = 30;
            this.gridLibertar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridLibertar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CardsNumber,
            this.NomeUtilizador});
            this.gridLibertar.DataBindList = null;
            this.gridLibertar.Dock = System.Windows.Forms.DockStyle.Fill;
            ((QuabeLor.Forms.Data.MioDataGridView)(this.gridLibertar)).DoNotTranslate = false;
            ((QuabeLor.Forms.Data.MioDataGridView)(this.gridLibertar)).DoNotTranslateEnums = false;
            this.gridLibertar.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridLibertar.FoundRecordsSTR = "Registos encontrados:";
            this.gridLibertar.HasMouseOverStyle = true;
            this.gridLibertar.Location = new System.Drawing.Point(0, 0);
            this.gridLibertar.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.gridLibertar.MultiSelect = false;
            this.gridLibertar.Name = "gridLibertar";
            this.gridLibertar.NoRecordsSTR = "Sem registos";
            this.gridLibertar.RecordsFound = 0;
            this.gridLibertar.RowHeadersVisible = false;
            this.gridLibertar.SearchBuffer = "";
            this.gridLibertar.SearchColumnSTR = "Coluna Pesquisa:";
            this.gridLibertar.SearchCriteriaSTR = "Critério Pesquisa:";
            this.gridLibertar.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.gridLibertar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridLibertar.Show_integrated_search = true;
            this.gridLibertar.ShowOnlyFoundRecords = false;
            this.gridLibertar.ShowWaitingText = false;
            this.gridLibertar.Size = new System.Drawing.Size(546, 259);
            this.gridLibertar.TabIndex = 6;
            this.gridLibertar.TotalRecordsSTR = "Total Registos:";
            this.gridLibertar.WaitingText = "Por favor aguarde...";
            // 
            // CardsNumber
            // 
            this.CardsNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CardsNumber.DataPropertyName = "CardNumber";
            this.CardsNumber.FillWeight = 40F;
            this.CardsNumber.HeaderText = "Nº Cartao";
            this.CardsNumber.Name = "CardsNumber";
            // 
            // NomeUtilizador
            // 
            this.NomeUtilizador.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeUtilizador.DataPropertyName = "UtilizadorNome";
            this.NomeUtilizador.HeaderText = "Nome";
            this.NomeUtilizador.Name = "NomeUtilizador";
            // 
            // mioPageLibertarsaida
            // 
            this.mioPageLibertarsaida.Controls.Add(this.miorbSair);
            this.mioPageLibertarsaida.Controls.Add(this.miorbLibertarCartao);
            this.mioPageLibertarsaida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageLibertarsaida.IsFinishPage = false;
            this.mioPageLibertarsaida.Location = new System.Drawing.Point(0, 64);
            this.mioPageLibertarsaida.Name = "mioPageLibertarsaida";
            this.mioPageLibertarsaida.Size = new System.Drawing.Size(546, 289);
            this.mioPageLibertarsaida.TabIndex = 10;
            this.mioPageLibertarsaida.Title = "Acesso com / sem cartão";
            // 
            // miorbSair
            // 
            this.miorbSair.AutoSize = true;
            this.miorbSair.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miorbSair.Location = new System.Drawing.Point(210, 149);
            this.miorbSair.Name = "miorbSair";
            this.miorbSair.Size = new System.Drawing.Size(51, 20);
            this.miorbSair.TabIndex = 13;
            this.miorbSair.Text = "Sair";
            this.miorbSair.UseVisualStyleBackColor = true;
            this.miorbSair.Value = -1;
            // 
            // miorbLibertarCartao
            // 
            this.miorbLibertarCartao.AutoSize = true;
            this.miorbLibertarCartao.Checked = true;
            this.miorbLibertarCartao.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miorbLibertarCartao.Location = new System.Drawing.Point(210, 87);
            this.miorbLibertarCartao.Name = "miorbLibertarCartao";
            this.miorbLibertarCartao.Size = new System.Drawing.Size(126, 20);
            this.miorbLibertarCartao.TabIndex = 12;
            this.miorbLibertarCartao.TabStop = true;
            this.miorbLibertarCartao.Text = "Libertar Cartão";
            this.miorbLibertarCartao.UseVisualStyleBackColor = true;
            this.miorbLibertarCartao.Value = -1;
            // 
            // mioPageAtribuir
            // 
            this.mioPageAtribuir.Controls.Add(this.gridcartao);
            this.mioPageAtribuir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageAtribuir.IsFinishPage = false;
            this.mioPageAtribuir.Location = new System.Drawing.Point(0, 64);
            this.mioPageAtribuir.Name = "mioPageAtribuir";
            this.mioPageAtribuir.Size = new System.Drawing.Size(546, 289);
            this.mioPageAtribuir.TabIndex = 9;
            this.mioPageAtribuir.Title = "Atribuir Cartão";
            // 
            // gridcartao
            // 
            this.gridcartao.ActualRecordSTR = "Registo Atual:";
            this.gridcartao.AllowUserToAddRows = false;
            this.gridcartao.AllowUserToDeleteRows = false;
            this.gridcartao.AllowUserToResizeRows = false;
            this.gridcartao.ColumnHeadersHeight = 30;
            this.gridcartao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridcartao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CardNumber});
            this.gridcartao.DataBindList = null;
            this.gridcartao.Dock = System.Windows.Forms.DockStyle.Fill;
            ((QuabeLor.Forms.Data.MioDataGridView)(this.gridcartao)).DoNotTranslate = false;
            ((QuabeLor.Forms.Data.MioDataGridView)(this.gridcartao)).DoNotTranslateEnums = false;
            this.gridcartao.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridcartao.FoundRecordsSTR = "Registos encontrados:";
            this.gridcartao.HasMouseOverStyle = true;
            this.gridcartao.Location = new System.Drawing.Point(0, 0);
            this.gridcartao.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.gridcartao.MultiSelect = false;
            this.gridcartao.Name = "gridcartao";
            this.gridcartao.NoRecordsSTR = "Sem registos";
            this.gridcartao.RecordsFound = 0;
            this.gridcartao.RowHeadersVisible = false;
            this.gridcartao.SearchBuffer = "";
            this.gridcartao.SearchColumnSTR = "Coluna Pesquisa:";
            this.gridcartao.SearchCriteriaSTR = "Critério Pesquisa:";
            this.gridcartao.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.gridcartao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridcartao.Show_integrated_search = true;
            this.gridcartao.ShowOnlyFoundRecords = false;
            this.gridcartao.ShowWaitingText = false;
            this.gridcartao.Size = new System.Drawing.Size(546, 259);
            this.gridcartao.TabIndex = 4;
            this.gridcartao.TotalRecordsSTR = "Total Registos:";
            this.gridcartao.WaitingText = "Por favor aguarde...";
            // 
            // CardNumber
            // 
            this.CardNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CardNumber.DataPropertyName = "CardNumber";
            this.CardNumber.HeaderText = "Nº Cartão";
            this.CardNumber.Name = "CardNumber";
            // 
            // mioPageAcessoAtribuir
            // 
            this.mioPageAcessoAtribuir.Controls.Add(this.rbEdit);
            this.mioPageAcessoAtribuir.Controls.Add(this.mioRbEntrar);
            this.mioPageAcessoAtribuir.Controls.Add(this.miorbAtribuir);
            this.mioPageAcessoAtribuir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageAcessoAtribuir.IsFinishPage = false;
            this.mioPageAcessoAtribuir.Location = new System.Drawing.Point(0, 64);
            this.mioPageAcessoAtribuir.Name = "mioPageAcessoAtribuir";
            this.mioPageAcessoAtribuir.Size = new System.Drawing.Size(546, 289);
            this.mioPageAcessoAtribuir.TabIndex = 8;
            this.mioPageAcessoAtribuir.Title = "Acesso com / sem cartão";
            // 
            // rbEdit
            // 
            this.rbEdit.AutoSize = true;
            this.rbEdit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.rbEdit.Location = new System.Drawing.Point(211, 178);
            this.rbEdit.Name = "rbEdit";
            this.rbEdit.Size = new System.Drawing.Size(142, 20);
            this.rbEdit.TabIndex = 12;
            this.rbEdit.TabStop = true;
            this.rbEdit.Text = "Editar Informação";
            this.rbEdit.UseVisualStyleBackColor = true;
            this.rbEdit.Value = -1;
            // 
            // miorbAtribuir
            // 
            this.miorbAtribuir.AutoSize = true;
            this.miorbAtribuir.Checked = true;
            this.miorbAtribuir.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miorbAtribuir.Location = new System.Drawing.Point(211, 87);
            this.miorbAtribuir.Name = "miorbAtribuir";
            this.miorbAtribuir.Size = new System.Drawing.Size(124, 20);
            this.miorbAtribuir.TabIndex = 10;
            this.miorbAtribuir.TabStop = true;
            this.miorbAtribuir.Text = "Atribuir Cartão";
            this.miorbAtribuir.UseVisualStyleBackColor = true;
            this.miorbAtribuir.Value = -1;
            // 
            // frmVisitantesWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 411);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmVisitantesWizard";
            this.Text = "Visitantes";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.mioPageNovo.ResumeLayout(false);
            this.mioPageNovo.PerformLayout();
            this.mioPagePesquisar.ResumeLayout(false);
            this.mioPageNovoPesquisa.ResumeLayout(false);
            this.mioPageNovoPesquisa.PerformLayout();
            this.mioPageVisitanteMovimento.ResumeLayout(false);
            this.mioPageVisitanteMovimento.PerformLayout();
            this.mioWizard1.ResumeLayout(false);
            this.mioPageFinal.ResumeLayout(false);
            this.mioGroupBox2.ResumeLayout(false);
            this.mioGroupBox2.PerformLayout();
            this.mioGroupBox1.ResumeLayout(false);
            this.mioPageVisitantesDentro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVisitantesDentro)).EndInit();
            this.mioPageLibertar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLibertar)).EndInit();
            this.mioPageLibertarsaida.ResumeLayout(false);
            this.mioPageLibertarsaida.PerformLayout();
            this.mioPageAtribuir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcartao)).EndInit();
            this.mioPageAcessoAtribuir.ResumeLayout(false);
            this.mioPageAcessoAtribuir.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Common.MioRadioButton mioRbEntrada;
        private QuabeLor.Forms.Data.MioDataGridSearch grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn BI;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageNovo;
        private QuabeLor.Forms.Common.MioTextBox tbNif;
        private QuabeLor.Forms.Common.MioLabel mioLabel10;
        private QuabeLor.Forms.Common.MioTextBox tbMorada;
        private QuabeLor.Forms.Common.MioLabel mioLabel9;
        private QuabeLor.Forms.Common.MioTextBox tbTelefone;
        private QuabeLor.Forms.Common.MioLabel mioLabel6;
        private QuabeLor.Forms.Common.MioDateTimePicker tbDataNascimento;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.Common.MioTextBox tbNacionalidade;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioTextBox tbBI;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioTextBox tbEmpresa;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioTextBox tbNome;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPagePesquisar;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageNovoPesquisa;
        private QuabeLor.Forms.Common.MioRadioButton mioRbNovo;
        private QuabeLor.Forms.Common.MioRadioButton mioRbPesquisar;
        private QuabeLor.Forms.Common.MioRadioButton miorbSaida;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageConfiguracaoAvancada;
        private QuabeLor.Forms.Common.MioRadioButton mioRbEntrar;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageVisitanteMovimento;
        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageFinal;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private QuabeLor.Forms.Common.MioLabel mioLabel11;
        private QuabeLor.Forms.Common.MioTextBox tbMatricula;
        private QuabeLor.Forms.Common.MioTextBox tbObs;
        private QuabeLor.Forms.Common.MioLabel mioLabel7;
        private QuabeLor.Forms.Common.MioComboBox cbMotivo;
        private QuabeLor.Forms.Common.MioLabel mioLabel8;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioLabel lNome;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageVisitantesDentro;
        private QuabeLor.Forms.Data.MioDataGridSearch gridVisitantesDentro;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageLibertar;
        private QuabeLor.Forms.Data.MioDataGridSearch gridLibertar;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardsNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeUtilizador;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageLibertarsaida;
        private QuabeLor.Forms.Common.MioRadioButton miorbSair;
        private QuabeLor.Forms.Common.MioRadioButton miorbLibertarCartao;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageAtribuir;
        private QuabeLor.Forms.Data.MioDataGridSearch gridcartao;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardNumber;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageAcessoAtribuir;
        private QuabeLor.Forms.Common.MioRadioButton miorbAtribuir;
        private QuabeLor.Forms.Common.MioBotao btnCarregaMorada;
        private QuabeLor.Forms.Common.MioRadioButton rbEdit;
        private QuabeLor.Forms.Common.MioBotao mioBMotivo;
    }
}
