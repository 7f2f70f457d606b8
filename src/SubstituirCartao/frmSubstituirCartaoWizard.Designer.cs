namespace QuabeLor.SIGE3.Porteiro.SubstituirCartao
{
    partial class frmSubstituirCartaoWizard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubstituirCartaoWizard));
            this.lbl_utilizador_nao_existe = new QuabeLor.Forms.Common.MioLabel();
            this.btndevolver = new QuabeLor.Forms.Common.MioBotao();
            this.txtcard_number = new QuabeLor.Forms.Common.MioTextBox();
            this.groupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.btnProcurar = new QuabeLor.Forms.Common.MioBotao();
            this.label4 = new QuabeLor.Forms.Common.MioLabel();
            this.txt_observacoes = new QuabeLor.Forms.Common.MioTextBox();
            this.panel_dados_visitante = new QuabeLor.Forms.Containers.MioPanel();
            this.cbMotivo = new QuabeLor.Forms.Common.MioComboBox();
            this.Motivo = new QuabeLor.Forms.Common.MioLabel();
            this.data_validade = new QuabeLor.Forms.Common.MioTextBox();
            this.label11 = new QuabeLor.Forms.Common.MioLabel();
            this.numero = new QuabeLor.Forms.Common.MioTextBox();
            this.label1 = new QuabeLor.Forms.Common.MioLabel();
            this.label3 = new QuabeLor.Forms.Common.MioLabel();
            this.bi = new QuabeLor.Forms.Common.MioTextBox();
            this.label2 = new QuabeLor.Forms.Common.MioLabel();
            this.txtnome = new QuabeLor.Forms.Common.MioTextBox();
            this.groupBox4 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioWizardPage1 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioWizardPage2 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.groupBox3 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.foto_pessoa = new QuabeLor.Forms.SIGE3.fotografia();
            this.groupBox5 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.novo_cartao = new QuabeLor.Forms.Common.MioTextBox();
            this.btnPesquisarCartao = new QuabeLor.Forms.Common.MioBotao();
            this.lbl_cartao_nao_existe = new QuabeLor.Forms.Common.MioLabel();
            this.groupBox2.SuspendLayout();
            this.panel_dados_visitante.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.mioWizardPage1.SuspendLayout();
            this.mioWizard1.SuspendLayout();
            this.mioWizardPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_utilizador_nao_existe
            // 
            this.lbl_utilizador_nao_existe.AutoEllipsis = true;
            this.lbl_utilizador_nao_existe.DoNotTranslate = false;
            this.lbl_utilizador_nao_existe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_utilizador_nao_existe.ForeColor = System.Drawing.Color.Red;
            this.lbl_utilizador_nao_existe.IsTranslated = false;
            this.lbl_utilizador_nao_existe.Location = new System.Drawing.Point(0, 101);
            this.lbl_utilizador_nao_existe.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_utilizador_nao_existe.Name = "lbl_utilizador_nao_existe";
            this.lbl_utilizador_nao_existe.Size = new System.Drawing.Size(721, 31);
            this.lbl_utilizador_nao_existe.TabIndex = 38;
            this.lbl_utilizador_nao_existe.Text = "_";
            this.lbl_utilizador_nao_existe.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btndevolver
            // 
            this.btndevolver.CheckPermission = true;
            this.btndevolver.CommandID = ((long)(0));
            this.btndevolver.CommandKey = "";
            this.btndevolver.DefaultButton = false;
            this.btndevolver.Enabled = false;
            this.btndevolver.Enabled2 = true;
            this.btndevolver.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btndevolver.Hash = null;
            this.btndevolver.Icone = ((System.Drawing.Icon)(resources.GetObject("btndevolver.Icone")));
            this.btndevolver.IconKey = null;
            this.btndevolver.Image = ((System.Drawing.Image)(resources.GetObject("btndevolver.Image")));
            this.btndevolver.IsTranslated = false;
            this.btndevolver.Location = new System.Drawing.Point(11, 15);
            this.btndevolver.Margin = new System.Windows.Forms.Padding(4);
            this.btndevolver.Name = "btndevolver";
            this.btndevolver.ShortcutText = "";
            this.btndevolver.ShowShortcut = false;
            this.btndevolver.Size = new System.Drawing.Size(100, 34);
            this.btndevolver.TabIndex = 36;
            this.btndevolver.Text = "Devolver";
            this.btndevolver.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btndevolver.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btndevolver.UseVisualStyleBackColor = true;
            this.btndevolver.Click += new System.EventHandler(this.btndevolver_Click);
            // 
            // txtcard_number
            // 
            this.txtcard_number.BackColor = System.Drawing.Color.White;
            this.txtcard_number.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Integer;
            this.txtcard_number.DecimalPlaces = 2;
            this.txtcard_number.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcard_number.ForeColor = System.Drawing.Color.DimGray;
            this.txtcard_number.HasSearchDelay = false;
            this.txtcard_number.HourFormat = "HH:MM";
            this.txtcard_number.Location = new System.Drawing.Point(272, 65);
            this.txtcard_number.Margin = new System.Windows.Forms.Padding(4);
            this.txtcard_number.MaxLength = 9;
            this.txtcard_number.Name = "txtcard_number";
            this.txtcard_number.Size = new System.Drawing.Size(176, 24);
            this.txtcard_number.TabIndex = 0;
            this.txtcard_number.Text = "0";
            this.txtcard_number.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtcard_number.TextChanged += new System.EventHandler(this.txtcard_number_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.btndevolver);
            this.groupBox2.Controls.Add(this.btnProcurar);
            this.groupBox2.DoNotTranslate = false;
            this.groupBox2.Location = new System.Drawing.Point(9, 204);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(704, 57);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            // 
            // btnProcurar
            // 
            this.btnProcurar.CheckPermission = true;
            this.btnProcurar.CommandID = ((long)(0));
            this.btnProcurar.CommandKey = "";
            this.btnProcurar.DefaultButton = false;
            this.btnProcurar.Enabled2 = true;
            this.btnProcurar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnProcurar.Hash = null;
            this.btnProcurar.Icone = ((System.Drawing.Icon)(resources.GetObject("btnProcurar.Icone")));
            this.btnProcurar.IconKey = null;
            this.btnProcurar.Image = ((System.Drawing.Image)(resources.GetObject("btnProcurar.Image")));
            this.btnProcurar.IsTranslated = false;
            this.btnProcurar.Location = new System.Drawing.Point(119, 15);
            this.btnProcurar.Margin = new System.Windows.Forms.Padding(4);
            this.btnProcurar.Name = "btnProcurar";
            this.btnProcurar.ShortcutText = "";
            this.btnProcurar.ShowShortcut = false;
            this.btnProcurar.Size = new System.Drawing.Size(100, 34);
            this.btnProcurar.TabIndex = 34;
            this.btnProcurar.Text = "Procurar";
            this.btnProcurar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnProcurar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnProcurar.UseVisualStyleBackColor = true;
            this.btnProcurar.Click += new System.EventHandler(this.btnProcurar_Click);
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            this.label4.AutoSize = true;
            this.label4.DoNotTranslate = false;
            this.label4.IsTranslated = false;
            this.label4.Location = new System.Drawing.Point(7, 185);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.MaximumSize = new System.Drawing.Size(87, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 17);
            this.label4.TabIndex = 17;
            this.label4.Text = "Obs.";
            // 
            // txt_observacoes
            // 
            this.txt_observacoes.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.txt_observacoes.DecimalPlaces = 2;
            this.txt_observacoes.HasSearchDelay = false;
            this.txt_observacoes.HourFormat = "HH:MM";
            this.txt_observacoes.Location = new System.Drawing.Point(109, 181);
            this.txt_observacoes.Margin = new System.Windows.Forms.Padding(4);
            this.txt_observacoes.MaxLength = 250;
            this.txt_observacoes.Multiline = true;
            this.txt_observacoes.Name = "txt_observacoes";
            this.txt_observacoes.Size = new System.Drawing.Size(256, 57);
            this.txt_observacoes.TabIndex = 6;
            this.txt_observacoes.TabStop = false;
            // 
            // panel_dados_visitante
            // 
            this.panel_dados_visitante.Controls.Add(this.label4);
            this.panel_dados_visitante.Controls.Add(this.txt_observacoes);
            this.panel_dados_visitante.Controls.Add(this.cbMotivo);
            this.panel_dados_visitante.Controls.Add(this.Motivo);
            this.panel_dados_visitante.Controls.Add(this.data_validade);
            this.panel_dados_visitante.Controls.Add(this.label11);
            this.panel_dados_visitante.Controls.Add(this.numero);
            this.panel_dados_visitante.Controls.Add(this.label1);
            this.panel_dados_visitante.Controls.Add(this.label3);
            this.panel_dados_visitante.Controls.Add(this.bi);
            this.panel_dados_visitante.Controls.Add(this.label2);
            this.panel_dados_visitante.Controls.Add(this.txtnome);
            this.panel_dados_visitante.Location = new System.Drawing.Point(3, 10);
            this.panel_dados_visitante.Margin = new System.Windows.Forms.Padding(4);
            this.panel_dados_visitante.Name = "panel_dados_visitante";
            this.panel_dados_visitante.Size = new System.Drawing.Size(383, 251);
            this.panel_dados_visitante.TabIndex = 1;
            // 
            // cbMotivo
            // 
            this.cbMotivo.AutoSort = true;
            this.cbMotivo.DoNotTranslate = true;
            this.cbMotivo.DoNotTranslateEnums = false;
            this.cbMotivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMotivo.FormattingEnabled = true;
            this.cbMotivo.IsTranslated = false;
            this.cbMotivo.Location = new System.Drawing.Point(109, 146);
            this.cbMotivo.Margin = new System.Windows.Forms.Padding(4);
            this.cbMotivo.Name = "cbMotivo";
            this.cbMotivo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbMotivo.ShowSearchToolTip = true;
            this.cbMotivo.Size = new System.Drawing.Size(256, 25);
            this.cbMotivo.Sorter = null;
            this.cbMotivo.TabIndex = 5;
            // 
            // Motivo
            // 
            this.Motivo.AutoEllipsis = true;
            this.Motivo.AutoSize = true;
            this.Motivo.DoNotTranslate = false;
            this.Motivo.IsTranslated = false;
            this.Motivo.Location = new System.Drawing.Point(7, 150);
            this.Motivo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Motivo.MaximumSize = new System.Drawing.Size(87, 0);
            this.Motivo.Name = "Motivo";
            this.Motivo.Size = new System.Drawing.Size(49, 17);
            this.Motivo.TabIndex = 14;
            this.Motivo.Text = "Motivo";
            // 
            // data_validade
            // 
            this.data_validade.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.data_validade.DecimalPlaces = 2;
            this.data_validade.Enabled = false;
            this.data_validade.HasSearchDelay = false;
            this.data_validade.HourFormat = "HH:MM";
            this.data_validade.Location = new System.Drawing.Point(109, 43);
            this.data_validade.Margin = new System.Windows.Forms.Padding(4);
            this.data_validade.Name = "data_validade";
            this.data_validade.Size = new System.Drawing.Size(105, 24);
            this.data_validade.TabIndex = 2;
            this.data_validade.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoEllipsis = true;
            this.label11.AutoSize = true;
            this.label11.DoNotTranslate = false;
            this.label11.IsTranslated = false;
            this.label11.Location = new System.Drawing.Point(4, 47);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 17);
            this.label11.TabIndex = 1;
            this.label11.Text = "Data Validade";
            // 
            // numero
            // 
            this.numero.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.numero.DecimalPlaces = 2;
            this.numero.Enabled = false;
            this.numero.HasSearchDelay = false;
            this.numero.HourFormat = "HH:MM";
            this.numero.Location = new System.Drawing.Point(109, 9);
            this.numero.Margin = new System.Windows.Forms.Padding(4);
            this.numero.Name = "numero";
            this.numero.Size = new System.Drawing.Size(105, 24);
            this.numero.TabIndex = 0;
            this.numero.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.AutoSize = true;
            this.label1.DoNotTranslate = false;
            this.label1.IsTranslated = false;
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.MaximumSize = new System.Drawing.Size(87, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 17);
            this.label1.TabIndex = 10;
            this.label1.Text = "Nº cartão";
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.AutoSize = true;
            this.label3.DoNotTranslate = false;
            this.label3.IsTranslated = false;
            this.label3.Location = new System.Drawing.Point(7, 116);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.MaximumSize = new System.Drawing.Size(87, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "BI";
            // 
            // bi
            // 
            this.bi.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.bi.DecimalPlaces = 2;
            this.bi.Enabled = false;
            this.bi.HasSearchDelay = false;
            this.bi.HourFormat = "HH:MM";
            this.bi.Location = new System.Drawing.Point(109, 112);
            this.bi.Margin = new System.Windows.Forms.Padding(4);
            this.bi.Name = "bi";
            this.bi.Size = new System.Drawing.Size(256, 24);
            this.bi.TabIndex = 4;
            this.bi.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.AutoSize = true;
            this.label2.DoNotTranslate = false;
            this.label2.IsTranslated = false;
            this.label2.Location = new System.Drawing.Point(7, 81);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.MaximumSize = new System.Drawing.Size(87, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Nome";
            // 
            // txtnome
            // 
            this.txtnome.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.txtnome.DecimalPlaces = 2;
            this.txtnome.Enabled = false;
            this.txtnome.HasSearchDelay = false;
            this.txtnome.HourFormat = "HH:MM";
            this.txtnome.Location = new System.Drawing.Point(109, 78);
            this.txtnome.Margin = new System.Windows.Forms.Padding(4);
            this.txtnome.Name = "txtnome";
            this.txtnome.Size = new System.Drawing.Size(256, 24);
            this.txtnome.TabIndex = 3;
            this.txtnome.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel_dados_visitante);
            this.groupBox4.DoNotTranslate = false;
            this.groupBox4.Location = new System.Drawing.Point(8, -1);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(395, 262);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.txtcard_number);
            this.mioWizardPage1.Controls.Add(this.groupBox2);
            this.mioWizardPage1.Controls.Add(this.lbl_utilizador_nao_existe);
            this.mioWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new System.Drawing.Point(0, 79);
            this.mioWizardPage1.Margin = new System.Windows.Forms.Padding(4);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new System.Drawing.Size(721, 269);
            this.mioWizardPage1.TabIndex = 0;
            this.mioWizardPage1.Title = "Introduza o nº Cartão do Utilizador";
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Atribuir";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Margin = new System.Windows.Forms.Padding(4);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioWizardPage1,
            this.mioWizardPage2});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(721, 406);
            this.mioWizard1.TabIndex = 1;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Introduza o nº Cartão do Utilizador";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Margin = new System.Windows.Forms.Padding(4);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(721, 79);
            this.mioWizardHeader1.TabIndex = 0;
            this.mioWizardHeader1.Title = "Substituir Cartão";
            // 
            // mioWizardPage2
            // 
            this.mioWizardPage2.Controls.Add(this.groupBox3);
            this.mioWizardPage2.Controls.Add(this.groupBox5);
            this.mioWizardPage2.Controls.Add(this.groupBox4);
            this.mioWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = true;
            this.mioWizardPage2.Location = new System.Drawing.Point(0, 79);
            this.mioWizardPage2.Margin = new System.Windows.Forms.Padding(4);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new System.Drawing.Size(721, 269);
            this.mioWizardPage2.TabIndex = 3;
            this.mioWizardPage2.Title = "Dados Cartão";
            this.mioWizardPage2.CloseFromNext += new QuabeLor.Forms.Wizard.PageEventHandler(this.mioWizardPage2_CloseFromNext);
            this.mioWizardPage2.ShowFromNext += new System.EventHandler(this.mioWizardPage2_ShowFromNext);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.foto_pessoa);
            this.groupBox3.DoNotTranslate = false;
            this.groupBox3.Location = new System.Drawing.Point(527, 0);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(149, 165);
            this.groupBox3.TabIndex = 41;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Fotografia";
            // 
            // foto_pessoa
            // 
            this.foto_pessoa.Cor_fundo_detalhe = System.Drawing.Color.Empty;
            this.foto_pessoa.cor_fundo_detalhe_1 = System.Drawing.Color.AliceBlue;
            this.foto_pessoa.cor_fundo_detalhe_2 = System.Drawing.Color.Gray;
            this.foto_pessoa.cor_fundo_texto = System.Drawing.Color.White;
            this.foto_pessoa.cor_texto = System.Drawing.Color.Empty;
            this.foto_pessoa.cor_texto_detalhes = System.Drawing.Color.Black;
            this.foto_pessoa.DataAcesso = new System.DateTime(((long)(0)));
            this.foto_pessoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.foto_pessoa.icone_imagem = null;
            this.foto_pessoa.imagem = null;
            this.foto_pessoa.Location = new System.Drawing.Point(23, 23);
            this.foto_pessoa.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.foto_pessoa.mostra_detalhes = false;
            this.foto_pessoa.Name = "foto_pessoa";
            this.foto_pessoa.opacidade = 100;
            this.foto_pessoa.posicao_detalhe = QuabeLor.Forms.SIGE3.fotografia.posicao_detalhes.direita;
            this.foto_pessoa.posicao_texto = QuabeLor.Forms.SIGE3.fotografia.posicoes_texto.baixo;
            this.foto_pessoa.Size = new System.Drawing.Size(107, 123);
            this.foto_pessoa.TabIndex = 13;
            this.foto_pessoa.tamanho_foto = new System.Drawing.SizeF(104F, 123F);
            this.foto_pessoa.texto = null;
            this.foto_pessoa.texto_detalhes = null;
            this.foto_pessoa.utilizador = null;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.novo_cartao);
            this.groupBox5.Controls.Add(this.btnPesquisarCartao);
            this.groupBox5.Controls.Add(this.lbl_cartao_nao_existe);
            this.groupBox5.DoNotTranslate = false;
            this.groupBox5.Location = new System.Drawing.Point(411, 172);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox5.Size = new System.Drawing.Size(305, 89);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Novo Cartão";
            // 
            // novo_cartao
            // 
            this.novo_cartao.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Integer;
            this.novo_cartao.DecimalPlaces = 2;
            this.novo_cartao.HasSearchDelay = false;
            this.novo_cartao.HourFormat = "HH:MM";
            this.novo_cartao.Location = new System.Drawing.Point(12, 21);
            this.novo_cartao.Margin = new System.Windows.Forms.Padding(4);
            this.novo_cartao.MaxLength = 9;
            this.novo_cartao.Name = "novo_cartao";
            this.novo_cartao.Size = new System.Drawing.Size(115, 24);
            this.novo_cartao.TabIndex = 0;
            this.novo_cartao.Text = "0";
            this.novo_cartao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.novo_cartao.TextChanged += new System.EventHandler(this.novo_cartao_TextChanged);
            // 
            // btnPesquisarCartao
            // 
            this.btnPesquisarCartao.CheckPermission = true;
            this.btnPesquisarCartao.CommandID = ((long)(0));
            this.btnPesquisarCartao.CommandKey = "";
            this.btnPesquisarCartao.DefaultButton = false;
            this.btnPesquisarCartao.Enabled2 = true;
            this.btnPesquisarCartao.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnPesquisarCartao.Hash = null;
            this.btnPesquisarCartao.Icone = ((System.Drawing.Icon)(resources.GetObject("btnPesquisarCartao.Icone")));
            this.btnPesquisarCartao.IconKey = null;
            this.btnPesquisarCartao.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisarCartao.Image")));
            this.btnPesquisarCartao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPesquisarCartao.IsTranslated = false;
            this.btnPesquisarCartao.Location = new System.Drawing.Point(136, 15);
            this.btnPesquisarCartao.Margin = new System.Windows.Forms.Padding(4);
            this.btnPesquisarCartao.Name = "btnPesquisarCartao";
            this.btnPesquisarCartao.ShortcutText = "";
            this.btnPesquisarCartao.ShowShortcut = false;
            this.btnPesquisarCartao.Size = new System.Drawing.Size(161, 34);
            this.btnPesquisarCartao.TabIndex = 37;
            this.btnPesquisarCartao.Text = "Pesquisar Cartão";
            this.btnPesquisarCartao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPesquisarCartao.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnPesquisarCartao.UseVisualStyleBackColor = true;
            this.btnPesquisarCartao.Click += new System.EventHandler(this.btnPesquisarCartao_Click);
            // 
            // lbl_cartao_nao_existe
            // 
            this.lbl_cartao_nao_existe.AutoEllipsis = true;
            this.lbl_cartao_nao_existe.DoNotTranslate = false;
            this.lbl_cartao_nao_existe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cartao_nao_existe.ForeColor = System.Drawing.Color.Red;
            this.lbl_cartao_nao_existe.IsTranslated = false;
            this.lbl_cartao_nao_existe.Location = new System.Drawing.Point(-4, 52);
            this.lbl_cartao_nao_existe.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_cartao_nao_existe.Name = "lbl_cartao_nao_existe";
            this.lbl_cartao_nao_existe.Size = new System.Drawing.Size(276, 23);
            this.lbl_cartao_nao_existe.TabIndex = 14;
            this.lbl_cartao_nao_existe.Text = "_";
            this.lbl_cartao_nao_existe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmSubstituirCartaoWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 406);
            this.Controls.Add(this.mioWizard1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmSubstituirCartaoWizard";
            this.Load += new System.EventHandler(this.frmSubstituirCartaoWizard_Load);
            this.groupBox2.ResumeLayout(false);
            this.panel_dados_visitante.ResumeLayout(false);
            this.panel_dados_visitante.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.mioWizardPage1.ResumeLayout(false);
            this.mioWizardPage1.PerformLayout();
            this.mioWizard1.ResumeLayout(false);
            this.mioWizardPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Common.MioLabel lbl_utilizador_nao_existe;
        private QuabeLor.Forms.Common.MioBotao btndevolver;
        private QuabeLor.Forms.Common.MioTextBox txtcard_number;
        private QuabeLor.Forms.Containers.MioGroupBox groupBox2;
        private QuabeLor.Forms.Common.MioBotao btnProcurar;
        private QuabeLor.Forms.Common.MioLabel label4;
        private QuabeLor.Forms.Common.MioTextBox txt_observacoes;
        private QuabeLor.Forms.Containers.MioPanel panel_dados_visitante;
        private QuabeLor.Forms.Common.MioComboBox cbMotivo;
        private QuabeLor.Forms.Common.MioLabel Motivo;
        private QuabeLor.Forms.Common.MioTextBox data_validade;
        private QuabeLor.Forms.Common.MioLabel label11;
        private QuabeLor.Forms.Common.MioTextBox numero;
        private QuabeLor.Forms.Common.MioLabel label1;
        private QuabeLor.Forms.Common.MioLabel label3;
        private QuabeLor.Forms.Common.MioTextBox bi;
        private QuabeLor.Forms.Common.MioLabel label2;
        private QuabeLor.Forms.Common.MioTextBox txtnome;
        private QuabeLor.Forms.Containers.MioGroupBox groupBox4;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage1;
        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage2;
        private QuabeLor.Forms.Containers.MioGroupBox groupBox3;
        private QuabeLor.Forms.SIGE3.fotografia foto_pessoa;
        private QuabeLor.Forms.Containers.MioGroupBox groupBox5;
        private QuabeLor.Forms.Common.MioTextBox novo_cartao;
        private QuabeLor.Forms.Common.MioBotao btnPesquisarCartao;
        private QuabeLor.Forms.Common.MioLabel lbl_cartao_nao_existe;
    }
}
