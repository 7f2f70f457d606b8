namespace QuabeLor.SIGE3.Porteiro.Utilizadores
{
    partial class frmUtilizadorSeleccaoWizard 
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
            this.ucUtilizadorSeleccaoWizard1 = new QuabeLor.SIGE3.Porteiro.Utilizadores.ucUtilizadorSeleccaoWizard();
            this.SuspendLayout();
            // 
            // ucUtilizadorSeleccaoWizard1
            // 
            this.ucUtilizadorSeleccaoWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUtilizadorSeleccaoWizard1.Location = new System.Drawing.Point(0, 0);
            this.ucUtilizadorSeleccaoWizard1.Margin = new System.Windows.Forms.Padding(4);
            this.ucUtilizadorSeleccaoWizard1.Name = "ucUtilizadorSeleccaoWizard1";
            this.ucUtilizadorSeleccaoWizard1.Size = new System.Drawing.Size(775, 532);
            this.ucUtilizadorSeleccaoWizard1.TabIndex = 0;
            // 
            // frmUtilizadorSeleccaoWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 532);
            this.Controls.Add(this.ucUtilizadorSeleccaoWizard1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmUtilizadorSeleccaoWizard";
            this.ResumeLayout(false);

        }

        #endregion

        private ucUtilizadorSeleccaoWizard ucUtilizadorSeleccaoWizard1;
    }
}
