/*
 * xUnit tests that open the visitor-control wizard from the toolbar of a Main window, click
 * through its pages as a user would, and then check the database with SQL counts and the Main grid
 * after a refresh. Each test first calls Abrir, which fills the shared fields main, form and
 * assistente. The other helpers (Comando, Escolher, EscolherNome, Controlo, GrelhaMain, Sucesso)
 * read controls through those fields, so they only work after Abrir has run. Tests that change
 * seed data do so before Abrir, so the wizard sees the change.
 */
using System.Linq;
using System.Windows.Forms;
using MicroIO.Business.ControloAcessos;
using MicroIO.Forms.Common;
using MicroIO.Forms.Data;
using MicroIO.Forms.NewForms.CommonControls;
using MicroIO.Forms.Wizard;
using Monitorizacao;
using Xunit;

namespace Testes
{
    /// <summary>
    /// Issue 10: Controlo de Visitantes aberto pela barra de Main (novo visitante, entrada/saída, libertar cartão)
    /// </summary>
    public class VisitantesTestes : Ambiente
    {
        /// <summary>
        /// Set by Abrir and null before it; every helper below that touches main, form or
        /// assistente relies on Abrir having run in the same test.
        /// </summary>
        private Main main;
        private FormVisitantes form;
        private MioWizard assistente;

        /// <summary>
        /// Abre o assistente pelo comando da barra e segue da página 1 com a opção escolhida
        /// </summary>
        private void Abrir(string opcao)
        {
            main = new Main();
            main.Show();
            Eventos();
            // Called before the toolbar click, with OK as the answer.
            ResponderMensagens(DialogResult.OK);
            Comando("Controlo de Visitantes");
            // Single throws unless exactly one FormVisitantes is open, so a command that opened no
            // form or a second one fails here.
            form = Application.OpenForms.OfType<FormVisitantes>().Single();
            Eventos();
            assistente = Campo<MioWizard>(form, "mioWizard1");
            // opcao is the name of a radio button on the first page; checking it before Seguinte
            // picks which branch of the wizard the test follows.
            Campo<MioRadioButton>(form, opcao).Checked = true;
            Seguinte(assistente);
        }

        private void Comando(string texto)
        {
            // Single requires exactly one toolbar item with that exact text, and PerformClick runs
            // the same handler a user click would.
            Campo<CToolBar>(main, "Tools").Items.Cast<ToolStripItem>().Single(i => i.Text == texto).PerformClick();
        }

        private void Escolher(string grelha, int linha)
        {
            MioDataGridSearch g = Campo<MioDataGridSearch>(form, grelha);
            // Setting CurrentCell to column 0 of row linha moves the selection there; a row index
            // past the end throws instead of selecting nothing.
            g.CurrentCell = g.Rows[linha].Cells[0];
        }

        private void EscolherNome(string combo, string nome)
        {
            MioComboBox c = Campo<MioComboBox>(form, combo);
            // Items are matched by their displayed text through GetItemText, not by value, and
            // exactly one item must match.
            c.SelectedItem = c.Items.Cast<object>().Single(i => c.GetItemText(i) == nome);
        }

        private T Controlo<T>(string nome) => Campo<T>(form, nome);

        /// <summary>
        /// Os movimentos na grelha de Main depois de Actualizar
        /// </summary>
        private string[] GrelhaMain()
        {
            Comando("Actualizar");
            // Actualizar runs first so the grid reflects the database. Each row is cast to
            // AcessoEvento and flattened with AcessoTipo as an int, e.g. "Rui
            // Visitante|1|8002|Entrada de Visitante Visita".
            return Campo<MioDataGridView>(main, "grid").Rows.Cast<DataGridViewRow>().Select(r => (AcessoEvento)r.DataBoundItem)
                .Select(a => a.UtilizadorNome + "|" + (int)a.AcessoTipo + "|" + a.CartaoNumero + "|" + a.Motivo).ToArray();
        }

        /// <summary>
        /// Both labels are checked, so a page showing both success and failure does not count as
        /// success.
        /// </summary>
        private bool Sucesso => Controlo<MioLabel>("mioLabel_sucesso").Visible && !Controlo<MioLabel>("mioLabel_insucesso").Visible;

