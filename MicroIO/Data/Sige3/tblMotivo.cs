using System;

namespace MicroIO.Data.Sige3
{
    /// <summary>
    /// Linha da tabela Motivo (motivo de um movimento manual ou de uma visita)
    /// </summary>
    public class tblMotivo
    {
        public string Nome { get; set; }
    }
}
