/*
 * Event data with no members, plus the handler delegate that receives it.
 */
using System;

namespace QuabeLor.Forms.Wizard
{
    /// <summary>The arguments of MioWizardPage.CloseFromNext.</summary>
    public class PageEventArgs : EventArgs
    {
    }

    public delegate void PageEventHandler(object sender, PageEventArgs e);
}
