using System;
using System.Collections.Generic;
using System.Data;
using MicroIO.Applications.Hard;
using MicroIO.Business.Config.RedeSIGE.Postos;
using MicroIO.Sige3.Business;
using MicroIO.Sige3.Business.Applications;
using MicroIO.Types.Enums2;

namespace MicroIO.Applications.Hard
{
    /// <summary>
    /// Periférico (leitor de cartões) de um posto
    /// </summary>
    public class Periferico
    {
        public long PerifericoID;
        public string Nome;
        public long refAcessoPonto;
        public AccessTypes io;
    }
}

namespace MicroIO.Hardware
{
    /// <summary>
    /// Cartão lido num leitor
    /// </summary>
    public class Card
    {
        public long Numero;

        public Card(long numero)
        {
            Numero = numero;
        }
    }

    public delegate void CardReadedHandler(object sender, object card);

    /// <summary>
    /// Hardware do posto
    /// </summary>
    public class Equipamentos
    {
        public CardReaders CardReaders;

        public Equipamentos(ISige3Hardware app)
        {
            CardReaders = new CardReaders(app);
        }
    }

    /// <summary>
    /// Leitores de cartões deste posto: cada leitura chega a quem estiver ligado (Connect)
    /// </summary>
    public class CardReaders
    {
        private readonly ISige3Hardware _app;
        private event CardReadedHandler Lido;
        public List<Periferico> Leitores = new List<Periferico>();

        public CardReaders(ISige3Hardware app)
        {
            _app = app;
        }

        public void Connect(CardReadedHandler handler)
        {
            Lido += handler;
        }

        public void Disconnect(CardReadedHandler handler)
        {
            Lido -= handler;
        }

        /// <summary>
        /// Carrega os leitores do posto e arranca o dispositivo
        /// </summary>
        public void Ligar(Posto posto)
        {
            foreach (DataRow r in Sige3AppBase.Database.Query("SELECT * FROM Periferico WHERE refPosto = @p0 ORDER BY PerifericoID", posto.ID).Rows)
                Leitores.Add(new Periferico
                {
                    PerifericoID = Convert.ToInt64(r["PerifericoID"]),
                    Nome = r["Nome"].ToString(),
                    refAcessoPonto = Convert.ToInt64(r["refAcessoPonto"]),
                    io = (AccessTypes)Convert.ToInt32(r["io"])
                });
            LeitorConsola.Iniciar(this);
        }

        /// <summary>
        /// Um cartão lido no leitor (chamado pelo dispositivo, na sua thread)
        /// </summary>
        public void CartaoLido(Periferico leitor, long numero)
        {
            CardReadedHandler h = Lido;
            if (h != null) h(leitor, new Card(numero));
        }

        /// <summary>
        /// Erro da camada de leitores, comunicado ao programa
        /// </summary>
        public void Erro(string mensagem)
        {
            if (_app != null) _app.ShowError(mensagem, true);
        }
    }
}
