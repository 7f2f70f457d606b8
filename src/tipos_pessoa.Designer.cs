namespace QuabeLor.SIGE3.Porteiro
{
    partial class tipos_pessoa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tipos_pessoa));
            this.groupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.btn_pessoas = new QuabeLor.Forms.Common.MioBotao();
            this.btn_horario_funcionarios = new QuabeLor.Forms.Common.MioBotao();
            this.btn_horario_professores = new QuabeLor.Forms.Common.MioBotao();
            this.btn_horario_alunos = new QuabeLor.Forms.Common.MioBotao();
            this.groupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.btn_sair = new QuabeLor.Forms.Common.MioBotao();
            this.titulo = new QuabeLor.Forms.Common.MioLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_pessoas);
            this.groupBox1.Controls.Add(this.btn_horario_funcionarios);
            this.groupBox1.Controls.Add(this.btn_horario_professores);
            this.groupBox1.Controls.Add(this.btn_horario_alunos);
            this.groupBox1.Location = new System.Drawing.Point(7, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(334, 93);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btn_pessoas
            // 
            this.btn_pessoas.CommandKey = "";
            this.btn_pessoas.Enabled2 = true;
            this.btn_pessoas.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.btn_pessoas.Icone = ((System.Drawing.Icon)(resources.GetObject("btn_pessoas.Icone")));
            this.btn_pessoas.IconKey = null;
            this.btn_pessoas.Image = ((System.Drawing.Image)(resources.GetObject("btn_pessoas.Image")));
            this.btn_pessoas.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_pessoas.Location = new System.Drawing.Point(252, 18);
            this.btn_pessoas.Name = "btn_pessoas";
            this.btn_pessoas.ShortcutText = "";
            this.btn_pessoas.ShowShortcut = false;
            this.btn_pessoas.Size = new System.Drawing.Size(75, 65);
            this.btn_pessoas.TabIndex = 31;
            this.btn_pessoas.Text = "Pesquisa por nome";
            this.btn_pessoas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_pessoas.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btn_pessoas.UseVisualStyleBackColor = true;
            this.btn_pessoas.Click += new System.EventHandler(this.btn_pessoas_Click);
            // 
            // btn_horario_funcionarios
            // 
            this.btn_horario_funcionarios.CommandKey = "";
            this.btn_horario_funcionarios.Enabled2 = true;
            this.btn_horario_funcionarios.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.btn_horario_funcionarios.Icone = ((System.Drawing.Icon)(resources.GetObject("btn_horario_funcionarios.Icone")));
            this.btn_horario_funcionarios.IconKey = null;
            this.btn_horario_funcionarios.Image = ((System.Drawing.Image)(resources.GetObject("btn_horario_funcionarios.Image")));
            this.btn_horario_funcionarios.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_horario_funcionarios.Location = new System.Drawing.Point(171, 18);
            this.btn_horario_funcionarios.Name = "btn_horario_funcionarios";
            this.btn_horario_funcionarios.ShortcutText = "";
            this.btn_horario_funcionarios.ShowShortcut = false;
            this.btn_horario_funcionarios.Size = new System.Drawing.Size(75, 65);
            this.btn_horario_funcionarios.TabIndex = 30;
            this.btn_horario_funcionarios.Text = "Funcionários";
            this.btn_horario_funcionarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_horario_funcionarios.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btn_horario_funcionarios.UseVisualStyleBackColor = true;
            this.btn_horario_funcionarios.Click += new System.EventHandler(this.btn_horario_funcionarios_Click);
            // 
            // btn_horario_professores
            // 
            this.btn_horario_professores.CommandKey = "";
            this.btn_horario_professores.Enabled2 = true;
            this.btn_horario_professores.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.btn_horario_professores.Icone = ((System.Drawing.Icon)(resources.GetObject("btn_horario_professores.Icone")));
            this.btn_horario_professores.IconKey = null;
            this.btn_horario_professores.Image = ((System.Drawing.Image)(resources.GetObject("btn_horario_professores.Image")));
            this.btn_horario_professores.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_horario_professores.Location = new System.Drawing.Point(90, 18);
            this.btn_horario_professores.Name = "btn_horario_professores";
            this.btn_horario_professores.ShortcutText = "";
            this.btn_horario_professores.ShowShortcut = false;
            this.btn_horario_professores.Size = new System.Drawing.Size(75, 65);
            this.btn_horario_professores.TabIndex = 29;
            this.btn_horario_professores.Text = "Professores";
            this.btn_horario_professores.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_horario_professores.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btn_horario_professores.UseVisualStyleBackColor = true;
            this.btn_horario_professores.Click += new System.EventHandler(this.btn_horario_professores_Click);
            // 
            // btn_horario_alunos
            // 
            this.btn_horario_alunos.CommandKey = "";
            this.btn_horario_alunos.Enabled2 = true;
            this.btn_horario_alunos.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.btn_horario_alunos.Icone = ((System.Drawing.Icon)(resources.GetObject("btn_horario_alunos.Icone")));
            this.btn_horario_alunos.IconKey = null;
            this.btn_horario_alunos.Image = ((System.Drawing.Image)(resources.GetObject("btn_horario_alunos.Image")));
            this.btn_horario_alunos.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_horario_alunos.Location = new System.Drawing.Point(9, 18);
            this.btn_horario_alunos.Name = "btn_horario_alunos";
            this.btn_horario_alunos.ShortcutText = "";
            this.btn_horario_alunos.ShowShortcut = false;
            this.btn_horario_alunos.Size = new System.Drawing.Size(75, 65);
            this.btn_horario_alunos.TabIndex = 28;
            this.btn_horario_alunos.Text = "Alunos";
            this.btn_horario_alunos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_horario_alunos.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btn_horario_alunos.UseVisualStyleBackColor = true;
            this.btn_horario_alunos.Click += new System.EventHandler(this.btn_horario_alunos_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_sair);
            this.groupBox2.Location = new System.Drawing.Point(7, 142);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(334, 46);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            // 
            // btn_sair
            // 
            this.btn_sair.CommandKey = "";
            this.btn_sair.Enabled2 = true;
            this.btn_sair.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Icone;
            this.btn_sair.Icone = ((System.Drawing.Icon)(resources.GetObject("btn_sair.Icone")));
            this.btn_sair.IconKey = null;
            this.btn_sair.Image = ((System.Drawing.Image)(resources.GetObject("btn_sair.Image")));
            this.btn_sair.Location = new System.Drawing.Point(252, 12);
            this.btn_sair.Name = "btn_sair";
            this.btn_sair.ShortcutText = "";
            this.btn_sair.ShowShortcut = false;
            this.btn_sair.Size = new System.Drawing.Size(75, 28);
            this.btn_sair.TabIndex = 37;
            this.btn_sair.Text = "Sair";
            this.btn_sair.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_sair.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btn_sair.UseVisualStyleBackColor = true;
            this.btn_sair.Click += new System.EventHandler(this.btn_sair_Click);
            // 
            // titulo
            // 
            this.titulo.BackColor = System.Drawing.Color.White;
            this.titulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.titulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titulo.ForeColor = System.Drawing.Color.DimGray;
            this.titulo.Location = new System.Drawing.Point(0, 0);
            this.titulo.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.titulo.Name = "titulo";
            this.titulo.Padding = new System.Windows.Forms.Padding(8);
            this.titulo.Size = new System.Drawing.Size(348, 50);
            this.titulo.TabIndex = 18;
            this.titulo.Text = "Pesquisa de Pessoas";
            this.titulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tipos_pessoa
            // 
            this.ClientSize = new System.Drawing.Size(348, 192);
            this.Controls.Add(this.titulo);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "tipos_pessoa";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.horarios_tipo_pessoa_KeyUp);
            this.Load += new System.EventHandler(this.tipos_pessoa_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private QuabeLor.Forms.Containers.MioGroupBox groupBox1;
        private QuabeLor.Forms.Common.MioBotao btn_horario_alunos;
        private QuabeLor.Forms.Common.MioBotao btn_horario_funcionarios;
        private QuabeLor.Forms.Common.MioBotao btn_horario_professores;
        private QuabeLor.Forms.Containers.MioGroupBox groupBox2;
        private QuabeLor.Forms.Common.MioBotao btn_sair;
        private QuabeLor.Forms.Common.MioBotao btn_pessoas;
        public QuabeLor.Forms.Common.MioLabel titulo;
    }
}
