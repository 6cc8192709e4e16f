/*
 * Models the access-control records read from the database: access locations, access points that
 * belong to a location, access profiles, and the assignment of profiles to users with an optional
 * validity period. The lists load rows through XList's Preencher, passing a factory that builds
 * one object from each row. AcessoPonto loads itself by ID with its location name joined in, and
 * it can look up the post that sends its commands. AcessoRegraUtilizador is read through its
 * list's join and is written back with Insert or Update, which share one parameter array.
 */
using System;
using System.Data;
using MicroIO.Business.Config.RedeSIGE.Postos;
using MicroIO.Business.Utilizadores;
using MicroIO.Data;

namespace MicroIO.Business.ControloAcessos
{
    /// <summary>
    /// Local de acesso (agrupa pontos de acesso)
    /// </summary>
    public class AcessoLocal
    {
        public long ID { get; set; }
        public string Nome { get; set; }
    }

    public class AcessoLocalList : XList<AcessoLocal>
    {
        public AcessoLocalList(Database database) : base(database) { }

        public void SelectAll()
        {
            // Nome is read with "as string", so a NULL name becomes null instead of throwing, and
            // the AcessoLocalID column maps to ID.
            Preencher(r => new AcessoLocal { ID = Campo.Long(r["AcessoLocalID"]), Nome = r["Nome"] as string },
                "SELECT * FROM AcessoLocal ORDER BY Nome");
        }
    }

    /// <summary>
    /// Ponto de acesso (porta, portão) de um local
    /// </summary>
    public class AcessoPonto
    {
        private Database db;
        /// <summary>
        /// Loaded by Select and used only by GetPostoEnvio, where 0 means the point has no post.
        /// </summary>
        private long refPostoEnvio;

        public long AcessoPontoID { get; set; }
        public string Nome { get; set; }
        public AcessoLocal Local { get; set; }

        public AcessoPonto(Database database)
        {
            db = database;
        }

        /// <summary>
        /// Alias of AcessoPontoID, read where movements are recorded and where AccessResults frames
        /// are built.
        /// </summary>
        public long ID
        {
            get { return AcessoPontoID; }
        }

        public bool Select(long id)
        {
            // The LEFT JOIN keeps a point whose refAcessoLocal matches no location; in that case
            // LocalNome is DBNull.
            DataTable t = db.Query("SELECT p.*, l.Nome AS LocalNome FROM AcessoPonto p LEFT JOIN AcessoLocal l ON l.AcessoLocalID = p.refAcessoLocal"
                + " WHERE p.AcessoPontoID = @p0", id);
            // When no row matches, the fields keep their previous values, so a reused instance is
            // valid only if the call returned true.
            if (t.Rows.Count == 0)
                return false;
            DataRow r = t.Rows[0];
            AcessoPontoID = Campo.Long(r["AcessoPontoID"]);
            Nome = r["Nome"] as string;
            refPostoEnvio = Campo.Long(r["refPostoEnvio"]);
            // A point without a matching location gets Local = null, which AcessoEvento.Local
            // shows as an empty string.
            Local = r["LocalNome"] is DBNull ? null : new AcessoLocal { ID = Campo.Long(r["refAcessoLocal"]), Nome = r["LocalNome"] as string };
            return true;
        }

        /// <summary>
        /// O ponto com este ID, ou null
        /// </summary>
        public static AcessoPonto Select(Database database, long id)
        {
            AcessoPonto p = new AcessoPonto(database);
            return p.Select(id) ? p : null;
        }

        /// <summary>
        /// O posto que comanda a placa (barreira) do ponto, ou null
        /// </summary>
        public Posto GetPostoEnvio()
        {
            Posto p = new Posto(db);
            // When refPostoEnvio is 0 the && short-circuits, so no query runs; otherwise the Posto
            // is returned only if its own Select finds the row.
            return refPostoEnvio != 0 && p.Select(refPostoEnvio) ? p : null;
        }
    }

    /// <summary>
    /// Perfil de acesso: os pontos de acesso que permite
    /// </summary>
    public class AcessoRegra
    {
        public long AcessoRegraID { get; set; }
        public string Nome { get; set; }
        public long Ordem { get; set; }
    }

    public class AcessoRegraList : XList<AcessoRegra>
    {
        public AcessoRegraList(Database database) : base(database) { }

        private void Selecionar(string sql, params object[] valores)
        {
            Preencher(r => new AcessoRegra { AcessoRegraID = Campo.Long(r["AcessoRegraID"]), Nome = r["Nome"] as string, Ordem = Campo.Long(r["Ordem"]) },
                sql, valores);
        }

