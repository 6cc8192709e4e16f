using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MicroIO.Forms.Wizard
{
    /// <summary>
    /// Assistente: as páginas (Pages, por ordem) ocupam a área acima da barra dos botões Anterior,
    /// Seguinte e Cancelar. Ao carregar (Load, onde as janelas ligam os eventos das páginas) mostra a
    /// primeira página. Mostrar uma página dispara o seu ShowFromNext / ShowFromBack por último, por isso
    /// um NextTo / BackTo chamado dentro desse evento decide a página onde se fica.
    /// </summary>
    public class MioWizard : UserControl
    {
        private readonly FlowLayoutPanel barra = new FlowLayoutPanel();
        private readonly Button btnAnterior = new Button();
        private readonly Button btnSeguinte = new Button();
        private readonly Button btnCancelar = new Button();
        private int indice = -1;
        private bool nextEnabled = true;
        private bool backEnabled = true;
        private bool cancelEnabled = true;
        private bool backVisible = true;
        private bool canBack = true;
        private string fecharName = "Fechar";

        public List<MioWizardPage> Pages { get; } = new List<MioWizardPage>();

        /// <summary>
        /// Cabeçalho comum: recebe o Title de cada página mostrada (como descrição, com PageTitleAsDescription)
        /// </summary>
        public MioWizardHeader CommonHeader { get; set; }
        public bool PageTitleAsDescription { get; set; }

        public MioWizard()
        {
            barra.Dock = DockStyle.Bottom;
            barra.Height = 48;
            barra.FlowDirection = FlowDirection.RightToLeft;
            barra.Padding = new Padding(0, 12, 10, 0);
            barra.Paint += (s, e) => e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, barra.Width, 0);
            btnCancelar.Text = "Cancelar";
            btnCancelar.Margin = new Padding(12, 0, 0, 0);
            btnSeguinte.Margin = new Padding(0);
            btnAnterior.Margin = new Padding(0);
            btnAnterior.Text = "< Anterior";
            foreach (Button botao in new[] { btnCancelar, btnSeguinte, btnAnterior })
            {
                botao.Size = new Size(90, 25);
                barra.Controls.Add(botao);
            }
            btnAnterior.Click += (s, e) => MostrarPagina(indice - 1, false);
            btnSeguinte.Click += (s, e) => Seguinte();
            btnCancelar.Click += (s, e) => Fechar();
            Controls.Add(barra);
            ActualizarBotoes();
        }

        public bool NextEnabled
        {
            get { return nextEnabled; }
            set { nextEnabled = value; ActualizarBotoes(); }
        }

        public bool BackEnabled
        {
            get { return backEnabled; }
            set { backEnabled = value; ActualizarBotoes(); }
        }

        public bool CancelEnabled
        {
            get { return cancelEnabled; }
            set { cancelEnabled = value; ActualizarBotoes(); }
        }

        public bool BackVisible
        {
            get { return backVisible; }
            set { backVisible = value; ActualizarBotoes(); }
        }

        /// <summary>
        /// Sem CanBack o botão Anterior fica desactivado
        /// </summary>
        public bool CanBack
        {
            get { return canBack; }
            set { canBack = value; ActualizarBotoes(); }
        }

        /// <summary>
        /// Texto do botão Seguinte na última página, onde fecha a janela
        /// </summary>
        public string FecharName
        {
            get { return fecharName; }
            set { fecharName = value; ActualizarBotoes(); }
        }

        public void NextTo(MioWizardPage page)
        {
            MostrarPagina(Pages.IndexOf(page), true);
        }

        public void BackTo(MioWizardPage page)
        {
            MostrarPagina(Pages.IndexOf(page), false);
        }

        private bool UltimaPagina
        {
            get { return indice >= 0 && (indice == Pages.Count - 1 || Pages[indice].IsFinishPage); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Pages.Count > 0) MostrarPagina(0, true);
        }

        /// <summary>
        /// As páginas ficam escondidas até serem mostradas; a barra fica atrás delas na ordem z, para
        /// ser encaixada primeiro e as páginas preencherem só o resto
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is MioWizardPage && (indice < 0 || e.Control != Pages[indice]))
            {
                e.Control.Visible = false;
            }
            barra.SendToBack();
        }

        private void Seguinte()
        {
            if (UltimaPagina) Fechar();
            else MostrarPagina(indice + 1, true);
        }

        private void Fechar()
        {
            Form janela = FindForm();
            if (janela != null) janela.Close();
        }

        private void MostrarPagina(int novo, bool seguinte)
        {
            MioWizardPage pagina = Pages[novo];
            indice = novo;
            pagina.Visible = true;
            foreach (MioWizardPage outra in Pages)
            {
                if (outra != pagina) outra.Visible = false;
            }
            ActualizarBotoes();
            if (CommonHeader != null && pagina.Title != null)
            {
                if (PageTitleAsDescription) CommonHeader.Description = pagina.Title;
                else CommonHeader.Title = pagina.Title;
            }
            pagina.Mostrada(seguinte);
        }

        private void ActualizarBotoes()
        {
            btnAnterior.Visible = backVisible;
            btnAnterior.Enabled = backEnabled && canBack && indice > 0;
            btnSeguinte.Enabled = nextEnabled;
            btnSeguinte.Text = UltimaPagina ? fecharName : "Seguinte >";
            btnCancelar.Enabled = cancelEnabled;
        }
    }
}
