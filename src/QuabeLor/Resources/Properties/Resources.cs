using System.Drawing;

namespace QuabeLor.Resources.Properties
{
    public static class Resources
    {
        /// <summary>The icon of the item screen's kinship command (blank placeholder).</summary>
        public static Icon LevantamentoAdultosAutorizados
        {
            get { return global::QuabeLor.Resources.Resources.BlankIcon(); }
        }
    }
}
