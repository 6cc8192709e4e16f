using System;
using System.Windows.Forms;

namespace MicroIO.Forms
{
    /// <summary>
    /// Tipo de mensagem: decide o ícone e o título
    /// </summary>
    public enum MsgTipo
    {
        Question,
        Erro,
        Error = Erro
    }

    /// <summary>
    /// Botões da mensagem
    /// </summary>
    [Flags]
    public enum MsgBots
    {
        Ok = 1,
        Yes = 2,
        No = 4
    }

    /// <summary>
    /// Caixas de mensagem do programa
    /// </summary>
    public static class MsgBox
    {
        public static DialogResult Go(MsgTipo tipo, string texto, MsgBots botoes)
        {
            MessageBoxButtons bots = (botoes & (MsgBots.Yes | MsgBots.No)) != 0 ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            if (tipo == MsgTipo.Question)
            {
                return MessageBox.Show(Form.ActiveForm, texto, "Pergunta", bots, MessageBoxIcon.Question);
            }
            return MessageBox.Show(Form.ActiveForm, texto, "Erro", bots, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Mostra o erro; devolve se o programa pode continuar, que é o que o chamador diz em Continue
        /// </summary>
        public static bool ShowError(string text, bool Continue)
        {
            Go(MsgTipo.Erro, text, MsgBots.Ok);
            return Continue;
        }
    }
}
