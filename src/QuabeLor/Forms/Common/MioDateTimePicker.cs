/*
 * A DateTimePicker with no members of its own; it behaves like its base.
 */
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public class MioDateTimePicker : DateTimePicker
    {
    }
}
