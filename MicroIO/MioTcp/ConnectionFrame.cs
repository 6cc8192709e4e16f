using System.Text.RegularExpressions;

namespace MioTcp
{
    /// <summary>
    /// A message between workstations through the router. On the wire it is one line,
    /// "F|origem|destino|1 (resposta) ou 0|texto": the text goes last, so it may hold '|', with
    /// '\', CR and LF escaped.
    /// </summary>
    public class ConnectionFrame
    {
        internal string Origem;
        internal string Destino;

        public string Frame { get; private set; }

        public bool IsReponse { get; private set; }

        public ConnectionFrame(string destinationIP, string text)
        {
            Destino = destinationIP;
            Frame = text;
        }

        /// <summary>
        /// A response frame back to this frame's sender.
        /// </summary>
        public ConnectionFrame GetResponse(string text)
        {
            return new ConnectionFrame(Origem, text) { IsReponse = true };
        }

        internal string ParaLinha()
        {
            string texto = Frame.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n");
            return "F|" + Origem + "|" + Destino + "|" + (IsReponse ? "1" : "0") + "|" + texto;
        }

        /// <summary>
        /// Null when the line is not a frame.
        /// </summary>
        internal static ConnectionFrame DaLinha(string linha)
        {
            string[] campos = linha.Split(new[] { '|' }, 5);
            if (campos.Length < 5 || campos[0] != "F") return null;
            string texto = Regex.Replace(campos[4], @"\\(.)", m => m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value == "r" ? "\r" : m.Groups[1].Value);
            return new ConnectionFrame(campos[2], texto) { Origem = campos[1], IsReponse = campos[3] == "1" };
        }
    }
}
