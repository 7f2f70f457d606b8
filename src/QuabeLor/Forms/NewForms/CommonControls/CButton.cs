/*
 * A Button that adds itself to the container it is built with, so that container owns it. Its
 * extra properties only store values.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    public class CButton : Button
    {
        public CButton(IContainer container)
        {
            container.Add(this);
        }

        public bool AutoDisable { get; set; }
        public string Hash { get; set; }
        public Icon Icone { get; set; }
        public int iconeSize { get; set; }
    }
}
