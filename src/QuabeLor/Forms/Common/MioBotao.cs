using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using SecurityNS;

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// A button that shows its Icone beside (or, in TextoGrande, above) its text. Its CommandKey
    /// ties it to the handler the FormMioBase set for that key; a CommandKey naming a security
    /// action enables it only for an operator who holds that action (with CheckPermission).
    /// </summary>
    public class MioBotao : Button
    {
        public enum Formatos { Normal, Button, InternalSmall, Texto, Icone, TextoGrande }
        public enum Tipos { Normal, Standard, Alerta, LookConfirm, LookNeutral }

        Icon icone;

        public Formatos Formato { get; set; }
        public Tipos Tipo { get; set; }
        public bool CheckPermission { get; set; } = true;
        public string CommandKey { get; set; }
        public long CommandID { get; set; }
        public bool DefaultButton { get; set; }
        public bool Enabled2 { get; set; }
        public string Hash { get; set; }
        public string IconKey { get; set; }
        public bool IsTranslated { get; set; }
        public string ShortcutText { get; set; }
        public bool ShowShortcut { get; set; }

        public Icon Icone
        {
            get { return icone; }
            set
            {
                icone = value;
                int side = Formato == Formatos.TextoGrande ? 32 : 16;
                Image = value == null ? null : new Icon(value, side, side).ToBitmap();
            }
        }

        /// <summary>Enables or disables the button by the logged operator's permission, when CommandKey is an action.</summary>
        internal void TestaPermissao()
        {
            if (CheckPermission && SecurityAction.IsAction(CommandKey))
                Enabled = Operador.Logado != null && Operador.Logado.Pode(CommandKey);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            TestaPermissao();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            FormMioBase form = FindForm() as FormMioBase;
            if (form != null) form.Commands.Run(this);
        }
    }
}
