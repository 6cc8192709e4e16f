using System.Drawing;

namespace MicroIO.Resources
{
    /// <summary>
    /// Imagens por nome
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// A imagem com este nome (a arte em falta é um marcador em branco)
        /// </summary>
        public static Bitmap GetBitmap(string nome)
        {
            return new Bitmap(96, 128);
        }
    }
}

namespace MicroIO.Resources.Properties
{
    /// <summary>
    /// Ícones do sistema: a arte em falta é um ícone em branco (vazio.ico); os ícones das grelhas
    /// distinguem-se pela cor
    /// </summary>
    public static class Resources
    {
        private static Icon Vazio
        {
            get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("MicroIO.vazio.ico")); }
        }

        public static Icon icon_retry { get { return Vazio; } }
        public static Icon fato { get { return Vazio; } }
        public static Icon icon_acesso { get { return Vazio; } }
        public static Icon find { get { return Vazio; } }
        public static Icon stopwatch_run { get { return Vazio; } }
        public static Icon icon_automatico { get { return Vazio; } }
        public static Icon icon_msg_error { get { return Vazio; } }
        public static Icon icon_msg_about { get { return Vazio; } }
        public static Icon PORTEIROICON { get { return Vazio; } }

        public static readonly Bitmap sentido_entrada = Marca(Color.SteelBlue, "E");
        public static readonly Bitmap sentido_saida = Marca(Color.DarkOrange, "S");
        public static readonly Bitmap acesso_permitido = Marca(Color.ForestGreen, "✓");
        public static readonly Bitmap acesso_negado = Marca(Color.Firebrick, "✗");

        private static Bitmap Marca(Color cor, string texto)
        {
            Bitmap b = new Bitmap(20, 20);
            using (Graphics g = Graphics.FromImage(b))
            using (Font f = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold))
            {
                g.Clear(cor);
                g.DrawString(texto, f, Brushes.White, 3, 2);
            }
            return b;
        }
    }
}
