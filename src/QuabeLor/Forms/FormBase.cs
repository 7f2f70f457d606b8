using System.Windows.Forms;

namespace QuabeLor.Forms
{
    /// <summary>The base of the program's dialogs.</summary>
    public class FormBase : Form
    {
    }
}
