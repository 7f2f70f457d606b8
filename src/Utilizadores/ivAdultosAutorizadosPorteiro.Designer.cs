namespace QuabeLor.SIGE3.Porteiro.Utilizadores
{
    partial class ivAdultosAutorizadosPorteiro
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtpValidade = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cmbParentesco = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cbUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbUtilizador);
            this.panel1.Controls.Add(this.cmbParentesco);
            this.panel1.Controls.Add(this.dtpValidade);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(379, 106);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(19, 17);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(50, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Utilizador";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(19, 48);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(151, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Parentesco do Acompanhante";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(19, 79);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(48, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Validade";
            // 
            // dtpValidade
            // 
            this.dtpValidade.CustomFormat = "dd-MM-yyyy";
            this.dtpValidade.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpValidade.Location = new System.Drawing.Point(94, 75);
            this.dtpValidade.Name = "dtpValidade";
            this.dtpValidade.NullToToday = true;
            this.dtpValidade.Size = new System.Drawing.Size(85, 20);
            this.dtpValidade.TabIndex = 3;
            // 
            // cmbParentesco
            // 
            this.cmbParentesco.AutoSort = true;
            this.cmbParentesco.CanHaveNull = false;
            this.cmbParentesco.ConstrutorVazio = false;
            this.cmbParentesco.DisableSearch = false;
            this.cmbParentesco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParentesco.FormattingEnabled = true;
            this.cmbParentesco.InListRefresh = false;
            this.cmbParentesco.Location = new System.Drawing.Point(176, 44);
            this.cmbParentesco.Name = "cmbParentesco";
            this.cmbParentesco.NullName = null;
            this.cmbParentesco.Size = new System.Drawing.Size(192, 21);
            this.cmbParentesco.TabIndex = 5;
            // 
            // cbUtilizador
            // 
            this.cbUtilizador.AutoSort = true;
            this.cbUtilizador.CanHaveNull = false;
            this.cbUtilizador.ConstrutorVazio = false;
            this.cbUtilizador.DisableSearch = false;
            this.cbUtilizador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUtilizador.FormattingEnabled = true;
            this.cbUtilizador.InListRefresh = false;
            this.cbUtilizador.Location = new System.Drawing.Point(94, 13);
            this.cbUtilizador.Name = "cbUtilizador";
            this.cbUtilizador.NullName = "Nenhum";
            this.cbUtilizador.Size = new System.Drawing.Size(274, 21);
            this.cbUtilizador.TabIndex = 6;
            // 
            // ivAdultosAutorizadosPorteiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAdultosAutorizadosPorteiro";
            this.Size = new System.Drawing.Size(389, 196);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpValidade;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbParentesco;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbUtilizador;

    }
}
