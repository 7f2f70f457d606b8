/*
 * Builds an untitled group box holding a single row of square image buttons, each carrying a
 * BotTag that forwards its click to a static action on frmMain. InitPanelBots creates the inner
 * panel and adds the buttons left to right, widening the panel as it goes. InitPanel then sizes
 * the box around the finished panel, so that order matters. ResizePanel places the box at the
 * bottom-right of the main window and relies on the box already having its final size.
 */
using System;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Common;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Porteiro.Main
{
    class Botoes : MioGroupBox
    {
        MioPanel panelBots;
        /// <summary>
        /// Gap in pixels between the group box edge and the button panel, on every side.
        /// </summary>
        private int margin = 10;
        private int botSize = 65;
        private int botMargin = 5;

        public Botoes()
        {
            InitPanel();
        }
        private void InitPanel()
        {
            this.Text = "";
            InitPanelBots();

            // With the nine buttons below, the panel is 9*65 + 8*5 = 625 wide, so the box becomes
            // 645 by 85.
            this.Width = panelBots.Width + margin * 2;
            this.Height = panelBots.Height + margin * 2;
        }
        internal void ResizePanel()
        {
            // Aligns the right and bottom edges MainMargin pixels inside the width and usable
            // height reported by frmMain.
            this.Left = frmMain.MainWidth - this.Width - frmMain.MainMargin;
            this.Top = frmMain.HeightUtil - this.Height - frmMain.MainMargin;
        }


        private void InitPanelBots()
        {
            panelBots = new MioPanel();
            this.Controls.Add(panelBots);
            panelBots.Location = new Point(margin, margin);
            // Starts at zero width; NewBot grows it to the right edge of each added button.
            panelBots.Width = 0;
            panelBots.Height = botSize;

            // Every button here passes a null tester, so each is enabled at creation and always
            // runs its action when clicked.
            NewBot(MioResources.Saida_acomp_, QuabeLor.SIGE3.Porteiro.Properties.Resources.IconFamilia, new BotTag(SaidaAcompanhadaClick, null), "",
                SecurityNS.Securities.Acessos.SaidaAcompanhada.ActionName);
            NewBot(MioResources.ConsultarAcessos, QuabeLor.SIGE3.Porteiro.Properties.Resources.IconAcesso, new BotTag(ConsultarAcessosClick, null), "",
                SecurityNS.Securities.Acessos.ConsultarAcessos.ActionName);
            NewBot(MioResources.Horarios, QuabeLor.SIGE3.Porteiro.Properties.Resources.IconHorarios, new BotTag(HorariosClick, null), "",
                SecurityNS.Securities.NotasFaltasHorarios.Horario.ActionName);
            NewBot(MioResources.EntradaManual, QuabeLor.SIGE3.Porteiro.Properties.Resources.IconManual, new BotTag(EntradaManualClick, null), "F12",
                SecurityNS.Securities.Acessos.EntradaManual.ActionName);
            NewBot(MioResources.SubstituirCartao, QuabeLor.SIGE3.Porteiro.Properties.Resources.IconCartaoSubstituicao, new BotTag(SubstituirCartaoClick, null), "",
                SecurityNS.Securities.Utilizadores.Cartoes.SubstituirCartoes.ActionName);
            NewBot(MioResources.Visitantes, QuabeLor.SIGE3.Porteiro.Properties.Resources.IconVisitante, new BotTag(VisitantesClick, null), "",
                SecurityNS.Securities.Utilizadores.Visitantes.ActionName);
            NewBot(MioResources.Utiliz_dentro, QuabeLor.SIGE3.Porteiro.Properties.Resources.user1, new BotTag(UtilizadoresDentroClick, null), "",
                SecurityNS.Securities.Acessos.UtilizadoresDentro.ActionName);

            NewBot(MioResources.AbrirPorta, QuabeLor.SIGE3.Porteiro.Properties.Resources.SaidasAutorizadas, new BotTag(AbrirPortaClick, null), "",
                SecurityNS.Securities.Acessos.AbrirPorta.ActionName);
            NewBot(MioResources.Sair, QuabeLor.SIGE3.Porteiro.Properties.Resources.IconSair, new BotTag(SairClick, null), "",
                SecurityNS.Securities.Sistema.Sair.Windows.ActionName);            
        }
        
        private void NewBot(string texto, Icon icon, BotTag tag, string InfoBotao)
        {
            NewBot(texto, icon, tag, InfoBotao, "");
        }
        private void NewBot(string texto, Icon icon, BotTag tag,string InfoBotao,string SecID)
        {
            MioBotao b = new MioBotao();
            // An empty SecID leaves CommandKey untouched here.
            if (SecID!="") b.CommandKey = SecID;            
            if (InfoBotao!="")
            {
                b.ShortcutText = InfoBotao;
                b.ShowShortcut = true;
            }
            
            b.Formato = MioBotao.Formatos.TextoGrande;
            b.Icone = icon;
            b.Size = new Size(botSize, botSize);
            b.Text = texto;
            
            b.Tag = tag; 

            // Count is read before the button is added, so the nth button, counting from zero,
            // sits at n*70: 0, 70, 140 and so on.
            b.Left = panelBots.Controls.Count * (botSize + botMargin);

            // The tester is checked once here for the initial enabled state, and again by
            // BotTag.Click on each click.
            if (tag!=null)
                b.Enabled = tag.Tester();

            if (b.Right > panelBots.Width)
                panelBots.Width = b.Right;
            
            b.Click += new EventHandler(bot_Click);
            panelBots.Controls.Add(b);
        }
        private void NewBot(string texto, Icon icon, BotTag tag)
        {
            NewBot(texto, icon, tag, "");
        }
        void bot_Click(object sender, EventArgs e)
        {
            // The tag set in NewBot is the only link from a button to its action; a null tag makes
            // the click do nothing.
            BotTag t = (BotTag)((MioBotao)sender).Tag;
            if (t == null) return;
            t.Click();
        }

        private void SaidaAcompanhadaClick()
        {
            // Each handler below only forwards to the matching static method on frmMain.
            frmMain.SaidaAcompanhada();
        }
        private void ConsultarAcessosClick()
        {
            frmMain.ConsultarAcessos();
        }
        private void HorariosClick()
        {
            frmMain.ConsultarHorarios();
        }
        private void EntradaManualClick()
        {
            frmMain.EntradaManual();
        }
        private void SubstituirCartaoClick()
        {
            frmMain.SubstituirCartao();
        }
        private void VisitantesClick()
        {
            frmMain.Visitantes();
        }
        private void UtilizadoresDentroClick()
        {
            frmMain.UtilizadoresDentro();
        }
        private void AbrirPortaClick()
        {
            frmMain.AbrirPorta();
        }
        private void SairClick()
        {
            frmMain.Sair();
        }
    }    
}
