using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using MicroIO.Data;

namespace MicroIO.Business
{
    /// <summary>
    /// Lista de objectos de negócio que se preenche com os seus métodos Select...
    /// </summary>
    public class XList<T> : IEnumerable<T>
    {
        protected Database db;
        protected List<T> Itens = new List<T>();

        public XList(Database database)
        {
            db = database;
        }

        public int Count
        {
            get { return Itens.Count; }
        }

        public T this[int i]
        {
            get { return Itens[i]; }
        }

        public void Add(T item)
        {
            Itens.Add(item);
        }

        /// <summary>
        /// Cópia da lista, para ligar a uma grelha ou combo (cada chamada dá uma nova fonte de dados)
        /// </summary>
        public List<T> AsGeneric
        {
            get { return new List<T>(Itens); }
        }

        /// <summary>
        /// Substitui o conteúdo pelas linhas da consulta, cada uma lida por criar
        /// </summary>
        protected void Preencher(Func<DataRow, T> criar, string sql, params object[] valores)
        {
            Itens.Clear();
            foreach (DataRow r in db.Query(sql, valores).Rows)
                Itens.Add(criar(r));
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Itens.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Itens.GetEnumerator();
        }
    }
}
