/*
 * TextBox that, for DataType Integer, drops typed characters other than digits but lets control
 * keys such as Backspace through; its other properties are only stored.
 */
using System.Windows.Forms;

namespace MicroIO.Forms.Common
{
    /// <summary>
    /// Caixa de texto com tipo de dados: Integer só aceita algarismos escritos
    /// </summary>
    public class MioTextBox : TextBox
    {
        public enum DataTypes
        {
            String,
            Text,
            Integer
        }

        public DataTypes DataType { get; set; }
        public int DecimalPlaces { get; set; }
        public bool HasSearchDelay { get; set; }
        public string HourFormat { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only checks typed keys, so a minus sign is rejected; char.IsDigit also accepts
            // Unicode digits from other scripts.
            if (DataType == DataTypes.Integer && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
