using System;
using MicroIO.Business.ControloAcessos;
using MicroIO.Sige3.Business;

namespace MicroIO.Business.MioApplication
{
    /// <summary>
    /// Parâmetros da instalação, guardados na tabela Parametro com o nome completo de cada um
    /// </summary>
    public static class Params
    {
        /// <summary>
        /// Valor do parâmetro, ou null quando não existe
        /// </summary>
        public static string Valor(string nome)
        {
            object v = Sige3AppBase.Database.Scalar("SELECT Valor FROM Parametro WHERE Nome = @p0", nome);
            return v == null ? null : v.ToString();
        }

        /// <summary>
        /// Porto do router para os postos clientes
        /// </summary>
        public static int PortoClientes
        {
            get { return Convert.ToInt32(Valor("MicroIO.Business.MioApplication.Params.PortoClientes")); }
        }
    }
}

namespace MicroIO.Business.MioApplication.SIGE
{
    public static class Params
    {
        public static class Acessos
        {
            /// <summary>
            /// Um movimento manual abre a barreira do ponto
            /// </summary>
            public static bool ManualActivaPlaca
            {
                get { return MioApplication.Params.Valor("MicroIO.Business.MioApplication.SIGE.Params.Acessos.ManualActivaPlaca") == "1"; }
            }
        }
    }
}

namespace MicroIO.Business.MioApplication.SIGE.ServerSIGE
{
    public static class Params
    {
        /// <summary>
        /// Endereço do router (vazio = sem reencaminhamento)
        /// </summary>
        public static string IP
        {
            get { return MioApplication.Params.Valor("MicroIO.Business.MioApplication.SIGE.ServerSIGE.Params.IP"); }
        }
    }
}

namespace MicroIO.Business.MioApplication.SIGE.Porteiro
{
    public static class Params
    {
        /// <summary>
        /// Ponto de acesso onde ficam os movimentos de visitantes
        /// </summary>
        public static AcessoPonto PorteiroLocalManual
        {
            get { return AcessoPonto.Select(Sige3AppBase.Database, Convert.ToInt64(MioApplication.Params.Valor("MicroIO.Business.MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual"))); }
        }
    }
}

namespace MicroIO.Business.Licences
{
    public static class Licenca
    {
        /// <summary>
        /// A quem está licenciada a instalação
        /// </summary>
        public static string Nome
        {
            get { return MioApplication.Params.Valor("MicroIO.Business.Licences.Licenca.Nome"); }
        }
    }
}

namespace MicroIO
{
    public static class MioString
    {
        /// <summary>
        /// Primeiro e último nome
        /// </summary>
        public static string GetFirstLastName(string nome)
        {
            string[] p = nome.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return p.Length < 2 ? nome.Trim() : p[0] + " " + p[p.Length - 1];
        }
    }
}

namespace MicroIO.Regional
{
    public static class Translator
    {
        /// <summary>
        /// O texto na língua da interface; a interface está na língua de origem (português)
        /// </summary>
        public static string Translate(string texto)
        {
            return texto;
        }
    }
}
