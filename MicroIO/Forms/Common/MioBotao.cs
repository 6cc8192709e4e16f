/*
 * Button whose shown image is worked out again from stored settings whenever Tipo, Formato, Icone
 * or Image is set. MostrarImagem picks, in order: no image for ApenasTexto, the icon sized to 16
 * or 24 points, or else the stored image.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MicroIO.Forms.Common
{
    /// <summary>
    /// Botão: ApenasTexto mostra só o texto; senão o Icone (ou a Image) ao lado do texto
    /// </summary>
    public class MioBotao : Button
    {
        public enum Tipos
        {
            Normal,
            Grande
        }

        public enum Formatos
        {
            IconeTexto,
            ApenasTexto
        }

        private Tipos tipo;
        private Formatos formato;
        private Icon icone;
        private Image imagem;

        public long CommandID { get; set; }
        public string IconKey { get; set; }
        public bool DefaultButton { get; set; }
        public bool Enabled2 { get; set; }
        public string ShortcutText { get; set; }
        public bool ShowShortcut { get; set; }
        public bool IsTranslated { get; set; }

        /// <summary>
        /// Grande: ícone de 24 pontos; Normal: 16
        /// </summary>
        public Tipos Tipo
        {
            get { return tipo; }
            set { tipo = value; MostrarImagem(); }
        }

        public Formatos Formato
        {
            get { return formato; }
            set { formato = value; MostrarImagem(); }
        }

        public Icon Icone
        {
            get { return icone; }
            set { icone = value; MostrarImagem(); }
        }

        /// <summary>
        /// Hides Button.Image only when used through a MioBotao reference. The setter keeps the
        /// value in imagem, while the getter returns what is shown, which may be the icon bitmap or
        /// null rather than the image that was set.
        /// </summary>
        public new Image Image
        {
            get { return base.Image; }
            set { imagem = value; MostrarImagem(); }
        }

        private void MostrarImagem()
        {
            int lado = tipo == Tipos.Grande ? 24 : 16;
            if (formato == Formatos.ApenasTexto)
            {
                base.Image = null;
            }
            else if (icone != null)
            {
                // Builds a new bitmap on each call; for example, Grande asks the icon for its 24
                // by 24 image, or the closest size it has.
                base.Image = new Icon(icone, lado, lado).ToBitmap();
            }
            else
            {
                // Null when no image was set, so the button shows only text.
                base.Image = imagem;
            }
        }
    }
}
