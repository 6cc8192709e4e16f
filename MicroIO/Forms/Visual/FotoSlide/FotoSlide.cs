/*
 * Draws a strip of the latest card reads, newest at the left, each shown as a framed photo with
 * three caption lines. AddImage copies the photo, puts the entry at the front, trims the list to
 * Maximo entries and asks for a repaint. OnPaint lays the entries out in equal cells until the
 * next one would cross the right edge. The frame and the third caption line are green when access
 * was permitted and red when it was refused.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MicroIO.Types.Enums2;

namespace MicroIO.Forms.Visual.FotoSlide
{
    /// <summary>
    /// Faixa das últimas fotografias lidas, a mais recente à esquerda, cada uma com nome, cartão,
    /// sentido e hora; moldura verde se o acesso foi permitido, vermelha se foi recusado
    /// </summary>
    public class FotoSlide : Control
    {
        /// <summary>
        /// Entries beyond this count are dropped and their bitmaps disposed.
        /// </summary>
        private const int Maximo = 20;

        private class Foto
        {
            public Bitmap Imagem;
            public string Nome;
            public string Cartao;
            public string Linha;
            public bool Permitido;
        }

        private readonly List<Foto> fotos = new List<Foto>();

        public FotoSlide()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public void AddImage(Bitmap imagem, string name, string card, AccessTypes tipo, bool permit)
        {
            // Any access type other than Entrada or Saida leaves the direction empty, so the line
            // then starts with a space.
            string sentido = tipo == AccessTypes.Entrada ? "Entrada" : tipo == AccessTypes.Saida ? "Saída" : "";
            // The bitmap is copied, so the caller keeps its own; the copy belongs to this control
            // and is disposed when its entry is dropped.
            fotos.Insert(0, new Foto
            {
                Imagem = imagem == null ? null : new Bitmap(imagem),
                Nome = name,
                Cartao = "Cartão " + card,
                Linha = sentido + " " + DateTime.Now.ToString("HH:mm:ss") + (permit ? " Permitido" : " Recusado"),
                Permitido = permit
            });
            // Each call adds one entry, so removing the single entry at index Maximo keeps the
            // list at 20.
            if (fotos.Count > Maximo)
            {
                Bitmap velha = fotos[Maximo].Imagem;
                if (velha != null) velha.Dispose();
                fotos.RemoveAt(Maximo);
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            // Three caption lines plus spacing; the photo gets the remaining height less 8 for its
            // inner margins.
            int legenda = Font.Height * 3 + 6;
            int altura = area.Height - legenda - 8;
            // The cell width follows a 3:4 portrait of the photo height, with a minimum of 150.
            // For example, a 200-pixel-high control with a 13-pixel font gives a caption of 45, a
            // photo of 147 and a width of max(110, 150) = 150.
            int largura = Math.Max(altura * 3 / 4, 150);
            int x = area.Left;
            foreach (Foto foto in fotos)
            {
                // Cells that would cross the right edge are not drawn, so only the newest entries
                // that fit are shown.
                if (x + largura > area.Right) break;
                Color cor = foto.Permitido ? Color.ForestGreen : Color.Firebrick;
                Rectangle moldura = new Rectangle(x, area.Top, largura, area.Height - 1);
                using (Pen caneta = new Pen(cor, 3))
                {
                    // Inset by one and shrunk by three so the 3-pixel pen stays inside the cell.
                    e.Graphics.DrawRectangle(caneta, moldura.X + 1, moldura.Y + 1, moldura.Width - 3, moldura.Height - 3);
                }
                Rectangle retrato = new Rectangle(x + 4, area.Top + 4, largura - 8, altura);
                if (foto.Imagem == null)
                {
                    e.Graphics.FillRectangle(Brushes.WhiteSmoke, retrato);
                }
                else
                {
                    // One scale factor for both axes fits the photo without distortion, and the
                    // result is centred. For example, a 300x400 photo in a 142x147 box scales by
                    // 0.3675 to 110x147, offset 16 pixels from the left.
                    float escala = Math.Min((float)retrato.Width / foto.Imagem.Width, (float)retrato.Height / foto.Imagem.Height);
                    int w = (int)(foto.Imagem.Width * escala);
                    int h = (int)(foto.Imagem.Height * escala);
                    e.Graphics.DrawImage(foto.Imagem, retrato.X + (retrato.Width - w) / 2, retrato.Y + (retrato.Height - h) / 2, w, h);
                }
                Rectangle texto = new Rectangle(x + 4, retrato.Bottom + 2, largura - 8, Font.Height);
                // EndEllipsis cuts long text with an ellipsis; NoPrefix keeps '&' from being read
                // as a mnemonic marker.
                TextFormatFlags formato = TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
                using (Font negrito = new Font(Font, FontStyle.Bold))
                {
                    TextRenderer.DrawText(e.Graphics, foto.Nome, negrito, texto, ForeColor, formato);
                }
                texto.Offset(0, Font.Height + 1);
                TextRenderer.DrawText(e.Graphics, foto.Cartao, Font, texto, ForeColor, formato);
                texto.Offset(0, Font.Height + 1);
                TextRenderer.DrawText(e.Graphics, foto.Linha, Font, texto, cor, formato);
                // The next cell starts after a 6-pixel gap.
                x += largura + 6;
            }
        }
    }
}
