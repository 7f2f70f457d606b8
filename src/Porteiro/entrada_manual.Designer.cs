namespace Porteiro
{
    partial class entrada_manual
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
            this.numericKeyboard1 = new QuabeLor.Forms.NumericKeyboard();
            this.SuspendLayout();
            // 
            // numericKeyboard1
            // 
            this.numericKeyboard1.Location = new System.Drawing.Point(2, 1);
            this.numericKeyboard1.MaxLength = 10;
            this.numericKeyboard1.Name = "numericKeyboard1";
            this.numericKeyboard1.Size = new System.Drawing.Size(262, 476);
            this.numericKeyboard1.TabIndex = 1;
            this.numericKeyboard1.Texto = "";
            this.numericKeyboard1.Titulo = "";
            this.numericKeyboard1.OnConfirmar += new System.EventHandler(this.numericKeyboard1_OnConfirmar);
            this.numericKeyboard1.OnCancelar += new System.EventHandler(this.numericKeyboard1_OnCancelar);
            // 
            // entrada_manual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 477);
            this.ControlBox = false;
            this.Controls.Add(this.numericKeyboard1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "entrada_manual";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Entrada Manual de Utente";
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.NumericKeyboard numericKeyboard1;


    }
}
