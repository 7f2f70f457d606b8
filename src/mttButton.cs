/*
 * Builds a hidden system-tray icon with a two-item context menu and switches its visibility: the
 * minimise-to-tray handler shows it with a balloon tip, and double-clicking the icon hides it
 * again.
 */
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Porteiro
{
    public class mttButton
    {
        public MinTrayBtn MTTButton1;
        public NotifyIcon icon_systray;
        private ContextMenu popup_systray;

        public mttButton() { }

        private void criar_icon_systray()
        {
            // The menu is built first so the icon receives a non-null ContextMenu; only the first
            // item gets a click handler.
            criar_popup_menu();
            icon_systray = new NotifyIcon();
            icon_systray.Icon = QuabeLor.Resources.Resources.GetIcon("professor");
            icon_systray.ContextMenu = popup_systray;
            icon_systray.Text = (QuabeLor.Sige3.Business.Sige3AppBase.Instance.SistemaNome + " - " + QuabeLor.Strings.MioResources.Porteiro);
            icon_systray.Visible = false;
            icon_systray.BalloonTipText = QuabeLor.Sige3.Business.Sige3AppBase.Instance.SistemaNome + " " + QuabeLor.Strings.MioResources.Porteiro + " - " + QuabeLor.Strings.MioResources.Opcoes;
            icon_systray.DoubleClick += new EventHandler(icon_systray_DoubleClick);
        }

        private void criar_popup_menu()
        {
            popup_systray = new ContextMenu();
            popup_systray.MenuItems.Add(QuabeLor.Strings.MioResources.Sair);
            popup_systray.MenuItems.Add(QuabeLor.Strings.MioResources.Cancel);
            popup_systray.MenuItems[0].Click += new EventHandler(popup_sair_click);
        }

        private void popup_sair_click(object sender, EventArgs e)
        {
        }

        private void icon_systray_DoubleClick(object sender, EventArgs e)
        {
            icon_systray.Visible = false;
        }

        private void MTTButton_MinTrayBtnClicked(object sender, EventArgs e)
        {
            // icon_systray must already have been created by criar_icon_systray, or this line
            // dereferences null; the balloon tip is requested for 1000 ms.
            icon_systray.Visible = true;
            icon_systray.ShowBalloonTip(1000);
        }

    }



}
