using System;
using System.Data;
using MicroIO.Business.Utilizadores;
using MicroIO.Data;
using MicroIO.Hardware;
using MicroIO.Sige3.Business;
using MicroIO.Types.Enums2;

namespace MicroIO.Business.Cartoes
{
    /// <summary>
    /// Cartão de acesso; sem utilizador está livre
    /// </summary>
    public class Cartao
    {
        private Database db;

        public long CartaoID { get; set; }
        public long CardNumber { get; set; }
        public long refUtilizador { get; set; }
        public Utilizador Utilizador { get; set; }
        public CartaoEstados Estado { get; set; }
        public CartaoTipoEnum Tipo { get; set; }
        public bool ValidadeActiva { get; set; }
        public DateTime DataValidade { get; set; }

        public Cartao(Database database)
        {
            db = database;
        }

        /// <summary>
        /// Nome do utilizador do cartão (para as grelhas)
        /// </summary>
        public string DisplayName
        {
            get { return Utilizador == null ? "" : Utilizador.Nome; }
        }

        public string DataValidadeAsStr
        {
            get { return ValidadeActiva ? DataValidade.ToShortDateString() : ""; }
        }

        /// <summary>
        /// Cartão em uso normal (activo)
        /// </summary>
        public bool IsNormal
        {
            get { return Estado == CartaoEstados.Ativo; }
        }

        /// <summary>
        /// Copia a linha (uma linha vazia deixa o cartão por carregar)
        /// </summary>
        private void Carregar(DataRow r)
        {
            CartaoID = Campo.Long(r["CartaoID"]);
            CardNumber = Campo.Long(r["CardNumber"]);
            refUtilizador = Campo.Long(r["refUtilizador"]);
            Utilizador = refUtilizador == 0 ? null : Utilizador.SelectByID(db, refUtilizador);
            Estado = (CartaoEstados)Campo.Long(r["Estado"]);
            Tipo = (CartaoTipoEnum)Campo.Long(r["Tipo"]);
            ValidadeActiva = Campo.Long(r["ValidadeActiva"]) != 0;
            DataValidade = Campo.Data(r["DataValidade"]) ?? DateTime.MinValue;
        }

        internal static Cartao Ler(Database database, DataRow r)
        {
            Cartao c = new Cartao(database);
            c.Carregar(r);
            return c;
        }

        private bool Selecionar(string condicao, params object[] valores)
        {
            DataTable t = db.Query("SELECT * FROM Cartao WHERE " + condicao, valores);
            Carregar(t.Rows.Count == 0 ? t.NewRow() : t.Rows[0]);
            return t.Rows.Count > 0;
        }

        public bool SelectByCardNumber(long numero)
        {
            return Selecionar("CardNumber = @p0", numero);
        }

        public bool SelectByCard(Card card)
        {
            return SelectByCardNumber(card.Numero);
        }

        /// <summary>
        /// O cartão com este ID, ou null
        /// </summary>
        public static Cartao GetByID(long id)
        {
            Cartao c = new Cartao(Sige3AppBase.Database);
            return c.Selecionar("CartaoID = @p0", id) ? c : null;
        }

        /// <summary>
        /// Cartão actual do utilizador: activo, o de substituição antes do normal; null sem nenhum
        /// </summary>
        internal static Cartao SelectActual(Database database, long utilizadorID)
        {
            Cartao c = new Cartao(database);
            return c.Selecionar("refUtilizador = @p0 AND Estado = @p1 ORDER BY Tipo = @p2 DESC, CartaoID LIMIT 1",
                utilizadorID, (int)CartaoEstados.Ativo, (int)CartaoTipoEnum.CartaoSubstituicao) ? c : null;
        }

        public Utilizador GetUtilizador()
        {
            return Utilizador;
        }

        /// <summary>
        /// Dá o cartão ao utilizador (grava-se com Update); o segundo argumento não é usado
        /// </summary>
        public void Atribuir(Utilizador ut, object outro)
        {
            Utilizador = ut;
            refUtilizador = ut.UtilizadorID;
        }

        /// <summary>
        /// Tira o cartão ao utilizador e grava-o livre; os cartões do utilizador em substituição voltam a activos
        /// </summary>
        public void Libertar()
        {
            db.Execute("UPDATE Cartao SET Estado = @p1 WHERE refUtilizador = @p0 AND Estado = @p2",
                refUtilizador, (int)CartaoEstados.Ativo, (int)CartaoEstados.EmSubstituicao);
            Utilizador = null;
            refUtilizador = 0;
            Update();
        }

        public void Update()
        {
            if (Utilizador != null)
                refUtilizador = Utilizador.UtilizadorID;
            db.Execute("UPDATE Cartao SET CardNumber = @p1, refUtilizador = @p2, Estado = @p3, Tipo = @p4, ValidadeActiva = @p5, DataValidade = @p6 WHERE CartaoID = @p0",
                CartaoID, CardNumber, refUtilizador == 0 ? null : (object)refUtilizador, (int)Estado, (int)Tipo, ValidadeActiva ? 1 : 0, Campo.Gravar(DataValidade));
        }

        /// <summary>
        /// Grava o cartão; o código mestre que o chamador passa não é verificado nem guardado
        /// </summary>
        public void Update(string codigoMestre)
        {
            Update();
        }
    }
}
