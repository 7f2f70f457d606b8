using System;
using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Hardware;
using QuabeLor.SIGE3.Gestor.Utilizadores.Acessos;
using QuabeLor.SIGE3.Porteiro.Acessos;
using QuabeLor.SIGE3.Porteiro.Main;
using SecurityNS;

namespace QuabeLor.SIGE3.Porteiro
{
    public partial class frmMain
    {
        Botoes botoes;

        /// <summary>Puts the toolbar at the bottom right; its buttons follow the logged operator's actions.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            botoes = new Botoes();
            Controls.Add(botoes);
            botoes.ResizePanel();
        }

        /// <summary>F12 is the Entrada manual button's shortcut: it runs when the operator holds that action.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F12 && Operador.Logado.Pode(Securities.Acessos.EntradaManual.ActionName))
                EntradaManual();
        }

        /// <summary>Shows the people inside: those whose last permitted access is an entry.</summary>
        public static void UtilizadoresDentro()
        {
            lvUtilizadoresDentro.ShowDentro();
        }

        /// <summary>Opens the door of the access point and direction the porter picks; nothing on cancel.</summary>
        public static void AbrirPorta()
        {
            AccessResults escolha = frmAbrirPorta.Run();
            if (escolha != null)
                Portas.Abrir(escolha.AcessoPonto, escolha.AccessTypes);
        }

        /// <summary>Ends the program.</summary>
        public static void Sair()
        {
            Application.Exit();
        }
    }
}
