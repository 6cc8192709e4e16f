using System;
using System.Windows.Forms;

namespace MicroIO.Forms.Wizard
{
    /// <summary>
    /// Página de um MioWizard: avisa quando é mostrada por Seguinte (ShowFromNext) ou por Anterior
    /// (ShowFromBack)
    /// </summary>
    public class MioWizardPage : Panel
    {
        public event EventHandler ShowFromNext;
        public event EventHandler ShowFromBack;

        /// <summary>
        /// Numa página final, Seguinte fecha a janela
        /// </summary>
        public bool IsFinishPage { get; set; }

        public string Title { get; set; }

        internal void Mostrada(bool seguinte)
        {
            EventHandler evento = seguinte ? ShowFromNext : ShowFromBack;
            if (evento != null) evento(this, EventArgs.Empty);
        }
    }
}
