/*
 * Loads network workstations from the Posto table, and their links to access points through
 * PostoAcessoPonto. Posto.Ler builds an instance from one row and is reused by Select,
 * SelectByNome and PostoList, so the column mapping lives in one place. PontosPorteiro and
 * SelectClientesAcessosPonto both read the PostoAcessoPonto link rows, filtered by the Porteiro or
 * the Cliente flag.
 */
using System;
using System.Data;
using MicroIO.Business.ControloAcessos;
using MicroIO.Data;

namespace MicroIO.Business.Config.RedeSIGE.Postos
{
    /// <summary>
    /// Posto de trabalho da rede
    /// </summary>
    public class Posto
    {
        /// <summary>
        /// Set once by the constructor; used later by Select and PontosPorteiro.
        /// </summary>
        private Database db;
        public long ID;
        public string Nome;
        public string IP;

        public Posto(Database database)
        {
            db = database;
        }

        internal static Posto Ler(Database database, DataRow r)
        {
            Posto p = new Posto(database);
            p.ID = Convert.ToInt64(r["PostoID"]);
            p.Nome = r["Nome"].ToString();
            p.IP = r["IP"].ToString();
            return p;
        }

        /// <summary>
        /// Fills this instance in place from the row with this ID; with no match it returns false
        /// and leaves the fields unchanged.
        /// </summary>
        public bool Select(long id)
        {
            DataTable t = db.Query("SELECT * FROM Posto WHERE PostoID = @p0", id);
            if (t.Rows.Count == 0) return false;
            Posto p = Ler(db, t.Rows[0]);
            // Copies the fields from a temporary Posto built by Ler, so the column mapping is not
            // repeated here.
            ID = p.ID; Nome = p.Nome; IP = p.IP;
            return true;
        }

        /// <summary>
        /// O posto com este nome, ou null
        /// </summary>
        public static Posto SelectByNome(Database database, string nome)
        {
            DataTable t = database.Query("SELECT * FROM Posto WHERE Nome = @p0", nome);
            return t.Rows.Count == 0 ? null : Ler(database, t.Rows[0]);
        }

        /// <summary>
        /// Pontos de acesso de porteiro deste posto
        /// </summary>
        public XList<AcessoPonto> PontosPorteiro
        {
            get
            {
                XList<AcessoPonto> lista = new XList<AcessoPonto>(db);
                // Filters by ID, so Select or Ler must have set it first; every read of the
                // property queries again, with one extra AcessoPonto.Select per linked row, and
                // returns a new list.
                foreach (DataRow r in db.Query("SELECT refAcessoPonto FROM PostoAcessoPonto WHERE refPosto = @p0 AND Porteiro = 1", ID).Rows)
                    lista.Add(AcessoPonto.Select(db, Convert.ToInt64(r[0])));
                return lista;
            }
        }
    }

    public class PostoList : XList<Posto>
    {
        public PostoList(Database database) : base(database) { }

        /// <summary>
        /// Postos que seguem os eventos do ponto de acesso
        /// </summary>
        public void SelectClientesAcessosPonto(AcessoPonto ponto)
        {
            // A null point is queried as ID 0 instead of throwing; Preencher clears any previous
            // contents first.
            Preencher(r => Posto.Ler(db, r), "SELECT p.* FROM Posto p JOIN PostoAcessoPonto pp ON pp.refPosto = p.PostoID WHERE pp.Cliente = 1 AND pp.refAcessoPonto = @p0",
                ponto == null ? 0 : ponto.ID);
        }
    }
}
