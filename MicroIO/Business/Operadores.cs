/*
 * Logs program operators in against the Operador table and checks which named actions their
 * profile grants. Autenticar builds an operator only when both the login and the password match a
 * row. TemAccao uses the loaded refPerfil to search PerfilAccao. The nested Securities classes
 * expose fixed secProfileAction values, each one carrying one dotted action-name string.
 */
using System.Data;
using MicroIO.Business.Utilizadores;
using MicroIO.Data;

namespace MicroIO.Business.Operadores
{
    /// <summary>
    /// Operador do programa e as acções que o seu perfil permite
    /// </summary>
    public class Operador
    {
        private Database db;
        public long OperadorID;
        public string Nome;
        public long refPerfil;

        public Operador(Database database)
        {
            db = database;
        }

        /// <summary>
        /// O operador com este login e palavra-passe, ou null
        /// </summary>
        public static Operador Autenticar(Database database, string login, string password)
        {
            DataTable t = database.Query("SELECT OperadorID, Nome, refPerfil FROM Operador WHERE Login = @p0 AND Password = @p1", login, password);
            // With no matching row the result is null, so the caller cannot tell a wrong login
            // from a wrong password.
            if (t.Rows.Count == 0) return null;
            Operador op = new Operador(database);
            op.OperadorID = Campo.Long(t.Rows[0]["OperadorID"]);
            op.Nome = t.Rows[0]["Nome"].ToString();
            op.refPerfil = Campo.Long(t.Rows[0]["refPerfil"]);
            return op;
        }

        /// <summary>
        /// Se o perfil do operador inclui a acção
        /// </summary>
        public bool TemAccao(string actionName)
        {
            // Relies on Scalar giving null when no row matches; any matching row grants the
            // action, and duplicate rows make no difference.
            return db.Scalar("SELECT 1 FROM PerfilAccao WHERE refPerfil = @p0 AND ActionName = @p1", refPerfil, actionName) != null;
        }
    }
}

namespace MicroIO.Business
{
    /// <summary>
    /// Acção de um perfil de segurança
    /// </summary>
    public class secProfileAction
    {
        public string ActionName { get; private set; }

        public secProfileAction(string actionName)
        {
            ActionName = actionName;
        }
    }
}

namespace SecurityNS
{
    public static class Securities
    {
        public static class Sistema
        {
            public static class Monitorizacao
            {
                /// <summary>
                /// Each name is "Monitorizacao." followed by the field's own name.
                /// </summary>
                public static readonly MicroIO.Business.secProfileAction CartaoSubstituicao = new MicroIO.Business.secProfileAction("Monitorizacao.CartaoSubstituicao");
                public static readonly MicroIO.Business.secProfileAction ControloVisitantes = new MicroIO.Business.secProfileAction("Monitorizacao.ControloVisitantes");
                public static readonly MicroIO.Business.secProfileAction MovimentoManual = new MicroIO.Business.secProfileAction("Monitorizacao.MovimentoManual");
                public static readonly MicroIO.Business.secProfileAction PesquisarAcessos = new MicroIO.Business.secProfileAction("Monitorizacao.PesquisarAcessos");
            }
        }
    }
}
