/*
 * Tests of start-up and the main window, each on the fresh database and admin session that
 * Ambiente builds: login outcomes, window title and status bar, the About box, the close
 * confirmation, restoring from the tray icon, and toolbar commands disabled by profile. Most tests
 * build a form directly and reach its private controls and handlers through Campo and Chamar.
 * Message boxes are answered by the ResponderMensagens timer, and the texts it collects are
 * compared afterwards. One test instead runs the real Sige3App.Run loop, with a WinForms timer
 * playing the user's part.
 */
using System.Linq;
using System.Windows.Forms;
using MicroIO.Applications;
using MicroIO.Business.Operadores;
using MicroIO.Forms.NewForms.CommonControls;
using MicroIO.Forms.SIGE3;
using MicroIO.Sige3.Business;
using Monitorizacao;
using Xunit;

namespace Testes
{
    /// <summary>
    /// Issue 2: login, janela principal, Sobre, Sair, ícone da bandeja e segurança da barra
    /// </summary>
    public class ArranqueTestes : Ambiente
    {
        [Fact]
        public void LoginRecusaParErradoEOperadorVazioEAceitaOCerto()
        {
            // Cleared first because Ambiente has already logged in as admin; without this the Null
            // check after a failed login would still see that operator.
            Sige3AppBase.Info.Operator = null;
            frmLogin login = (frmLogin)new Program().GetFormLogin();
            ResponderMensagens(DialogResult.OK);

            login.txtOperador.Text = "admin";
            login.txtPassword.Text = "errada";
            login.Entrar();
            Assert.Equal(DialogResult.None, login.DialogResult);
            Assert.Null(Sige3AppBase.Info.Operator);

            // Only the operator changes, so the password stays wrong; for a name of one space the
            // test expects the empty-operator message rather than the invalid-pair one.
            login.txtOperador.Text = " ";
            login.Entrar();
            Assert.Equal(DialogResult.None, login.DialogResult);
            // Mensagens accumulates over every box answered in this test, so both texts are
            // compared together and in order.
            Assert.Equal(new[] { "Operador ou palavra-passe inválidos!", "Introduza o operador!" }, Mensagens);

            login.txtOperador.Text = "porteiro";
            login.txtPassword.Text = "porteiro";
            login.Entrar();
            // Only the correct pair closes the dialog with OK and puts that account in the session
            // as Operator.
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("Joaquim Manuel Porteiro", Sige3AppBase.Info.Operator.Nome);
        }

        [Fact]
        public void MainMostraVersaoOperadorELicenciado()
        {
            // The expected title, operator and licensee texts depend on the version of the entry
            // assembly and on the sample data loaded from dados.sql.
            Main main = new Main();
            Assert.Equal("Monitorização - " + Sige3AppBase.Info.Application.Version, main.Text);
            Assert.Equal("Operador: Administrador Sistema", Campo<ToolStripStatusLabel>(main, "tblOperador").Text);
            Assert.Equal("Licenciado a: Escola Secundária Exemplo", Campo<ToolStripStatusLabel>(main, "tblLicense").Text);
        }

        [Fact]
        public void SobreMostraVersaoELicenciadoEFechaComUmClique()
        {
            frmAbout sobre = new frmAbout();
            sobre.Show();
            Assert.Equal("Monitorização - " + Sige3AppBase.Info.Application.Version, Campo<Label>(sobre, "lVersao").Text);
            Assert.Equal("Escola Secundária Exemplo", Campo<Label>(sobre, "lLicense").Text);
            // The click handler is invoked by reflection with the form as sender; the form is
            // accepted as either disposed or hidden.
            Chamar(sobre, "frmAbout_Click", sobre, System.EventArgs.Empty);
            Assert.Equal(DialogResult.OK, sobre.DialogResult);
            Assert.True(sobre.IsDisposed || !sobre.Visible);
        }