        [Fact]
        public void NovoVisitanteComCartaoEEntrada()
        {
            Abrir("mioRadio_novoVisitante");
            Assert.Same(Controlo<MioWizardPage>("mioWizardPage3"), Pagina(assistente));
            // The name box is still empty at this point, and the assertion requires Next to be
            // disabled.
            Assert.False(assistente.NextEnabled);
            Controlo<MioTextBox>("mioTextBox_nome").Text = "Rui Visitante";
            Controlo<MioTextBox>("mioTextBox_empresa").Text = "Empresa Teste";
            Controlo<MioTextBox>("mioTextBox_Morada").Text = "Rua A, 1";
            Controlo<MioTextBox>("mioTextBox_telemovel").Text = "900000000";
            Seguinte(assistente);
            // Voltar aos dados e corrigir o telemóvel não cria outro visitante
            Anterior(assistente);
            Controlo<MioTextBox>("mioTextBox_telemovel").Text = "911111111";
            Seguinte(assistente);
            Controlo<MioCheckBox>("mioCheckBox_AtribuirCartao").Checked = true;
            Seguinte(assistente);
            Escolher("grid_Cartao", 1);
            Seguinte(assistente);
            EscolherNome("mioComboBox_motivo", "Visita");
            Seguinte(assistente);

            Assert.True(Sucesso);
            Assert.Empty(Mensagens);
            Assert.Equal(1, Numero("SELECT COUNT(*) FROM Utilizador WHERE Nome = 'Rui Visitante'"));
            // The id read here is passed as @p0 to the later queries, so all of them check rows of
            // this same visitor.
            long id = Numero("SELECT UtilizadorID FROM Utilizador WHERE Nome = 'Rui Visitante' AND Empresa = 'Empresa Teste' AND Morada = 'Rua A, 1' AND Telemovel = '911111111' AND deleted = 0");
            Assert.Equal(1, Numero("SELECT COUNT(*) FROM CustomUtilizador WHERE refUtilizador = @p0 AND nif = '000000000'", id));
            Assert.Equal(3, Numero("SELECT refGrupo FROM UtilizadorGrupos WHERE refUtilizador = @p0", id));
            Assert.Equal(id, Numero("SELECT refUtilizador FROM Cartao WHERE CardNumber = 8002"));
            Assert.Equal(1, Numero("SELECT COUNT(*) FROM AcessoRegraUtilizador WHERE refUtilizador = @p0 AND refAcessoRegra = 1", id));
            Assert.Equal(1, Numero("SELECT COUNT(*) FROM UtilizadorAcesso WHERE refUtilizador = @p0 AND AcessoTipo = 1 AND CartaoNumero = 8002"
                + " AND refAcessoPonto = 1 AND Operador = 'Administrador do Sistema'", id));
            Assert.Equal(new[] { "Rui Visitante|1|8002|Entrada de Visitante Visita" }, GrelhaMain());
        }

        [Fact]
        public void NovoVisitanteSemGrupoDeVisitantesAcabaEmErro()
        {
            // Setting Tipo of group 3 to 1 makes this test expect the "Não existe Grupo de
            // Visitantes!" message, page 7 and no access rows.
            db.Execute("UPDATE Grupo SET Tipo = 1 WHERE GrupoID = 3");
            Abrir("mioRadio_novoVisitante");
            Controlo<MioTextBox>("mioTextBox_nome").Text = "Rui Visitante";
            Seguinte(assistente);
            // Eventos runs again after Seguinte, before Mensagens is read.
            Eventos();

            Assert.Contains("Não existe Grupo de Visitantes!", Mensagens.Single());
            Assert.Same(Controlo<MioWizardPage>("mioWizardPage7"), Pagina(assistente));
            Assert.True(Controlo<MioLabel>("mioLabel_insucesso").Visible);
            Assert.Equal(0, Numero("SELECT COUNT(*) FROM UtilizadorAcesso"));
        }

