using System.Windows.Forms;
using QuabeLor.SIGE3.Porteiro.Acessos;

namespace QuabeLor.SIGE3.Porteiro
{
    public partial class frmMain
    {
        /// <summary>Picks a person and shows their accesses.</summary>
        public static void ConsultarAcessos()
        {
            frmConsultarAcessos.Run();
        }

        /// <summary>Picks a person by kind and shows their timetable.</summary>
        public static void ConsultarHorarios()
        {
            using (tipos_pessoa screen = new tipos_pessoa())
                if (screen.ShowDialog() == DialogResult.OK)
                    frmHorarios.Run(tipos_pessoa.utilizador);
        }
    }
}
