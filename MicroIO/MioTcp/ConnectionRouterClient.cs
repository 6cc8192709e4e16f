using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MioTcp
{
    /// <summary>
    /// This workstation's connection to the router: after connecting it registers its IP with the
    /// line "R|ip", then sends and receives frames, one line each (see ConnectionFrame).
    /// </summary>
    public class ConnectionRouterClient
    {
        string _localIP;
        string _server;
        int _port;
        TcpClient _cliente;
        StreamWriter _escrita;
        readonly object _lock = new object();

        /// <summary>
        /// Called on the reading thread for each frame addressed to this workstation.
        /// </summary>
        public Action<ConnectionFrame> OnFrameRecived;

        public ConnectionRouterClient(string localIP, string server, int port)
        {
            _localIP = localIP;
            _server = server;
            _port = port;
        }

        /// <summary>
        /// False, without throwing, when the router can't be reached; may be called again.
        /// </summary>
        public bool Connect()
        {
            Stop();
            TcpClient cliente = new TcpClient();
            try
            {
                cliente.Connect(_server, _port);
                StreamWriter escrita = new StreamWriter(cliente.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                escrita.WriteLine("R|" + _localIP);
                lock (_lock)
                {
                    _cliente = cliente;
                    _escrita = escrita;
                }
                new Thread(() => Ler(cliente)) { IsBackground = true }.Start();
                return true;
            }
            catch (Exception)
            {
                cliente.Close();
                return false;
            }
        }

        /// <summary>
        /// Ends when the connection is closed, by Stop or by the router.
        /// </summary>
        void Ler(TcpClient cliente)
        {
            try
            {
                StreamReader leitura = new StreamReader(cliente.GetStream(), Encoding.UTF8);
                string linha;
                while ((linha = leitura.ReadLine()) != null)
                {
                    ConnectionFrame frame = ConnectionFrame.DaLinha(linha);
                    if (frame != null && OnFrameRecived != null) OnFrameRecived(frame);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// Dropped when there is no connection or it is lost.
        /// </summary>
        public void Send(ConnectionFrame frame)
        {
            lock (_lock)
            {
                if (_escrita == null) return;
                frame.Origem = _localIP;
                try
                {
                    _escrita.WriteLine(frame.ParaLinha());
                }
                catch (Exception) { }
            }
        }

        public void Stop()
        {
            lock (_lock)
            {
                if (_cliente != null) _cliente.Close();
                _cliente = null;
                _escrita = null;
            }
        }
    }
}
