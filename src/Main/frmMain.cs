using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.SIGE3.Porteiro.Classes;

namespace QuabeLor.SIGE3.Porteiro
{
    /// <summary>
    /// The gate station's window: the authorised strip on top, the refused column on the left,
    /// the content panel with the passages, and the clock, laid out by Resizer.
    /// </summary>
    public partial class frmMain : Form
    {
        static frmMain instance;

        public static Form Form { get { return instance; } }

        public Panel pnlAutorizados = new Panel();
        public Panel pnlNaoAutorizados = new Panel();
        public Panel pnlConteudo = new Panel();
        public MioLabel lblHora = new MioLabel();
        public MioLabel lblDia = new MioLabel();
        /// <summary>Sends call messages to the other stations.</summary>
        public SServer SServer = new SServer();
        public static QuabeLor.SIGE3.Porteiro.Acessos.Acessos Acessos;
        Resizer resizer;
        horas relogio;

        public frmMain()
        {
            instance = this;
            Acessos = new QuabeLor.SIGE3.Porteiro.Acessos.Acessos(this);
            Text = "SIGE3 Porteiro";
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.WorkingArea;
            WindowState = FormWindowState.Maximized;
            BackColor = Color.White;
            KeyPreview = true;
            foreach (Panel p in new[] { pnlAutorizados, pnlNaoAutorizados, pnlConteudo })
            {
                p.BorderStyle = BorderStyle.FixedSingle;
                Controls.Add(p);
            }
            lblHora.Font = new Font(Font.FontFamily, 18, FontStyle.Bold);
            lblHora.AutoSize = true;
            lblHora.Location = new Point(10, 2);
            lblDia.AutoSize = true;
            lblDia.Location = new Point(130, 10);
            Controls.Add(lblHora);
            Controls.Add(lblDia);
            resizer = new Resizer(pnlAutorizados, pnlNaoAutorizados, pnlConteudo);
            relogio = new horas(ref lblHora, ref lblDia);
            try
            {
                QuabeLor.Hardware.CardReaders.Start(int.Parse(System.Configuration.ConfigurationManager.AppSettings["CardReaderPort"]));
            }
            catch (Exception e)
            {
                QuabeLor.Applications.MioApplicationBase.Log("Leitores de cartões: " + e.Message);
            }
        }

        /// <summary>The station's clock, kept by horas from the database server's time.</summary>
        public static DateTime ServerNow
        {
            get { return instance.relogio.hora_actual; }
        }

        public static int MainWidth { get { return Screen.PrimaryScreen.WorkingArea.Width; } }
        public static int HeightUtil { get { return Screen.PrimaryScreen.WorkingArea.Height; } }
        public static int MainMargin { get { return 10; } }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (resizer != null) resizer.Resize();
        }
    }
}
