/*
 * A Panel with no members of its own; it behaves like its base.
 */
using System.Windows.Forms;

namespace QuabeLor.Forms.Containers
{
    public class MioPanel : Panel
    {
    }
}
