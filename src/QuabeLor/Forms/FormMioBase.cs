using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms.Common;

namespace QuabeLor.Forms
{
    /// <summary>The handler of a command: the button clicked and its Tag.</summary>
    public delegate void EventHandlerCommand(object sender, object tag);

    /// <summary>A form whose MioBotao buttons run the Commands set for their CommandKey.</summary>
    public class FormMioBase : Form
    {
        public FormMioBase()
        {
            Commands = new CommandList(this);
        }

        /// <summary>The title the caller gives the next list it opens.</summary>
        public static string Title { get; set; }

        public CommandList Commands { get; private set; }
    }

    /// <summary>The handlers of a form's commands, by CommandKey.</summary>
    public class CommandList
    {
        readonly Form form;
        readonly Dictionary<string, EventHandlerCommand> handlers = new Dictionary<string, EventHandlerCommand>();

        internal CommandList(Form form)
        {
            this.form = form;
        }

        /// <summary>The handler runs when a MioBotao of the form with that CommandKey is clicked.</summary>
        public void Set(string key, EventHandlerCommand handler)
        {
            handlers[key] = handler;
        }

        /// <summary>Evaluates again the permission of every MioBotao of the form.</summary>
        public void RunTester()
        {
            Testa(form);
        }

        static void Testa(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                MioBotao b = c as MioBotao;
                if (b != null) b.TestaPermissao();
                Testa(c);
            }
        }

        internal void Run(MioBotao botao)
        {
            EventHandlerCommand handler;
            if (botao.CommandKey != null && handlers.TryGetValue(botao.CommandKey, out handler))
                handler(botao, botao.Tag);
        }
    }
}
