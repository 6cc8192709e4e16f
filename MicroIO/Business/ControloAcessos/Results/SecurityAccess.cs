/*
 * Parses a security event frame sent over the router into its moment, access point, direction and
 * message; the whole frame is read once in the constructor.
 */
using System;
using System.Globalization;
using MicroIO.Sige3.Business;
using MicroIO.Types.Enums2;

namespace MicroIO.Business.ControloAcessos.Results
{
    /// <summary>
    /// Evento de segurança enviado por outro programa através do router
    /// </summary>
    public class SecurityAccess
    {
        public class Seguranca
        {
            public AccessTypes Tipo;
            public string Mensagem;
        }

        public DateTime Data;
        public DateTime Hora;
        public AcessoPonto AcessoPonto;
        public Seguranca Security = new Seguranca();

        // Trama: yyyy-MM-dd HH:mm:ss|ID do ponto|sentido (AccessTypes em número)|mensagem
        public SecurityAccess(string frame)
        {
            // The limit of four pieces keeps any '|' inside the message as part of the last field.
            string[] c = frame.Split(new[] { '|' }, 4);
            // ParseExact throws on any other layout; the frame carries whole seconds, without
            // milliseconds.
            Hora = DateTime.ParseExact(c[0], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            Data = Hora.Date;
            AcessoPonto = AcessoPonto.Select(Sige3AppBase.Database, long.Parse(c[1]));
            Security.Tipo = (AccessTypes)int.Parse(c[2]);
            Security.Mensagem = c[3];
        }
    }
}
