using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.Common;

namespace QuabeLor.Forms.Wizard
{
    /// <summary>
    /// Shows one of its Pages at a time, in their order: Next goes to the following page and
    /// Back to the one before. The page arrived at raises ShowFromNext or ShowFromBack; a handler
    /// may jump elsewhere with NextTo/BackTo, and the last jump decides the page shown. Next on
    /// the last page (or an IsFinishPage) raises its CloseFromNext and closes the form.
    /// </summary>
    public class MioWizard : UserControl
    {
        readonly List<MioWizardPage> pages = new List<MioWizardPage>();
        readonly FlowLayoutPanel barra = new FlowLayoutPanel();
        readonly MioBotao botBack = new MioBotao(), botNext = new MioBotao(), botCancel = new MioBotao();
        MioWizardPage atual;
        string fecharName = "Concluir";
        bool backVisible = true;

        public MioWizard()
        {
            barra.Dock = DockStyle.Bottom;
            barra.Height = 40;
            // Right to left: Cancelar at the right edge, then the next and back buttons.
            barra.FlowDirection = FlowDirection.RightToLeft;
            barra.Padding = new Padding(0, 3, 5, 0);
            botBack.Text = "Anterior";
            botCancel.Text = "Cancelar";
            foreach (MioBotao b in new[] { botCancel, botNext, botBack })
            {
                b.Size = new Size(100, 28);
                b.TextImageRelation = TextImageRelation.ImageBeforeText;
                barra.Controls.Add(b);
            }
            botNext.Click += delegate { Next(); };
            botBack.Click += delegate { Back(); };
            botCancel.Click += delegate { FindForm().Close(); };
            Controls.Add(barra);
        }

        public List<MioWizardPage> Pages
        {
            get { return pages; }
        }

        public MioWizardHeader CommonHeader { get; set; }

        /// <summary>The header's description follows the title of the page shown.</summary>
        public bool PageTitleAsDescription { get; set; }

        /// <summary>The text of Next on the page that finishes the wizard.</summary>
        public string FecharName
        {
            get { return fecharName; }
            set
            {
                fecharName = value;
                if (atual != null && Finaliza) botNext.Text = value;
            }
        }

        /// <summary>Back is enabled on every page but the first.</summary>
        public bool CanBack { get; set; } = true;

        public bool BackVisible
        {
            get { return backVisible; }
            set { backVisible = value; botBack.Visible = value; }
        }

        public Point BackButtonLocation { get; set; }
        public Point ForwardButtonLocation { get; set; }
        public Point CancelButtonLocation { get; set; }

        public MioBotao ButtonNext
        {
            get { return botNext; }
        }

        public MioBotao ButtonBack
        {
            get { return botBack; }
        }

        public bool NextEnabled
        {
            get { return botNext.Enabled; }
            set { botNext.Enabled = value; }
        }

        public bool BackEnabled
        {
            get { return botBack.Enabled; }
            set { botBack.Enabled = value; }
        }

        bool Finaliza
        {
            get { return atual.IsFinishPage || pages.IndexOf(atual) == pages.Count - 1; }
        }

        /// <summary>Jumps forward to the page and raises its ShowFromNext.</summary>
        public void NextTo(MioWizardPage page)
        {
            NextTo(page, true);
        }

        /// <summary>Jumps forward to the page; its ShowFromNext is raised only with events.</summary>
        public void NextTo(MioWizardPage page, bool events)
        {
            Vai(page, events, true);
        }

        /// <summary>Jumps back to the page and raises its ShowFromBack.</summary>
        public void BackTo(MioWizardPage page)
        {
            BackTo(page, true);
        }

        /// <summary>Jumps back to the page; its ShowFromBack is raised only with events.</summary>
        public void BackTo(MioWizardPage page, bool events)
        {
            Vai(page, events, false);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Docked first, so the pages fill what the header and the buttons leave.
            barra.SendToBack();
            if (atual == null && pages.Count > 0) Mostra(pages[0]);
            base.OnLoad(e);
        }

        void Next()
        {
            if (Finaliza)
            {
                atual.OnCloseFromNext();
                FindForm().Close();
                return;
            }
            atual.OnShowFromBeforeNext();
            Vai(pages[pages.IndexOf(atual) + 1], true, true);
        }

        void Back()
        {
            int i = pages.IndexOf(atual);
            if (i > 0) Vai(pages[i - 1], true, false);
        }

        /// <summary>
        /// A jump to the page already shown does nothing, so a ShowFromBack handler may jump to
        /// its own page. A move with events enables Next again before the page's handler runs.
        /// </summary>
        void Vai(MioWizardPage page, bool events, bool forward)
        {
            if (page == atual) return;
            Mostra(page);
            if (!events) return;
            NextEnabled = true;
            if (forward) page.OnShowFromNext();
            else page.OnShowFromBack();
        }

        void Mostra(MioWizardPage page)
        {
            atual = page;
            foreach (Control c in Controls)
                if (c is MioWizardPage) c.Visible = c == page;
            MostraTitulo(page);
            botNext.Text = Finaliza ? fecharName : "Seguinte";
            botNext.Icone = null;
            botNext.Visible = true;
            botBack.Text = "Anterior";
            botBack.Icone = null;
            botBack.Visible = backVisible;
            botBack.Enabled = CanBack && pages.IndexOf(page) > 0;
        }

        internal void MostraTitulo(MioWizardPage page)
        {
            if (page == atual && PageTitleAsDescription && CommonHeader != null)
                CommonHeader.Description = page.Title;
        }
    }
}
