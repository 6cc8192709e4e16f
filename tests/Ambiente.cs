using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MicroIO.Applications;
using MicroIO.Business.Config.RedeSIGE.Postos;
using MicroIO.Business.Operadores;
using MicroIO.Data;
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
        private readonly string _ficheiro = Path.Combine(Path.GetTempPath(), "monitorizacao-" + Guid.NewGuid() + ".db");

        protected Ambiente()
        {
            db = Sige3AppBase.Database = new Database(_ficheiro);
            db.Execute(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(Ambiente).Assembly.Location), "dados.sql")));
            Sige3AppBase.Info = MioApplicationBase.Info = new Info();
            Sige3AppBase.Info.Operator = Operador.Autenticar(db, "admin", "admin");
            Sige3AppBase.Info.Computer = Posto.SelectByNome(db, "POSTO1");
            Monitorizacao.Program programa = new Monitorizacao.Program();
            Sige3AppBase.Instance = programa;
            programa.SplashForm = new Form();
            MioApplicationBase.Hardware = new Equipamentos(programa);
            MioApplicationBase.ForceClosing = true;
        }

        public void Dispose()
        {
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

        protected long Numero(string sql, params object[] valores)
        {
            return Convert.ToInt64(db.Scalar(sql, valores));
        }
    }
}
