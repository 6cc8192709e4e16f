/*
 * Exercises the wizard windows opened from Main's toolbar, and the MioWizard and MioDataGridSearch
 * controls on their own. The theory clicks a toolbar item by its text, finds the opened form by
 * its type name, and checks its first page, header text and preselected option before Cancel
 * closes it. Assistente builds a bare wizard of n pages in a shown form. On the wizard's Load it
 * hooks every page's ShowFromNext and ShowFromBack to append to the shared registo list, so the
 * tests can assert the exact order in which pages were shown. The last fact types keys into an
 * integrated search grid and checks what is found and selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MicroIO.Forms.Common;
using MicroIO.Forms.Data;
using MicroIO.Forms.NewForms.CommonControls;
using MicroIO.Forms.Wizard;
using Monitorizacao;
using Xunit;

namespace Testes
{
    /// <summary>
    /// Issue 3: as janelas abrem da barra de Main; a navegação do assistente; a pesquisa integrada
    /// </summary>
    public class JanelasTestes : Ambiente
    {
        [Theory]
        [InlineData("Cartão de Substituição", "CartaoSubstituicao", "mioRadioButton_pesq", "Seleccione a opção desejada.")]
        [InlineData("Controlo de Visitantes", "FormVisitantes", "mioRadio_pesqVisitante", "Escolha a opção desejada.")]
        [InlineData("Movimento Manual", "FormEntradaManual", "mioRadioButton_num", "Seleccione a opção desejada.")]
        [InlineData("Pesquisar Acessos", "FormPesquisa", "mioRadioButton_datas", "Escolha a opção desejada.")]
        public void ComandoDaBarraAbreAJanelaNaPrimeiraPaginaECancelarFecha(string comando, string janela, string opcao, string descricao)
        {
            Main main = new Main();
            main.Show();
            Eventos();
            // The toolbar item is found by its visible text, and exactly one item must match.
            Campo<CToolBar>(main, "Tools").Items.Cast<ToolStripItem>().Single(i => i.Text == comando).PerformClick();
            Eventos();
            // The opened window is looked up by its type name in Application.OpenForms, and
            // exactly one must match.
            Form form = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == janela);
            MioWizard assistente = Campo<MioWizard>(form, "mioWizard1");
            // Pagina must return the first page, so each window starts at page 0 whatever option
            // is preselected.
            Assert.Same(assistente.Pages[0], Pagina(assistente));
            Assert.Equal(descricao, Campo<MioWizardHeader>(form, "mioWizardHeader1").Description);
            Assert.True(Campo<MioRadioButton>(form, opcao).Checked);

            Campo<Button>(assistente, "btnCancelar").PerformClick();
            Eventos();
            // Either way of closing passes: after Cancel the form may be disposed or only hidden.
            Assert.True(form.IsDisposed || !form.Visible);
        }

        /// <summary>
        /// Shared by every page handler of the wizard that Assistente builds. xUnit creates one
        /// test-class instance per test, so each test starts with the list empty.
        /// </summary>
        private readonly List<string> registo = new List<string>();

        /// <summary>
        /// Assistente de n páginas num formulário mostrado; as páginas registam "nS" (Seguinte) e "nA"
        /// (Anterior), ligadas no Load do assistente como nas janelas
        /// </summary>
        private MioWizard Assistente(int n, Action<MioWizard> ligar = null)
        {
            MioWizard assistente = new MioWizard { Dock = DockStyle.Fill };
            for (int i = 1; i <= n; i++)
            {
                MioWizardPage pagina = new MioWizardPage { Dock = DockStyle.Fill };
                assistente.Pages.Add(pagina);
                assistente.Controls.Add(pagina);
            }
            // The logging handlers are hooked in Load and ligar runs after them. A test's own
            // ShowFromNext handler for a page therefore fires after that page's logging handler,
            // which is why "2S" is logged before the jump to page 5.
            assistente.Load += (s, e) =>
            {
                foreach (MioWizardPage p in assistente.Pages)
                {
                    // Page numbers are 1-based: Pages[0] logs "1S" or "1A".
                    string numero = (assistente.Pages.IndexOf(p) + 1).ToString();
                    p.ShowFromNext += (o, a) => registo.Add(numero + "S");
                    p.ShowFromBack += (o, a) => registo.Add(numero + "A");
                }
                if (ligar != null) ligar(assistente);
            };
            Form form = new Form();
            form.Controls.Add(assistente);
            // The "1S" entry that the tests expect is logged when the form is shown, before any
            // Seguinte.
            form.Show();
            Eventos();
            return assistente;
        }

        [Fact]
        public void SeguinteEAnteriorMostramAPaginaVizinhaEDisparamOSeuEvento()
        {
            MioWizard assistente = Assistente(3);
            // Two Seguinte calls and one Anterior on three pages log 1S (from showing), 2S, 3S and
            // then 2A. The wizard ends on index 1 with page 3 hidden.
            Seguinte(assistente);
            Seguinte(assistente);
            Anterior(assistente);
            Assert.Equal(new[] { "1S", "2S", "3S", "2A" }, registo);
            Assert.Same(assistente.Pages[1], Pagina(assistente));
            Assert.True(assistente.Pages[1].Visible && !assistente.Pages[2].Visible);
        }

        [Fact]
        public void NextToEBackToEncadeadosNosEventosParamNaPaginaCerta()
        {
            // Como a libertação do Cartão de Substituição: 1 → 2 → 5 → 6, e de volta 6 → 5 → 2 → 1
            MioWizard assistente = Assistente(7, a =>
            {
                // When page 2 is shown from Next, it jumps to page 5, whose own handler jumps to
                // page 6. One Seguinte therefore logs 2S, 5S and 6S, and pages 3 and 4 never log.
                a.Pages[1].ShowFromNext += (s, e) => a.NextTo(a.Pages[4]);
                a.Pages[4].ShowFromNext += (s, e) => a.NextTo(a.Pages[5]);
                // The backward chain mirrors it: Anterior from page 6 shows page 5 ("5A"), which
                // jumps back to page 2 ("2A") and then to page 1 ("1A").
                a.Pages[4].ShowFromBack += (s, e) => a.BackTo(a.Pages[1]);
                a.Pages[1].ShowFromBack += (s, e) => a.BackTo(a.Pages[0]);
            });
            Seguinte(assistente);
            Assert.Equal(new[] { "1S", "2S", "5S", "6S" }, registo);
            Assert.Same(assistente.Pages[5], Pagina(assistente));
            // Only one page may stay visible after a chain, so the pages passed through must be
            // hidden again.
            Assert.Single(assistente.Pages, p => p.Visible);

            registo.Clear();
            Anterior(assistente);
            Assert.Equal(new[] { "5A", "2A", "1A" }, registo);
            Assert.Same(assistente.Pages[0], Pagina(assistente));
            Assert.Single(assistente.Pages, p => p.Visible);
        }

        [Fact]
        public void SeguinteDesactivadoNadaFazENaUltimaPaginaFechaAJanela()
        {
            MioWizard assistente = Assistente(2);
            // With Next disabled, Seguinte must leave the wizard on page 0 and log nothing.
            assistente.NextEnabled = false;
            Seguinte(assistente);
            Assert.Same(assistente.Pages[0], Pagina(assistente));

            assistente.NextEnabled = true;
            Seguinte(assistente);
            Assert.Equal(new[] { "1S", "2S" }, registo);
            // The host form is captured before the last Seguinte so it can still be checked once
            // the wizard closes it.
            Form form = assistente.FindForm();
            Seguinte(assistente);
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void PesquisaIntegradaSeleccionaOPrimeiroEncontradoNaColunaActual()
        {
            // AllowUserToAddRows is off, so only the three data rows are searched.
            MioDataGridSearch grelha = new MioDataGridSearch { Dock = DockStyle.Fill, AllowUserToAddRows = false, Show_integrated_search = true };
            grelha.Columns.Add("Nome", "Nome");
            grelha.Columns.Add("Cartao", "Cartão");
            grelha.Rows.Add("Ana Martins", "1001");
            grelha.Rows.Add("Carla Sousa", "9003");
            grelha.Rows.Add("Carlos Lopes", "1004");
            Form form = new Form();
            form.Controls.Add(grelha);
            form.Show();
            Eventos();
            grelha.CurrentCell = grelha.Rows[0].Cells[0];
            void Escrever(string texto)
            {
                // Each character goes through OnKeyPress, invoked by name, just as typing into the
                // grid would.
                foreach (char c in texto) Chamar(grelha, "OnKeyPress", new KeyPressEventArgs(c));
            }

            // "CARL" matches two names in column 0 although they differ in case, so RecordsFound
            // is 2. The first match, row 1, becomes the current cell and the only selected row.
            Escrever("CARL");
            Assert.Equal(2, grelha.RecordsFound);
            Assert.Equal(1, grelha.CurrentCell.RowIndex);
            Assert.Equal(new[] { 1 }, grelha.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));

            // Um número de cartão não está na coluna Nome: nada encontrado, a selecção fica
            grelha.SearchBuffer = "";
            // SearchBuffer was reset just above, so these four keys form a fresh search term
            // instead of extending "CARL".
            Escrever("9003");
            Assert.Equal(0, grelha.RecordsFound);
            Assert.Equal(1, grelha.CurrentCell.RowIndex);
        }
    }
}
