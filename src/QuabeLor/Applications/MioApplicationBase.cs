/*
 * Drives a program's start-up in a fixed order. A splash form is shown while the program's own
 * DuringSplash work and the database connection run. Then comes the login dialog, and only after
 * an OK the main form, whose message loop keeps Run blocked until it closes. IMioAppForms is what
 * each program supplies. Hardware holds that same object when it also implements ISige3Hardware,
 * and stays null otherwise.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Business.Applications;

namespace QuabeLor.Applications
{
    /// <summary>
    /// Starts a program: its splash while it connects to the database, its login, then its main
    /// form. A failure is shown through the program's ShowError.
    /// </summary>
    public class MioApplicationBase
    {
        public static ISige3Hardware Hardware { get; private set; }

        public static void Log(string message)
        {
            Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message);
        }

        public static void Run(IMioAppForms app)
        {
            Hardware = app as ISige3Hardware;
            Application.EnableVisualStyles();
            try
            {
                Form splash = app.GetFormSplash();
                splash.Show();
                // Lets the splash paint before the blocking work below, which would otherwise hold
                // the message queue.
                Application.DoEvents();
                app.DuringSplash();
                Sige3AppBase.Connect();
                splash.Close();

                Form login = app.GetFormLogin();
                // Cancelling or closing the login ends Run without ever building the main form.
                if (login.ShowDialog() != DialogResult.OK) return;
                Application.Run(app.GetFormMain());
            }
            catch (Exception e)
            {
                // Any failure in these steps, the connection included, is written in full to the
                // console, and only its message is shown; ShowError's answer is not used.
                Log(e.ToString());
                app.ShowError(e.Message, false);
            }
        }
    }

    public interface IMioAppForms
    {
        Form GetFormSplash();
        Form GetFormMain();
        void DuringSplash();
        Form GetFormLogin();
        bool ShowError(string Message, bool Continue);
        string SecurityName { get; }
    }
}
