using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace MicroIO.Data
{
    /// <summary>
    /// Base de dados SQLite do sistema. Um ficheiro novo recebe o esquema (schema.sql).
    /// Os valores passam como parâmetros @p0, @p1, ... pela ordem dada.
    /// </summary>
    public class Database
    {
        private readonly SqliteConnection _con;
        private readonly object _lock = new object();

        public string Ficheiro { get; private set; }

        public Database(string ficheiro)
        {
            Ficheiro = ficheiro;
            bool novo = !File.Exists(ficheiro) || new FileInfo(ficheiro).Length == 0;
            _con = new SqliteConnection("Data Source=" + ficheiro);
            _con.Open();
            if (novo)
            {
                using (Stream s = typeof(Database).Assembly.GetManifestResourceStream("MicroIO.schema.sql"))
                using (StreamReader r = new StreamReader(s))
                    Execute(r.ReadToEnd());
            }
        }

        private SqliteCommand Comando(string sql, object[] valores)
        {
            SqliteCommand cmd = _con.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < valores.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, valores[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// Linhas de uma consulta
        /// </summary>
        public DataTable Query(string sql, params object[] valores)
        {
            lock (_lock)
                using (SqliteCommand cmd = Comando(sql, valores))
                using (IDataReader r = cmd.ExecuteReader())
                {
                    DataTable t = new DataTable();
                    t.Load(r);
                    return t;
                }
        }

        /// <summary>
        /// Executa e devolve o número de linhas afectadas
        /// </summary>
        public int Execute(string sql, params object[] valores)
        {
            lock (_lock)
                using (SqliteCommand cmd = Comando(sql, valores))
                    return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Primeiro valor da consulta (null quando não há linhas)
        /// </summary>
        public object Scalar(string sql, params object[] valores)
        {
            lock (_lock)
                using (SqliteCommand cmd = Comando(sql, valores))
                {
                    object o = cmd.ExecuteScalar();
                    return o is DBNull ? null : o;
                }
        }

        /// <summary>
        /// Executa um INSERT e devolve o ID da nova linha
        /// </summary>
        public long Insert(string sql, params object[] valores)
        {
            lock (_lock)
            {
                using (SqliteCommand cmd = Comando(sql, valores))
                    cmd.ExecuteNonQuery();
                using (SqliteCommand cmd = Comando("SELECT last_insert_rowid()", new object[0]))
                    return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }
    }
}
