/*
 * Starts a Windows Forms program by passing a new instance of itself to the inherited Run, and the
 * instance supplies the splash, login and main forms and the application identity through its
 * interface and override members.
 */
using System;
using System.Windows.Forms;
using MicroIO.Applications;
using MicroIO.Forms;
using MicroIO.Forms.SIGE3;
using MicroIO.Sige3.Business.Applications;
using MicroIO.Types.Enums2;
namespace Monitorizacao
{
    internal class Program : Sige3App, IMioAppForms, ISige3Hardware
    {

        [STAThread]
        static void Main(string[] Args)
        {
            // Run is static and inherited, so this instance has to be created before any form
            // exists.
            Program.Run(new Program());
        }

        #region IMioApp Members

        public Form GetFormSplash()
        {
            return new MicroIO.Forms.SIGE3.frmSplash(AplicacaoTipos.AppMonitorizacao, true);
        }

        public Form GetFormMain()
        {
            return new Main();
        }

        /// <summary>
        /// Empty, so nothing extra runs while the splash form is shown.
        /// </summary>
        public void DuringSplash()
        { }

        public Form GetFormLogin()
        {
            return new MicroIO.Forms.SIGE3.frmLogin(AplicacaoTipos.AppMonitorizacao);
        }

        #endregion

        #region ISige3Hardware Members

        public override int Aplicacao
        {
            // The same enum value is passed to the splash and login forms; here it is cast to int.
            get { return (int)AplicacaoTipos.AppMonitorizacao; }
        }

        public bool ShowError(string Message, bool Continue)
        {
            // The result from MsgBox.ShowError is returned unchanged.
            return MsgBox.ShowError(Message, Continue);
        }

        #endregion

        public override string Name
        {
            get { return "Monitorização"; }
        }

        public string SecurityName
        {
            get { return "AppMonitorizacao"; }
        }

    }
}
