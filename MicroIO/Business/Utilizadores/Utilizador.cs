/*
 * Maps a row of the Utilizador table to a user and writes it back, with a lazily loaded current
 * card, lists of cards and profiles, and access checks done in SQL. Ler is the single row mapping
 * used by SelectByID and the lists, and Campo turns NULL or empty values into 0, null or
 * DateTime.MinValue and turns MinValue back into NULL on writing. A new user takes two steps:
 * InsertTemp inserts a row marked deleted to get an ID, then Update writes every field, deleted
 * included. Update signals failure by returning false, with the reason in ErrorMsg, instead of
 * throwing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using MicroIO.Business.Cartoes;
using MicroIO.Business.ControloAcessos;
using MicroIO.Data;
using MicroIO.Types.Enums2;

namespace MicroIO.Business.Utilizadores
{
    /// <summary>
    /// Utilizador do sistema (aluno, funcionário, visitante)
    /// </summary>
    public class Utilizador
    {
        private Database db;
        /// <summary>
        /// Raw image bytes from the Foto column; Ler fills it and Update never writes it.
        /// </summary>
        private byte[] foto;
        private Cartao cartao;
        /// <summary>
        /// Tells "not loaded yet" apart from "loaded, no card", so a user without a card is queried
        /// only once.
        /// </summary>
        private bool cartaoLido;
        /// <summary>
        /// Starts empty, so ErrorMsg returns "" before any failure; a later successful Update does
        /// not clear it.
        /// </summary>
        private string erro = "";

        public long UtilizadorID { get; set; }
        public string Nome { get; set; }
        public string NomeCompleto { get; set; }
        public string BI { get; set; }
        public DateTime BIValidade { get; set; }
        public string Empresa { get; set; }
        public string Morada { get; set; }
        public string Telemovel { get; set; }
        public DateTime DataIncricao { get; set; }
        public DateTime DataNascimento { get; set; }
        public long Processo { get; set; }
        public string ExternalID { get; set; }
        /// <summary>
        /// UtilizadorList only loads rows where this is 0, so a row left as InsertTemp created it
        /// stays out of those lists.
        /// </summary>
        public Deleteds deleted { get; set; }

        public Utilizador(Database database)
        {
            db = database;
        }

        public long ID
        {
            get { return UtilizadorID; }
        }

        /// <summary>
        /// Text columns use "as string", so NULL becomes null; Campo.Long turns NULL into 0, and
        /// empty or NULL dates become DateTime.MinValue.
        /// </summary>
        internal static Utilizador Ler(Database database, DataRow r)
        {
            Utilizador u = new Utilizador(database);
            u.UtilizadorID = Campo.Long(r["UtilizadorID"]);
            u.Nome = r["Nome"] as string;
            u.NomeCompleto = r["NomeCompleto"] as string;
            u.BI = r["BI"] as string;
            u.BIValidade = Campo.Data(r["BIValidade"]) ?? DateTime.MinValue;
            u.Empresa = r["Empresa"] as string;
            u.Morada = r["Morada"] as string;
            u.Telemovel = r["Telemovel"] as string;
            u.DataIncricao = Campo.Data(r["DataIncricao"]) ?? DateTime.MinValue;
            u.DataNascimento = Campo.Data(r["DataNascimento"]) ?? DateTime.MinValue;
            u.Processo = Campo.Long(r["Processo"]);
            u.ExternalID = r["ExternalID"] as string;
            // The stored integer is cast without any range check.
            u.deleted = (Deleteds)Campo.Long(r["deleted"]);
            u.foto = r["Foto"] as byte[];
            return u;
        }

        /// <summary>
        /// O utilizador com este ID (mesmo apagado), ou null
        /// </summary>
        internal static Utilizador SelectByID(Database database, long id)
        {
            DataTable t = database.Query("SELECT * FROM Utilizador WHERE UtilizadorID = @p0", id);
            return t.Rows.Count == 0 ? null : Ler(database, t.Rows[0]);
        }

        /// <summary>
        /// Cartão actual: o cartão activo do utilizador (o de substituição antes do normal), ou null
        /// </summary>
        public Cartao Cartao
        {
            get
            {
                // Only the first read queries; call CartaoRefresh after cards change to load
                // again.
                if (!cartaoLido)
                    CartaoRefresh();
                return cartao;
            }
        }

        public void CartaoRefresh()
        {
            cartao = Cartao.SelectActual(db, UtilizadorID);
            cartaoLido = true;
        }

        /// <summary>
        /// Número do cartão actual (0 sem cartão)
        /// </summary>
        public long CardNumber
        {
            // Goes through the Cartao property, so after the first load no query runs.
            get { return Cartao == null ? 0 : Cartao.CardNumber; }
        }

        public string CardNumberAsStr
        {
            // A number of 12345 gives "12345", and no card gives "".
            get { return CardNumber == 0 ? "" : CardNumber.ToString(); }
        }

        /// <summary>
        /// Todos os cartões do utilizador
        /// </summary>
        public CartaoList Cartoes
        {
            get
            {
                // A new list and query on each read.
                CartaoList lista = new CartaoList(db);
                lista.SelectByUtilizador(UtilizadorID);
                return lista;
            }
        }

        public bool HasFoto
        {
            get { return foto != null && foto.Length > 0; }
        }

        public Bitmap ImagemBmp
        {
            get
            {
                // Requires foto (check HasFoto), since MemoryStream throws on null; the copy into
                // a new Bitmap lets both the stream and the decoded image be disposed here.
                using (MemoryStream ms = new MemoryStream(foto))
                using (Image img = Image.FromStream(ms))
                    return new Bitmap(img);
            }
        }

        /// <summary>
        /// Perfis de acesso atribuídos ao utilizador
        /// </summary>
        public AcessoRegraList Regras
        {
            get
            {
                AcessoRegraList lista = new AcessoRegraList(db);
                lista.SelectByUtilizador(UtilizadorID);
                return lista;
            }
        }

        /// <summary>
        /// Atribuições de perfis ao utilizador, com a sua validade
        /// </summary>
        public AcessoRegraUtilizadorList Pontos
        {
            get
            {
                AcessoRegraUtilizadorList lista = new AcessoRegraUtilizadorList(db);
                lista.SelectByrefUtilizador(UtilizadorID);
                return lista;
            }
        }

        /// <summary>
        /// Se tem um perfil de acesso válido nesse dia
        /// </summary>
        public bool TemRegraValida(DateTime agora)
        {
            // Point ID 0 turns off the point filter in RegraValida.
            return RegraValida(agora, 0);
        }

        /// <summary>
        /// Se tem um perfil de acesso válido nesse dia que permite o ponto de acesso
        /// </summary>
        public bool PodeAcederPonto(long acessoPontoID, DateTime agora)
        {
            return RegraValida(agora, acessoPontoID);
        }

        /// <summary>
        /// True when at least one assignment matches, since Scalar returns null when no row exists.
        /// Rows with UtilizaValidade 0 match on any day; otherwise the day must lie within the
        /// dates, with a missing start read as '' and a missing end as '9999-12-31'. A nonzero
        /// ponto also needs the rule to list that point in AcessoRegraPonto.
        /// </summary>
        private bool RegraValida(DateTime agora, long ponto)
        {
            // date() cuts stored text down to its date part, so the text comparison with @p1 works
            // on whole days, both ends included.
            return db.Scalar("SELECT 1 FROM AcessoRegraUtilizador aru WHERE aru.refUtilizador = @p0"
                + " AND (aru.UtilizaValidade = 0 OR (IFNULL(date(aru.DataInicio), '') <= @p1 AND IFNULL(date(aru.DataFim), '9999-12-31') >= @p1))"
                + " AND (@p2 = 0 OR EXISTS (SELECT 1 FROM AcessoRegraPonto arp WHERE arp.refAcessoRegra = aru.refAcessoRegra AND arp.refAcessoPonto = @p2))",
                UtilizadorID, agora.ToString("yyyy-MM-dd"), ponto) != null;
        }

        /// <summary>
        /// Cria o registo (apagado até ao Update) para o utilizador ter ID
        /// </summary>
        public void InsertTemp()
        {
            deleted = Deleteds.Deleted;
            // Other columns keep the table defaults; the new ID comes from last_insert_rowid.
            UtilizadorID = db.Insert("INSERT INTO Utilizador (deleted) VALUES (@p0)", (int)deleted);
        }

        public bool Update()
        {
            try
            {
                // Exactly one changed row means the user exists; Campo.Gravar stores MinValue
                // dates as NULL and drops any time part.
                if (db.Execute("UPDATE Utilizador SET Nome = @p1, NomeCompleto = @p2, BI = @p3, BIValidade = @p4, Empresa = @p5, Morada = @p6,"
                    + " Telemovel = @p7, DataIncricao = @p8, DataNascimento = @p9, Processo = @p10, ExternalID = @p11, deleted = @p12 WHERE UtilizadorID = @p0",
                    UtilizadorID, Nome, NomeCompleto, BI, Campo.Gravar(BIValidade), Empresa, Morada, Telemovel, Campo.Gravar(DataIncricao),
                    Campo.Gravar(DataNascimento), Processo, ExternalID, (int)deleted) == 1)
                    return true;
                // Reached when no row has this ID, for example 0 before InsertTemp.
                erro = "Utilizador " + UtilizadorID + " não existe";
            }
            catch (Exception ex)
            {
                // Database errors are kept as text rather than raised.
                erro = ex.Message;
            }
            return false;
        }

        /// <summary>
        /// Motivo da última falha do Update
        /// </summary>
        public string ErrorMsg()
        {
            return erro;
        }
    }

    /// <summary>
    /// Leitura e escrita dos valores das colunas
    /// </summary>
    internal static class Campo
    {
        public static long Long(object v)
        {
            return v is DBNull ? 0 : Convert.ToInt64(v);
        }

        /// <summary>
        /// Data guardada em texto ('yyyy-MM-dd' ou 'yyyy-MM-dd HH:mm:ss'), null quando vazia
        /// </summary>
        public static DateTime? Data(object v)
        {
            // DBNull turns into "" here and so gives null; text that cannot be parsed throws
            // FormatException.
            string s = Convert.ToString(v, CultureInfo.InvariantCulture);
            return s == "" ? (DateTime?)null : DateTime.Parse(s, CultureInfo.InvariantCulture);
        }

        public static string Gravar(DateTime? d)
        {
            // Both null and MinValue are stored as NULL, so reading back through Data and Ler
            // gives MinValue again.
            return d == null || d == DateTime.MinValue ? null : d.Value.ToString("yyyy-MM-dd");
        }
    }
}
