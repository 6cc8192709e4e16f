// Stand-in for the card-reader device, which can't be had here: a card number typed on the program's
// standard input becomes a read on this workstation's first reader; "N NUMBER" reads on reader N
// (1 = first reader of the workstation, in the order of the Periferico table). Compiled into MicroIO.
using System;
using System.Threading;

namespace MicroIO.Hardware
{
    internal static class LeitorConsola
    {
        public static void Iniciar(CardReaders leitores)
        {
            Thread t = new Thread(() => Ler(leitores));
            t.IsBackground = true;
            t.Start();
        }

        private static void Ler(CardReaders leitores)
        {
            string linha;
            while ((linha = Console.In.ReadLine()) != null)
            {
                if (linha.Trim() == "") continue;
                string[] p = linha.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                int n = 1;
                long numero;
                if (p.Length > 2 || (p.Length == 2 && !int.TryParse(p[0], out n)) || !long.TryParse(p[p.Length - 1], out numero))
                    leitores.Erro("Leitor: leitura inválida '" + linha + "'");
                else if (n < 1 || n > leitores.Leitores.Count)
                    leitores.Erro("Leitor " + n + " não existe neste posto");
                else
                    leitores.CartaoLido(leitores.Leitores[n - 1], numero);
            }
        }
    }
}
