/*
 * Records access movements in the UtilizadorAcesso table and reads them back. RegisterAcesso
 * writes one row from a card, an AccessResults decision and the access point, and stamps the
 * current computer as the post. AcessoEvento rebuilds a movement from a row and loads its user,
 * card and point on first use, then caches each one. The lists share one Ler method that builds a
 * filtered, newest-first query, and UtilizadorAcessoList adds searches by period, user and
 * location. Date and time are stored as separate invariant-culture text columns, and the period
 * filters join them back into one string that can be compared.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using MicroIO.Business.Cartoes;
using MicroIO.Business.ControloAcessos.Results;
using MicroIO.Business.Utilizadores;
using MicroIO.Data;
using MicroIO.Sige3.Business;
using MicroIO.Types.Enums2;
using Icones = MicroIO.Resources.Properties.Resources;

namespace MicroIO.Business.ControloAcessos
{
    /// <summary>
    /// Movimento em preparação nos assistentes (utilizador e cartão escolhidos); grava-se com RegisterAcesso
    /// </summary>
    public class UtilizadorAcesso
    {
        public Utilizador Utilizador;
        public long refCartao;

        /// <summary>
        /// The database argument is ignored; the object only carries the chosen user and card id.
        /// </summary>
        public UtilizadorAcesso(Database database)
        {
        }

        /// <summary>
        /// Grava o movimento com este posto; o último argumento não é usado
        /// </summary>
        public static void RegisterAcesso(Cartao cartao, AccessTypes tipo, DateTime data, DateTime hora, long idLocal, bool manual, AccessResults res,
            string obs, string operador, long grupoUtilizadorID, AcessoPonto ponto, bool naoUsado)
        {
            // User id, card id and card number are written as NULL when missing. Date and time use
            // the invariant culture so the stored text matches what AcessoEvento parses and what
            // the period filters compare. TipoValidade is Permitido only when res.Permit is true,
            // and Motivo is the manual reason or else the result's text.
            Sige3AppBase.Database.Execute("INSERT INTO UtilizadorAcesso (refUtilizador, refCartao, CartaoNumero, AcessoTipo, Data, Hora, refAcessoLocal, " +
                "refAcessoPonto, refPosto, Manual, TipoValidade, Resultado, Motivo, Observacao, Operador, refGrupoUtilizador) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15)",
                res.Ut == null ? null : (object)res.Ut.ID, cartao == null ? null : (object)cartao.CartaoID, cartao == null ? null : (object)cartao.CardNumber,
                (int)tipo, data.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), hora.ToString("HH:mm:ss", CultureInfo.InvariantCulture), idLocal, ponto == null ? null : (object)ponto.ID,
                Sige3AppBase.Info.Computer.ID, manual, (int)(res.Permit ? AccessValidation.Permitido : AccessValidation.Negado), (int)res.Resultado,
                res.Motivo, obs, operador, grupoUtilizadorID);
        }
    }

    /// <summary>
    /// Movimento para as grelhas: lido do registo ou recebido de outro posto
    /// </summary>
    public class AcessoEvento
    {
        private Database db;
        /// <summary>
        /// Ids read from the row; the matching objects are loaded on demand by the properties
        /// below.
        /// </summary>
        private long refUtilizador;
        private string numero;
        private Utilizador _utilizador;
        private Cartao _card;
        private AcessoPonto _ponto;

        public DateTime Data { get; set; }
        public DateTime Hora;
        public AccessTypes AcessoTipo;
        public AccessValidation TipoValidade;
        public long refcartao;
        public long refAcessoPonto;
        public string Motivo { get; set; }

        public AcessoEvento(Database database)
        {
            db = database;
        }

        internal AcessoEvento(Database database, DataRow r)
            : this(database)
        {
            // Data holds only the date column; Hora adds the time column to it, so a stored time
            // of 08:30:00 gives Hora at 08:30 on that same day.
            Data = DateTime.ParseExact(r["Data"].ToString(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
            Hora = Data + TimeSpan.Parse(r["Hora"].ToString(), CultureInfo.InvariantCulture);
            AcessoTipo = (AccessTypes)Convert.ToInt32(r["AcessoTipo"]);
            TipoValidade = (AccessValidation)Convert.ToInt32(r["TipoValidade"]);
            refUtilizador = Campo.Long(r["refUtilizador"]);
            refcartao = Campo.Long(r["refCartao"]);
            refAcessoPonto = Campo.Long(r["refAcessoPonto"]);
            // DBNull.ToString() gives an empty string, not null, so for events read from rows
            // CartaoNumero never falls back to the card.
            numero = r["CartaoNumero"].ToString();
            Motivo = r["Motivo"].ToString();
        }

        public Utilizador Utilizador
        {
            get
            {
                // Cached after the first load that returns a user; when the lookup returns null it
                // is tried again on each read, and no query runs while refUtilizador is 0.
                if (_utilizador == null && refUtilizador != 0) _utilizador = Utilizador.SelectByID(db, refUtilizador);
                return _utilizador;
            }
            set { _utilizador = value; }
        }

        public Cartao Card
        {
            get
            {
                // Loads through Cartao.GetByID, which uses the application database, not this
                // event's db.
                if (_card == null && refcartao != 0) _card = Cartao.GetByID(refcartao);
                return _card;
            }
            set
            {
                _card = value;
                // Keeps refcartao in step, so setting null resets it to 0 and stops the lazy
                // reload.
                refcartao = value == null ? 0 : value.CartaoID;
            }
        }

        public AcessoPonto AcessoPonto
        {
            get
            {
                if (_ponto == null && refAcessoPonto != 0) _ponto = AcessoPonto.Select(db, refAcessoPonto);
                return _ponto;
            }
        }

        /// <summary>
        /// O número gravado no movimento, senão o do cartão
        /// </summary>
        public string CartaoNumero
        {
            get { return numero ?? (Card == null ? "" : Card.CardNumber.ToString()); }
        }

        public string UtilizadorNome
        {
            get { return Utilizador == null ? "" : Utilizador.Nome; }
        }

        public string Local
        {
            get { return AcessoPonto == null || AcessoPonto.Local == null ? "" : AcessoPonto.Local.Nome; }
        }

        public string LocalNome
        {
            get { return Local; }
        }

        public string DataAsStr
        {
            get { return Data.ToString("dd-MM-yyyy"); }
        }

        public string HoraAsStr
        {
            get { return Hora.ToString("HH:mm:ss"); }
        }

        public Image IconeSentido
        {
            // Movements that are neither an entry nor an exit get no direction icon.
            get { return AcessoTipo == AccessTypes.Entrada ? Icones.sentido_entrada : AcessoTipo == AccessTypes.Saida ? Icones.sentido_saida : null; }
        }

        public Image IconeAcesso
        {
            // Any validation other than Permitido shows the denied icon.
            get { return TipoValidade == AccessValidation.Permitido ? Icones.acesso_permitido : Icones.acesso_negado; }
        }
    }

    public class AcessoEventoList : XList<AcessoEvento>
    {
        public AcessoEventoList(Database database) : base(database) { }

        /// <summary>
        /// Os movimentos que cumprem a condição, mais recentes primeiro (limite -1 = todos)
        /// </summary>
        protected void Ler(string condicao, int limite, params object[] valores)
        {
            // The condition is pasted into the SQL, with values bound as @p0 and up; the last
            // ORDER BY key orders movements of the same second by row id.
            Preencher(r => new AcessoEvento(db, r), "SELECT * FROM UtilizadorAcesso WHERE " + condicao +
                " ORDER BY Data DESC, Hora DESC, UtilizadorAcessoID DESC LIMIT " + limite, valores);
        }

        protected static string Momento(DateTime d)
        {
            // Zero-padded, fixed-width text sorts in time order, so BETWEEN can compare it with
            // Data || ' ' || Hora; both ends are inclusive, so an end of 18:00:00 includes a
            // movement at exactly 18:00:00.
            return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Movimentos registados por um posto no período
        /// </summary>
        public void SelectByPeriodoPosto(DateTime de, DateTime ate, long postoID)
        {
            Ler("Data || ' ' || Hora BETWEEN @p0 AND @p1 AND refPosto = @p2", -1, Momento(de), Momento(ate), postoID);
        }

        /// <summary>
        /// Mais recentes primeiro; ordenação estável, para os do mesmo segundo ficarem pela ordem lida
        /// </summary>
        public void SortByDataHora()
        {
            // The key is the date from Data plus the time of day from Hora, the same order the SQL
            // query uses.
            Itens = Itens.OrderByDescending(e => e.Data.Date + e.Hora.TimeOfDay).ToList();
        }
    }

    /// <summary>
    /// Pesquisa no registo de acessos, mais recentes primeiro
    /// </summary>
    public class UtilizadorAcessoList : AcessoEventoList
    {
        public UtilizadorAcessoList(Database database) : base(database) { }

        public void SelectByPeriodo(DateTime de, DateTime ate)
        {
            Ler("Data || ' ' || Hora BETWEEN @p0 AND @p1", -1, Momento(de), Momento(ate));
        }

        public void SelectByUtilizadorLast500(Utilizador ut)
        {
            // At most the 500 newest movements of this user.
            Ler("refUtilizador = @p0", 500, ut.ID);
        }

        public void SelectByLocalLast1000(AcessoLocal local)
        {
            // Filters on the refAcessoLocal stored in each movement, not on the point's current
            // location.
            Ler("refAcessoLocal = @p0", 1000, local.ID);
        }
    }
}
