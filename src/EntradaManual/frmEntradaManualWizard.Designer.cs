namespace QuabeLor.SIGE3.Porteiro.EntradaManual
{
    partial class frmEntradaManualWizard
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntradaManualWizard));
            this.radio_entrada = new QuabeLor.Forms.Common.MioRadioButton();
            this.lbl_utilizador_nao_existe = new QuabeLor.Forms.Common.MioLabel();
            this.groupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.radio_saida = new QuabeLor.Forms.Common.MioRadioButton();
            this.btnProcurar = new QuabeLor.Forms.Common.MioBotao();
            this.cartao_num = new QuabeLor.Forms.Common.MioTextBox();
            this.groupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioWizardPage1 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.foto_pessoa = new QuabeLor.Forms.SIGE3.fotografia();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.tbMatricula = new QuabeLor.Forms.Common.MioTextBox();
            this.label4 = new QuabeLor.Forms.Common.MioLabel();
            this.txt_observacoes = new QuabeLor.Forms.Common.MioTextBox();
            this.combo_motivo = new QuabeLor.Forms.Common.MioComboBox();
            this.Motivo = new QuabeLor.Forms.Common.MioLabel();
            this.data_validade = new QuabeLor.Forms.Common.MioTextBox();
            this.groupBox3 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.label11 = new QuabeLor.Forms.Common.MioLabel();
            this.label10 = new QuabeLor.Forms.Common.MioLabel();
            this.label3 = new QuabeLor.Forms.Common.MioLabel();
            this.bi = new QuabeLor.Forms.Common.MioTextBox();
            this.label2 = new QuabeLor.Forms.Common.MioLabel();
            this.txtnome = new QuabeLor.Forms.Common.MioTextBox();
            this.panel_dados_visitante = new QuabeLor.Forms.Containers.MioPanel();
            this.numero = new QuabeLor.Forms.Common.MioTextBox();
            this.botAcessos = new QuabeLor.Forms.Common.MioBotao();
            this.lUtilizadorPermissao = new QuabeLor.Forms.Common.MioLabel();
            this.botHorario = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioWizardPage2 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.mioWizardPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel_dados_visitante.SuspendLayout();
            this.mioGroupBox1.SuspendLayout();
            this.mioWizardPage2.SuspendLayout();
            this.mioWizard1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radio_entrada
            // 
            this.radio_entrada.AutoSize = true;
            this.radio_entrada.Checked = true;
            this.radio_entrada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_entrada.Location = new System.Drawing.Point(68, 21);
            this.radio_entrada.Name = "radio_entrada";
            this.radio_entrada.Size = new System.Drawing.Size(62, 17);
            this.radio_entrada.TabIndex = 0;
            this.radio_entrada.TabStop = true;
            this.radio_entrada.Text = "Entrada";
            this.radio_entrada.UseVisualStyleBackColor = true;
            this.radio_entrada.Value = -1;
            this.radio_entrada.CheckedChanged += new System.EventHandler(this.radio_entrada_CheckedChanged);
            // 
            // lbl_utilizador_nao_existe
            // 
            this.lbl_utilizador_nao_existe.AutoEllipsis = true;
            this.lbl_utilizador_nao_existe.DoNotTranslate = false;
            this.lbl_utilizador_nao_existe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_utilizador_nao_existe.ForeColor = System.Drawing.Color.Red;
            this.lbl_utilizador_nao_existe.IsTranslated = false;
            this.lbl_utilizador_nao_existe.Location = new System.Drawing.Point(2, 47);
            this.lbl_utilizador_nao_existe.Name = "lbl_utilizador_nao_existe";
            this.lbl_utilizador_nao_existe.Size = new System.Drawing.Size(503, 23);
            this.lbl_utilizador_nao_existe.TabIndex = 39;
            this.lbl_utilizador_nao_existe.Text = "_";
            this.lbl_utilizador_nao_existe.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radio_saida);
            this.groupBox1.Controls.Add(this.radio_entrada);
            this.groupBox1.DoNotTranslate = false;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(154, 77);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(199, 75);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Entrada/Saída";
            // 
            // radio_saida
            // 
            this.radio_saida.AutoSize = true;
            this.radio_saida.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radio_saida.Location = new System.Drawing.Point(68, 47);
            this.radio_saida.Name = "radio_saida";
            this.radio_saida.Size = new System.Drawing.Size(54, 17);
            this.radio_saida.TabIndex = 1;
            this.radio_saida.Text = "Saída";
            this.radio_saida.UseVisualStyleBackColor = true;
            this.radio_saida.Value = -1;
            this.radio_saida.CheckedChanged += new System.EventHandler(this.radio_saida_CheckedChanged);
            // 
            // btnProcurar
            // 
            this.btnProcurar.CheckPermission = true;
            this.btnProcurar.CommandID = ((long)(0));
            this.btnProcurar.CommandKey = "";
            this.btnProcurar.DefaultButton = false;
            this.btnProcurar.Enabled2 = true;
            this.btnProcurar.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.btnProcurar.Hash = null;
            this.btnProcurar.Icone = ((System.Drawing.Icon)(resources.GetObject("btnProcurar.Icone")));
            this.btnProcurar.IconKey = null;
            this.btnProcurar.Image = ((System.Drawing.Image)(resources.GetObject("btnProcurar.Image")));
            this.btnProcurar.IsTranslated = false;
            this.btnProcurar.Location = new System.Drawing.Point(8, 12);
            this.btnProcurar.Name = "btnProcurar";
            this.btnProcurar.ShortcutText = "";
            this.btnProcurar.ShowShortcut = false;
            this.btnProcurar.Size = new System.Drawing.Size(75, 28);
            this.btnProcurar.TabIndex = 37;
            this.btnProcurar.Text = "Procurar";
            this.btnProcurar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnProcurar.Tipo = default(QuabeLor.Forms.Common.MioBotao.Tipos);
            this.btnProcurar.UseVisualStyleBackColor = true;
            this.btnProcurar.Click += new System.EventHandler(this.btnProcurar_Click);
            // 
            // cartao_num
            // 
            this.cartao_num.BackColor = System.Drawing.Color.White;
            this.cartao_num.DataType = default(QuabeLor.Forms.Common.MioTextBox.DataTypes);
            this.cartao_num.DecimalPlaces = 2;
            this.cartao_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cartao_num.ForeColor = System.Drawing.Color.DimGray;
            this.cartao_num.HasSearchDelay = false;
            this.cartao_num.HourFormat = "HH:MM";
            this.cartao_num.Location = new System.Drawing.Point(191, 16);
            this.cartao_num.MaxLength = 6;
            this.cartao_num.Name = "cartao_num";
            this.cartao_num.Size = new System.Drawing.Size(125, 21);
            this.cartao_num.TabIndex = 0;
            this.cartao_num.Text = "0";
            this.cartao_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cartao_num.TextChanged += new System.EventHandler(this.cartao_num_TextChanged);
            this.cartao_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cartao_num_KeyPress);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.btnProcurar);
            this.groupBox2.DoNotTranslate = false;
            this.groupBox2.Location = new System.Drawing.Point(6, 202);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(494, 46);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.cartao_num);
            this.mioWizardPage1.Controls.Add(this.groupBox2);
            this.mioWizardPage1.Controls.Add(this.lbl_utilizador_nao_existe);
            this.mioWizardPage1.Controls.Add(this.groupBox1);
            this.mioWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new System.Drawing.Size(506, 327);
            this.mioWizardPage1.TabIndex = 0;
            this.mioWizardPage1.Title = "Introduza o nº de Cartão de Utilizador";
            this.mioWizardPage1.ShowFromBack += new System.EventHandler(this.mioWizardPage1_ShowFromBack);
            this.mioWizardPage1.ShowFromBeforeNext += new System.EventHandler(this.mioWizardPage1_ShowFromBeforeNext);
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
            this.foto_pessoa.Location = new System.Drawing.Point(17, 19);
            this.foto_pessoa.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.foto_pessoa.mostra_detalhes = false;
            this.foto_pessoa.Name = "foto_pessoa";
            this.foto_pessoa.opacidade = 100;
            this.foto_pessoa.posicao_detalhe = default(QuabeLor.Forms.SIGE3.fotografia.posicao_detalhes);
            this.foto_pessoa.posicao_texto = QuabeLor.Forms.SIGE3.fotografia.posicoes_texto.Baixo;
            this.foto_pessoa.Size = new System.Drawing.Size(80, 100);
            this.foto_pessoa.TabIndex = 13;
            this.foto_pessoa.tamanho_foto = new System.Drawing.SizeF(77F, 100F);
            this.foto_pessoa.texto = null;
            this.foto_pessoa.texto_detalhes = null;
            this.foto_pessoa.utilizador = null;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(3, 105);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(50, 13);
            this.mioLabel1.TabIndex = 19;
            this.mioLabel1.Text = "Matricula";
            // 
            // tbMatricula
            // 
            this.tbMatricula.DataType = default(QuabeLor.Forms.Common.MioTextBox.DataTypes);
            this.tbMatricula.DecimalPlaces = 2;
            this.tbMatricula.HasSearchDelay = false;
            this.tbMatricula.HourFormat = "HH:MM";
            this.tbMatricula.Location = new System.Drawing.Point(66, 102);
            this.tbMatricula.Name = "tbMatricula";
            this.tbMatricula.Size = new System.Drawing.Size(212, 21);
            this.tbMatricula.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            this.label4.AutoSize = true;
            this.label4.DoNotTranslate = false;
            this.label4.IsTranslated = false;
            this.label4.Location = new System.Drawing.Point(3, 159);
            this.label4.MaximumSize = new System.Drawing.Size(65, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Obs.";
            // 
            // txt_observacoes
            // 
            this.txt_observacoes.DataType = default(QuabeLor.Forms.Common.MioTextBox.DataTypes);
            this.txt_observacoes.DecimalPlaces = 2;
            this.txt_observacoes.HasSearchDelay = false;
            this.txt_observacoes.HourFormat = "HH:MM";
            this.txt_observacoes.Location = new System.Drawing.Point(66, 156);
            this.txt_observacoes.MaxLength = 250;
            this.txt_observacoes.Multiline = true;
            this.txt_observacoes.Name = "txt_observacoes";
            this.txt_observacoes.Size = new System.Drawing.Size(289, 75);
            this.txt_observacoes.TabIndex = 0;
            // 
            // combo_motivo
            // 
            this.combo_motivo.AutoSort = true;
            this.combo_motivo.DoNotTranslate = true;
            this.combo_motivo.DoNotTranslateEnums = false;
            this.combo_motivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_motivo.FormattingEnabled = true;
            this.combo_motivo.IsTranslated = false;
            this.combo_motivo.Location = new System.Drawing.Point(66, 129);
            this.combo_motivo.Name = "combo_motivo";
            this.combo_motivo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.combo_motivo.ShowSearchToolTip = true;
            this.combo_motivo.Size = new System.Drawing.Size(212, 21);
            this.combo_motivo.Sorter = null;
            this.combo_motivo.TabIndex = 15;
            // 
            // Motivo
            // 
            this.Motivo.AutoEllipsis = true;
            this.Motivo.AutoSize = true;
            this.Motivo.DoNotTranslate = false;
            this.Motivo.IsTranslated = false;
            this.Motivo.Location = new System.Drawing.Point(3, 132);
            this.Motivo.MaximumSize = new System.Drawing.Size(65, 0);
            this.Motivo.Name = "Motivo";
            this.Motivo.Size = new System.Drawing.Size(39, 13);
            this.Motivo.TabIndex = 14;
            this.Motivo.Text = "Motivo";
            // 
            // data_validade
            // 
            this.data_validade.DataType = default(QuabeLor.Forms.Common.MioTextBox.DataTypes);
            this.data_validade.DecimalPlaces = 2;
            this.data_validade.Enabled = false;
            this.data_validade.HasSearchDelay = false;
            this.data_validade.HourFormat = "HH:MM";
            this.data_validade.Location = new System.Drawing.Point(275, 10);
            this.data_validade.Name = "data_validade";
            this.data_validade.Size = new System.Drawing.Size(80, 21);
            this.data_validade.TabIndex = 13;
            this.data_validade.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.foto_pessoa);
            this.groupBox3.DoNotTranslate = false;
            this.groupBox3.Location = new System.Drawing.Point(382, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(112, 134);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Fotografia";
            // 
            // label11
            // 
            this.label11.AutoEllipsis = true;
            this.label11.DoNotTranslate = false;
            this.label11.IsTranslated = false;
            this.label11.Location = new System.Drawing.Point(152, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Data Validade";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.AutoEllipsis = true;
            this.label10.AutoSize = true;
            this.label10.DoNotTranslate = false;
            this.label10.IsTranslated = false;
            this.label10.Location = new System.Drawing.Point(5, 13);
            this.label10.MaximumSize = new System.Drawing.Size(65, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Nº cartão";
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.AutoSize = true;
            this.label3.DoNotTranslate = false;
            this.label3.IsTranslated = false;
            this.label3.Location = new System.Drawing.Point(5, 78);
            this.label3.MaximumSize = new System.Drawing.Size(65, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "BI";
            // 
            // bi
            // 
            this.bi.DataType = default(QuabeLor.Forms.Common.MioTextBox.DataTypes);
            this.bi.DecimalPlaces = 2;
            this.bi.Enabled = false;
            this.bi.HasSearchDelay = false;
            this.bi.HourFormat = "HH:MM";
            this.bi.Location = new System.Drawing.Point(66, 75);
            this.bi.Name = "bi";
            this.bi.Size = new System.Drawing.Size(212, 21);
            this.bi.TabIndex = 1;
            this.bi.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.AutoSize = true;
            this.label2.DoNotTranslate = false;
            this.label2.IsTranslated = false;
            this.label2.Location = new System.Drawing.Point(5, 52);
            this.label2.MaximumSize = new System.Drawing.Size(65, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Nome";
            // 
            // txtnome
            // 
            this.txtnome.DataType = default(QuabeLor.Forms.Common.MioTextBox.DataTypes);
            this.txtnome.DecimalPlaces = 2;
            this.txtnome.Enabled = false;
            this.txtnome.HasSearchDelay = false;
            this.txtnome.HourFormat = "HH:MM";
            this.txtnome.Location = new System.Drawing.Point(66, 49);
            this.txtnome.Name = "txtnome";
            this.txtnome.Size = new System.Drawing.Size(212, 21);
            this.txtnome.TabIndex = 0;
            this.txtnome.TabStop = false;
            // 
            // panel_dados_visitante
            // 
            this.panel_dados_visitante.Controls.Add(this.mioLabel1);
            this.panel_dados_visitante.Controls.Add(this.tbMatricula);
            this.panel_dados_visitante.Controls.Add(this.label4);
            this.panel_dados_visitante.Controls.Add(this.txt_observacoes);
            this.panel_dados_visitante.Controls.Add(this.combo_motivo);
            this.panel_dados_visitante.Controls.Add(this.Motivo);
            this.panel_dados_visitante.Controls.Add(this.data_validade);
            this.panel_dados_visitante.Controls.Add(this.label11);
            this.panel_dados_visitante.Controls.Add(this.numero);
            this.panel_dados_visitante.Controls.Add(this.label10);
            this.panel_dados_visitante.Controls.Add(this.label3);
            this.panel_dados_visitante.Controls.Add(this.bi);
            this.panel_dados_visitante.Controls.Add(this.label2);
            this.panel_dados_visitante.Controls.Add(this.txtnome);
            this.panel_dados_visitante.Location = new System.Drawing.Point(6, 9);
            this.panel_dados_visitante.Name = "panel_dados_visitante";
            this.panel_dados_visitante.Size = new System.Drawing.Size(358, 239);
            this.panel_dados_visitante.TabIndex = 15;
            // 
            // numero
            // 
            this.numero.DataType = default(QuabeLor.Forms.Common.MioTextBox.DataTypes);
            this.numero.DecimalPlaces = 2;
            this.numero.Enabled = false;
            this.numero.HasSearchDelay = false;
            this.numero.HourFormat = "HH:MM";
            this.numero.Location = new System.Drawing.Point(66, 10);
            this.numero.Name = "numero";
            this.numero.Size = new System.Drawing.Size(80, 21);
            this.numero.TabIndex = 0;
            this.numero.TabStop = false;
            // 
            // botAcessos
            // 
            this.botAcessos.CheckPermission = true;
            this.botAcessos.CommandID = ((long)(0));
            this.botAcessos.CommandKey = "";
            this.botAcessos.DefaultButton = false;
            this.botAcessos.Enabled2 = true;
            this.botAcessos.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.botAcessos.Hash = null;
            this.botAcessos.Icone = ((System.Drawing.Icon)(resources.GetObject("botAcessos.Icone")));
            this.botAcessos.IconKey = null;
            this.botAcessos.Image = ((System.Drawing.Image)(resources.GetObject("botAcessos.Image")));
            this.botAcessos.IsTranslated = false;
            this.botAcessos.Location = new System.Drawing.Point(382, 187);
            this.botAcessos.Name = "botAcessos";
            this.botAcessos.ShortcutText = "";
            this.botAcessos.ShowShortcut = false;
            this.botAcessos.Size = new System.Drawing.Size(112, 28);
            this.botAcessos.TabIndex = 54;
            this.botAcessos.Text = "Acessos";
            this.botAcessos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botAcessos.Tipo = default(QuabeLor.Forms.Common.MioBotao.Tipos);
            this.botAcessos.UseVisualStyleBackColor = true;
            this.botAcessos.Click += new System.EventHandler(this.botAcessos_Click);
            // 
            // lUtilizadorPermissao
            // 
            this.lUtilizadorPermissao.AutoEllipsis = true;
            this.lUtilizadorPermissao.DoNotTranslate = false;
            this.lUtilizadorPermissao.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lUtilizadorPermissao.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lUtilizadorPermissao.IsTranslated = false;
            this.lUtilizadorPermissao.Location = new System.Drawing.Point(-4, 272);
            this.lUtilizadorPermissao.Name = "lUtilizadorPermissao";
            this.lUtilizadorPermissao.Size = new System.Drawing.Size(506, 34);
            this.lUtilizadorPermissao.TabIndex = 51;
            this.lUtilizadorPermissao.Text = "__________";
            this.lUtilizadorPermissao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // botHorario
            // 
            this.botHorario.CheckPermission = true;
            this.botHorario.CommandID = ((long)(0));
            this.botHorario.CommandKey = "";
            this.botHorario.DefaultButton = false;
            this.botHorario.Enabled2 = true;
            this.botHorario.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.botHorario.Hash = null;
            this.botHorario.Icone = ((System.Drawing.Icon)(resources.GetObject("botHorario.Icone")));
            this.botHorario.IconKey = null;
            this.botHorario.Image = ((System.Drawing.Image)(resources.GetObject("botHorario.Image")));
            this.botHorario.IsTranslated = false;
            this.botHorario.Location = new System.Drawing.Point(382, 153);
            this.botHorario.Name = "botHorario";
            this.botHorario.ShortcutText = "";
            this.botHorario.ShowShortcut = false;
            this.botHorario.Size = new System.Drawing.Size(112, 28);
            this.botHorario.TabIndex = 53;
            this.botHorario.Text = "Horário";
            this.botHorario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botHorario.Tipo = default(QuabeLor.Forms.Common.MioBotao.Tipos);
            this.botHorario.UseVisualStyleBackColor = true;
            this.botHorario.Click += new System.EventHandler(this.botHorario_Click);
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.panel_dados_visitante);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(6, -3);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(370, 252);
            this.mioGroupBox1.TabIndex = 52;
            this.mioGroupBox1.TabStop = false;
            // 
            // mioWizardPage2
            // 
            this.mioWizardPage2.Controls.Add(this.botAcessos);
            this.mioWizardPage2.Controls.Add(this.lUtilizadorPermissao);
            this.mioWizardPage2.Controls.Add(this.botHorario);
            this.mioWizardPage2.Controls.Add(this.mioGroupBox1);
            this.mioWizardPage2.Controls.Add(this.groupBox3);
            this.mioWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = true;
            this.mioWizardPage2.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new System.Drawing.Size(506, 327);
            this.mioWizardPage2.TabIndex = 3;
            this.mioWizardPage2.Title = null;
            this.mioWizardPage2.CloseFromNext += new QuabeLor.Forms.Wizard.PageEventHandler(this.mioWizardPage2_CloseFromNext);
            this.mioWizardPage2.ShowFromNext += new System.EventHandler(this.mioWizardPage2_ShowFromNext);
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(506, 64);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Entrada Manual";
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Registar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioWizardPage1,
            this.mioWizardPage2});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(506, 449);
            this.mioWizard1.TabIndex = 1;
            // 
            // frmEntradaManualWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 449);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmEntradaManualWizard";
            this.Load += new System.EventHandler(this.frmEntradaManualWizard_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.mioWizardPage1.ResumeLayout(false);
            this.mioWizardPage1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.panel_dados_visitante.ResumeLayout(false);
            this.panel_dados_visitante.PerformLayout();
            this.mioGroupBox1.ResumeLayout(false);
            this.mioWizardPage2.ResumeLayout(false);
            this.mioWizard1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private QuabeLor.Forms.Common.MioRadioButton radio_entrada;
        private QuabeLor.Forms.Common.MioLabel lbl_utilizador_nao_existe;
        private QuabeLor.Forms.Containers.MioGroupBox groupBox1;
        private QuabeLor.Forms.Common.MioRadioButton radio_saida;
        private QuabeLor.Forms.Common.MioBotao btnProcurar;
        private QuabeLor.Forms.Common.MioTextBox cartao_num;
        private QuabeLor.Forms.Containers.MioGroupBox groupBox2;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage1;
        private QuabeLor.Forms.SIGE3.fotografia foto_pessoa;
        protected internal QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioTextBox tbMatricula;
        private QuabeLor.Forms.Common.MioLabel label4;
        private QuabeLor.Forms.Common.MioTextBox txt_observacoes;
        private QuabeLor.Forms.Common.MioComboBox combo_motivo;
        private QuabeLor.Forms.Common.MioLabel Motivo;
        private QuabeLor.Forms.Common.MioTextBox data_validade;
        private QuabeLor.Forms.Containers.MioGroupBox groupBox3;
        private QuabeLor.Forms.Common.MioLabel label11;
        private QuabeLor.Forms.Common.MioLabel label10;
        private QuabeLor.Forms.Common.MioLabel label3;
        private QuabeLor.Forms.Common.MioTextBox bi;
        private QuabeLor.Forms.Common.MioLabel label2;
        private QuabeLor.Forms.Common.MioTextBox txtnome;
        private QuabeLor.Forms.Containers.MioPanel panel_dados_visitante;
        private QuabeLor.Forms.Common.MioTextBox numero;
        private QuabeLor.Forms.Common.MioBotao botAcessos;
        private QuabeLor.Forms.Common.MioLabel lUtilizadorPermissao;
        private QuabeLor.Forms.Common.MioBotao botHorario;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage2;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
    }
}
