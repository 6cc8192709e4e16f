/*
 * Runs the access monitoring window: a grid of recent access events for this computer, a strip of
 * user photos, and a TCP router client that links it with other stations. A card read is looked
 * up, checked with CanAccess, registered when the result asks for it, and sent as an 'A' frame to
 * each station returned for that access point. Frames that arrive through the router client are
 * acknowledged, moved to the UI thread and turned into new grid rows, with a photo for access
 * results. The list bound to the grid is the shared state: it is loaded for the last minutos_list
 * minutes, appended to by incoming frames and rebound after each change. When a server address is
 * configured and the first connect fails, a 5 second timer retries until a connect succeeds or the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MicroIO.Forms;
using MicroIO.Data.Sige3;
using MicroIO.Business;
using MicroIO.Resources;
using MicroIO.Regional;
using MicroIO.Business.Licences;
using MicroIO.Data;
using MicroIO.Business.Utilizadores;
using MicroIO.Business.ControloAcessos.Results;
using MicroIO.Hardware;
using MicroIO.Business.Cartoes;
using MicroIO.Business.ControloAcessos;
using MicroIO.Business.Config.RedeSIGE.Postos;
using MicroIO.Sige3.Business;
using RouterClient = Refeitório.SigeServer.RouterClient;

namespace Monitorizacao
{
    public class Main : MicroIO.Forms.FormMioBase
    {
        /// <summary>
        /// Router client for exchanging frames with other stations; stays null when no server IP is
        /// configured, which turns SendAccessNotifications and ActivaAcessoPlaca into no-ops.
        /// </summary>
        MioTcp.ConnectionRouterClient _crc;
        /// <summary>
        /// Created lazily by the Reconnect property; disposed in OnClosing.
        /// </summary>
        private System.Timers.Timer _reconnect;

        MicroIO.Forms.Data.MioDataGridView grid;
        private System.Windows.Forms.DataGridViewImageColumn Icone;
        private System.Windows.Forms.DataGridViewImageColumn Acesso;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hora;
        private System.Windows.Forms.DataGridViewTextBoxColumn Local;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cartao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Utilizador;
        private System.Windows.Forms.DataGridViewTextBoxColumn Motivo;

        /// <summary>
        /// The list bound to the grid. Incoming frames append to it and it is rebound after each
        /// append, so it is only changed on the UI thread.
        /// </summary>
        AcessoEventoList lista = new AcessoEventoList(MicroIO.Sige3.Business.Sige3AppBase.Database);
        /// <summary>
        /// Replaced by the row item whenever a single row is double-clicked.
        /// </summary>
        public AcessoEvento utAcesso=new AcessoEvento(MicroIO.Sige3.Business.Sige3AppBase.Database);

        /// <summary>
        /// Width of the time window loaded into the grid; with 60, a load at 14:30 asks for events
        /// from 13:30 to 14:30.
        /// </summary>
        private int minutos_list = 60;


        MicroIO.Forms.Visual.FotoSlide.FotoSlide Fotos;
        MicroIO.Forms.NewForms.CommonControls.CToolBar Tools;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private MicroIO.Forms.Menus.MioStatusStrip mioStatusStrip_main;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tblLicense;
        private System.Windows.Forms.ToolStripStatusLabel tblOperador;
        private System.Windows.Forms.ToolStripStatusLabel tblMicro;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox Imagens; 

        bool closing = false;
        /// <summary>
        /// Set on close so a pending reconnect tick does not connect again.
        /// </summary>
        bool _stop = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The grid is filled and the card reader handler and socket are set up before the form is
        /// shown; the toolbar commands are added later, in the Shown handler.
        /// </summary>
        public Main()
        {
            InitializeComponent();

            MinimizeBox = true;
            ShowInTaskbar = true;
            ShowIcon = true;
            StartPosition = FormStartPosition.CenterScreen;

            init_grid();
            InitStatus();
            Text = "Monitorização - " + MicroIO.Sige3.Business.Sige3AppBase.Info.Application.Version;

            // Every card read on the connected readers goes to cardreaded until OnClosing
            // disconnects it.
            MicroIO.Applications.MioApplicationBase.Hardware.CardReaders.Connect(cardreaded);
            InitSocket();

            notifyIcon1.Icon = this.Icon;
            notifyIcon1.MouseClick += new MouseEventHandler(notifyIcon1_MouseClick);
            this.Shown += new EventHandler(Main_Shown);
        }

        void Main_Shown(object sender, EventArgs e)
        {
            InitMenu();
        }

        private void InitMenu()
        {
            // Each command takes a label, an icon, the action to run and a security action name;
            // "Actualizar" passes an empty name.
            Tools.AddCommand<object>(
                "Cartão de Substituição",
                MicroIO.Resources.Properties.Resources.icon_retry,
                mun => { return CartaoSubstituicao.Run(); },
                ((secProfileAction)SecurityNS.Securities.Sistema.Monitorizacao.CartaoSubstituicao).ActionName,
                ""
            ).ItemCommand = false;

            Tools.AddCommand<object>(
                "Controlo de Visitantes",
                MicroIO.Resources.Properties.Resources.fato,
                mun => { return FormVisitantes.Run(this); },
                ((secProfileAction)SecurityNS.Securities.Sistema.Monitorizacao.ControloVisitantes).ActionName,
                ""
            ).ItemCommand = false;

            Tools.AddCommand<object>(
                "Movimento Manual",
                MicroIO.Resources.Properties.Resources.icon_acesso,
                mun => { return FormEntradaManual.Run(this); },
                ((secProfileAction)SecurityNS.Securities.Sistema.Monitorizacao.MovimentoManual).ActionName,
                ""
            ).ItemCommand = false;

            Tools.AddCommand<object>(
                "Pesquisar Acessos",
                MicroIO.Resources.Properties.Resources.find,
                mun => { return FormPesquisa.Run(); },
                ((secProfileAction)SecurityNS.Securities.Sistema.Monitorizacao.PesquisarAcessos).ActionName,
                ""
            ).ItemCommand = false;

            Tools.AddCommand<object>(
                "Actualizar",
                MicroIO.Resources.Properties.Resources.stopwatch_run,
                mun => { return ForceRefreshGrid(); },
                "",
                ""
            ).ItemCommand = false;

            // "Sair" and "Sobre" go into this drop-down, which is added last so it ends up after
            // the other commands.
            System.Windows.Forms.ToolStripDropDownButton itDropDown = new ToolStripDropDownButton();
            itDropDown.Text = "Opções";
            itDropDown.Image = MicroIO.Resources.Properties.Resources.icon_automatico.ToBitmap();

            ToolStripDropDown ds = new ToolStripDropDown();
            itDropDown.DropDown = ds;

            Tools.AddDialogCommand<object>(
                ds,
                "Sair",
                MicroIO.Resources.Properties.Resources.icon_msg_error,
                mun => { return Sair(); },
                ""
            ).ItemCommand = false;

            Tools.AddDialogCommand<object>(
                ds,
                "Sobre",
                MicroIO.Resources.Properties.Resources.icon_msg_about,
                mun => { return frmAbout.Run(); },
                ""
            ).ItemCommand = false;

            Tools.Items.Add(itDropDown);
        }

        DialogResult Sair()
        {
            Application.Exit();
            return DialogResult.OK;
        }

        /// <summary>
        /// Closing goes ahead when the application is being force-closed or the user answers Yes;
        /// otherwise it is cancelled. Either way the base handler still runs with the same
        /// arguments.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (MicroIO.Applications.MioApplicationBase.ForceClosing || MsgBox.Go( MsgTipo.Question, "Tem a certeza que deseja sair?", MsgBots.Yes | MsgBots.No) == DialogResult.Yes)
            {
                MicroIO.Applications.MioApplicationBase.Hardware.CardReaders.Disconnect(cardreaded);
                if (_crc != null)
                {
                    // Set before Stop so a reconnect tick that checks _stop does not connect again.
                    _stop = true;
                    if (_reconnect != null) _reconnect.Dispose();
                    _crc.Stop();
                }
            }
            else e.Cancel = true;

            base.OnClosing(e);
        }

        /// <summary>
        /// Pairs with OnSizeChanged: minimizing hides the splash form from the taskbar, and
        /// clicking the tray icon restores the window and shows it there again.
        /// </summary>
        void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.WindowState==FormWindowState.Minimized) this.WindowState = FormWindowState.Normal;
            this.Activate();
            if (!Sige3AppBase.Instance.SplashForm.ShowInTaskbar)
                Sige3AppBase.Instance.SplashForm.ShowInTaskbar = true;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            if (this.WindowState == FormWindowState.Minimized)
            {
                Sige3AppBase.Instance.SplashForm.ShowInTaskbar = false;
            }
        }

        void frmMain_Shown(object sender, EventArgs e)
        { Sige3AppBase.Instance.SplashForm.Show(); }

        /// <summary>
        /// Runs for every card read. The sender must be a Periferico, whose access point and io
        /// direction feed the access check. A card with no user attached is neither registered nor
        /// sent on.
        /// </summary>
        private void cardreaded(object sender, object card)
        {
            Card c = (Card)card;
            MicroIO.Applications.Hard.Periferico leitor = (MicroIO.Applications.Hard.Periferico)sender;
            MicroIO.Business.Cartoes.Cartao cr = new MicroIO.Business.Cartoes.Cartao(MicroIO.Sige3.Business.Sige3AppBase.Database);
            AcessoPonto ponto = new AcessoPonto(MicroIO.Sige3.Business.Sige3AppBase.Database);
            ponto.Select(leitor.refAcessoPonto);
            cr.SelectByCard(c);
            if (cr.Utilizador != null)
            {
                MicroIO.Business.ControloAcessos.Results.AccessResults res = MicroIO.Business.ControloAcessos.Results.CanAcess.CanAccess(cr, Sige3AppBase.Now, leitor.io, ponto);
                RegistaAcesso(res);
            }
        }

        public void RegistaAcesso(AccessResults res)
        { RegistaAcesso(res, false, "", ""); }

        /// <summary>
        /// The result is saved through UtilizadorAcesso only when res.Regista is set, but
        /// notifications go out either way. idLocal stays 0 when the access point or its local is
        /// missing.
        /// </summary>
        public void RegistaAcesso(AccessResults res, bool manual, string obs, string operador)
        {
            long idLocal = 0;
            if (res.AcessoPonto != null && res.AcessoPonto.Local != null) idLocal = res.AcessoPonto.Local.ID;
            if (res!= null && res.Regista)
            UtilizadorAcesso.RegisterAcesso(res.Cartao, res.AccessTypes, res.Data, res.Hora, idLocal, manual, res, obs, operador,
                res.GrupoUtilizadorID, res.AcessoPonto, false);
            SendAccessNotifications(res);
        }

        /// <summary>
        /// Each station linked to the access point gets "A" followed by the result's frame text,
        /// the same prefix RaiseNewFrameReceived strips before rebuilding an AccessResults from the
        /// rest.
        /// </summary>
        void SendAccessNotifications(AccessResults res)
        {
            if (res == null) return;
            if (_crc==null) return;

            PostoList postos = new PostoList(Sige3AppBase.Database);
            postos.SelectClientesAcessosPonto(res.AcessoPonto);
            if (postos == null) return;
            if (postos.Count == 0) return;
            for (int i = 0; i < postos.Count; i++)
            {
                _crc.Send(new MioTcp.ConnectionFrame(postos[i].IP, "A" + res.ToFrame()));
            }
        }

        /// <summary>
        /// The operator label falls back to a fixed text when no operator is logged in; otherwise
        /// only the first and last names are shown.
        /// </summary>
        void InitStatus()
        {
            if (Sige3AppBase.Info.Operator == null) tblOperador.Text = Translator.Translate("Operador: Não definido");
            else tblOperador.Text = Translator.Translate("Operador") + ": " + MicroIO.MioString.GetFirstLastName(Sige3AppBase.Info.Operator.Nome);

            tblLicense.Text = Translator.Translate("Licenciado a") + ": " +  Licenca.Nome;

            toolStripStatusLabel1.Text = "Monitorização - " ;
        }

        /// <summary>
        /// Loads the events of this computer for the last minutos_list minutes, sorted by date and
        /// time, and binds them as the grid's data source. The grid binds by column
        /// DataPropertyName, so AutoGenerateColumns is turned off.
        /// </summary>
        void init_grid()
        {
            grid.AutoGenerateColumns = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            grid.Height = mioStatusStrip_main.Location.Y - grid.Location.Y;
            grid.Width = Screen.PrimaryScreen.Bounds.Width - 5;
           
            lista.SelectByPeriodoPosto(DateTime.Now.AddMinutes(-minutos_list), DateTime.Now, Sige3AppBase.Info.Computer.ID);
            lista.SortByDataHora();
            grid.DataSource = lista.AsGeneric;
        }

        /// <summary>
        /// Repeats the load done in init_grid, returning true so it can serve as a toolbar command.
        /// </summary>
        private bool ForceRefreshGrid()
        {
            lista.SelectByPeriodoPosto(DateTime.Now.AddMinutes(-minutos_list), DateTime.Now, Sige3AppBase.Info.Computer.ID);
            lista.SortByDataHora();
            grid.DataSource = lista.AsGeneric;

            return true;
        }

        delegate void TRefreshGrid(AcessoEventoList lista);

        /// <summary>
        /// May be called from any thread: off the UI thread it calls itself through Invoke, which
        /// blocks until the grid has been rebound.
        /// </summary>
        public void RefreshGrid(AcessoEventoList _lista)
        {
            if(grid.InvokeRequired)
            {
                grid.Invoke(new TRefreshGrid(RefreshGrid), new Object[] { _lista });
            }  
            else
            {
                _lista.SortByDataHora();            
                grid.DataSource = _lista.AsGeneric;
                grid.Refresh();
            }
        }
        
        /// <summary>
        /// Opens the detail form for the event behind the row, only when exactly one row is
        /// selected; the grid's MultiSelect is off.
        /// </summary>
        private void utEventoDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grid.SelectedRows.Count == 1)
            {
                try
                {
                    utAcesso = (AcessoEvento)grid.SelectedRows[0].DataBoundItem;
                    FormUtilizadorEvento.Run(utAcesso,this);
                }
                catch{}
            }
            else
            {
            }

        }





        /// <summary>
        /// Builds a 5000 ms timer on first use and wires its Elapsed handler; it starts disabled
        /// until InitSocket or a failed retry enables it.
        /// </summary>
        private System.Timers.Timer Reconnect
        {
            get
            {
                if (_reconnect == null)
                {
                    _reconnect = new System.Timers.Timer(5000);
                    _reconnect.Elapsed += new System.Timers.ElapsedEventHandler(_reconnect_Elapsed);
                }
                return _reconnect;
            }
        }

        /// <summary>
        /// The timer is stopped before connecting, so a slow Connect does not get a second
        /// overlapping tick. It is only re-armed on failure, which retries every 5 seconds until a
        /// connect succeeds or the form closes.
        /// </summary>
        void _reconnect_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            _reconnect.Enabled = false;
            if (_crc != null && !_stop)
            {
                if (!_crc.Connect())
                    _reconnect.Enabled = true;
            }
        }

        void InitSocket()
        {
            if (_crc == null)
            {
               
                string server = MicroIO.Business.MioApplication.SIGE.ServerSIGE.Params.IP;
                if (string.IsNullOrEmpty(server)) return;
                if (server == "127.0.0.1")
                {
                    server = RouterClient.GetMachineNameByIp("127.0.0.1");
                }
                int porto = MicroIO.Business.MioApplication.Params.PortoClientes;
                _crc = new MioTcp.ConnectionRouterClient(MicroIO.Applications.MioApplicationBase.Info.Computer.IP,
                    server, porto);
                // All incoming frames go through FrameRecebida.
                _crc.OnFrameRecived = FrameRecebida;
            }
            
            if (!_crc.Connect()) Reconnect.Enabled = true;
        }

        /// <summary>
        /// Only requests are handled: each is answered with a response carrying the frame text in
        /// upper case before it is dispatched. Incoming responses are ignored.
        /// </summary>
        void FrameRecebida(MioTcp.ConnectionFrame frame)
        {
            if (!frame.IsReponse)
            {
                _crc.Send(frame.GetResponse(frame.Frame.ToUpper()));
                RaiseNewFrameReceived(frame.Frame);
            }
            else
            {
            }
        }

        /// <summary>
        /// Runs NewFotoLocal on the thread that owns the photo strip.
        /// </summary>
        public void NewFoto(AccessResults res, AcessoEvento ae)
        {
            if (Fotos.InvokeRequired) Fotos.Invoke(new TNewFoto(NewFotoLocal), new Object[] { res, ae });
            else NewFotoLocal(res, ae);
        }

        private delegate void TNewFoto(AccessResults res, AcessoEvento ae);

        /// <summary>
        /// A user with a photo gets that image, a user without one gets the default bitmap, and a
        /// result without a user adds nothing. Exceptions thrown while adding are caught and
        /// ignored.
        /// </summary>
        public void NewFotoLocal(AccessResults res, AcessoEvento ae)
        {
            try
            {
                if (res.Ut !=null && res.Ut.HasFoto) Fotos.AddImage(res.Ut.ImagemBmp, ae.Utilizador.Nome, ae.Utilizador.CardNumber.ToString(), res.AccessTypes, res.Permit);
                else if (res.Ut !=null) Fotos.AddImage(MicroIO.Resources.Resources.GetBitmap("fotoautocarrodefault"), ae.Utilizador.Nome, ae.Utilizador.CardNumber.ToString(), res.AccessTypes, res.Permit);
            }
            catch (Exception)
            { }
        }



        /// <summary>
        /// The first character picks the payload type: 'A' is an access result and 'S' is a
        /// security event. The rest is parsed by the matching constructor. Empty frames and any
        /// other prefix are ignored. It re-enters itself on the UI thread, so the list bound to the
        /// grid is only changed there.
        /// </summary>
        void RaiseNewFrameReceived(string frame)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(RaiseNewFrameReceived), new Object[] { frame });
                return;
            }
            if (String.IsNullOrEmpty(frame)) return;
            if (frame[0] == 'A')
            {
                AccessResults res = new AccessResults(frame.Substring(1));
                AddToGrid(res);
            }
            else if (frame[0] == 'S')
            {
                MicroIO.Business.ControloAcessos.Results.SecurityAccess sec = new MicroIO.Business.ControloAcessos.Results.SecurityAccess(frame.Substring(1));
                AddToGrid(sec);
            }
        }

        /// <summary>
        /// User and card are set only when the result carries a user, so rows from unknown cards
        /// keep them empty. The row is marked Permitido or Negado from res.Permit, appended to the
        /// bound list, the grid is rebound, and then the photo is added.
        /// </summary>
        void AddToGrid(AccessResults res)
        {
            AcessoEvento nv = new AcessoEvento(MicroIO.Sige3.Business.Sige3AppBase.Database);
            nv.Data = res.Data;
            nv.Hora = res.Hora;
            if (res.Ut != null)
            {
                nv.Utilizador = res.Ut;
                nv.Card = res.Cartao;
            }
            nv.AcessoTipo = res.AccessTypes;
            nv.Motivo = res.Motivo;
            if (res.AcessoPonto != null) nv.refAcessoPonto = res.AcessoPonto.ID;
            
            if (res.Permit) nv.TipoValidade = MicroIO.Types.Enums2.AccessValidation.Permitido;
            else nv.TipoValidade = MicroIO.Types.Enums2.AccessValidation.Negado;

            lista.Add(nv);
            RefreshGrid(lista);
            NewFoto(res,nv);
        }

        /// <summary>
        /// Security events carry no user or card, are always marked Negado and add no photo.
        /// </summary>
        void AddToGrid(SecurityAccess sec)
        {
            AcessoEvento nv = new AcessoEvento(MicroIO.Sige3.Business.Sige3AppBase.Database);
            nv.Data = sec.Data;
            nv.Hora = sec.Hora;            
            nv.AcessoTipo = sec.Security.Tipo;
            nv.Motivo = sec.Security.Mensagem;
            if (sec.AcessoPonto != null) nv.refAcessoPonto = sec.AcessoPonto.ID;
            nv.TipoValidade = MicroIO.Types.Enums2.AccessValidation.Negado;
            lista.Add(nv);
            RefreshGrid(lista);            
        }

        /// <summary>
        /// Sends "X", the access point ID, "|" and the numeric access type to the station chosen by
        /// GetPostoEnvio; for ID 12 and a type whose value is 1, the frame is "X12|1". Nothing is
        /// sent when the point, the client or that station is missing.
        /// </summary>
        internal void ActivaAcessoPlaca(MicroIO.Business.ControloAcessos.AcessoPonto acessoPonto, MicroIO.Types.Enums2.AccessTypes tipo)
        {
            if (acessoPonto == null || _crc == null) return;
            MicroIO.Business.Config.RedeSIGE.Postos.Posto posto = acessoPonto.GetPostoEnvio();
            if (posto != null)
            {
                _crc.Send(new MioTcp.ConnectionFrame(posto.IP, "X" + acessoPonto.AcessoPontoID.ToString() + "|" + ((int)tipo).ToString()));
            }
        }

        /// <summary>
        /// components holds the toolbar and the tray icon, since both were created with it, so
        /// disposing it removes them too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns bind by name to IconeSentido, IconeAcesso, DataAsStr, HoraAsStr, Local,
        /// CartaoNumero, UtilizadorNome and Motivo, so these properties must exist on the list
        /// items. The photo strip is docked at the top with a height of 203, and the grid fills the
        /// space below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.grid = new MicroIO.Forms.Data.MioDataGridView();
            this.Icone = new System.Windows.Forms.DataGridViewImageColumn();
            this.Acesso = new System.Windows.Forms.DataGridViewImageColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Local = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cartao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Utilizador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Motivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fotos = new MicroIO.Forms.Visual.FotoSlide.FotoSlide();
            this.Tools = new MicroIO.Forms.NewForms.CommonControls.CToolBar(this.components);
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Imagens = new System.Windows.Forms.GroupBox();
            this.mioStatusStrip_main = new MicroIO.Forms.Menus.MioStatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tblLicense = new System.Windows.Forms.ToolStripStatusLabel();
            this.tblOperador = new System.Windows.Forms.ToolStripStatusLabel();
            this.tblMicro = new System.Windows.Forms.ToolStripStatusLabel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.Imagens.SuspendLayout();
            this.mioStatusStrip_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeColumns = false;
            this.grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid.ColumnHeadersHeight = 30;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Icone,
            this.Acesso,
            this.Data,
            this.Hora,
            this.Local,
            this.Cartao,
            this.Utilizador,
            this.Motivo});
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.DoNotTranslate = false;
            this.grid.DoNotTranslateEnums = false;
            this.grid.Location = new System.Drawing.Point(5, 16);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid.RowHeadersVisible = false;
            this.grid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grid.RowTemplate.Height = 30;
            this.grid.Size = new System.Drawing.Size(1262, 687);
            this.grid.TabIndex = 6;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.utEventoDoubleClick);
            // 
            // Icone
            // 
            this.Icone.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Icone.DataPropertyName = "IconeSentido";
            this.Icone.FillWeight = 3F;
            this.Icone.HeaderText = "";
            this.Icone.MinimumWidth = 30;
            this.Icone.Name = "Icone";
            this.Icone.ReadOnly = true;
            this.Icone.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Icone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Icone.ToolTipText = "Sentido do Acesso";
            // 
            // Acesso
            // 
            this.Acesso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Acesso.DataPropertyName = "IconeAcesso";
            this.Acesso.FillWeight = 3F;
            this.Acesso.HeaderText = "";
            this.Acesso.MinimumWidth = 30;
            this.Acesso.Name = "Acesso";
            this.Acesso.ReadOnly = true;
            this.Acesso.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Acesso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Acesso.ToolTipText = "Acesso";
            // 
            // Data
            // 
            this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Data.DataPropertyName = "DataAsStr";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Data.DefaultCellStyle = dataGridViewCellStyle4;
            this.Data.FillWeight = 10F;
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.ToolTipText = "Data do Movimento";
            // 
            // Hora
            // 
            this.Hora.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Hora.DataPropertyName = "HoraAsStr";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Hora.DefaultCellStyle = dataGridViewCellStyle5;
            this.Hora.FillWeight = 10F;
            this.Hora.HeaderText = "Hora";
            this.Hora.Name = "Hora";
            this.Hora.ReadOnly = true;
            this.Hora.ToolTipText = "Hora do Movimento";
            // 
            // Local
            // 
            this.Local.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Local.DataPropertyName = "Local";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Local.DefaultCellStyle = dataGridViewCellStyle6;
            this.Local.FillWeight = 14F;
            this.Local.HeaderText = "Local";
            this.Local.Name = "Local";
            this.Local.ReadOnly = true;
            this.Local.ToolTipText = "Local do Movimento";
            // 
            // Cartao
            // 
            this.Cartao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Cartao.DataPropertyName = "CartaoNumero";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Cartao.DefaultCellStyle = dataGridViewCellStyle7;
            this.Cartao.FillWeight = 10F;
            this.Cartao.HeaderText = "Cartão";
            this.Cartao.Name = "Cartao";
            this.Cartao.ReadOnly = true;
            this.Cartao.ToolTipText = "Nº do Cartão";
            // 
            // Utilizador
            // 
            this.Utilizador.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Utilizador.DataPropertyName = "UtilizadorNome";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Utilizador.DefaultCellStyle = dataGridViewCellStyle8;
            this.Utilizador.FillWeight = 20F;
            this.Utilizador.HeaderText = "Nome";
            this.Utilizador.Name = "Utilizador";
            this.Utilizador.ReadOnly = true;
            this.Utilizador.ToolTipText = "Utilizador";
            // 
            // Motivo
            // 
            this.Motivo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Motivo.DataPropertyName = "Motivo";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Motivo.DefaultCellStyle = dataGridViewCellStyle9;
            this.Motivo.FillWeight = 20F;
            this.Motivo.HeaderText = "Motivo";
            this.Motivo.Name = "Motivo";
            this.Motivo.ReadOnly = true;
            this.Motivo.ToolTipText = "Motivo";
            // 
            // Fotos
            // 
            this.Fotos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Fotos.Location = new System.Drawing.Point(3, 16);
            this.Fotos.Name = "Fotos";
            this.Fotos.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Fotos.Size = new System.Drawing.Size(1266, 184);
            this.Fotos.TabIndex = 7;
            // 
            // Tools
            // 
            this.Tools.Dock = System.Windows.Forms.DockStyle.None;
            this.Tools.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.Tools.Location = new System.Drawing.Point(3, 0);
            this.Tools.Name = "Tools";
            this.Tools.NumberOfColumns = 0;
            this.Tools.Size = new System.Drawing.Size(109, 25);
            this.Tools.TabIndex = 3;
            this.Tools.Text = "toolStrip1";
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.groupBox2);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.Imagens);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1272, 909);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1272, 934);
            this.toolStripContainer1.TabIndex = 11;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.Tools);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grid);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 203);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.groupBox2.Size = new System.Drawing.Size(1272, 706);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Listagem de acessos:";
            // 
            // Imagens
            // 
            this.Imagens.Controls.Add(this.Fotos);
            this.Imagens.Dock = System.Windows.Forms.DockStyle.Top;
            this.Imagens.Location = new System.Drawing.Point(0, 0);
            this.Imagens.Name = "Imagens";
            this.Imagens.Size = new System.Drawing.Size(1272, 203);
            this.Imagens.TabIndex = 8;
            this.Imagens.TabStop = false;
            this.Imagens.Text = "Imagens:";
            // 
            // mioStatusStrip_main
            // 
            this.mioStatusStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tblLicense,
            this.tblOperador,
            this.tblMicro});
            this.mioStatusStrip_main.Location = new System.Drawing.Point(0, 934);
            this.mioStatusStrip_main.Name = "mioStatusStrip_main";
            this.mioStatusStrip_main.Size = new System.Drawing.Size(1272, 22);
            this.mioStatusStrip_main.TabIndex = 3;
            this.mioStatusStrip_main.Text = "mioStatusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(79, 17);
            this.toolStripStatusLabel1.Text = "SMonitorização";
            // 
            // tblLicense
            // 
            this.tblLicense.AutoSize = false;
            this.tblLicense.Name = "tblLicense";
            this.tblLicense.Size = new System.Drawing.Size(400, 17);
            this.tblLicense.Text = "Licenciado a:";
            // 
            // tblOperador
            // 
            this.tblOperador.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblOperador.Name = "tblOperador";
            this.tblOperador.Size = new System.Drawing.Size(60, 17);
            this.tblOperador.Text = "Operador";
            // 
            // tblMicro
            // 
            this.tblMicro.Name = "tblMicro";
            this.tblMicro.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.tblMicro.Size = new System.Drawing.Size(718, 17);
            this.tblMicro.Spring = true;
            this.tblMicro.Text = "Empresa Exemplo - Serviços de Electrónica, Lda";
            this.tblMicro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // Main
            // 
            this.AccessibleName = "Monitorizacao";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1270, 954);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.mioStatusStrip_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1278, 982);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Monitorização";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.Imagens.ResumeLayout(false);
            this.mioStatusStrip_main.ResumeLayout(false);
            this.mioStatusStrip_main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
