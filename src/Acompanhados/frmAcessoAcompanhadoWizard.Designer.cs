namespace QuabeLor.SIGE3.Porteiro.Acompanhados
{
    partial class frmAcessoAcompanhadoWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioDataGridSearch2 = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPageConfiguracaoAvancada = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.NCartao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridselectacompanhante = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.mioPanel1 = new QuabeLor.Forms.Containers.MioPanel();
            this.mioPageListaAcompanhantes = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridselectturma = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.mioPageEscolherAcompanhados1 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPageEscolherAcompanhados2 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.gridselectAcompanhados = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.gridselected = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.pbImagem = new QuabeLor.Forms.Common.MioPictureBox();
            this.lAdulto = new QuabeLor.Forms.Common.MioLabel();
            this.gb = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioPageFim = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioRegistarSaida = new QuabeLor.Forms.Common.MioRadioButton();
            this.lbInfoErro = new QuabeLor.Forms.Common.MioLabel();
            this.miorbCartao = new QuabeLor.Forms.Common.MioRadioButton();
            this.mioRbAcompanhado = new QuabeLor.Forms.Common.MioRadioButton();
            this.mioRbAcompanhante = new QuabeLor.Forms.Common.MioRadioButton();
            this.tbNumeroCartao = new QuabeLor.Forms.Common.MioTextBox();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioPesquisarCartao = new QuabeLor.Forms.Wizard.MioWizardPage();
            ((System.ComponentModel.ISupportInitialize)(this.mioDataGridSearch2)).BeginInit();
            this.mioPageConfiguracaoAvancada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridselectacompanhante)).BeginInit();
            this.mioPanel1.SuspendLayout();
            this.mioPageListaAcompanhantes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridselectturma)).BeginInit();
            this.mioPageEscolherAcompanhados1.SuspendLayout();
            this.mioPageEscolherAcompanhados2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridselectAcompanhados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridselected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImagem)).BeginInit();
            this.gb.SuspendLayout();
            this.mioPageFim.SuspendLayout();
            this.mioWizard1.SuspendLayout();
            this.mioPesquisarCartao.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "UtilizadorNome";
            this.dataGridViewTextBoxColumn6.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // mioDataGridSearch2
            // 
            this.mioDataGridSearch2.ActualRecordSTR = "Registo Actual:";
            this.mioDataGridSearch2.AllowUserToAddRows = false;
            this.mioDataGridSearch2.AllowUserToDeleteRows = false;
            this.mioDataGridSearch2.AllowUserToResizeRows = false;
            this.mioDataGridSearch2.ColumnHeadersHeight = 30;
            this.mioDataGridSearch2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.mioDataGridSearch2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.mioDataGridSearch2.DataBindList = null;
            this.mioDataGridSearch2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioDataGridSearch2.DoNotTranslate = false;
            this.mioDataGridSearch2.DoNotTranslateEnums = false;
            this.mioDataGridSearch2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.mioDataGridSearch2.FoundRecordsSTR = "Registos encontrados:";
            this.mioDataGridSearch2.HasMouseOverStyle = true;
            this.mioDataGridSearch2.Location = new System.Drawing.Point(0, 0);
            this.mioDataGridSearch2.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.mioDataGridSearch2.Name = "mioDataGridSearch2";
            this.mioDataGridSearch2.NoRecordsSTR = "Sem registos";
            this.mioDataGridSearch2.RecordsFound = 0;
            this.mioDataGridSearch2.RowHeadersVisible = false;
            this.mioDataGridSearch2.SearchBuffer = "";
            this.mioDataGridSearch2.SearchColumnSTR = "Coluna Pesquisa:";
            this.mioDataGridSearch2.SearchCriteriaSTR = "Critério Pesquisa:";
            this.mioDataGridSearch2.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.mioDataGridSearch2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mioDataGridSearch2.Show_integrated_search = true;
            this.mioDataGridSearch2.ShowOnlyFoundRecords = false;
            this.mioDataGridSearch2.ShowWaitingText = false;
            this.mioDataGridSearch2.Size = new System.Drawing.Size(546, 363);
            this.mioDataGridSearch2.TabIndex = 10;
            this.mioDataGridSearch2.TotalRecordsSTR = "Total Registos:";
            this.mioDataGridSearch2.WaitingText = "Por favor aguarde...";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "CardNumber";
            this.dataGridViewTextBoxColumn5.FillWeight = 40F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Nº Cartao";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // mioPageConfiguracaoAvancada
            // 
            this.mioPageConfiguracaoAvancada.Controls.Add(this.mioDataGridSearch2);
            this.mioPageConfiguracaoAvancada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageConfiguracaoAvancada.IsFinishPage = false;
            this.mioPageConfiguracaoAvancada.Location = new System.Drawing.Point(0, 64);
            this.mioPageConfiguracaoAvancada.Name = "mioPageConfiguracaoAvancada";
            this.mioPageConfiguracaoAvancada.Size = new System.Drawing.Size(546, 393);
            this.mioPageConfiguracaoAvancada.TabIndex = 6;
            this.mioPageConfiguracaoAvancada.Title = "Cartões - Substituição, visitante, validade geral";
            // 
            // NCartao
            // 
            this.NCartao.DataPropertyName = "CardNumberAsStr";
            this.NCartao.HeaderText = "Nº Cartao";
            this.NCartao.Name = "NCartao";
            // 
            // Documento
            // 
            this.Documento.DataPropertyName = "BI";
            this.Documento.HeaderText = "Documento";
            this.Documento.Name = "Documento";
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "NomeCompleto";
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            // 
            // gridselectacompanhante
            // 
            this.gridselectacompanhante.ActualRecordSTR = "Registo Actual:";
            this.gridselectacompanhante.AllowUserToAddRows = false;
            this.gridselectacompanhante.AllowUserToDeleteRows = false;
            this.gridselectacompanhante.AllowUserToResizeRows = false;
            this.gridselectacompanhante.ColumnHeadersHeight = 30;
            this.gridselectacompanhante.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridselectacompanhante.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nome,
            this.Documento,
            this.NCartao});
            this.gridselectacompanhante.DataBindList = null;
            this.gridselectacompanhante.DoNotTranslate = false;
            this.gridselectacompanhante.DoNotTranslateEnums = false;
            this.gridselectacompanhante.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridselectacompanhante.FoundRecordsSTR = "Registos encontrados:";
            this.gridselectacompanhante.HasMouseOverStyle = true;
            this.gridselectacompanhante.Location = new System.Drawing.Point(0, 0);
            this.gridselectacompanhante.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.gridselectacompanhante.MultiSelect = false;
            this.gridselectacompanhante.Name = "gridselectacompanhante";
            this.gridselectacompanhante.NoRecordsSTR = "Sem registos";
            this.gridselectacompanhante.RecordsFound = 0;
            this.gridselectacompanhante.RowHeadersVisible = false;
            this.gridselectacompanhante.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridselectacompanhante.SearchBuffer = "";
            this.gridselectacompanhante.SearchColumnSTR = "Coluna Pesquisa:";
            this.gridselectacompanhante.SearchCriteriaSTR = "Critério Pesquisa:";
            this.gridselectacompanhante.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.gridselectacompanhante.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridselectacompanhante.Show_integrated_search = true;
            this.gridselectacompanhante.ShowOnlyFoundRecords = false;
            this.gridselectacompanhante.ShowWaitingText = false;
            this.gridselectacompanhante.Size = new System.Drawing.Size(546, 0);
            this.gridselectacompanhante.TabIndex = 6;
            this.gridselectacompanhante.TotalRecordsSTR = "Total Registos:";
            this.gridselectacompanhante.WaitingText = "Por favor aguarde...";
            this.gridselectacompanhante.SelectionChanged += new System.EventHandler(this.gridselectacompanhante_SelectionChanged);
            // 
            // mioPanel1
            // 
            this.mioPanel1.Controls.Add(this.gridselectacompanhante);
            this.mioPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPanel1.Location = new System.Drawing.Point(0, 0);
            this.mioPanel1.Name = "mioPanel1";
            this.mioPanel1.Size = new System.Drawing.Size(546, 335);
            this.mioPanel1.TabIndex = 6;
            // 
            // mioPageListaAcompanhantes
            // 
            this.mioPageListaAcompanhantes.Controls.Add(this.mioPanel1);
            this.mioPageListaAcompanhantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageListaAcompanhantes.IsFinishPage = false;
            this.mioPageListaAcompanhantes.Location = new System.Drawing.Point(0, 64);
            this.mioPageListaAcompanhantes.Name = "mioPageListaAcompanhantes";
            this.mioPageListaAcompanhantes.Size = new System.Drawing.Size(546, 335);
            this.mioPageListaAcompanhantes.TabIndex = 9;
            this.mioPageListaAcompanhantes.Title = "Seleccionar Acompanhante";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Nome";
            this.dataGridViewTextBoxColumn4.HeaderText = "Turma";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "AnoNome";
            this.dataGridViewTextBoxColumn3.FillWeight = 40F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Ano";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // gridselectturma
            // 
            this.gridselectturma.ActualRecordSTR = "Registo Actual:";
            this.gridselectturma.AllowUserToAddRows = false;
            this.gridselectturma.AllowUserToDeleteRows = false;
            this.gridselectturma.AllowUserToResizeRows = false;
            this.gridselectturma.ColumnHeadersHeight = 30;
            this.gridselectturma.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridselectturma.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.gridselectturma.DataBindList = null;
            this.gridselectturma.DoNotTranslate = false;
            this.gridselectturma.DoNotTranslateEnums = false;
            this.gridselectturma.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridselectturma.FoundRecordsSTR = "Registos encontrados:";
            this.gridselectturma.HasMouseOverStyle = true;
            this.gridselectturma.Location = new System.Drawing.Point(0, 0);
            this.gridselectturma.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.gridselectturma.Name = "gridselectturma";
            this.gridselectturma.NoRecordsSTR = "Sem registos";
            this.gridselectturma.RecordsFound = 0;
            this.gridselectturma.RowHeadersVisible = false;
            this.gridselectturma.SearchBuffer = "";
            this.gridselectturma.SearchColumnSTR = "Coluna Pesquisa:";
            this.gridselectturma.SearchCriteriaSTR = "Critério Pesquisa:";
            this.gridselectturma.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.gridselectturma.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridselectturma.Show_integrated_search = true;
            this.gridselectturma.ShowOnlyFoundRecords = false;
            this.gridselectturma.ShowWaitingText = false;
            this.gridselectturma.Size = new System.Drawing.Size(543, 0);
            this.gridselectturma.TabIndex = 8;
            this.gridselectturma.TotalRecordsSTR = "Total Registos:";
            this.gridselectturma.WaitingText = "Por favor aguarde...";
            this.gridselectturma.SelectionChanged += new System.EventHandler(this.gridselectturma_SelectionChanged);
            // 
            // mioPageEscolherAcompanhados1
            // 
            this.mioPageEscolherAcompanhados1.Controls.Add(this.gridselectturma);
            this.mioPageEscolherAcompanhados1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageEscolherAcompanhados1.IsFinishPage = false;
            this.mioPageEscolherAcompanhados1.Location = new System.Drawing.Point(0, 64);
            this.mioPageEscolherAcompanhados1.Name = "mioPageEscolherAcompanhados1";
            this.mioPageEscolherAcompanhados1.Size = new System.Drawing.Size(546, 335);
            this.mioPageEscolherAcompanhados1.TabIndex = 2;
            this.mioPageEscolherAcompanhados1.Title = "Escolher Turma";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "CardNumberAsStr";
            this.dataGridViewTextBoxColumn7.FillWeight = 40F;
            this.dataGridViewTextBoxColumn7.HeaderText = "Nº Cartão";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "NomeCompleto";
            this.dataGridViewTextBoxColumn8.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // Processo
            // 
            this.Processo.DataPropertyName = "Processo";
            this.Processo.HeaderText = "Processo";
            this.Processo.Name = "Processo";
            // 
            // mioPageEscolherAcompanhados2
            // 
            this.mioPageEscolherAcompanhados2.Controls.Add(this.gridselectAcompanhados);
            this.mioPageEscolherAcompanhados2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageEscolherAcompanhados2.IsFinishPage = false;
            this.mioPageEscolherAcompanhados2.Location = new System.Drawing.Point(0, 64);
            this.mioPageEscolherAcompanhados2.Name = "mioPageEscolherAcompanhados2";
            this.mioPageEscolherAcompanhados2.Size = new System.Drawing.Size(546, 335);
            this.mioPageEscolherAcompanhados2.TabIndex = 8;
            this.mioPageEscolherAcompanhados2.Title = "Escolher Acompanhados";
            // 
            // gridselectAcompanhados
            // 
            this.gridselectAcompanhados.ActualRecordSTR = "Registo Actual:";
            this.gridselectAcompanhados.AllowUserToAddRows = false;
            this.gridselectAcompanhados.AllowUserToDeleteRows = false;
            this.gridselectAcompanhados.AllowUserToResizeRows = false;
            this.gridselectAcompanhados.ColumnHeadersHeight = 30;
            this.gridselectAcompanhados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridselectAcompanhados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Processo,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn7});
            this.gridselectAcompanhados.DataBindList = null;
            this.gridselectAcompanhados.DoNotTranslate = false;
            this.gridselectAcompanhados.DoNotTranslateEnums = false;
            this.gridselectAcompanhados.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridselectAcompanhados.FoundRecordsSTR = "Registos encontrados:";
            this.gridselectAcompanhados.HasMouseOverStyle = true;
            this.gridselectAcompanhados.Location = new System.Drawing.Point(0, 0);
            this.gridselectAcompanhados.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.gridselectAcompanhados.MultiSelect = false;
            this.gridselectAcompanhados.Name = "gridselectAcompanhados";
            this.gridselectAcompanhados.NoRecordsSTR = "Sem registos";
            this.gridselectAcompanhados.RecordsFound = 0;
            this.gridselectAcompanhados.RowHeadersVisible = false;
            this.gridselectAcompanhados.SearchBuffer = "";
            this.gridselectAcompanhados.SearchColumnSTR = "Coluna Pesquisa:";
            this.gridselectAcompanhados.SearchCriteriaSTR = "Critério Pesquisa:";
            this.gridselectAcompanhados.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.gridselectAcompanhados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridselectAcompanhados.Show_integrated_search = true;
            this.gridselectAcompanhados.ShowOnlyFoundRecords = false;
            this.gridselectAcompanhados.ShowWaitingText = false;
            this.gridselectAcompanhados.Size = new System.Drawing.Size(543, 0);
            this.gridselectAcompanhados.TabIndex = 10;
            this.gridselectAcompanhados.TotalRecordsSTR = "Total Registos:";
            this.gridselectAcompanhados.WaitingText = "Por favor aguarde...";
            this.gridselectAcompanhados.SelectionChanged += new System.EventHandler(this.gridselectAcompanhados_SelectionChanged);
            // 
            // gridselected
            // 
            this.gridselected.ActualRecordSTR = "Registo Actual:";
            this.gridselected.AllowUserToAddRows = false;
            this.gridselected.AllowUserToDeleteRows = false;
            this.gridselected.AllowUserToResizeRows = false;
            this.gridselected.ColumnHeadersHeight = 30;
            this.gridselected.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridselected.DataBindList = null;
            this.gridselected.DoNotTranslate = false;
            this.gridselected.DoNotTranslateEnums = false;
            this.gridselected.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridselected.FoundRecordsSTR = "Registos encontrados:";
            this.gridselected.HasMouseOverStyle = true;
            this.gridselected.Location = new System.Drawing.Point(3, 116);
            this.gridselected.MouseOverColor = System.Drawing.Color.Black;
            this.gridselected.Name = "gridselected";
            this.gridselected.NoRecordsSTR = "Sem registos";
            this.gridselected.RecordsFound = 0;
            this.gridselected.RowHeadersVisible = false;
            this.gridselected.RowTemplate.Height = 82;
            this.gridselected.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gridselected.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridselected.SearchBuffer = "";
            this.gridselected.SearchColumnSTR = "Coluna Pesquisa:";
            this.gridselected.SearchCriteriaSTR = "Critério Pesquisa:";
            this.gridselected.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.gridselected.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridselected.Show_integrated_search = false;
            this.gridselected.ShowCellErrors = false;
            this.gridselected.ShowCellToolTips = false;
            this.gridselected.ShowOnlyFoundRecords = false;
            this.gridselected.ShowWaitingText = false;
            this.gridselected.Size = new System.Drawing.Size(540, 0);
            this.gridselected.TabIndex = 8;
            this.gridselected.TotalRecordsSTR = "Total Registos:";
            this.gridselected.WaitingText = "Por favor aguarde...";
            // 
            // pbImagem
            // 
            this.pbImagem.Location = new System.Drawing.Point(413, 15);
            this.pbImagem.Name = "pbImagem";
            this.pbImagem.Size = new System.Drawing.Size(118, 82);
            this.pbImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImagem.TabIndex = 1;
            this.pbImagem.TabStop = false;
            // 
            // lAdulto
            // 
            this.lAdulto.AutoEllipsis = true;
            this.lAdulto.DoNotTranslate = false;
            this.lAdulto.IsTranslated = false;
            this.lAdulto.Location = new System.Drawing.Point(7, 20);
            this.lAdulto.Name = "lAdulto";
            this.lAdulto.Size = new System.Drawing.Size(379, 63);
            this.lAdulto.TabIndex = 0;
            this.lAdulto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb
            // 
            this.gb.Controls.Add(this.pbImagem);
            this.gb.Controls.Add(this.lAdulto);
            this.gb.DoNotTranslate = false;
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(540, 104);
            this.gb.TabIndex = 10;
            this.gb.TabStop = false;
            this.gb.Text = "Acompanhante";
            // 
            // mioPageFim
            // 
            this.mioPageFim.Controls.Add(this.gb);
            this.mioPageFim.Controls.Add(this.gridselected);
            this.mioPageFim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageFim.IsFinishPage = false;
            this.mioPageFim.Location = new System.Drawing.Point(0, 64);
            this.mioPageFim.Name = "mioPageFim";
            this.mioPageFim.Size = new System.Drawing.Size(546, 335);
            this.mioPageFim.TabIndex = 13;
            this.mioPageFim.Title = "Seleccionar Movimento";
            // 
            // mioRegistarSaida
            // 
            this.mioRegistarSaida.AutoSize = true;
            this.mioRegistarSaida.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioRegistarSaida.Location = new System.Drawing.Point(59, 243);
            this.mioRegistarSaida.Name = "mioRegistarSaida";
            this.mioRegistarSaida.Size = new System.Drawing.Size(120, 20);
            this.mioRegistarSaida.TabIndex = 31;
            this.mioRegistarSaida.Text = "Registar Saída";
            this.mioRegistarSaida.UseVisualStyleBackColor = true;
            this.mioRegistarSaida.Value = -1;
            // 
            // lbInfoErro
            // 
            this.lbInfoErro.AutoEllipsis = true;
            this.lbInfoErro.AutoSize = true;
            this.lbInfoErro.DoNotTranslate = false;
            this.lbInfoErro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbInfoErro.ForeColor = System.Drawing.Color.Red;
            this.lbInfoErro.IsTranslated = false;
            this.lbInfoErro.Location = new System.Drawing.Point(328, 73);
            this.lbInfoErro.Name = "lbInfoErro";
            this.lbInfoErro.Size = new System.Drawing.Size(0, 13);
            this.lbInfoErro.TabIndex = 30;
            // 
            // miorbCartao
            // 
            this.miorbCartao.AutoSize = true;
            this.miorbCartao.Checked = true;
            this.miorbCartao.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miorbCartao.Location = new System.Drawing.Point(59, 48);
            this.miorbCartao.Name = "miorbCartao";
            this.miorbCartao.Size = new System.Drawing.Size(141, 20);
            this.miorbCartao.TabIndex = 29;
            this.miorbCartao.TabStop = true;
            this.miorbCartao.Text = "Identificar Cartão";
            this.miorbCartao.UseVisualStyleBackColor = true;
            this.miorbCartao.Value = -1;
            // 
            // mioRbAcompanhado
            // 
            this.mioRbAcompanhado.AutoSize = true;
            this.mioRbAcompanhado.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioRbAcompanhado.Location = new System.Drawing.Point(59, 186);
            this.mioRbAcompanhado.Name = "mioRbAcompanhado";
            this.mioRbAcompanhado.Size = new System.Drawing.Size(189, 20);
            this.mioRbAcompanhado.TabIndex = 28;
            this.mioRbAcompanhado.Text = "Identificar Acompanhado";
            this.mioRbAcompanhado.UseVisualStyleBackColor = true;
            this.mioRbAcompanhado.Value = -1;
            this.mioRbAcompanhado.CheckedChanged += new System.EventHandler(this.mioRbAcompanhado_CheckedChanged);
            // 
            // mioRbAcompanhante
            // 
            this.mioRbAcompanhante.AutoSize = true;
            this.mioRbAcompanhante.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioRbAcompanhante.Location = new System.Drawing.Point(59, 117);
            this.mioRbAcompanhante.Name = "mioRbAcompanhante";
            this.mioRbAcompanhante.Size = new System.Drawing.Size(195, 20);
            this.mioRbAcompanhante.TabIndex = 27;
            this.mioRbAcompanhante.Text = "Identificar Acompanhante";
            this.mioRbAcompanhante.UseVisualStyleBackColor = true;
            this.mioRbAcompanhante.Value = -1;
            this.mioRbAcompanhante.CheckedChanged += new System.EventHandler(this.mioRbAcompanhante_CheckedChanged);
            // 
            // tbNumeroCartao
            // 
            this.tbNumeroCartao.DataType = default(QuabeLor.Forms.Common.MioTextBox.DataTypes);
            this.tbNumeroCartao.DecimalPlaces = 2;
            this.tbNumeroCartao.HasSearchDelay = false;
            this.tbNumeroCartao.HourFormat = "HH:MM";
            this.tbNumeroCartao.Location = new System.Drawing.Point(319, 49);
            this.tbNumeroCartao.MaxLength = 6;
            this.tbNumeroCartao.Name = "tbNumeroCartao";
            this.tbNumeroCartao.Size = new System.Drawing.Size(189, 21);
            this.tbNumeroCartao.TabIndex = 25;
            this.tbNumeroCartao.Text = "0";
            this.tbNumeroCartao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNumeroCartao.TextChanged += new System.EventHandler(this.tbNumeroCartao_TextChanged);
            this.tbNumeroCartao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNumeroCartao_KeyPress);
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Seleccionar Movimento";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(546, 64);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Acessos Acompanhados";
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioPageFim);
            this.mioWizard1.Controls.Add(this.mioPageEscolherAcompanhados2);
            this.mioWizard1.Controls.Add(this.mioPageEscolherAcompanhados1);
            this.mioWizard1.Controls.Add(this.mioPageListaAcompanhantes);
            this.mioWizard1.Controls.Add(this.mioPesquisarCartao);
            this.mioWizard1.Controls.Add(this.mioPageConfiguracaoAvancada);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioPesquisarCartao,
            this.mioPageListaAcompanhantes,
            this.mioPageEscolherAcompanhados1,
            this.mioPageEscolherAcompanhados2,
            this.mioPageFim});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(546, 457);
            this.mioWizard1.TabIndex = 2;
            this.mioWizard1.Load += new System.EventHandler(this.mioWizard1_Load);
            // 
            // mioPesquisarCartao
            // 
            this.mioPesquisarCartao.Controls.Add(this.mioRegistarSaida);
            this.mioPesquisarCartao.Controls.Add(this.lbInfoErro);
            this.mioPesquisarCartao.Controls.Add(this.miorbCartao);
            this.mioPesquisarCartao.Controls.Add(this.mioRbAcompanhado);
            this.mioPesquisarCartao.Controls.Add(this.mioRbAcompanhante);
            this.mioPesquisarCartao.Controls.Add(this.tbNumeroCartao);
            this.mioPesquisarCartao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPesquisarCartao.IsFinishPage = false;
            this.mioPesquisarCartao.Location = new System.Drawing.Point(0, 64);
            this.mioPesquisarCartao.Name = "mioPesquisarCartao";
            this.mioPesquisarCartao.Size = new System.Drawing.Size(546, 335);
            this.mioPesquisarCartao.TabIndex = 4;
            this.mioPesquisarCartao.Title = "Pesquisar Cartão";
            // 
            // frmAcessoAcompanhadoWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 457);
            this.Controls.Add(this.mioWizard1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAcessoAcompanhadoWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Acessos Acompanhados";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.mioDataGridSearch2)).EndInit();
            this.mioPageConfiguracaoAvancada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridselectacompanhante)).EndInit();
            this.mioPanel1.ResumeLayout(false);
            this.mioPageListaAcompanhantes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridselectturma)).EndInit();
            this.mioPageEscolherAcompanhados1.ResumeLayout(false);
            this.mioPageEscolherAcompanhados2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridselectAcompanhados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridselected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImagem)).EndInit();
            this.gb.ResumeLayout(false);
            this.mioPageFim.ResumeLayout(false);
            this.mioWizard1.ResumeLayout(false);
            this.mioPesquisarCartao.ResumeLayout(false);
            this.mioPesquisarCartao.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private QuabeLor.Forms.Data.MioDataGridSearch mioDataGridSearch2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageConfiguracaoAvancada;
        private System.Windows.Forms.DataGridViewTextBoxColumn NCartao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private QuabeLor.Forms.Data.MioDataGridSearch gridselectacompanhante;
        private QuabeLor.Forms.Containers.MioPanel mioPanel1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageListaAcompanhantes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private QuabeLor.Forms.Data.MioDataGridSearch gridselectturma;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageEscolherAcompanhados1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Processo;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageEscolherAcompanhados2;
        private QuabeLor.Forms.Data.MioDataGridSearch gridselectAcompanhados;
        private QuabeLor.Forms.Data.MioDataGridSearch gridselected;
        private QuabeLor.Forms.Common.MioPictureBox pbImagem;
        private QuabeLor.Forms.Common.MioLabel lAdulto;
        private QuabeLor.Forms.Containers.MioGroupBox gb;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageFim;
        private QuabeLor.Forms.Common.MioRadioButton mioRegistarSaida;
        private QuabeLor.Forms.Common.MioLabel lbInfoErro;
        private QuabeLor.Forms.Common.MioRadioButton miorbCartao;
        private QuabeLor.Forms.Common.MioRadioButton mioRbAcompanhado;
        private QuabeLor.Forms.Common.MioRadioButton mioRbAcompanhante;
        private QuabeLor.Forms.Common.MioTextBox tbNumeroCartao;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPesquisarCartao;
    }
}
