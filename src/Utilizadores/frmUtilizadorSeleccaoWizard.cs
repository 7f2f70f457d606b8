/*
 * Shows a modal dialog that hosts a user-selection control and publishes the chosen user through a
 * static property, which each Run call overwrites. Run builds a new form, whose constructor
 * initialises the control. It then shows the form, copies the selection out on OK and disposes the
 * form.
 */
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Porteiro.Utilizadores
{
    public partial class frmUtilizadorSeleccaoWizard : FormMioBase
    {
        #region Variable Definitions
        

        /// <summary>
        /// Shared by all instances. It holds the user from the last OK, or null after a cancelled
        /// or closed run.
        /// </summary>
        static Utilizador _utilizador;


        #endregion

        #region Constructors


        public frmUtilizadorSeleccaoWizard()
            : base ()
        {
            InitializeComponent();
            ucUtilizadorSeleccaoWizard1.Init();
        }

        #endregion

        #region Properties
        
        
        public static Utilizador Utilizador
        {
            get { return _utilizador; }
        }


        #endregion

        #region Static Methods


        public static DialogResult Run()
        {
            return Run("");
        }


        public static DialogResult Run(string title)
        {
            DialogResult res;

            frmUtilizadorSeleccaoWizard screen = new frmUtilizadorSeleccaoWizard();
            screen.Text = title;

            // The selection is read from the control before the Dispose call below.
            if((res =screen.ShowDialog()) == DialogResult.OK)
                _utilizador = screen.ucUtilizadorSeleccaoWizard1.Utilizador;
            else
                _utilizador = null;

            screen.Dispose();
            return res;
        }


        #endregion
    }
}
