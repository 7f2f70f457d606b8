/*
 * A Label whose only addition is joining the container it is built with.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    public class CLabel : Label
    {
        public CLabel(IContainer container)
        {
            container.Add(this);
        }
    }
}