        [Fact]
        public void CartaoQueNaoSePodeAtribuirAcabaEmErroSemRegistarNada()
        {
            // Card 8004 is left with no user before the wizard opens; the asserts expect the run
            // to end on the failure page.
            db.Execute("UPDATE Cartao SET refUtilizador = NULL WHERE CardNumber = 8004");
            Abrir("mioRadio_pesqVisitante");
            Escolher("grid_PesquisaVisitantes", 0);
            Seguinte(assistente);
            Controlo<MioCheckBox>("mioCheckBox_AtribuirCartao").Checked = true;
            Seguinte(assistente);
            // Nenhum cartão escolhido; voltar à página 4 e avançar deixa o Seguinte ligado
            Controlo<MioDataGridSearch>("grid_Cartao").ClearSelection();
            Anterior(assistente);
            Seguinte(assistente);
            Seguinte(assistente);

            Assert.Same(Controlo<MioWizardPage>("mioWizardPage7"), Pagina(assistente));
            Assert.True(Controlo<MioLabel>("mioLabel_insucesso").Visible);
            Assert.False(Controlo<MioLabel>("mioLabel_sucesso").Visible);
            Assert.Equal(0, Numero("SELECT COUNT(*) FROM UtilizadorAcesso"));
            // After the failure, no card may point at user 8.
            Assert.Equal(0, Numero("SELECT COUNT(*) FROM Cartao WHERE refUtilizador = 8"));
        }

        [Fact]
        public void VisitanteExistenteComCartaoSaiEPerfilActualizado()
        {
            Abrir("mioRadio_pesqVisitante");
            Escolher("grid_PesquisaVisitantes", 0);
            // Voltar à página 1 e seguir com a mesma linha escolhida
            Anterior(assistente);
            Seguinte(assistente);
            Seguinte(assistente);
            // Hugo Santos já tem o cartão 8004: não pode receber outro
            Assert.False(Controlo<MioCheckBox>("mioCheckBox_AtribuirCartao").Enabled);
            Controlo<MioRadioButton>("mioRadio_Sair").Checked = true;
            Seguinte(assistente);
            // Choosing Sair leads straight to page 6, where profile and reason are picked.
            Assert.Same(Controlo<MioWizardPage>("mioWizardPage6"), Pagina(assistente));
            EscolherNome("mioComboBox_perfilAcesso", "Só Portaria");
            EscolherNome("mioComboBox_motivo", "Reunião");
            Seguinte(assistente);

            Assert.True(Sucesso);
            Assert.Empty(Mensagens);
            Assert.Equal(2, Numero("SELECT refAcessoRegra FROM AcessoRegraUtilizador WHERE refUtilizador = 8"));
            Assert.Equal(1, Numero("SELECT COUNT(*) FROM AcessoRegraUtilizador WHERE refUtilizador = 8"));
            Assert.Equal(8, Numero("SELECT refUtilizador FROM Cartao WHERE CardNumber = 8004"));
            Assert.Equal(new[] { "Hugo Santos|2|8004|Entrada de Visitante Reunião" }, GrelhaMain());
        }

        [Fact]
        public void LibertarCartaoRegistaSaidaELiberta()
        {
            Abrir("mioRadio_libertarVisitante");
            Assert.Equal("8004", Controlo<MioDataGridSearch>("grid_cardSubs").Rows[0].Cells[0].FormattedValue.ToString());
            Escolher("grid_cardSubs", 0);
            Seguinte(assistente);

            Assert.True(Sucesso);
            Assert.Empty(Mensagens);
            // IFNULL turns a NULL refUtilizador into 0 so Numero gets a number; 0 here means the
            // card is no longer linked.
            Assert.Equal(0, Numero("SELECT IFNULL(refUtilizador, 0) FROM Cartao WHERE CardNumber = 8004"));
            // Exactly one exit row (AcessoTipo 2) is expected for user 8 on this card reference.
            Assert.Equal(1, Numero("SELECT COUNT(*) FROM UtilizadorAcesso WHERE refUtilizador = 8 AND AcessoTipo = 2 AND refCartao = 14"));
            Assert.Equal(new[] { "Hugo Santos|2|8004|Entrada de Visitante Esqueceu-se do cartão" }, GrelhaMain());
        }
    }
}
