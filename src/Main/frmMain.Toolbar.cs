using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Hardware;
using QuabeLor.SIGE3.Gestor.Utilizadores.Acessos;
using QuabeLor.SIGE3.Porteiro.Acessos;

namespace QuabeLor.SIGE3.Porteiro
{
    public partial class frmMain
    {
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
