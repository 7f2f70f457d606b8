using System;
using System.Windows.Forms;

namespace QuabeLor.Forms.Wizard
{
    /// <summary>
    /// One page of a MioWizard. ShowFromNext/ShowFromBack are raised on the page the wizard
    /// arrives at, ShowFromBeforeNext on the page Next leaves, CloseFromNext on the finishing page.
    /// </summary>
    public class MioWizardPage : Panel
    {
        string title;

        public event EventHandler ShowFromNext;
        public event EventHandler ShowFromBack;
        public event EventHandler ShowFromBeforeNext;
        public event PageEventHandler CloseFromNext;

        /// <summary>Set, Next on this page finishes the wizard even when it is not the last page.</summary>
        public bool IsFinishPage { get; set; }

        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                MioWizard wizard = Parent as MioWizard;
                if (wizard != null) wizard.MostraTitulo(this);
            }
        }

        internal void OnShowFromNext()
        {
            if (ShowFromNext != null) ShowFromNext(this, EventArgs.Empty);
        }

        internal void OnShowFromBack()
        {
            if (ShowFromBack != null) ShowFromBack(this, EventArgs.Empty);
        }

        internal void OnShowFromBeforeNext()
        {
            if (ShowFromBeforeNext != null) ShowFromBeforeNext(this, EventArgs.Empty);
        }

        internal void OnCloseFromNext()
        {
            if (CloseFromNext != null) CloseFromNext(this, new PageEventArgs());
        }
    }
}
