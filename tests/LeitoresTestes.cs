/*
 * Checks card reads that come in through the station's readers. One test feeds reads through
 * standard input once the readers are connected to this computer, then waits for the recorded
 * movements. The other checks that a disconnected handler no longer receives CartaoLido reads.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using MicroIO.Applications;
using MicroIO.Applications.Hard;
using MicroIO.Hardware;
using MicroIO.Sige3.Business;
using Monitorizacao;
using Xunit;

namespace Testes
{
    /// <summary>
    /// Issue 7: leituras nos leitores do posto
    /// </summary>
    public class LeitoresTestes : Ambiente
    {
        [Fact]
        public void CartaoLidoNumLeitorDoPostoChegaAMainEFicaRegistado()
        {
            // Main is only constructed, never shown, and the reads must still end up recorded.
            new Main();
            // Cartão inexistente e cartão sem utilizador: nada; depois 1001 no leitor 1 (entrada) e 1002 no 2 (saída)
            System.Console.SetIn(new StringReader("5555\n1099\n1001\n2 1002\n"));
            MioApplicationBase.Hardware.CardReaders.Ligar(Sige3AppBase.Info.Computer);
            // Polls up to 100 times at 50 ms, about five seconds, until two movements exist. The
            // unknown card and the card without a user must add none.
            for (int i = 0; i < 100 && Numero("SELECT COUNT(*) FROM UtilizadorAcesso") < 2; i++) Thread.Sleep(50);
            Assert.Equal(new[] { "1001|1|1|Acesso permitido: entrada em Entrada Principal", "1002|2|2|Cartão fora da validade: saída em Entrada Principal" },
                db.Query("SELECT CartaoNumero, AcessoTipo, TipoValidade, Motivo FROM UtilizadorAcesso ORDER BY UtilizadorAcessoID").Rows
                    .Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)));
        }

        [Fact]
        public void HandlerDesligadoNaoRecebeLeituras()
        {
            CardReaders leitores = MioApplicationBase.Hardware.CardReaders;
            List<long> lidos = new List<long>();
            CardReadedHandler ligado = (s, c) => lidos.Add(((Card)c).Numero), desligado = (s, c) => lidos.Add(-1);
            leitores.Connect(ligado);
            leitores.Connect(desligado);
            leitores.Disconnect(desligado);
            // One read on a bare Periferico must reach only the handler that is still connected.
            leitores.CartaoLido(new Periferico(), 1001);
            Assert.Equal(new long[] { 1001 }, lidos);
        }
    }
}
