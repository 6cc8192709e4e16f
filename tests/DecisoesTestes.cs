/*
 * Checks the access decisions that CanAcess.CanAccess makes for sample cards and access points,
 * and that Main records each result and shows it in its grid. Decidir is the shared path: it loads
 * a Cartao by card number from db and asks CanAccess for a verdict at the application's current
 * time, in the given direction, at the AcessoPonto selected by id. The theory can seed a previous
 * movement so that the anti-passback rules have history to see. The two facts then change an
 * AccessResults through ForceResult and MotivoManual, or send it through ToFrame and the
 * frame-reading constructor and back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MicroIO.Business.Cartoes;
using MicroIO.Business.ControloAcessos;
using MicroIO.Business.ControloAcessos.Results;
using MicroIO.Sige3.Business;
using MicroIO.Types.Enums2;
using Monitorizacao;
using Xunit;
using R = MicroIO.Business.ControloAcessos.Results.AccessResults.Results;

namespace Testes
{
    /// <summary>
    /// Issue 5: decisões de acesso (CanAccess, AccessResults) e o seu registo por Main
    /// </summary>
    public class DecisoesTestes : Ambiente
    {
        /// <summary>
        /// A fresh Cartao bound to db is filled by SelectByCardNumber, so numbers with no card or
        /// no user, such as 1099, still reach CanAccess and are expected to give CartaoInvalido.
        /// </summary>
        private AccessResults Decidir(long numero, long ponto, AccessTypes sentido)
        {
            Cartao c = new Cartao(db);
            c.SelectByCardNumber(numero);
            return CanAcess.CanAccess(c, Sige3AppBase.Now, sentido, AcessoPonto.Select(db, ponto));
        }

        /// <summary>
        /// Cada regra pelo cartão de exemplo que a exercita; Main regista o movimento e a sua grelha lê-o de volta
        /// </summary>
        [Theory]
        [InlineData(1001, 1, AccessTypes.Entrada, AccessTypes.Undefined, R.Ok, "Acesso permitido: entrada em Entrada Principal")]
        [InlineData(1099, 1, AccessTypes.Entrada, AccessTypes.Undefined, R.CartaoInvalido, "Cartão desconhecido ou sem utilizador: entrada em Entrada Principal")]
        [InlineData(1003, 1, AccessTypes.Entrada, AccessTypes.Undefined, R.CartaoForaDeUso, "Cartão fora de uso: entrada em Entrada Principal")]
        [InlineData(1002, 1, AccessTypes.Saida, AccessTypes.Undefined, R.CartaoExpirado, "Cartão fora da validade: saída em Entrada Principal")]
        [InlineData(1004, 1, AccessTypes.Entrada, AccessTypes.Undefined, R.SemPerfilValido, "Sem perfil de acesso válido: entrada em Entrada Principal")]
        [InlineData(1006, 1, AccessTypes.Entrada, AccessTypes.Undefined, R.SemPerfilValido, "Sem perfil de acesso válido: entrada em Entrada Principal")]
        [InlineData(1005, 2, AccessTypes.Entrada, AccessTypes.Undefined, R.PontoNaoPermitido, "Perfil não permite o ponto: entrada em Portão Norte")]
        [InlineData(1005, 1, AccessTypes.Entrada, AccessTypes.Saida, R.Ok, "Acesso permitido: entrada em Entrada Principal")]
        [InlineData(9003, 2, AccessTypes.Entrada, AccessTypes.Entrada, R.EntradaPontoB, "Anti-passback: entrada repetida em Portão Norte")]
        [InlineData(8004, 1, AccessTypes.Saida, AccessTypes.Saida, R.SaidaPontoA, "Anti-passback: saída repetida em Entrada Principal")]
        public void CadaRegraDecideORegistoEAGrelhaMostramOMotivo(long numero, long ponto, AccessTypes sentido, AccessTypes anterior, R esperado, string motivo)
        {
            // Only three rows pass a previous direction. The insert copies the card's user into a
            // movement dated today at midnight with refPosto 2. For 9003, an earlier Entrada makes
            // a second Entrada give EntradaPontoB. For 8004, an earlier Saida makes a second Saida
            // give SaidaPontoA. For 1005, an earlier Saida leaves the Entrada allowed.
            if (anterior != AccessTypes.Undefined)
                db.Execute("INSERT INTO UtilizadorAcesso (refUtilizador, AcessoTipo, Data, Hora, refPosto, TipoValidade) SELECT refUtilizador, @p1, @p2, '00:00:00', 2, 1"
                    + " FROM Cartao WHERE CardNumber = @p0", numero, (int)anterior, DateTime.Today.ToString("yyyy-MM-dd"));
            // Main must exist and be shown before RegistaAcesso and the grid refresh below; the
            // decision itself never uses it.
            Main main = new Main();
            main.Show();
            AccessResults res = Decidir(numero, ponto, sentido);
            Assert.Equal(esperado, res.Resultado);
            // Permit is expected to be true exactly when the result is Ok, so every denial code in
            // the data rows must map to Permit false.
            Assert.Equal(esperado == R.Ok, res.Permit);

            main.RegistaAcesso(res);
            Chamar(main, "ForceRefreshGrid");
            // Row 0 is expected to be the movement just recorded, even in the rows where a
            // previous movement was seeded.
            DataGridViewRow linha = Campo<DataGridView>(main, "grid").Rows[0];
            // The cells from the fifth on are compared: the place (point 1 shows as Portaria
            // Principal, point 2 as Portão Norte), the card number as text, the user's name or an
            // empty string when the result has no user, and the reason text.
            Assert.Equal(new[] { ponto == 1 ? "Portaria Principal" : "Portão Norte", numero.ToString(), res.Ut == null ? "" : res.Ut.Nome, motivo },
                linha.Cells.Cast<DataGridViewCell>().Skip(4).Select(c => c.FormattedValue.ToString()));
            // The bound AcessoEvento must carry Permitido only for Ok; every other result,
            // anti-passback included, is recorded as Negado.
            Assert.Equal(esperado == R.Ok ? AccessValidation.Permitido : AccessValidation.Negado, ((AcessoEvento)linha.DataBoundItem).TipoValidade);
        }

        [Fact]
        public void ForceResultEMotivoManualMudamMotivoEPermit()
        {
            AccessResults res = Decidir(1004, 1, AccessTypes.Entrada);
            // Card 1004 has no valid profile, so forcing ManualEntrance alone must turn Permit on
            // and switch Motivo to the manual-movement text for the same direction and point.
            res.ForceResult = R.ManualEntrance;
            Assert.True(res.Permit);
            Assert.Equal("Movimento manual: entrada em Entrada Principal", res.Motivo);
            // A MotivoManual replaces the generated reason outright, with no prefix added.
            res.MotivoManual = "Esqueceu-se do cartão";
            Assert.Equal("Esqueceu-se do cartão", res.Motivo);
            res.ForceResult = R.EntradaPermitidaPorOperador;
            Assert.True(res.Permit);
            // Forcing an anti-passback code makes Permit false again, so Permit follows the forced
            // result both ways.
            res.ForceResult = R.EntradaPontoB;
            Assert.False(res.Permit);
        }

        [Fact]
        public void TramaLidaNoutroPostoDaOMesmoResultado()
        {
            AccessResults res = Decidir(1005, 1, AccessTypes.Saida);
            // The reason contains a '|' and must still come back unchanged after ToFrame and
            // parsing.
            res.MotivoManual = "Reunião | sala 2";
            AccessResults lido = new AccessResults(res.ToFrame());
            // Hora only has to match within one millisecond after the round trip.
            Assert.Equal(res.Hora, lido.Hora, TimeSpan.FromMilliseconds(1));
            // Card 1005 resolves to user 5 and card id 5, at point 1 with direction Saida. The
            // parsed frame must rebuild the user, card and point objects with those ids.
            Assert.Equal(new object[] { res.Resultado, res.Data, 5L, 5L, 1L, AccessTypes.Saida, "Reunião | sala 2" },
                new object[] { lido.Resultado, lido.Data, lido.Ut.ID, lido.Cartao.CartaoID, lido.AcessoPonto.ID, lido.AccessTypes, lido.Motivo });

            // A denial with no user also makes the round trip: the reason is built for point 2,
            // and Ut stays null.
            lido = new AccessResults(Decidir(1099, 2, AccessTypes.Entrada).ToFrame());
            Assert.Equal("Cartão desconhecido ou sem utilizador: entrada em Portão Norte", lido.Motivo);
            Assert.Null(lido.Ut);
        }
    }
}
