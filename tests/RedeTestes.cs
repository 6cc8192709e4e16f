/*
 * Runs Main against a separate Router.exe process on the loopback interface. Router starts that
 * process under mono on a free port and waits for its first output line. Registado reads the
 * router's output until it reports a given station as registered. Posto connects a second station
 * whose received frames go into a BlockingCollection, which Receber drains with a timeout. The
 * test points Main's parameters at the router, sends two frames from the second station, and
 * checks the replies, Main's grid rows and the photo list.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using MicroIO.Business.ControloAcessos;
using MicroIO.Types.Enums2;
using MioTcp;
using Monitorizacao;
using Xunit;

namespace Testes
{
    /// <summary>
    /// Issue 6: tramas entre postos pelo router de substituição (stubs/Router), só em 127.0.0.1
    /// </summary>
    public class RedeTestes : Ambiente
    {
        [Fact]
        public void MainMostraTramasAESQueRecebeERespondeEmMaiusculas()
        {
            // The router is killed in finally, so a failed assertion does not leave the process
            // running.
            Process router = Router(out int porto);
            try
            {
                // Both Parametro values are written before Main is created, pointing it at the
                // router's address and port.
                db.Execute("UPDATE Parametro SET Valor = '127.0.0.1' WHERE Nome = 'MicroIO.Business.MioApplication.SIGE.ServerSIGE.Params.IP'");
                db.Execute("UPDATE Parametro SET Valor = @p0 WHERE Nome = 'MicroIO.Business.MioApplication.Params.PortoClientes'", porto.ToString());
                Main main = new Main();
                main.Show();
                // Waits until Main's own station is registered, before the second station sends it
                // anything.
                Registado(router, "127.0.0.1");
                BlockingCollection<ConnectionFrame> respostas = new BlockingCollection<ConnectionFrame>();
                ConnectionRouterClient posto2 = Posto(router, "127.0.0.2", porto, respostas);
                // Two frames are sent to Main's station, one starting with "A" and one with "S",
                // and the replies are awaited in that order.
                posto2.Send(new ConnectionFrame("127.0.0.1", "A7|2026-01-02 08:30:00|2|2|1|1|"));
                posto2.Send(new ConnectionFrame("127.0.0.1", "S2026-01-02 08:31:00|2|1|Porta forçada"));
                // A trama recebida só muda a lista da grelha na thread da interface
                Assert.Equal("A7|2026-01-02 08:30:00|2|2|1|1|", Receber(respostas).Frame);
                // Even after 300 ms, the list read by name must still be empty while no window
                // events have been processed.
                System.Threading.Thread.Sleep(300);
                Assert.Equal(0, Campo<AcessoEventoList>(main, "lista").Count);
                DataGridView grid = Campo<DataGridView>(main, "grid");
                // Pumps events up to 50 times until both rows appear.
                for (int i = 0; i < 50 && grid.Rows.Count < 2; i++) Eventos();
                Assert.Equal("S2026-01-02 08:31:00|2|1|PORTA FORÇADA", Receber(respostas).Frame);
                // Cells are read from the third one on, newest row first. The "S" frame shows no
                // card or name and keeps the original case of its text. The "A" frame is resolved
                // to a card, a user and a denial reason.
                Assert.Equal(new[]
                {
                    "02-01-2026|08:31:00|Portão Norte|||Porta forçada",
                    "02-01-2026|08:30:00|Portaria Principal|1002|Bruno Costa|Cartão fora da validade: entrada em Entrada Principal"
                }, grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Skip(2).Select(c => c.FormattedValue))));
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(AccessValidation.Negado, ((AcessoEvento)r.DataBoundItem).TipoValidade));
                // After both frames, the photo panel's list must hold exactly one entry.
                Assert.Equal(1, Campo<IList>(Campo<Control>(main, "Fotos"), "fotos").Count);
            }
            finally { router.Kill(); }
        }

        /// <summary>
        /// O router de substituição compilado, num porto livre de 127.0.0.1 (já à escuta)
        /// </summary>
        private static Process Router(out int porto)
        {
            // Binding port 0 lets the system pick a free port, which is then released for the
            // router to listen on.
            TcpListener livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            porto = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Router.exe");
            Process router = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + porto) { UseShellExecute = false, RedirectStandardOutput = true });
            // The first output line is read and discarded, which marks the router as listening
            // before anyone connects.
            router.StandardOutput.ReadLine();
            return router;
        }

        private static ConnectionRouterClient Posto(Process router, string ip, int porto, BlockingCollection<ConnectionFrame> recebidas)
        {
            // Frames received by this station go straight into the collection through
            // OnFrameRecived.
            ConnectionRouterClient posto = new ConnectionRouterClient(ip, "127.0.0.1", porto) { OnFrameRecived = recebidas.Add };
            Assert.True(posto.Connect());
            Registado(router, ip);
            return posto;
        }

        /// <summary>
        /// Espera que o router escreva que registou o posto
        /// </summary>
        private static void Registado(Process router, string ip)
        {
            // Reads the router's output on a task until the line "Registado " + ip appears or the
            // stream ends, and fails after 5 seconds. The lines it reads are consumed, so a later
            // wait only sees output that comes after them.
            Assert.True(Task.Run(() => { string l; while ((l = router.StandardOutput.ReadLine()) != null && l != "Registado " + ip) { } }).Wait(5000));
        }

        private static ConnectionFrame Receber(BlockingCollection<ConnectionFrame> recebidas)
        {
            // TryTake waits up to 5 seconds, and the test fails if no frame arrives in that time.
            Assert.True(recebidas.TryTake(out ConnectionFrame f, 5000));
            return f;
        }
    }
}
