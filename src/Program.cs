/*
 * Supplies the Porteiro application to the shared startup code. Main hands a new Program instance
 * to MioApplicationBase.Run, and that instance provides factory methods for the splash, login and
 * main forms, an error display hook, the application id and a security name.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Forms;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Sige3.Business.Applications;
using QuabeLor.Business;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Porteiro
{
		class Program : QuabeLor.Sige3.Business.Applications.Sige3App, IMioAppForms, ISige3Hardware
		{
				/// <summary>
				/// The main entry point of the application.
				/// </summary>
				[STAThread]
				static void Main(string[] Args)
				{
						// Run receives this instance, which is how it reaches the form factories
						// and hooks declared below.
						Applications.MioApplicationBase.Run(new Program());
				}


				public System.Windows.Forms.Form GetFormSplash()
				{
						return new frmSplash(AplicacaoTipos.Porteiro, true);
				}

				public System.Windows.Forms.Form GetFormMain()
				{
						return new frmMain();
				}

				/// <summary>
				/// The body is empty, so nothing extra runs when this hook is called.
				/// </summary>
				public void DuringSplash()
				{
				}

				public System.Windows.Forms.Form GetFormLogin()
				{
						return new frmLogin(AplicacaoTipos.Porteiro);
				}

				public override int Aplicacao
				{
						// The splash and login factories also use AplicacaoTipos.Porteiro, so this
						// id matches the type those forms are built with.
						get { return (int)AplicacaoTipos.Porteiro; }
				}

				public bool ShowError(string Message, bool Continue)
				{
						return MsgBox.ShowError(Message, Continue);
				}

				public string SecurityName
				{
						get {return "AppPorteiro";}
				}
		}
}
