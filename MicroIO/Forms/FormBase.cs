using System.Drawing;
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
        /// <summary>
        /// A janela principal foi desenhada para o ecrã inteiro com letra de 6x13 pontos (Tahoma 8,25)
        /// e cresce com a letra (AutoScaleMode.Font). No Mono a letra por omissão (DejaVu Sans 8,25)
        /// mede 7x14 e a janela passaria o ecrã; a mesma família a 7,5 pontos mede 6x13.
        /// </summary>
        public FormMioBase()
        {
            AutoScaleMode = AutoScaleMode.Font;
            if (CurrentAutoScaleDimensions.Width > 6) Font = new Font(Font.FontFamily, 7.5F);
        }
    }
}
