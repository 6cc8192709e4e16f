using System.Windows.Forms;

namespace MicroIO.Forms.Data
{
    public class MioDataGridView : DataGridView
    {
        private int colunasVisiveis = -1;

        public bool DoNotTranslate { get; set; }
        public bool DoNotTranslateEnums { get; set; }

        /// <summary>
        /// O DataGridView do Mono não reparte as colunas Fill quando se esconde ou mostra uma coluna
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int visiveis = 0;
            foreach (DataGridViewColumn coluna in Columns)
            {
                if (coluna.Visible) visiveis++;
            }
            if (visiveis != colunasVisiveis)
            {
                colunasVisiveis = visiveis;
                PerformLayout();
            }
            base.OnPaint(e);
        }
    }
}
