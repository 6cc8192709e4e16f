using System;
using System.Drawing;
using System.Windows.Forms;

namespace MicroIO.Forms.Data
{
    /// <summary>
    /// Grelha com pesquisa integrada: com Show_integrated_search, o texto escrito na grelha procura-se
    /// na coluna actual (contém, sem distinguir maiúsculas), selecciona o primeiro registo encontrado
    /// e aparece numa faixa sobre os cabeçalhos; Backspace apaga um carácter, Esc limpa.
    /// </summary>
    public class MioDataGridSearch : MioDataGridView
    {
        private bool pesquisaIntegrada;
        private string buffer = "";
        private string colunaPesquisa = "";
        private Color corSeleccao;

        public string ActualRecordSTR { get; set; }
        public string FoundRecordsSTR { get; set; }
        public string NoRecordsSTR { get; set; }
        public string SearchColumnSTR { get; set; }
        public string SearchCriteriaSTR { get; set; }
        public string TotalRecordsSTR { get; set; }
        public string WaitingText { get; set; }
        public bool ShowWaitingText { get; set; }
        public bool ShowOnlyFoundRecords { get; set; }
        public bool HasMouseOverStyle { get; set; }
        public Color MouseOverColor { get; set; }
        public object DataBindList { get; set; }

        /// <summary>
        /// Registos que contêm o texto pesquisado
        /// </summary>
        public int RecordsFound { get; set; }

        public bool Show_integrated_search
        {
            get { return pesquisaIntegrada; }
            set
            {
                pesquisaIntegrada = value;
                if (!value) SearchBuffer = "";
            }
        }

        /// <summary>
        /// Texto pesquisado; mudá-lo pesquisa de novo
        /// </summary>
        public string SearchBuffer
        {
            get { return buffer; }
            set
            {
                buffer = value ?? "";
                Pesquisar();
            }
        }

        /// <summary>
        /// Cor de fundo da linha seleccionada
        /// </summary>
        public Color SelectedRowColor
        {
            get { return corSeleccao; }
            set
            {
                corSeleccao = value;
                DefaultCellStyle.SelectionBackColor = value;
                DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            }
        }

        private void Pesquisar()
        {
            RecordsFound = 0;
            DataGridViewColumn coluna = ColunaPesquisa();
            colunaPesquisa = coluna == null ? "" : coluna.HeaderText;
            if (buffer.Length > 0 && coluna != null)
            {
                DataGridViewRow primeira = null;
                foreach (DataGridViewRow linha in Rows)
                {
                    string texto = Convert.ToString(linha.Cells[coluna.Index].FormattedValue);
                    if (linha.Visible && texto.IndexOf(buffer, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        RecordsFound++;
                        if (primeira == null) primeira = linha;
                    }
                }
                if (primeira != null)
                {
                    ClearSelection();
                    CurrentCell = primeira.Cells[coluna.Index];
                    primeira.Selected = true;
                }
            }
            Invalidate();
        }

        /// <summary>
        /// A coluna da célula actual; se for de imagem ou não houver, a primeira coluna visível de texto
        /// </summary>
        private DataGridViewColumn ColunaPesquisa()
        {
            if (CurrentCell != null && Columns[CurrentCell.ColumnIndex].Visible && !(Columns[CurrentCell.ColumnIndex] is DataGridViewImageColumn))
            {
                return Columns[CurrentCell.ColumnIndex];
            }
            foreach (DataGridViewColumn coluna in Columns)
            {
                if (coluna.Visible && !(coluna is DataGridViewImageColumn)) return coluna;
            }
            return null;
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (buffer.Length > 0) SearchBuffer = "";
        }

        /// <summary>
        /// Com a pesquisa integrada, escrever na grelha é pesquisar: o Mono começaria a editar a célula
        /// </summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (pesquisaIntegrada) e.Cancel = true;
            base.OnCellBeginEdit(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (pesquisaIntegrada && !char.IsControl(e.KeyChar))
            {
                SearchBuffer = buffer + e.KeyChar;
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (pesquisaIntegrada && buffer.Length > 0 && (e.KeyCode == Keys.Back || e.KeyCode == Keys.Escape))
            {
                SearchBuffer = e.KeyCode == Keys.Back ? buffer.Substring(0, buffer.Length - 1) : "";
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// A faixa da pesquisa ocupa a zona dos cabeçalhos das colunas enquanto há texto pesquisado
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!pesquisaIntegrada || buffer.Length == 0) return;
            string encontrados = RecordsFound == 0 ? NoRecordsSTR : FoundRecordsSTR + " " + RecordsFound + " / " + TotalRecordsSTR + " " + Rows.Count;
            string texto = SearchCriteriaSTR + " " + buffer + "   " + encontrados + "   " + SearchColumnSTR + " " + colunaPesquisa;
            Rectangle faixa = new Rectangle(0, 0, ClientSize.Width, Math.Max(ColumnHeadersHeight, Font.Height + 6));
            e.Graphics.FillRectangle(SystemBrushes.Info, faixa);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, faixa.Width - 1, faixa.Height - 1);
            faixa.Inflate(-4, 0);
            TextRenderer.DrawText(e.Graphics, texto, Font, faixa, SystemColors.InfoText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }
}
