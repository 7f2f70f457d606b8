using System.Windows.Forms;

namespace QuabeLor.Forms
{
    public static class MsgBox
    {
        /// <summary>Shows an error; with Continue the user chooses whether to go on (true).</summary>
        public static bool ShowError(string message, bool Continue = false)
        {
            if (!Continue)
            {
                MessageBox.Show(message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return MessageBox.Show(message, "Erro", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes;
        }
    }
}
