/*
 * GroupBox with a translation flag, and a plain Panel subclass.
 */
using System.Windows.Forms;

namespace MicroIO.Forms.Containers
{
    public class MioGroupBox : GroupBox
    {
        public bool DoNotTranslate { get; set; }
    }

    public class MioPanel : Panel
    {
    }
}
