/*
 * Drives the Movimento Manual wizard, opened through FormEntradaManual.Run with Main as the
 * argument. The user is chosen either by card number or through the search grid, and the tests
 * check the UtilizadorAcesso row written and Main's grid. The constructor opens one wizard per
 * test and keeps Main, the form and its MioWizard in fields. Seguinte moves through the pages, and
 * SeguinteActivo reports whether the Next button is enabled. Movimento expects exactly one
 * movement row in the table.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MicroIO.Business.ControloAcessos;
using MicroIO.Forms.Common;
using MicroIO.Forms.Data;
using MicroIO.Forms.Wizard;
using Monitorizacao;
using Xunit;

namespace Testes
{
    /// <summary>
    /// Issue 8: Movimento Manual, aberto como o comando da barra de Main o abre
    /// </summary>
    public class MovimentoManualTestes : Ambiente
    {
        private Main main;
        private FormEntradaManual form;
        private MioWizard assistente;

        public MovimentoManualTestes()
        {
            // Com ManualActivaPlaca (dados de exemplo) e sem router (Ambiente): não há barreira a abrir
            main = new Main();
            main.Show();
            FormEntradaManual.Run(main);
            Eventos();
            form = Application.OpenForms.OfType<FormEntradaManual>().Single();
            assistente = Campo<MioWizard>(form, "mioWizard1");
        }

        /// <summary>
        /// Page checks in these tests go through this: it must be false while no valid user is
        /// chosen.
        /// </summary>
        private bool SeguinteActivo
        {
            get { return Campo<Button>(assistente, "btnSeguinte").Enabled; }
        }

        private DataRow Movimento()
        {
            // Single throws on zero rows or on several, so both a missing and a duplicate insert
            // fail here.
            return db.Query("SELECT * FROM UtilizadorAcesso").Rows.Cast<DataRow>().Single();
        }

        [Fact]
        public void PermitidoPeloCartaoFicaRegistadoComoManualComMotivoEObservacoes()
        {
            Seguinte(assistente);
            MioTextBox cartao = Campo<MioTextBox>(form, "mioTextBox1");
            // Card 1099 yields no user: Next stays disabled and the name box empty. A known card
            // fills the name and enables Next.
            cartao.Text = "1099";
            Assert.False(SeguinteActivo);
            Assert.Equal("", Campo<MioTextBox>(form, "mioTextBox_Nome").Text);
            cartao.Text = "1001";
            Assert.Equal("Ana Martins", Campo<MioTextBox>(form, "mioTextBox_Nome").Text);
            Assert.True(SeguinteActivo);

            Seguinte(assistente);
            // Reason index 1 and the observation are combined into the stored Motivo as "Manual: "
            // + reason + " - " + observation.
            Campo<MioComboBox>(form, "mioComboBox_Motivo").SelectedIndex = 1;
            Campo<MioTextBox>(form, "mioTextBox_Obs").Text = "sem cartão";
            Seguinte(assistente);

            // An allowed movement is already written on reaching page 5. Both Manual and
            // TipoValidade are 1.
            Assert.Same(Campo<MioWizardPage>(form, "mioWizardPage5"), Pagina(assistente));
            DataRow r = Movimento();
            Assert.Equal(1L, r["Manual"]);
            Assert.Equal(1L, r["TipoValidade"]);
            Assert.Equal("Manual: Avaria do leitor - sem cartão", r["Motivo"]);
            Assert.Equal("Administrador do Sistema", r["Operador"]);

            Chamar(main, "ForceRefreshGrid");
            AcessoEvento linha = (AcessoEvento)Campo<MioDataGridView>(main, "grid").Rows[0].DataBoundItem;
            Assert.Equal("Ana Martins", linha.UtilizadorNome);
            Assert.Equal("Manual: Avaria do leitor - sem cartão", linha.Motivo);
        }

        [Fact]
        public void RecusadoPelaPesquisaMostraOMotivoESeguinteRegistaOMovimento()
        {
            Campo<MioRadioButton>(form, "mioRadioButton_pesquisa").Checked = true;
            Seguinte(assistente);
            MioDataGridSearch grelha = Campo<MioDataGridSearch>(form, "mioDataGridSearch1");
            // The selection is cleared first, so Next must be disabled with no row chosen and then
            // enabled once row 1 is selected.
            grelha.ClearSelection();
            Assert.False(SeguinteActivo);
            grelha.Rows[1].Selected = true;
            Assert.True(SeguinteActivo);

            Seguinte(assistente);
            Campo<MioRadioButton>(form, "mioRadioButton_Saida").Checked = true;
            Campo<MioComboBox>(form, "mioComboBox_Motivo").SelectedIndex = 2;
            Seguinte(assistente);
            // Row 1's user is refused for an exit, with the reason shown on the page, and nothing
            // is written yet.
            Assert.Equal("Cartão fora da validade: saída em Entrada Principal", Campo<MioLabel>(form, "lbMotivo").Text);
            Assert.Equal(0, Numero("SELECT COUNT(*) FROM UtilizadorAcesso"));

            // The extra Seguinte after a refusal records the movement anyway, with user 2 and
            // AcessoTipo 2 for Saida. Reason index 2 gives "Manual: Visita" with no observation
            // suffix.
            Seguinte(assistente);
            DataRow r = Movimento();
            Assert.Equal(2L, r["refUtilizador"]);
            Assert.Equal(2L, r["AcessoTipo"]);
            Assert.Equal(1L, r["Manual"]);
            Assert.Equal("Manual: Visita", r["Motivo"]);
        }

        [Fact]
        public void VerificacaoQueFalhaDepoisDeUmaRecusaNaoRegistaARecusa()
        {
            ResponderMensagens(DialogResult.OK);
            Campo<MioRadioButton>(form, "mioRadioButton_pesquisa").Checked = true;
            Seguinte(assistente);
            MioDataGridSearch grelha = Campo<MioDataGridSearch>(form, "mioDataGridSearch1");
            grelha.ClearSelection();
            grelha.Rows[1].Selected = true;
            Seguinte(assistente);
            Seguinte(assistente);
            // The first pass reaches the refusal page for an entry but goes no further, so nothing
            // is recorded.
            Assert.Equal("Cartão fora da validade: entrada em Entrada Principal", Campo<MioLabel>(form, "lbMotivo").Text);

            // De volta à página 3 e a verificação de Ana falha na base de dados
            Anterior(assistente);
            Anterior(assistente);
            grelha.ClearSelection();
            grelha.Rows[0].Selected = true;
            // Choosing row 0 and moving on runs the check again for another user.
            Seguinte(assistente);
            // With the rule table renamed, the next check fails at the database. Exactly one
            // message is expected, and the earlier refusal must not be written, so the count stays
            // 0.
            db.Execute("ALTER TABLE AcessoRegraUtilizador RENAME TO Outra");
            Seguinte(assistente);
            Assert.Single(Mensagens);
            Assert.Equal(0, Numero("SELECT COUNT(*) FROM UtilizadorAcesso"));
        }
    }
}
