using System;
using MicroIO.Data;
using MicroIO.Data.Sige3;

namespace MicroIO.Business.Motivos
{
    /// <summary>
    /// Motivo de um movimento manual ou de uma visita
    /// </summary>
    public class Motivo : tblMotivo
    {
    }

    public class MotivoList : XList<Motivo>
    {
        public MotivoList(Database database) : base(database) { }

        public void SelectAll()
        {
            Preencher(r => new Motivo { Nome = r["Nome"] as string }, "SELECT Nome FROM Motivo ORDER BY MotivoID");
        }
    }
}
