/*
 * A TextBox with extra properties that only store values. DataType stays Text, the first enum
 * member, until it is set.
 */
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public class MioTextBox : TextBox
    {
        public enum DataTypes { Text, Integer }

        public DataTypes DataType { get; set; }
        public int DecimalPlaces { get; set; }
        public bool HasSearchDelay { get; set; }
        public string HourFormat { get; set; }
    }
}
