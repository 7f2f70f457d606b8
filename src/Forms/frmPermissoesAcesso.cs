/*
 * Shows, read-only, the five access flags of a user's UtilizadorAnoLectivo as check boxes, with a
 * single button that closes the form. The constructor copies each flag once. The designer turns
 * AutoCheck off on every box, so clicks do not toggle them, and nothing is written back to the
 * user.
 */
using System;
using QuabeLor.Sige3.Business;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.SIGE3.Porteiro.Forms
{
    public class frmPermissoesAcesso : QuabeLor.Forms.FormMioBase
    {
        private QuabeLor.Business.Utilizadores.Utilizador User;

        #region Sheets

        private QuabeLor.Forms.Common.MioBotao btnOk;
        private QuabeLor.Forms.Common.MioCheckBox chkUltimoTempo;
        private QuabeLor.Forms.Common.MioCheckBox chkIntervalos;
        private QuabeLor.Forms.Common.MioCheckBox chkLivre;
        private QuabeLor.Forms.Common.MioCheckBox chkFuros;
        private QuabeLor.Forms.Common.MioCheckBox chkAlmoco;
        private System.ComponentModel.IContainer components = null;

        
        #endregion

        /// <summary>
        /// The user and its UtilizadorAnoLectivo must not be null, because the flags are read from
        /// them at once.
        /// </summary>
        public frmPermissoesAcesso(QuabeLor.Business.Utilizadores.Utilizador u)
        {
            InitializeComponent();
            Text = QuabeLor.Strings.MioResources.PermissoesAcessoUser;
            User = u;
            chkAlmoco.Text = QuabeLor.Strings.MioResources.AcessoHoraAlmoco;
            chkLivre.Text = QuabeLor.Strings.MioResources.AcessoLivre;
            chkUltimoTempo.Text = QuabeLor.Strings.MioResources.AcessoUltimoTempo;
            chkIntervalos.Text = QuabeLor.Strings.MioResources.AcessoIntervalos;
            chkFuros.Text = QuabeLor.Strings.MioResources.AcessoFuros;
            // Each box shows one flag as it stood when the form was built; later changes to the
            // user do not appear.
            chkFuros.Checked = u.UtilizadorAnoLectivo.AcessoFuros;
            chkIntervalos.Checked = u.UtilizadorAnoLectivo.AcessoIntervalos;
            chkAlmoco.Checked = u.UtilizadorAnoLectivo.AcessoAlmoco;
            chkUltimoTempo.Checked = u.UtilizadorAnoLectivo.AcessoUltimoTempo;
            chkLivre.Checked = u.UtilizadorAnoLectivo.AcessoLivre;
            // The button takes its text from the Sair resource, replacing the designer's "Ok"; it
            // only closes the form.
            btnOk.Text = QuabeLor.Strings.MioResources.Sair;
        }

        /// <summary>
        /// Closing is the only action: no dialog result is set and no flag is saved.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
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
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOk = new QuabeLor.Forms.Common.MioBotao();
            this.chkUltimoTempo = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkIntervalos = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkLivre = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkFuros = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkAlmoco = new QuabeLor.Forms.Common.MioCheckBox();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.CheckPermission = false;
            this.btnOk.CommandID = ((long)(0));
            this.btnOk.CommandKey = "";
            this.btnOk.DefaultButton = false;
            this.btnOk.Enabled2 = true;
            this.btnOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.InternalSmall;
            this.btnOk.Hash = "Ok";
            this.btnOk.Icone = null;
            this.btnOk.IconKey = null;
            this.btnOk.Image = null;
            this.btnOk.IsTranslated = false;
            this.btnOk.Location = new System.Drawing.Point(333, 105);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutText = "";
            this.btnOk.ShowShortcut = false;
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Ok";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.LookNeutral;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // chkUltimoTempo
            // 
            this.chkUltimoTempo.AutoCheck = false;
            this.chkUltimoTempo.Location = new System.Drawing.Point(212, 66);
            this.chkUltimoTempo.Name = "chkUltimoTempo";
            this.chkUltimoTempo.Size = new System.Drawing.Size(196, 17);
            this.chkUltimoTempo.TabIndex = 6;
            this.chkUltimoTempo.Text = "chkUltimoTempo";
            this.chkUltimoTempo.UseVisualStyleBackColor = true;
            // 
            // chkIntervalos
            // 
            this.chkIntervalos.AutoCheck = false;
            this.chkIntervalos.Location = new System.Drawing.Point(212, 30);
            this.chkIntervalos.Name = "chkIntervalos";
            this.chkIntervalos.Size = new System.Drawing.Size(196, 17);
            this.chkIntervalos.TabIndex = 7;
            this.chkIntervalos.Text = "chkIntervalos";
            this.chkIntervalos.UseVisualStyleBackColor = true;
            // 
            // chkLivre
            // 
            this.chkLivre.AutoCheck = false;
            this.chkLivre.Location = new System.Drawing.Point(12, 84);
            this.chkLivre.Name = "chkLivre";
            this.chkLivre.Size = new System.Drawing.Size(196, 17);
            this.chkLivre.TabIndex = 8;
            this.chkLivre.Text = "chkLivre";
            this.chkLivre.UseVisualStyleBackColor = true;
            // 
            // chkFuros
            // 
            this.chkFuros.AutoCheck = false;
            this.chkFuros.Location = new System.Drawing.Point(12, 48);
            this.chkFuros.Name = "chkFuros";
            this.chkFuros.Size = new System.Drawing.Size(196, 17);
            this.chkFuros.TabIndex = 9;
            this.chkFuros.Text = "chkFuros";
            this.chkFuros.UseVisualStyleBackColor = true;
            // 
            // chkAlmoco
            // 
            this.chkAlmoco.AutoCheck = false;
            this.chkAlmoco.Location = new System.Drawing.Point(12, 12);
            this.chkAlmoco.Name = "chkAlmoco";
            this.chkAlmoco.Size = new System.Drawing.Size(196, 17);
            this.chkAlmoco.TabIndex = 10;
            this.chkAlmoco.Text = "chkAlmoco";
            this.chkAlmoco.UseVisualStyleBackColor = true;
            // 
            // frmPermissoesAcesso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 145);
            this.Controls.Add(this.chkUltimoTempo);
            this.Controls.Add(this.chkIntervalos);
            this.Controls.Add(this.chkLivre);
            this.Controls.Add(this.chkFuros);
            this.Controls.Add(this.chkAlmoco);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPermissoesAcesso";
            this.Text = "frmPermissoesAcesso";
            this.ResumeLayout(false);

        }
    }
}