        [Fact]
        public void SairPerguntaENaoMantemOProgramaESimFecha()
        {
            // Ambiente sets ForceClosing so that forms close without asking; this test clears it
            // to get the confirmation box.
            MioApplicationBase.ForceClosing = false;
            Main main = new Main();
            main.Show();
            ResponderMensagens(DialogResult.No);
            // Answering No must cancel the close, so the window stays visible and exactly one
            // message was shown.
            main.Close();
            Assert.True(main.Visible);
            Assert.Equal("Tem a certeza que deseja sair?", Mensagens.Single());

            // The timer is already running, so this call only changes the answer it gives.
            ResponderMensagens(DialogResult.Yes);
            main.Close();
            Assert.False(main.Visible);
            // Os leitores ficam desligados: uma leitura já não é registada
            MioApplicationBase.Hardware.CardReaders.Leitores.Add(new MicroIO.Applications.Hard.Periferico { refAcessoPonto = 1, io = MicroIO.Types.Enums2.AccessTypes.Entrada });
            // A reader is added by hand so that Leitores[0] exists even though Ligar never ran
            // here; a zero count of access rows then shows that the read was ignored.
            MioApplicationBase.Hardware.CardReaders.CartaoLido(MioApplicationBase.Hardware.CardReaders.Leitores[0], 1001);
            Assert.Equal(0, Numero("SELECT COUNT(*) FROM UtilizadorAcesso"));
        }

        [Fact]
        public void CliqueNoIconeDaBandejaRestauraAJanelaSemMostrarOSplash()
        {
            // O programa arranca como Sige3App.Run o arranca, com login de admin
            System.Environment.SetEnvironmentVariable("BaseDados", _ficheiro);
            // Run reads these through Definicao, which checks environment variables before the
            // .config, pointing it at this test's database file and POSTO1.
            System.Environment.SetEnvironmentVariable("Posto", "POSTO1");
            Program programa = new Program();
            FormWindowState estado = FormWindowState.Minimized;
            bool splashAberto = true;
            // Run blocks inside Application.Run, so this timer acts from within its message loop:
            // it logs in while the login dialog is open, and acts once a visible main window
            // exists.
            Timer passo = new Timer { Interval = 50 };
            passo.Tick += (s, e) =>
            {
                frmLogin login = Application.OpenForms.OfType<frmLogin>().FirstOrDefault();
                Main main = Application.OpenForms.OfType<Main>().FirstOrDefault(m => m.Visible);
                if (login != null)
                {
                    login.txtOperador.Text = login.txtPassword.Text = "admin";
                    login.Entrar();
                }
                else if (main != null)
                {
                    // Stopped so that the steps on the main window run only once.
                    passo.Stop();
                    main.WindowState = FormWindowState.Minimized;
                    // OnSizeChanged is called directly after minimizing, then the tray icon's
                    // left-click handler; the window state and whether the splash is still open
                    // are saved before Close ends Run's loop.
                    Chamar(main, "OnSizeChanged", System.EventArgs.Empty);
                    Chamar(main, "notifyIcon1_MouseClick", main, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    Eventos();
                    estado = main.WindowState;
                    splashAberto = Application.OpenForms.Cast<Form>().Contains(programa.SplashForm);
                    main.Close();
                }
            };
            passo.Start();
            // Program.Run is the static Sige3App.Run; it returns only when the main window closes,
            // so the asserts read values saved in the tick.
            Program.Run(programa);
            Assert.Equal(FormWindowState.Normal, estado);
            // O splash fecha-se no login: no Mono, mudar ShowInTaskbar de uma janela escondida volta a mostrá-la
            Assert.False(splashAberto);
        }

        [Fact]
        public void ComandoSemAccaoNoPerfilFicaIndisponivel()
        {
            // The porteiro account's profile is expected to lack the actions for replacement cards
            // and visitor control.
            Sige3AppBase.Info.Operator = Operador.Autenticar(db, "porteiro", "porteiro");
            Main main = new Main();
            main.Show();
            Eventos();
            CToolBar barra = Campo<CToolBar>(main, "Tools");
            // Single fails the test if no toolbar item, or more than one, has the given text.
            bool Activo(string texto) => barra.Items.Cast<ToolStripItem>().Single(i => i.Text == texto).Enabled;
            Assert.False(Activo("Cartão de Substituição"));
            Assert.False(Activo("Controlo de Visitantes"));
            Assert.True(Activo("Movimento Manual"));
            Assert.True(Activo("Pesquisar Acessos"));
            Assert.True(Activo("Actualizar"));
        }
    }
}
