/*
 * A PictureBox with no members of its own; it behaves like its base.
 */
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public class MioPictureBox : PictureBox
    {
    }
}
