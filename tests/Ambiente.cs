using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MicroIO.Applications;
using MicroIO.Business.Config.RedeSIGE.Postos;
using MicroIO.Business.Operadores;
using MicroIO.Data;
using MicroIO.Forms.Wizard;
using MicroIO.Hardware;
using MicroIO.Sige3.Business;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Testes
{
    /// <summary>
    /// Cada teste começa com uma base de dados nova (esquema + dados de exemplo) e o programa
    /// montado como Sige3App.Run o monta depois do login (operador admin, posto POSTO1)
    /// </summary>
    public abstract class Ambiente : IDisposable
    {
        protected Database db;
        protected readonly string _ficheiro = Path.Combine(Path.GetTempPath(), "monitorizacao-" + Guid.NewGuid() + ".db");

        protected Ambiente()
        {
            db = Sige3AppBase.Database = new Database(_ficheiro);
            db.Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados.sql")));
            Sige3AppBase.Info = MioApplicationBase.Info = new Info();
            Sige3AppBase.Info.Operator = Operador.Autenticar(db, "admin", "admin");
            Sige3AppBase.Info.Computer = Posto.SelectByNome(db, "POSTO1");
            Monitorizacao.Program programa = new Monitorizacao.Program();
            Sige3AppBase.Instance = programa;
            programa.SplashForm = new Form();
            MioApplicationBase.Hardware = new Equipamentos(programa);
            MioApplicationBase.ForceClosing = true;
            // Sem router nos testes, salvo nos da rede
            db.Execute("UPDATE Parametro SET Valor = '' WHERE Nome = 'MicroIO.Business.MioApplication.SIGE.ServerSIGE.Params.IP'");
        }

        /// <summary>
        /// Textos das caixas de mensagem a que ResponderMensagens respondeu
        /// </summary>
        protected List<string> Mensagens = new List<string>();

        /// <summary>
        /// Responde com resposta a cada caixa de mensagem que aparecer (guarda o seu texto)
        /// </summary>
        protected void ResponderMensagens(DialogResult resposta)
        {
            _resposta = resposta;
            if (_respondedor != null) return;
            _respondedor = new Timer { Interval = 50 };
            _respondedor.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Mensagens.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    f.DialogResult = _resposta;
                }
            };
            _respondedor.Start();
        }

        private Timer _respondedor;
        private DialogResult _resposta;

        /// <summary>
        /// Deixa correr os eventos pendentes da interface
        /// </summary>
        protected static void Eventos()
        {
            for (int i = 0; i < 5; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        public void Dispose()
        {
            if (_respondedor != null) _respondedor.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            File.Delete(_ficheiro);
        }

        /// <summary>
        /// Campo privado de um objecto
        /// </summary>
        protected static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// Método privado de um objecto
        /// </summary>
        protected static object Chamar(object o, string nome, params object[] args)
        {
            return o.GetType().GetMethod(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
                args.Select(a => a.GetType()).ToArray(), null).Invoke(o, args);
        }

        /// <summary>
        /// Carrega no botão Seguinte do assistente (nada acontece se estiver desactivado)
        /// </summary>
        protected static void Seguinte(MioWizard assistente)
        {
            Campo<Button>(assistente, "btnSeguinte").PerformClick();
            Eventos();
        }

        protected static void Anterior(MioWizard assistente)
        {
            Campo<Button>(assistente, "btnAnterior").PerformClick();
            Eventos();
        }

        /// <summary>
        /// A página que o assistente mostra
        /// </summary>
        protected static MioWizardPage Pagina(MioWizard assistente)
        {
            return assistente.Pages[Campo<int>(assistente, "indice")];
        }

        protected long Numero(string sql, params object[] valores)
        {
            return Convert.ToInt64(db.Scalar(sql, valores));
        }
    }
}
