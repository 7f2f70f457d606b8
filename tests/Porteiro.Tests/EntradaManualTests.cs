/*
 * Tests of manual entry through frmMain.EntradaManual, which shows its wizard modally.
 * NoAssistente starts a Windows Forms timer before the call. While the modal loop runs, the timer
 * finds the wizard, stops itself and hands the wizard to the test. It then closes the wizard if it
 * is still shown, so EntradaManual returns.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Images;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.SIGE3;
using QuabeLor.SIGE3.Porteiro;
using QuabeLor.SIGE3.Porteiro.EntradaManual;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using Xunit;

namespace Porteiro.Tests
{
    public class EntradaManualTests
    {
        /// <summary>Runs frmMain.EntradaManual(ut), handing its wizard to accao once it is shown, and closes it if still open.</summary>
        static void NoAssistente(Utilizador ut, Action<frmEntradaManualWizard> accao)
        {
            // Tick runs on the UI thread inside the wizard's modal loop, every 300 ms.
            using (Timer t = new Timer { Interval = 300 })
            {
                t.Tick += (s, e) =>
                {
                    frmEntradaManualWizard f = Application.OpenForms.OfType<frmEntradaManualWizard>().FirstOrDefault();
                    // Ticks that come before the wizard is open do nothing.
                    if (f == null) return;
                    // The timer is stopped before accao runs, so later ticks cannot re-enter while
                    // the wizard is driven.
                    t.Stop();
                    accao(f);
                    // If accao finished the wizard it is no longer visible; otherwise it is closed
                    // here.
                    if (f.Visible) f.Close();
                };
                t.Start();
                frmMain.EntradaManual(ut);
            }
        }

        /// <summary>Runs frmMain.EntradaManual(ut), typing the reason and the plate into its wizard and finishing it.</summary>
        static void Registar(Utilizador ut, string motivo, string matricula)
        {
            NoAssistente(ut, f =>
            {
                // AcceptButton is the wizard's Next. The first click reaches the reason and plate
                // fields, and the second finishes.
                Button next = (Button)f.AcceptButton;
                next.PerformClick();
                f.Controls.Find("combo_motivo", true)[0].Text = motivo;
                f.Controls.Find("tbMatricula", true)[0].Text = matricula;
                next.PerformClick();
            });
        }

        [Fact]
        public void FinishingTheWizardRecordsTheReasonAndPlateAndSavesANewReasonOnce()
        {
            // RegistaMatricula is turned on so the plate is stored; the finally block removes it
            // again.
            Sige3AppBase.Database.Execute("INSERT INTO params (key, value) VALUES ('RegistaMatricula', 'true')");
            try
            {
                // An frmMain instance must exist before the static EntradaManual call.
                new frmMain();
                Utilizador ut = Escola.NovoCartao(UtilizadorGrupoTipos.Professor, "").Utilizador;
                // The user id makes the reason text unique, so the motivos count sees only this
                // test's row.
                string motivo = "Esqueceu o cartão " + ut.UtilizadorID;

                Registar(ut, motivo, "12-AB-34");
                Registar(ut, motivo, "56-CD-78");

                // The same reason used twice gives two manual, permitted accesses but only one
                // motivos row of tipo 0, and each access keeps its own plate.
                Assert.Equal(2, Escola.Registos("refutilizador = @p0 AND manual AND permit AND motivomanual = @p1", ut.UtilizadorID, motivo));
                Assert.Equal(1L, Sige3AppBase.Database.Scalar("SELECT count(*) FROM motivos WHERE nome = @p0 AND tipo = 0", motivo));
                Assert.Equal(new object[] { "12-AB-34", "56-CD-78" }, Sige3AppBase.Database.Select(
                    "SELECT i.matricula FROM utilizadores_acessos_info i JOIN utilizadores_acessos a ON a.utilizadoracessoid = i.refutilizadoracesso"
                    + " WHERE a.refutilizador = @p0 ORDER BY i.utilizadoracessoinfoid", ut.UtilizadorID).Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
            }
            finally
            {
                Sige3AppBase.Database.Execute("DELETE FROM params WHERE key = 'RegistaMatricula'");
            }
        }

        [Fact]
        public void ACardWhoseHolderHasNoPhotoClearsThePhotoShownBefore()
        {
            new frmMain();
            Utilizador comFoto = Escola.NovoCartao(UtilizadorGrupoTipos.Professor, "").Utilizador;
            // A 4×4 bitmap is enough to store a photo for the first person.
            Imagem imagem = new Imagem(Sige3AppBase.Database) { Image = new Bitmap(4, 4) };
            imagem.Insert();
            Sige3AppBase.Database.Execute("UPDATE utilizadores SET refimagem = @p0 WHERE utilizadorid = @p1", imagem.ImagemID, comFoto.UtilizadorID);
            Cartao semFoto = Escola.NovoCartao(UtilizadorGrupoTipos.Professor, "");
            Image antes = null, depois = null;
            // The user is reloaded by id so it carries the refimagem just set.
            NoAssistente(Utilizador.GetByID(Sige3AppBase.Database, comFoto.UtilizadorID), f =>
            {
                fotografia foto = (fotografia)f.Controls.Find("foto_pessoa", true)[0];
                antes = foto.imagem;
                // Typing the other card number starts the lookup. The loop waits up to five
                // seconds (250 × 20 ms) for numero to show that card, which marks the lookup as
                // done.
                f.Controls.Find("cartao_num", true)[0].Text = semFoto.CardNumber.ToString();
                Control numero = f.Controls.Find("numero", true)[0];
                for (int i = 0; i < 250 && numero.Text != semFoto.CardNumber.ToString(); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                depois = foto.imagem;
            });
            Assert.NotNull(antes);
            // The second holder has no photo, so the box must be empty rather than keep the first
            // person's image.
            Assert.Null(depois);
        }
    }
}
