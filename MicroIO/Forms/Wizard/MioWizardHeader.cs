/*
 * Paints a wizard header with a bold title, a word-wrapped description below it and an optional
 * square image at the right, above an etched bottom edge. Each property setter calls Invalidate,
 * so a change shows at the next paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MicroIO.Forms.Wizard
{
    /// <summary>
    /// Cabeçalho de um assistente: título, descrição e imagem à direita
    /// </summary>
    public class MioWizardHeader : UserControl
    {
        private string title;
        private string description;
        private Image image;

        public MioWizardHeader()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public string Title
        {
            get { return title; }
            set { title = value; Invalidate(); }
        }

        public string Description
        {
            get { return description; }
            set { description = value; Invalidate(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int direita = Width - 8;
            if (image != null)
            {
                // The image side is the height less 12, capped at 48, drawn 8 pixels from the
                // right edge and centred vertically. The text then stops 8 pixels before it: a
                // width of 400 with a 48-pixel image leaves text up to x = 336.
                int lado = Math.Min(Height - 12, 48);
                e.Graphics.DrawImage(image, Width - lado - 8, (Height - lado) / 2, lado, lado);
                direita -= lado + 8;
            }
            using (Font negrito = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, title, negrito, new Rectangle(12, 8, direita - 12, negrito.Height + 4),
                    ForeColor, TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                // Indented further than the title, the description wraps within the height left
                // below it.
                TextRenderer.DrawText(e.Graphics, description, Font, new Rectangle(24, 12 + negrito.Height, direita - 24, Height - 14 - negrito.Height),
                    ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
            }
            // A dark line above a light one gives a sunken separator along the bottom.
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 2, Width, Height - 2);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, Height - 1, Width, Height - 1);
        }
    }
}
