using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Hardware;
using QuabeLor.SIGE3.Porteiro.Classes;
using QuabeLor.SIGE3.Porteiro.Main;
using QuabeLor.Strings;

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
        public MioDataGridSearch gridAcessos = new MioDataGridSearch();
        public fotografia foto = new fotografia();
        public MioLabel lblInfo = new MioLabel();
        GridBase grid;
        public MioGroupBox grpAutorizados = new MioGroupBox();
        public GroupBox grpNaoAutorizados = new GroupBox();
        internal lista_autorizados autorizados;
        lista_nao_autorizados naoAutorizados;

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
            InitConteudo();
            grid = new GridBase(gridAcessos, foto, lblInfo);
            grid.CarregaUltimosAcessos(true);
            InitListas();
            try
            {
                // The handler is static: taken off first so that it is added once however many
                // times the form is made.
                CardReaders.GateRead -= LeituraCartao;
                CardReaders.GateRead += LeituraCartao;
                CardReaders.Start(int.Parse(ConfigurationManager.AppSettings["CardReaderPort"]));
            }
            catch (Exception e)
            {
                MioApplicationBase.Log("Leitores de cartões: " + e.Message);
            }
        }

        /// <summary>The refused column (newest on top), whose photos open the manual entry.</summary>
        public static lista_nao_autorizados NaoAutorizados
        {
            get { return instance.naoAutorizados; }
        }

        /// <summary>
        /// The authorised strip and the refused column in their panels. lista_autorizados sets its
        /// box's height from the width (five photos 1.2 times as tall as wide, plus 20 px): the
        /// width is chosen so that this height fits the strip.
        /// </summary>
        void InitListas()
        {
            int altura = pnlAutorizados.ClientSize.Height;
            grpAutorizados.Bounds = new Rectangle(0, 0, 5 * ((int)((altura - 20) / 1.2) + 10), altura);
            grpAutorizados.Text = "Autorizados";
            pnlAutorizados.Controls.Add(grpAutorizados);
            grpNaoAutorizados.Bounds = pnlNaoAutorizados.ClientRectangle;
            grpNaoAutorizados.Text = "Não autorizados";
            pnlNaoAutorizados.Controls.Add(grpNaoAutorizados);
            autorizados = new lista_autorizados(grpAutorizados);
            naoAutorizados = new lista_nao_autorizados(grpNaoAutorizados);
        }

        /// <summary>
        /// The content panel: the selected person's photo with their permissions at its right and
        /// their authorised adults beside it, and the passages grid below, newest row on top.
        /// </summary>
        void InitConteudo()
        {
            int altura = pnlConteudo.ClientSize.Height * 45 / 100;
            int largura = (int)(altura / 1.2);
            foto.Bounds = new Rectangle(8, 8, largura * 2, altura);
            foto.tamanho_foto = new SizeF(largura, altura);
            foto.mostra_detalhes = true;
            foto.cor_fundo_detalhe_1 = Color.White;
            foto.cor_fundo_detalhe_2 = Color.LightGray;
            lblInfo.AutoSize = false;
            lblInfo.Bounds = new Rectangle(foto.Right + 8, 8, pnlConteudo.ClientSize.Width - foto.Right - 16, altura);
            lblInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gridAcessos.Bounds = new Rectangle(8, altura + 16, pnlConteudo.ClientSize.Width - 16, pnlConteudo.ClientSize.Height - altura - 24);
            gridAcessos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridAcessos.ReadOnly = true;
            gridAcessos.AllowUserToAddRows = false;
            gridAcessos.AllowUserToDeleteRows = false;
            gridAcessos.RowHeadersVisible = false;
            gridAcessos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridAcessos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridAcessos.BackgroundColor = Color.White;
            // GridBase inserts the rows as: in/out icon, group icon, name, date, access point, and
            // the AccessResults last.
            gridAcessos.Columns.Add(new DataGridViewImageColumn { FillWeight = 8 });
            gridAcessos.Columns.Add(new DataGridViewImageColumn { FillWeight = 8 });
            gridAcessos.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = MioResources.Nome, FillWeight = 50 });
            gridAcessos.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Data", FillWeight = 24 });
            gridAcessos.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Local", FillWeight = 24 });
            gridAcessos.Columns.Add(new DataGridViewTextBoxColumn { Visible = false });
            gridAcessos.CellFormatting += gridAcessos_CellFormatting;
            pnlConteudo.Controls.Add(foto);
            pnlConteudo.Controls.Add(lblInfo);
            pnlConteudo.Controls.Add(gridAcessos);
        }

        /// <summary>The icons are drawn as images: Mono's image cells paint only an Image.</summary>
        void gridAcessos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            Icon icon = e.Value as Icon;
            if (icon != null)
            {
                e.Value = icon.ToBitmap();
                e.FormattingApplied = true;
            }
        }

        /// <summary>The station's clock, kept by horas from the database server's time.</summary>
        public static DateTime ServerNow
        {
            get { return instance.relogio.hora_actual; }
        }

        /// <summary>The usable (client) size of the window, which the toolbar is placed in.</summary>
        public static int MainWidth { get { return instance.ClientSize.Width; } }
        public static int HeightUtil { get { return instance.ClientSize.Height; } }
        public static int MainMargin { get { return 10; } }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (resizer != null) resizer.Resize();
            if (botoes != null) botoes.ResizePanel();
        }
    }
}
