using System.Windows.Forms;

namespace MicroIO.Forms.Data
{
    public class MioDataGridView : DataGridView
    {
        public bool DoNotTranslate { get; set; }
        public bool DoNotTranslateEnums { get; set; }
    }
}
