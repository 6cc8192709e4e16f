/*
 * Subclasses of standard WinForms controls that add only auto-properties (translation flags, an
 * option value, combo search settings) or nothing at all. No behaviour changes, so each flag only
 * has an effect where other code reads it.
 */
using System.Windows.Forms;

namespace MicroIO.Forms.Common
{
    public class MioLabel : Label
    {
        public bool DoNotTranslate { get; set; }
        public bool IsTranslated { get; set; }
    }

    public class MioRadioButton : RadioButton
    {
        /// <summary>
        /// Valor que a opção representa
        /// </summary>
        public int Value { get; set; }
    }

    public class MioCheckBox : CheckBox
    {
    }

    public class MioComboBox : ComboBox
    {
        public bool AutoSort { get; set; }
        public bool DoNotTranslate { get; set; }
        public bool DoNotTranslateEnums { get; set; }
        public bool IsTranslated { get; set; }
        public string SearchCriteriaSTR { get; set; }
        public bool ShowSearchToolTip { get; set; }
    }

    public class MioPictureBox : PictureBox
    {
    }

    public class MioDateTimePicker : DateTimePicker
    {
    }
}
