/*
 * Asks for an operator name and password and checks them against the program's database through
 * Operador.Autenticar. The Entrar button and the Enter key both run Entrar, which keeps the dialog
 * open on a blank name or a rejected pair. On success it stores the operator in
 * Sige3AppBase.Info.Operator and sets DialogResult to OK, which closes a modally shown form.
 */
using System.Drawing;
using System.Windows.Forms;
using MicroIO.Business.Operadores;
using MicroIO.Sige3.Business;
using MicroIO.Types.Enums2;

namespace MicroIO.Forms.SIGE3
{
    /// <summary>
    /// Entrada do operador: operador e palavra-passe verificados na base de dados
    /// </summary>
    public class frmLogin : Form
    {
        /// <summary>
        /// Public, so callers can prefill or read it; the name is trimmed before use.
        /// </summary>
        public TextBox txtOperador = new TextBox { Location = new Point(110, 20), Width = 180 };
        public TextBox txtPassword = new TextBox { Location = new Point(110, 52), Width = 180, UseSystemPasswordChar = true };

        public frmLogin(AplicacaoTipos aplicacao)
        {
            Text = Sige3AppBase.Instance.Name + " - Login";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(310, 130);
            Button ok = new Button { Text = "Entrar", Location = new Point(110, 90) };
            // With this DialogResult and CancelButton below, a click or Escape closes the dialog
            // with Cancel and needs no handler.
            Button cancelar = new Button { Text = "Cancelar", Location = new Point(200, 90), DialogResult = DialogResult.Cancel };
            // The Entrar button has no DialogResult, so only Entrar can close the form.
            ok.Click += (s, e) => Entrar();
            Controls.AddRange(new Control[] {
                new Label { Text = "Operador", Location = new Point(15, 23), AutoSize = true }, txtOperador,
                new Label { Text = "Palavra-passe", Location = new Point(15, 55), AutoSize = true }, txtPassword, ok, cancelar });
            AcceptButton = ok;
            CancelButton = cancelar;
        }

        /// <summary>
        /// Um par errado é recusado e a janela fica aberta
        /// </summary>
        public void Entrar()
        {
            if (txtOperador.Text.Trim() == "")
            {
                MsgBox.Go(MsgTipo.Erro, "Introduza o operador!", MsgBots.Ok);
                return;
            }
            // Only the name is trimmed; the password goes as typed, and a null result means the
            // pair was rejected.
            Operador op = Operador.Autenticar(Sige3AppBase.Database, txtOperador.Text.Trim(), txtPassword.Text);
            if (op == null)
            {
                MsgBox.Go(MsgTipo.Erro, "Operador ou palavra-passe inválidos!", MsgBots.Ok);
                return;
            }
            // Set before DialogResult, so the caller finds the operator once ShowDialog returns
            // OK; CToolBarItem reads it to enable commands.
            Sige3AppBase.Info.Operator = op;
            DialogResult = DialogResult.OK;
        }
    }
}
