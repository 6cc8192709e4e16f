/*
 * Shows a borderless startup window, centred on the screen, with the program name in large bold
 * text on a dark background. When asked, it adds a bottom line with the version and the licence
 * name.
 */
using System.Drawing;
using System.Windows.Forms;
using MicroIO.Business.Licences;
using MicroIO.Sige3.Business;
using MicroIO.Types.Enums2;

namespace MicroIO.Forms.SIGE3
{
    /// <summary>
    /// Janela de arranque: nome e versão do programa
    /// </summary>
    public class frmSplash : Form
    {
        public frmSplash(AplicacaoTipos aplicacao, bool mostrarVersao)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 160);
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.White;
            Text = Sige3AppBase.Instance.Name;
            // Docked Fill and added first, so the Bottom-docked label added later takes its strip
            // and the name centres in the space left over.
            Controls.Add(new Label { Text = Sige3AppBase.Instance.Name, Font = new Font("Tahoma", 20F, FontStyle.Bold), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            if (mostrarVersao)
                Controls.Add(new Label { Text = "Versão " + Sige3AppBase.Info.Application.Version + "   " + Licenca.Nome, Dock = DockStyle.Bottom, Height = 24, TextAlign = ContentAlignment.MiddleRight });
        }
    }
}
