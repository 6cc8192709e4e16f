/*
 * Stores an extra tax-number record for a user: the caller sets refUtilizador and nif, then Insert
 * writes one row.
 */
using System;
using MicroIO.Data;

namespace MicroIO.Business.Custom
{
    /// <summary>
    /// Dados adicionais de um utilizador (NIF)
    /// </summary>
    public class CustomUtilizador
    {
        private Database db;
        public long refUtilizador;
        public string nif;

        public CustomUtilizador(Database database)
        {
            db = database;
        }

        public void Insert()
        {
            db.Insert("INSERT INTO CustomUtilizador (refUtilizador, nif) VALUES (@p0, @p1)", refUtilizador, nif);
        }
    }
}
