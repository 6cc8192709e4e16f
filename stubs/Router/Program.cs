// Stand-in for the router server of the access-control network, that relays frames between
// workstations. It listens on 127.0.0.1 on the port given (default 9100). A workstation registers
// with the line "R|<ip>"; each frame line "F|<origem>|<destino>|<1 = resposta>|<texto>" is passed,
// as it came, to the workstation registered under its destination, or dropped when there is none.
// It prints one line per frame. Runs until killed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Router
{
    class Program
    {
        static readonly Dictionary<string, StreamWriter> postos = new Dictionary<string, StreamWriter>();

        static void Main(string[] args)
        {
            int porto = args.Length > 0 ? int.Parse(args[0]) : 9100;
            TcpListener escuta = new TcpListener(IPAddress.Loopback, porto);
            escuta.Start();
            Console.WriteLine("Router à escuta em 127.0.0.1:" + porto);
            while (true)
            {
                TcpClient cliente = escuta.AcceptTcpClient();
                new Thread(() => Atender(cliente)) { IsBackground = true }.Start();
            }
        }

        static void Atender(TcpClient cliente)
        {
            string ip = null;
            StreamWriter escrita = new StreamWriter(cliente.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
            try
            {
                StreamReader leitura = new StreamReader(cliente.GetStream(), Encoding.UTF8);
                string linha;
                while ((linha = leitura.ReadLine()) != null)
                {
                    string[] campos = linha.Split(new[] { '|' }, 5);
                    if (campos[0] == "R" && campos.Length == 2)
                    {
                        ip = campos[1];
                        lock (postos) postos[ip] = escrita;
                        Console.WriteLine("Registado " + ip);
                    }
                    else if (campos[0] == "F" && campos.Length == 5) Entregar(campos, linha);
                }
            }
            catch (IOException) { }
            lock (postos)
            {
                StreamWriter registado;
                if (ip != null && postos.TryGetValue(ip, out registado) && registado == escrita) postos.Remove(ip);
            }
            Console.WriteLine("Desligado " + ip);
            cliente.Close();
        }

        static void Entregar(string[] campos, string linha)
        {
            string descricao = campos[1] + " -> " + campos[2] + (campos[3] == "1" ? " resposta: " : " pedido: ") + campos[4];
            lock (postos)
            {
                StreamWriter destino;
                if (!postos.TryGetValue(campos[2], out destino))
                {
                    Console.WriteLine("Descartado (destino desconhecido) " + descricao);
                    return;
                }
                try
                {
                    destino.WriteLine(linha);
                }
                catch (IOException) { }
            }
            Console.WriteLine(descricao);
        }
    }
}
