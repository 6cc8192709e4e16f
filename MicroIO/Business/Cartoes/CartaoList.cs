using System;
using MicroIO.Data;
using MicroIO.Types.Enums2;

namespace MicroIO.Business.Cartoes
{
    public class CartaoList : XList<Cartao>
    {
        public CartaoList(Database database) : base(database) { }

        private void Selecionar(string condicao, params object[] valores)
        {
            Preencher(r => Cartao.Ler(db, r), "SELECT * FROM Cartao WHERE " + condicao + " ORDER BY CardNumber", valores);
        }

        /// <summary>
        /// Cartões livres (sem utilizador) do tipo
        /// </summary>
        public void SelectFreeByTipo(int tipo)
        {
            Selecionar("Tipo = @p0 AND IFNULL(refUtilizador, 0) = 0", tipo);
        }

        /// <summary>
        /// Cartões do tipo que têm utilizador
        /// </summary>
        public void SelectAtribuidosByTipo(CartaoTipoEnum tipo)
        {
            Selecionar("Tipo = @p0 AND IFNULL(refUtilizador, 0) <> 0", (int)tipo);
        }

        internal void SelectByUtilizador(long utilizadorID)
        {
            Selecionar("refUtilizador = @p0", utilizadorID);
        }

        /// <summary>
        /// Liberta todos os cartões da lista
        /// </summary>
        public void Libertar()
        {
            foreach (Cartao c in Itens)
                c.Libertar();
        }
    }
}
