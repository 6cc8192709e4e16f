/*
 * Tests of the replacement-card wizard, driven page by page through its private controls with
 * Seguinte and Anterior and checked against the Cartao and UtilizadorAcesso tables. The first test
 * walks both the search path and the by-number path. It checks that a user who already holds a
 * replacement card is refused, that going back turns Next on again, and that a free card is
 * assigned. It then feeds both card numbers to the readers through standard input. The second test
 * releases an assigned replacement card and checks what happens when none is chosen.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MicroIO.Applications;
using MicroIO.Forms.Wizard;
using MicroIO.Sige3.Business;
using Monitorizacao;
using Xunit;

namespace Testes
{
    /// <summary>
    /// Issue 9: Cartão de Substituição (substituir pelo número do cartão e libertar)
    /// </summary>
    public class CartaoSubstituicaoTestes : Ambiente
    {
        /// <summary>
        /// Set again by Abrir each time the wizard opens, so later openings replace them.
        /// </summary>
        private CartaoSubstituicao form;
        private MioWizard assistente;

        /// <summary>
        /// Run opens the form itself; the newest open instance is taken with Last in case an
        /// earlier one is still listed.
        /// </summary>
        private void Abrir()
        {
            CartaoSubstituicao.Run();
            form = Application.OpenForms.OfType<CartaoSubstituicao>().Last();
            assistente = Campo<MioWizard>(form, "mioWizard1");
            Eventos();
        }

        /// <summary>
        /// Gives "user|state" for a card, with 0 when it has no user; states follow CartaoEstados,
        /// so "1|3" is user 1 with the card in replacement.
        /// </summary>
        private string Cartao(long numero)
        {
            return string.Join("|", db.Query("SELECT IFNULL(refUtilizador, 0), Estado FROM Cartao WHERE CardNumber = @p0", numero).Rows[0].ItemArray);
        }

        [Fact]
        public void SubstituiPeloNumeroELeituraSoAceitaOSubstituto()
        {
            new Main();
            Abrir();
            // Pesquisa: voltar dos cartões livres sem nenhum escolhido deixa o Seguinte com o utilizador escolhido
            DataGridView livres = Campo<DataGridView>(form, "grid_cartao");
            Seguinte(assistente);
            // Carla Sousa já tem o cartão de substituição 9003: fica recusada na página 3
            DataGridView utilizadores = Campo<DataGridView>(form, "grid_utilizador");
            // The row is found by its first cell's text, and Single fails if that name is missing
            // or repeated.
            utilizadores.CurrentCell = utilizadores.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "Carla Sousa").Cells[0];
            Seguinte(assistente);
            // A user who already holds a replacement card stops the wizard on page 3 with the
            // warning label shown and Next off.
            Assert.Same(Campo<MioWizardPage>(form, "mioWizardPage3"), Pagina(assistente));
            Assert.True(Campo<Label>(form, "mioLabel_japossui").Visible);
            Assert.False(assistente.NextEnabled);
            Anterior(assistente);
            utilizadores.CurrentCell = utilizadores.Rows[0].Cells[0];
            Seguinte(assistente);
            livres.ClearSelection();
            Anterior(assistente);
            Assert.True(assistente.NextEnabled);
            Anterior(assistente);
            // Switches from search to entry by card number; the next Seguinte lands on the page
            // with the number box.
            Campo<RadioButton>(form, "mioRadioButton_num").Checked = true;
            Seguinte(assistente);
            TextBox numero = Campo<TextBox>(form, "mioTextBox_cardPesq");
            // 9003 é de Carla Sousa, que já tem cartão de substituição
            numero.Text = "9003";
            Assert.True(Campo<Label>(form, "mioLabel_japossui").Visible);
            Assert.False(assistente.NextEnabled);
            // Voltar ao início com um número recusado e depois com um válido não deixa o Seguinte desligado
            Anterior(assistente);
            Assert.True(assistente.NextEnabled);
            Seguinte(assistente);
            // A valid number fills the holder's name and document number without a button press,
            // as the next asserts show.
            numero.Text = "1001";
            Assert.Equal("Ana Martins", Campo<TextBox>(form, "mioTextBox_Nome").Text);
            Assert.Equal("14523687", Campo<TextBox>(form, "mioTextBox_docNum").Text);
            Anterior(assistente);
            Seguinte(assistente);
            Assert.True(assistente.NextEnabled);
            Seguinte(assistente);
            // Row 1 of the free list is the second free card, which the success page then shows as
            // 9002.
            livres.CurrentCell = livres.Rows[1].Cells[0];
            Seguinte(assistente);
            Seguinte(assistente);

            Assert.True(Campo<Label>(form, "mioLabel_sucesso").Visible);
            Assert.Equal("9002", Campo<TextBox>(form, "mioTextBox_CardSubs").Text);
            // The old card 1001 keeps user 1 but goes to state 3, while 9002 becomes active for
            // the same user.
            Assert.Equal("1|3", Cartao(1001));
            Assert.Equal("1|1", Cartao(9002));

            // Both numbers are read on the first reader of POSTO1. The loop waits up to 100 × 50
            // ms, about five seconds, for two access rows before asserting.
            System.Console.SetIn(new StringReader("1001\n9002\n"));
            MioApplicationBase.Hardware.CardReaders.Ligar(Sige3AppBase.Info.Computer);
            for (int i = 0; i < 100 && Numero("SELECT COUNT(*) FROM UtilizadorAcesso") < 2; i++) Thread.Sleep(50);
            // The old card's read is logged with the out-of-use reason and the substitute's as
            // permitted; both rows carry user 1.
            Assert.Equal(new[] { "1001|1|Cartão fora de uso: entrada em Entrada Principal", "9002|1|Acesso permitido: entrada em Entrada Principal" },
                db.Query("SELECT CartaoNumero, refUtilizador, Motivo FROM UtilizadorAcesso ORDER BY UtilizadorAcessoID").Rows
                    .Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)));
        }

        [Fact]
        public void LibertaOCartaoEscolhidoESemEscolhaMostraOErro()
        {
            // Sem cartões de substituição livres só Libertar é possível
            db.Execute("DELETE FROM Cartao WHERE CardNumber IN (9001, 9002)");
            Abrir();
            Assert.False(Campo<RadioButton>(form, "mioRadioButton_pesq").Enabled);
            Assert.False(Campo<RadioButton>(form, "mioRadioButton_num").Enabled);
            Seguinte(assistente);
            DataGridView grelha = Campo<DataGridView>(form, "grid_cardSubs");
            Assert.Equal("9003|Carla Sousa", string.Join("|", grelha.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
            // With nothing chosen, the release step shows the failure label and card 9003 keeps
            // user 3 in state 1.
            grelha.ClearSelection();
            Seguinte(assistente);
            Assert.True(Campo<Label>(form, "mioLabel_CardSubs_insucess").Visible);
            Assert.Equal("3|1", Cartao(9003));
            form.Close();

            Abrir();
            Seguinte(assistente);
            grelha = Campo<DataGridView>(form, "grid_cardSubs");
            // Releasing the only assigned row leaves 9003 with no user ("0|1").
            grelha.CurrentCell = grelha.Rows[0].Cells[0];
            Seguinte(assistente);
            Assert.True(Campo<Label>(form, "mioLabel_cardSubsSucess").Visible);
            Assert.Equal("0|1", Cartao(9003));
            // O cartão da Carla que o 9003 substituía volta a activo
            Assert.Equal("3|1", Cartao(1003));
            form.Close();

            // Sem cartões atribuídos Libertar fica desligado
            Abrir();
            // 9003 was the only assigned replacement card, so after its release the release option
            // is off and search starts checked.
            Assert.False(Campo<RadioButton>(form, "mioRadioButton_libertaCartao").Enabled);
            Assert.True(Campo<RadioButton>(form, "mioRadioButton_pesq").Checked);
        }
    }
}
