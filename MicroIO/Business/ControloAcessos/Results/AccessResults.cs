using System;
using System.Globalization;
using MicroIO.Business.Cartoes;
using MicroIO.Business.Utilizadores;
using MicroIO.Sige3.Business;
using MicroIO.Types.Enums2;

namespace MicroIO.Business.ControloAcessos.Results
{
    /// <summary>
    /// Resultado de um acesso: decisão, utilizador, cartão, ponto, sentido e momento
    /// </summary>
    public class AccessResults
    {
        public enum Results
        {
            Ok,
            ManualEntrance,
            EntradaPermitidaPorOperador,
            EntradaPontoB,
            SaidaPontoA,
            CartaoInvalido,
            CartaoForaDeUso,
            CartaoExpirado,
            SemPerfilValido,
            PontoNaoPermitido
        }

        /// <summary>
        /// Texto de cada resultado, pela ordem de Results ({0} sentido, {1} " em " ponto)
        /// </summary>
        private static readonly string[] Textos =
        {
            "Acesso permitido: {0}{1}",
            "Movimento manual: {0}{1}",
            "Permitido pelo operador: {0}{1}",
            "Anti-passback: entrada repetida{1}",
            "Anti-passback: saída repetida{1}",
            "Cartão desconhecido ou sem utilizador: {0}{1}",
            "Cartão fora de uso: {0}{1}",
            "Cartão fora da validade: {0}{1}",
            "Sem perfil de acesso válido: {0}{1}",
            "Perfil não permite o ponto: {0}{1}"
        };

        /// <summary>
        /// Com os milésimos, para os movimentos do mesmo segundo ficarem pela ordem na grelha
        /// </summary>
        private const string FormatoData = "yyyy-MM-dd HH:mm:ss.fff";

        public Results Resultado { get; private set; }
        public Utilizador Ut { get; private set; }
        public Cartao Cartao { get; private set; }
        public AccessTypes AccessTypes { get; private set; }
        public AcessoPonto AcessoPonto { get; private set; }
        public DateTime Hora { get; private set; }
        public string MotivoManual { get; set; }

        public AccessResults(Results resultado, AccessTypes tipo, AcessoPonto ponto)
        {
            Resultado = resultado;
            AccessTypes = tipo;
            AcessoPonto = ponto;
        }

        /// <summary>
        /// Com o cartão actual do utilizador (o semáforo não é usado)
        /// </summary>
        public AccessResults(Results resultado, DateTime quando, Utilizador ut, AccessTypes tipo, AcessoPonto ponto, SemaforoTipos semaforo)
            : this(resultado, quando, ut, tipo, ponto, ut.Cartao)
        {
        }

        public AccessResults(Results resultado, DateTime quando, Utilizador ut, AccessTypes tipo, AcessoPonto ponto, Cartao cartao)
            : this(resultado, tipo, ponto)
        {
            Hora = quando;
            Ut = ut;
            Cartao = cartao;
        }

        /// <summary>
        /// Lê a trama de ToFrame: resultado|data e hora|utilizador|cartão|ponto|sentido|motivo manual (ids, 0 = nenhum)
        /// </summary>
        public AccessResults(string frame)
        {
            string[] c = frame.Split(new[] { '|' }, 7);
            Resultado = (Results)int.Parse(c[0]);
            Hora = DateTime.Parse(c[1], CultureInfo.InvariantCulture);
            Ut = Utilizador.SelectByID(Sige3AppBase.Database, long.Parse(c[2]));
            Cartao = Cartao.GetByID(long.Parse(c[3]));
            AcessoPonto = AcessoPonto.Select(Sige3AppBase.Database, long.Parse(c[4]));
            AccessTypes = (AccessTypes)int.Parse(c[5]);
            MotivoManual = c[6];
        }

        public string ToFrame()
        {
            return string.Join("|", (int)Resultado, Hora.ToString(FormatoData, CultureInfo.InvariantCulture), Ut == null ? 0 : Ut.ID,
                Cartao == null ? 0 : Cartao.CartaoID, AcessoPonto == null ? 0 : AcessoPonto.ID, (int)AccessTypes, MotivoManual);
        }

        /// <summary>
        /// Substitui o resultado (ex. movimento manual sobre um acesso recusado)
        /// </summary>
        public Results ForceResult
        {
            set { Resultado = value; }
        }

        public bool Permit
        {
            get { return Resultado == Results.Ok || Resultado == Results.ManualEntrance || Resultado == Results.EntradaPermitidaPorOperador; }
        }

        /// <summary>
        /// Há movimento a registar quando se conhece o utilizador ou o cartão
        /// </summary>
        public bool Regista
        {
            get { return Ut != null || Cartao != null; }
        }

        /// <summary>
        /// O motivo manual, senão o texto do resultado para o sentido e o ponto
        /// </summary>
        public string Motivo
        {
            get
            {
                if (!string.IsNullOrEmpty(MotivoManual)) return MotivoManual;
                string sentido = AccessTypes == AccessTypes.Entrada ? "entrada" : AccessTypes == AccessTypes.Saida ? "saída" : "movimento";
                return string.Format(Textos[(int)Resultado], sentido, AcessoPonto == null ? "" : " em " + AcessoPonto.Nome);
            }
        }

        public DateTime Data
        {
            get { return Hora.Date; }
        }

        /// <summary>
        /// Grupo do utilizador, 0 sem utilizador ou sem grupo
        /// </summary>
        public long GrupoUtilizadorID
        {
            get { return Ut == null ? 0 : Convert.ToInt64(Sige3AppBase.Database.Scalar("SELECT refGrupo FROM UtilizadorGrupos WHERE refUtilizador = @p0 LIMIT 1", Ut.ID)); }
        }
    }
}
