/*
 * Hosts a numeric keyboard in a modal dialog: confirming sets DialogResult to OK and stores the
 * typed text in Resultado, while cancelling sets Cancel.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Strings;
using QuabeLor.Forms;



namespace Porteiro
{
    public partial class entrada_manual : FormBase
    {
        /// <summary>
        /// Static, so it is shared by every instance and keeps the last confirmed value; cancelling
        /// leaves it unchanged, so callers should check DialogResult first.
        /// </summary>
        public static string Resultado = "";

        public entrada_manual()
        {
            InitializeComponent();

            // Replaces the designer's fixed title with the resource string.
            this.Text = MioResources.EntradaManualUtente;
        }

        private void numericKeyboard1_OnConfirmar(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;

            Resultado = this.numericKeyboard1.Texto;
        }

        private void numericKeyboard1_OnCancelar(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }





    }
}
