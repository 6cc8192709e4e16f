using System.Windows.Forms;

namespace MicroIO.Forms
{
    /// <summary>
    /// Base das janelas do programa (assistentes e fichas)
    /// </summary>
    public class FormBase : Form
    {
    }

    /// <summary>
    /// Base da janela principal
    /// </summary>
    public class FormMioBase : Form
    {
    }
}
