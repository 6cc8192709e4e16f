using System;
using MicroIO.Data;
using MicroIO.Types.Enums2;

namespace MicroIO.Business.Utilizadores.Grupos
{
    /// <summary>
    /// Grupo de utilizadores (o seu tipo é o tipo dos utilizadores)
    /// </summary>
    public class UtilizadorGrupo
    {
        public long GrupoID;
    }

    public class UtilizadorGrupoList : XList<UtilizadorGrupo>
    {
        public UtilizadorGrupoList(Database database) : base(database) { }

        /// <summary>
        /// Grupos com um dos tipos pedidos
        /// </summary>
        public void SelectByTipo(UtilizadorGrupoTipos tipos)
        {
            Preencher(r => new UtilizadorGrupo { GrupoID = Campo.Long(r["GrupoID"]) },
                "SELECT GrupoID FROM Grupo WHERE (Tipo & @p0) <> 0 ORDER BY GrupoID", (int)tipos);
        }
    }

    /// <summary>
    /// Pertença de um utilizador a um grupo
    /// </summary>
    public class UtilizadorGrupos
    {
        private Database db;
        public Utilizador Utilizador;
        public UtilizadorGrupo Grupo;

        public UtilizadorGrupos(Database database)
        {
            db = database;
        }

        /// <summary>
        /// Grava e devolve o novo ID (0 sem utilizador ou grupo)
        /// </summary>
        public long Insert()
        {
            if (Utilizador == null || Grupo == null)
                return 0;
            return db.Insert("INSERT INTO UtilizadorGrupos (refUtilizador, refGrupo) VALUES (@p0, @p1)", Utilizador.UtilizadorID, Grupo.GrupoID);
        }
    }
}