        public void SelectAll()
        {
            // Sorted by Ordem, with Nome breaking ties.
            Selecionar("SELECT * FROM AcessoRegra ORDER BY Ordem, Nome");
        }

        internal void SelectByUtilizador(long utilizadorID)
        {
            // Picks the profiles linked to the user through AcessoRegraUtilizador; the IN subquery
            // returns a profile assigned twice only once.
            Selecionar("SELECT * FROM AcessoRegra WHERE AcessoRegraID IN (SELECT refAcessoRegra FROM AcessoRegraUtilizador WHERE refUtilizador = @p0)"
                + " ORDER BY Ordem, Nome", utilizadorID);
        }
    }

    /// <summary>
    /// Atribuição de um perfil de acesso a um utilizador, com validade opcional
    /// </summary>
    public class AcessoRegraUtilizador
    {
        private Database db;
        /// <summary>
        /// Primary key, set by Ler or by Insert from the value that db.Insert returns; Update
        /// writes to the row with this id.
        /// </summary>
        private long id;

        public long refUtilizador { get; set; }
        public long refAcessoRegra { get; set; }
        public bool UtilizaValidade { get; set; }
        public DateTime? DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public long Quantidade { get; set; }
        public long QuantidadeActual { get; set; }
        public long Ordem { get; set; }
        /// <summary>
        /// Filled only from the RegraNome column that the list's join adds, so Ler needs a row with
        /// that column or the indexer throws.
        /// </summary>
        public string RegraNome { get; private set; }

        public AcessoRegraUtilizador(Database database)
        {
            db = database;
        }

        internal static AcessoRegraUtilizador Ler(Database database, DataRow r)
        {
            AcessoRegraUtilizador a = new AcessoRegraUtilizador(database);
            a.id = Campo.Long(r["AcessoRegraUtilizadorID"]);
            a.refUtilizador = Campo.Long(r["refUtilizador"]);
            a.refAcessoRegra = Campo.Long(r["refAcessoRegra"]);
            a.UtilizaValidade = Campo.Long(r["UtilizaValidade"]) != 0;
            // Nullable dates stay as Campo.Data returns them, so a period without a start or an
            // end keeps null.
            a.DataInicio = Campo.Data(r["DataInicio"]);
            a.DataFim = Campo.Data(r["DataFim"]);
            a.Quantidade = Campo.Long(r["Quantidade"]);
            a.QuantidadeActual = Campo.Long(r["QuantidadeActual"]);
            a.Ordem = Campo.Long(r["Ordem"]);
            a.RegraNome = r["RegraNome"] as string;
            return a;
        }

        private object[] Valores()
        {
            return new object[] { id, refUtilizador, refAcessoRegra, UtilizaValidade ? 1 : 0, Campo.Gravar(DataInicio), Campo.Gravar(DataFim),
                Quantidade, QuantidadeActual, Ordem };
        }

        public void Insert()
        {
            // Keeps the new row's id so that a later Update on this object writes to the same row.
            id = db.Insert("INSERT INTO AcessoRegraUtilizador (refUtilizador, refAcessoRegra, UtilizaValidade, DataInicio, DataFim, Quantidade,"
                + " QuantidadeActual, Ordem) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", Valores());
        }

        public void Update()
        {
            // Rewrites every column from the properties, including refUtilizador and
            // refAcessoRegra.
            db.Execute("UPDATE AcessoRegraUtilizador SET refUtilizador = @p1, refAcessoRegra = @p2, UtilizaValidade = @p3, DataInicio = @p4,"
                + " DataFim = @p5, Quantidade = @p6, QuantidadeActual = @p7, Ordem = @p8 WHERE AcessoRegraUtilizadorID = @p0", Valores());
        }
    }

    public class AcessoRegraUtilizadorList : XList<AcessoRegraUtilizador>
    {
        public AcessoRegraUtilizadorList(Database database) : base(database) { }

        public void SelectByrefUtilizador(long refUtilizador)
        {
            // The LEFT JOIN keeps assignments whose profile no longer exists, with RegraNome null;
            // rows with equal Ordem are sorted by row id.
            Preencher(r => AcessoRegraUtilizador.Ler(db, r), "SELECT aru.*, r.Nome AS RegraNome FROM AcessoRegraUtilizador aru"
                + " LEFT JOIN AcessoRegra r ON r.AcessoRegraID = aru.refAcessoRegra WHERE aru.refUtilizador = @p0 ORDER BY aru.Ordem, aru.AcessoRegraUtilizadorID",
                refUtilizador);
        }
    }
}
