using System;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using MicroIO.Applications;
using MicroIO.Business.Config.RedeSIGE.Postos;
using MicroIO.Business.Operadores;
using MicroIO.Data;
using MicroIO.Forms;
using MicroIO.Hardware;

namespace MicroIO.Applications
{
    /// <summary>
    /// Formulários que cada programa dá ao arranque
    /// </summary>
    public interface IMioAppForms
    {
        Form GetFormSplash();
        Form GetFormMain();
        void DuringSplash();
        Form GetFormLogin();
    }

    /// <summary>
    /// Estado global do programa em execução
    /// </summary>
    public static class MioApplicationBase
    {
        public static Equipamentos Hardware;
        /// <summary>
        /// Fechar sem perguntar
        /// </summary>
        public static bool ForceClosing;
        public static MicroIO.Sige3.Business.Info Info;
    }
}

namespace MicroIO.Sige3.Business.Applications
{
    /// <summary>
    /// O programa recebe por aqui os erros da camada de hardware (leitores)
    /// </summary>
    public interface ISige3Hardware
    {
        int Aplicacao { get; }
        bool ShowError(string Message, bool Continue);
    }

    /// <summary>
    /// Base dos programas: arranque (definições, base de dados, splash, login, posto, leitores, principal)
    /// </summary>
    public abstract class Sige3App
    {
        public abstract int Aplicacao { get; }
        public abstract string Name { get; }
        public Form SplashForm { get; set; }

        /// <summary>
        /// Definição do programa: variável de ambiente com o mesmo nome, senão o .config
        /// </summary>
        public static string Definicao(string nome)
        {
            return Environment.GetEnvironmentVariable(nome) ?? ConfigurationManager.AppSettings[nome];
        }

        public static void Run(Sige3App app)
        {
            Application.EnableVisualStyles();
            IMioAppForms forms = (IMioAppForms)app;
            Sige3AppBase.Instance = app;
            Sige3AppBase.Database = new Database(Definicao("BaseDados"));
            Sige3AppBase.Info = MioApplicationBase.Info = new Info();

            app.SplashForm = forms.GetFormSplash();
            app.SplashForm.Show();
            Application.DoEvents();
            forms.DuringSplash();
            if (forms.GetFormLogin().ShowDialog() != DialogResult.OK) return;
            app.SplashForm.Close();

            string posto = Definicao("Posto");
            Sige3AppBase.Info.Computer = Posto.SelectByNome(Sige3AppBase.Database, string.IsNullOrEmpty(posto) ? Environment.MachineName : posto);
            if (Sige3AppBase.Info.Computer == null)
            {
                MsgBox.Go(MsgTipo.Erro, "Posto não configurado: " + posto, MsgBots.Ok);
                return;
            }
            MioApplicationBase.Hardware = new Equipamentos(app as ISige3Hardware);
            MioApplicationBase.Hardware.CardReaders.Ligar(Sige3AppBase.Info.Computer);
            Application.Run(forms.GetFormMain());
        }
    }
}

namespace MicroIO.Sige3.Business
{
    public static class Sige3AppBase
    {
        public static Database Database;
        public static Info Info;
        public static MicroIO.Sige3.Business.Applications.Sige3App Instance;

        public static DateTime Now
        {
            get { return DateTime.Now; }
        }
    }

    /// <summary>
    /// Programa, operador e posto desta sessão
    /// </summary>
    public class Info
    {
        public InfoAplicacao Application = new InfoAplicacao();
        public Operador Operator;
        public Posto Computer;
    }

    public class InfoAplicacao
    {
        public string Version
        {
            get { return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version.ToString(); }
        }
    }
}
