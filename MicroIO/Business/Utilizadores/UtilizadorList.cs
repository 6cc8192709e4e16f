using System;
using MicroIO.Data;
using MicroIO.Types.Enums2;

namespace MicroIO.Business.Utilizadores
{
    /// <summary>
    /// Lista de utilizadores (os apagados nunca entram)
    /// </summary>
    public class UtilizadorList : XList<Utilizador>
    {
        public UtilizadorList(Database database) : base(database) { }

        private void Selecionar(string resto, params object[] valores)
        {
            Preencher(r => Utilizador.Ler(db, r), "SELECT * FROM Utilizador u WHERE deleted = 0" + resto, valores);
        }

        public void SelectAll()
        {
            Selecionar(" ORDER BY UtilizadorID");
        }

        public void SelectAllByNome()
        {
            Selecionar(" ORDER BY Nome");
        }

        /// <summary>
        /// Utilizadores com um cartão activo
        /// </summary>
        public void SelectComCartao()
        {
            Selecionar(" AND EXISTS (SELECT 1 FROM Cartao c WHERE c.refUtilizador = u.UtilizadorID AND c.Estado = @p0) ORDER BY Nome",
                (int)CartaoEstados.Ativo);
        }

        /// <summary>
        /// Utilizadores de um grupo com um dos tipos pedidos
        /// </summary>
        public void SelectByTipo(UtilizadorTipos tipos)
        {
            Selecionar(" AND EXISTS (SELECT 1 FROM UtilizadorGrupos ug JOIN Grupo g ON g.GrupoID = ug.refGrupo"
                + " WHERE ug.refUtilizador = u.UtilizadorID AND (g.Tipo & @p0) <> 0) ORDER BY Nome", (int)tipos);
        }
    }
}
