/*
 * Decides whether a card may pass an access point at a given moment, and wraps the decision in an
 * AccessResults that carries the card's user, the direction, the point and the moment. CanAccess
 * takes the user from the card, and Decide checks the rules in a fixed order and returns the first
 * one that fails, or Ok.
 */
using System;
using MicroIO.Business.Cartoes;
using MicroIO.Business.Utilizadores;
using MicroIO.Sige3.Business;
using MicroIO.Types.Enums2;

namespace MicroIO.Business.ControloAcessos.Results
{
    /// <summary>
    /// Decide se um cartão passa num ponto de acesso
    /// </summary>
    public static class CanAcess
    {
        public static AccessResults CanAccess(Cartao cartao, DateTime agora, AccessTypes tipo, AcessoPonto ponto)
        {
            // A null card gives a null user, and Decide turns that into CartaoInvalido before it
            // touches the card.
            Utilizador ut = cartao == null ? null : cartao.Utilizador;
            return new AccessResults(Decide(cartao, ut, agora, tipo, ponto), agora, ut, tipo, ponto, cartao);
        }

        /// <summary>
        /// As regras pela ordem; o anti-passback olha para o último movimento permitido do utilizador em qualquer ponto
        /// </summary>
        private static AccessResults.Results Decide(Cartao cartao, Utilizador ut, DateTime agora, AccessTypes tipo, AcessoPonto ponto)
        {
            if (ut == null) return AccessResults.Results.CartaoInvalido;
            if (!cartao.IsNormal) return AccessResults.Results.CartaoForaDeUso;
            // Compares dates only, so a card stays valid for the whole day of DataValidade and
            // fails from the next day.
            if (cartao.ValidadeActiva && cartao.DataValidade.Date < agora.Date) return AccessResults.Results.CartaoExpirado;

            if (!ut.TemRegraValida(agora)) return AccessResults.Results.SemPerfilValido;
            if (!ut.PodeAcederPonto(ponto.ID, agora)) return AccessResults.Results.PontoNaoPermitido;

            object ultimo = Sige3AppBase.Database.Scalar("SELECT AcessoTipo FROM UtilizadorAcesso WHERE refUtilizador = @p0 AND TipoValidade = @p1 ORDER BY Data DESC, Hora DESC, UtilizadorAcessoID DESC LIMIT 1",
                ut.ID, (int)AccessValidation.Permitido);
            // Repeating the direction of the last permitted movement is refused, and Undefined
            // skips this check; any repeated direction other than Entrada reports SaidaPontoA.
            if (tipo != AccessTypes.Undefined && Convert.ToInt32(ultimo) == (int)tipo)
                return tipo == AccessTypes.Entrada ? AccessResults.Results.EntradaPontoB : AccessResults.Results.SaidaPontoA;
            return AccessResults.Results.Ok;
        }
    }
}
