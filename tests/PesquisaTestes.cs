/*
 * Tests the Pesquisar Acessos search wizard and the movement detail window against movements
 * produced by simulated card reads. Ler pushes a read into CardReaders.CartaoLido for point 1 in
 * the given direction. Abrir closes any previous search form, opens a fresh one, ticks a mode
 * option and moves past page 1. Escolher selects a row by its first cell (or no row) and moves on.
 * Motivos and Visiveis read the result grid's bound reasons and column visibility. AbrirDetalhe
 * opens the detail window from Main's grid with a double click and acts on it from a timer while
 * it is open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MicroIO.Applications;
using MicroIO.Applications.Hard;
using MicroIO.Business.ControloAcessos;
using MicroIO.Forms.Common;
using MicroIO.Forms.Data;
using MicroIO.Forms.Wizard;
using MicroIO.Types.Enums2;
using Monitorizacao;
using Xunit;

namespace Testes
{
    /// <summary>
    /// Issue 11: Pesquisar Acessos (FormPesquisa) e o detalhe de um movimento (FormUtilizadorEvento)
    /// </summary>
    public class PesquisaTestes : Ambiente
    {
        private Main main;
        private FormPesquisa form;
        private MioWizard assistente;

        public PesquisaTestes()
        {
            main = new Main();
            main.Show();
        }

        /// <summary>
        /// Leitura no leitor de entrada (1) ou de saída (2) da Entrada Principal
        /// </summary>
        private void Ler(long cartao, AccessTypes sentido = AccessTypes.Entrada)
        {
            // Each call records one movement. Two identical reads in a row make the second an
            // anti-passback denial, which the search and correction tests rely on.
            MioApplicationBase.Hardware.CardReaders.CartaoLido(new Periferico { refAcessoPonto = 1, io = sentido }, cartao);
        }

        /// <summary>
        /// Abre a pesquisa como o comando da barra, no modo do botão indicado, e passa a página 1
        /// </summary>
        private void Abrir(string modo)
        {
            // Only the last search form is tracked. Closing it first leaves a single FormPesquisa
            // for the Single lookup below.
            if (form != null) form.Close();
            FormPesquisa.Run();
            Eventos();
            form = Application.OpenForms.OfType<FormPesquisa>().Single();
            assistente = Campo<MioWizard>(form, "mioWizard1");
            Campo<MioRadioButton>(form, modo).Checked = true;
            Seguinte(assistente);
        }

        private void Escolher(string grelha, string nome)
        {
            MioDataGridSearch g = Campo<MioDataGridSearch>(form, grelha);
            g.ClearSelection();
            if (nome != null)
                g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == nome).Selected = true;
            Seguinte(assistente);
        }

        private MioDataGridSearch Resultados
        {
            get { return Campo<MioDataGridSearch>(form, "grid_pesquisa"); }
        }

        private string[] Motivos()
        {
            // The reasons come from the bound AcessoEvento objects, in grid order.
            return Resultados.Rows.Cast<DataGridViewRow>().Select(r => ((AcessoEvento)r.DataBoundItem).Motivo).ToArray();
        }

        private bool[] Visiveis()
        {
            return Resultados.Columns.Cast<DataGridViewColumn>().Select(c => c.Visible).ToArray();
        }

        [Fact]
        public void PorDatasListaOPeriodoComDataEHoraENadaEncontradoFechaAJanela()
        {
            Ler(1001);
            Ler(1002);
            // Moving the second read to a past date leaves only the first one inside the default
            // range.
            db.Execute("UPDATE UtilizadorAcesso SET Data = '2020-01-01' WHERE CartaoNumero = 1002");
            Abrir("mioRadioButton_datas");
            // The default range runs from yesterday to today. The end hour is then set to 23:59 so
            // today's read falls inside it.
            Assert.Equal(DateTime.Today.AddDays(-1), Campo<MioDateTimePicker>(form, "mioDateTimePicker_ini_day").Value.Date);
            Assert.Equal(DateTime.Today, Campo<MioDateTimePicker>(form, "mioDateTimePicker_end_day").Value.Date);
            Campo<MioDateTimePicker>(form, "mioDateTimePicker_end_hour").Value = DateTime.Today.AddHours(23).AddMinutes(59);
            Seguinte(assistente);
            Assert.Equal(new[] { "Acesso permitido: entrada em Entrada Principal" }, Motivos());
            // In date mode every result column is visible.
            Assert.All(Visiveis(), Assert.True);

            // From here on, message boxes are answered with OK. An empty search must produce
            // exactly one message and leave the form disposed.
            ResponderMensagens(DialogResult.OK);
            Abrir("mioRadioButton_datas");
            // A range in the past that holds no movements.
            Campo<MioDateTimePicker>(form, "mioDateTimePicker_ini_day").Value = new DateTime(2019, 1, 1);
            Campo<MioDateTimePicker>(form, "mioDateTimePicker_end_day").Value = new DateTime(2019, 12, 31);
            Seguinte(assistente);
            Assert.Equal("Não existem item a mostrar na pesquisa efectuada!", Mensagens.Single());
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void PorUtilizadorListaOsSeusMovimentosESemLinhaEscolhidaFicaVazia()
        {
            Ler(1001);
            Ler(1005);
            Ler(1005);
            Abrir("mioRadioButton_ut");
            Escolher("grid_ut", "Eduarda Pinto");
            // Two reads of the same card at an entry give an allowed movement and then an
            // anti-passback refusal, and the list shows the newest first.
            Assert.Equal(new[] { "Anti-passback: entrada repetida em Entrada Principal", "Acesso permitido: entrada em Entrada Principal" }, Motivos());
            // In user mode, columns at indexes 5 and 6 are hidden and the rest stay visible.
            Assert.Equal(new[] { true, true, true, true, true, false, false, true }, Visiveis());

            Abrir("mioRadioButton_ut");
            Escolher("grid_ut", null);
            // With no user chosen, the wizard still reaches page 5, with an empty result grid and
            // Back disabled.
            Assert.Same(Campo<MioWizardPage>(form, "mioWizardPage5"), Pagina(assistente));
            Assert.Equal(0, Resultados.RowCount);
            Assert.False(Campo<Button>(assistente, "btnAnterior").Enabled);
        }

        [Fact]
        public void PorLocalListaOsMovimentosDoLocalESemMovimentosAvisa()
        {
            Ler(1001);
            Ler(1002);
            Abrir("mioRadioButton_local");
            Escolher("grid_local", "Portaria Principal");
            // The result count must equal the movement rows for local 1, which here are both
            // reads. Column 4 is hidden in place mode.
            Assert.Equal(Numero("SELECT COUNT(*) FROM UtilizadorAcesso WHERE refAcessoLocal = 1"), Resultados.RowCount);
            Assert.Equal(2, Resultados.RowCount);
            Assert.False(Resultados.Columns[4].Visible);

            ResponderMensagens(DialogResult.OK);
            Abrir("mioRadioButton_local");
            Escolher("grid_local", "Portão Norte");
            // Portão Norte has no movements, so the search gives the empty-search message and a
            // disposed form.
            Assert.Equal("Não existem item a mostrar na pesquisa efectuada!", Mensagens.Single());
            Assert.True(form.IsDisposed);
        }

        /// <summary>
        /// Duplo clique na linha de Main com este motivo; agir corre sobre a ficha aberta (modal)
        /// </summary>
        private bool AbrirDetalhe(string motivo, Action<FormUtilizadorEvento> agir)
        {
            // The detail window is modal, so the double click below does not return until it
            // closes. A 50 ms WinForms timer, whose ticks still run inside the modal loop, finds
            // the window, runs agir on it and closes it.
            bool aberto = false;
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                FormUtilizadorEvento f = Application.OpenForms.OfType<FormUtilizadorEvento>().FirstOrDefault();
                // Ticks before the window exists just return. The timer stops on the first tick
                // that finds it, so agir runs once.
                if (f == null) return;
                t.Stop();
                aberto = true;
                agir(f);
                f.Close();
            };
            Chamar(main, "ForceRefreshGrid");
            MioDataGridView grid = Campo<MioDataGridView>(main, "grid");
            grid.ClearSelection();
            // Takes the first row whose bound reason matches; the call throws if no row does.
            DataGridViewRow linha = grid.Rows.Cast<DataGridViewRow>().First(r => ((AcessoEvento)r.DataBoundItem).Motivo == motivo);
            linha.Selected = true;
            t.Start();
            // utEventoDoubleClick is invoked by name with the row index. If it opens nothing,
            // aberto stays false, which the callers assert for a row without a user.
            Chamar(main, "utEventoDoubleClick", grid, new DataGridViewCellEventArgs(0, linha.Index));
            t.Dispose();
            return aberto;
        }

        [Fact]
        public void CorreccaoAntiPassBackRegistaOSentidoOpostoEDeixaPassarALeituraSeguinte()
        {
            // Runs once per direction. Each pass adds to the movements left by the pass before,
            // and the checks below read the latest row.
            foreach (AccessTypes recusado in new[] { AccessTypes.Entrada, AccessTypes.Saida })
            {
                Ler(1001, recusado);
                Ler(1001, recusado);
                // Two identical reads make the second a denial, recorded with TipoValidade 2.
                Assert.Equal(2L, Numero("SELECT TipoValidade FROM UtilizadorAcesso ORDER BY UtilizadorAcessoID DESC LIMIT 1"));
                // The correction button is the direction opposite to the refused one. The other
                // button is expected to be disabled in the detail window.
                string botao = recusado == AccessTypes.Entrada ? "mioBotao_deixarSair" : "mioBotao_deixarEntrar";
                string outro = recusado == AccessTypes.Entrada ? "mioBotao_deixarEntrar" : "mioBotao_deixarSair";
                string nome = null;
                bool outroActivo = true;
                Assert.True(AbrirDetalhe("Anti-passback: " + (recusado == AccessTypes.Entrada ? "entrada" : "saída") + " repetida em Entrada Principal", f =>
                {
                    nome = Campo<MioTextBox>(f, "mioTextBox_nome").Text;
                    outroActivo = Campo<MioBotao>(f, outro).Enabled;
                    Campo<MioBotao>(f, botao).PerformClick();
                }));
                Assert.Equal("Ana Sofia Martins", nome);
                Assert.False(outroActivo);
                // 3 - (int)recusado gives the opposite AcessoTipo: Entrada (1) maps to 2 and Saida
                // (2) maps to 1. The correction must be stored as one manual, valid movement
                // carrying the fixed observation and the operator's name.
                Assert.Equal(1L, Numero("SELECT COUNT(*) FROM UtilizadorAcesso WHERE AcessoTipo = @p0 AND Manual = 1 AND TipoValidade = 1"
                    + " AND Observacao = 'Correção AntiPassBack' AND Operador = 'Administrador do Sistema'", 3 - (int)recusado));
                // After the correction, a third read in the same direction is allowed again
                // (TipoValidade 1).
                Ler(1001, recusado);
                Assert.Equal(1L, Numero("SELECT TipoValidade FROM UtilizadorAcesso ORDER BY UtilizadorAcessoID DESC LIMIT 1"));
            }
        }

        [Fact]
        public void DetalheMostraOCartaoDoMovimentoEUmaLinhaSemUtilizadorNaoAbre()
        {
            Ler(8004);
            // The card is unlinked from its user after the read, yet the detail must still show
            // the movement's card number 8004.
            db.Execute("UPDATE Cartao SET refUtilizador = NULL WHERE CardNumber = 8004");
            string cartao = null;
            Assert.True(AbrirDetalhe("Acesso permitido: entrada em Entrada Principal", f => cartao = Campo<MioTextBox>(f, "mioTextBox_cardNum").Text));
            Assert.Equal("8004", cartao);

            // Once the movements lose their user, a double click must open no detail window.
            db.Execute("UPDATE UtilizadorAcesso SET refUtilizador = NULL");
            Assert.False(AbrirDetalhe("Acesso permitido: entrada em Entrada Principal", f => { }));
        }
    }
}
