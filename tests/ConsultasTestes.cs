/*
 * Tests of the queries behind the grids and combos: free and assigned cards by type, users with
 * cards excluding deleted ones, the main grid's last-hour movements for this workstation, and the
 * capped per-user and per-place searches. Rows go straight into UtilizadorAcesso through Movimento
 * or a recursive SQL series. They are read back through the list classes or the main window's
 * grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MicroIO.Business.Cartoes;
using MicroIO.Business.ControloAcessos;
using MicroIO.Business.Utilizadores;
using MicroIO.Types.Enums2;
using Monitorizacao;
using Xunit;

namespace Testes
{
    /// <summary>
    /// Issue 4: as regras das consultas em que as grelhas e combos assentam
    /// </summary>
    public class ConsultasTestes : Ambiente
    {
        /// <summary>
        /// Movimento permitido do utilizador (cartão 1000 + id) no local e ponto com o mesmo id
        /// </summary>
        private void Movimento(DateTime quando, long posto, string motivo, long utilizador = 1, long local = 1)
        {
            // @p0 fills user, card id and card number 1000 + id (user 2 gives card 1002), and @p3
            // fills both place and point; date and time are stored as separate text.
            db.Execute("INSERT INTO UtilizadorAcesso (refUtilizador, refCartao, CartaoNumero, AcessoTipo, Data, Hora, refAcessoLocal, refAcessoPonto, refPosto,"
                + " TipoValidade, Motivo) VALUES (@p0, @p0, 1000 + @p0, 1, @p1, @p2, @p3, @p3, @p4, 1, @p5)",
                utilizador, quando.ToString("yyyy-MM-dd"), quando.ToString("HH:mm:ss"), local, posto, motivo);
        }

        [Fact]
        public void CartoesLivresOuAtribuidosEUtilizadoresApagadosDeFora()
        {
            CartaoList cartoes = new CartaoList(db);
            // Each Select call reloads the same list, so Numeros reflects only the latest query.
            long[] Numeros() => cartoes.Select(c => c.CardNumber).ToArray();
            cartoes.SelectFreeByTipo((int)CartaoTipoEnum.CartaoSubstituicao);
            Assert.Equal(new long[] { 9001, 9002 }, Numeros());
            cartoes.SelectFreeByTipo((int)CartaoTipoEnum.Visit);
            Assert.Equal(new long[] { 8001, 8002, 8003 }, Numeros());
            cartoes.SelectAtribuidosByTipo(CartaoTipoEnum.CartaoSubstituicao);
            Assert.Equal(new long[] { 9003 }, Numeros());
            cartoes.SelectAtribuidosByTipo(CartaoTipoEnum.Visit);
            Assert.Equal(new long[] { 8004 }, Numeros());

            // Gabriela (apagada) fica com um cartão e Daniel sem o seu
            db.Execute("UPDATE Cartao SET refUtilizador = 7 WHERE CardNumber = 9001");
            db.Execute("UPDATE Cartao SET refUtilizador = NULL WHERE CardNumber = 1004");
            UtilizadorList uts = new UtilizadorList(db);
            // The deleted user 7 is left out even while holding card 9001, and so is the user
            // whose card 1004 was cleared.
            uts.SelectComCartao();
            Assert.Equal(new[] { "Ana Martins", "Bruno Costa", "Carla Sousa", "Eduarda Pinto", "Fernando Rocha", "Hugo Santos" }, uts.Select(u => u.Nome));
            uts.SelectAllByNome();
            Assert.DoesNotContain("Gabriela Nunes", uts.Select(u => u.Nome));
            // The name list also leaves out the deleted user, leaving seven.
            Assert.Equal(7, uts.Count);
        }

        [Fact]
        public void GrelhaDoMainMostraOsMovimentosDoPostoDaUltimaHoraMaisRecentesPrimeiro()
        {
            DateTime agora = DateTime.Now;
            // Each row tests one rule: 70 minutes is outside the hour, posto 2 is another
            // workstation, and the 20 rows sharing one second test ordering among equal times.
            Movimento(agora.AddMinutes(-70), 1, "há 70 minutos");
            Movimento(agora.AddMinutes(-5), 2, "outro posto");
            Movimento(agora.AddMinutes(-50), 1, "há 50 minutos", 2);
            for (int i = 1; i <= 20; i++)
                Movimento(agora.AddMinutes(-10), 1, "mesmo segundo " + i);
            Main main = new Main();
            main.Show();
            DataGridView grid = Campo<DataGridView>(main, "grid");
            string[] Motivos() => grid.Rows.Cast<DataGridViewRow>().Select(r => ((AcessoEvento)r.DataBoundItem).Motivo).ToArray();
            // Among equal timestamps the later insert comes first, so 20 down to 1, followed by
            // user 2's row from 50 minutes ago.
            Assert.Equal(Enumerable.Range(1, 20).Reverse().Select(i => "mesmo segundo " + i).Concat(new[] { "há 50 minutos" }), Motivos());
            // The cells from the third on are date, time, place, card 1002 (1000 + user 2), user
            // name and reason.
            Assert.Equal(new[] { agora.AddMinutes(-50).ToString("dd-MM-yyyy"), agora.AddMinutes(-50).ToString("HH:mm:ss"), "Portaria Principal", "1002", "Bruno Costa", "há 50 minutos" },
                grid.Rows[20].Cells.Cast<DataGridViewCell>().Skip(2).Select(c => c.FormattedValue.ToString()));

            // Actualizar
            Movimento(agora, 1, "novo");
            // ForceRefreshGrid is reached by reflection, and the newly inserted row must come out
            // on top.
            Chamar(main, "ForceRefreshGrid");
            Assert.Equal(new[] { "novo", "mesmo segundo 20" }, Motivos().Take(2));
        }

        [Fact]
        public void PesquisaPorUtilizadorEPorLocalDaOsUltimos500E1000()
        {
            // Inserts 1001 rows for user 1 at place 1, timed 00:00:01 to 00:16:41 by time(i,
            // 'unixepoch') with reasons M1 to M1001, so time order matches i.
            db.Execute("WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 1001) INSERT INTO UtilizadorAcesso (refUtilizador, AcessoTipo,"
                + " Data, Hora, refAcessoLocal, refPosto, TipoValidade, Motivo) SELECT 1, 1, '2026-01-01', time(i, 'unixepoch'), 1, 1, 1, 'M' || i FROM n");
            Movimento(new DateTime(2026, 1, 2), 2, "outro", 2, 2);
            UtilizadorList uts = new UtilizadorList(db);
            uts.SelectAll();
            UtilizadorAcessoList lista = new UtilizadorAcessoList(db);
            lista.SelectByUtilizadorLast500(uts[0]);
            // Newest first, the 500 rows kept run from M1001 down to M502 (1001 − 499).
            Assert.Equal(new object[] { 500, "M1001", "M502" }, new object[] { lista.Count, lista[0].Motivo, lista[499].Motivo });
            lista.SelectByLocalLast1000(new AcessoLocal { ID = 1 });
            // The place query keeps 1000 rows, M1001 down to M2, and the row for place 2 is not
            // among them.
            Assert.Equal(new object[] { 1000, "M1001", "M2" }, new object[] { lista.Count, lista[0].Motivo, lista[999].Motivo });
        }
    }
}
