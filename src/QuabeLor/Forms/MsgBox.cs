using System.Windows.Forms;

namespace QuabeLor.Forms
{
    public enum MsgTipo { Error, Erro, Alert, Alerta, Informacao, Informa }

    /// <summary>The buttons of a message; they add up, as in MsgBots.Yes + MsgBots.No.</summary>
    public static class MsgBots
    {
        public const int Ok = 1;
        public const int Yes = 2;
        public const int No = 4;
    }

    public static class MsgBox
    {
        /// <summary>Shows the message with its buttons and returns the one pressed.</summary>
        public static DialogResult Go(MsgTipo tipo, string message, int bots)
        {
            MessageBoxButtons buttons = (bots & MsgBots.Yes) != 0 ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            if (tipo == MsgTipo.Error || tipo == MsgTipo.Erro)
                return MessageBox.Show(message, "Erro", buttons, MessageBoxIcon.Error);
            if (tipo == MsgTipo.Alert || tipo == MsgTipo.Alerta)
                return MessageBox.Show(message, "Alerta", buttons, MessageBoxIcon.Warning);
            return MessageBox.Show(message, "Informação", buttons, MessageBoxIcon.Information);
        }

        /// <summary>The message of the gate screens; the same box as Go.</summary>
        public static DialogResult GoPOS(MsgTipo tipo, string message, int bots)
        {
            return Go(tipo, message, bots);
        }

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
