/*
 * Runs a seven-page wizard for a visitor desk: the operator searches an existing visitor, creates
 * a new one, or releases a visitor card, then picks the access direction, optionally a free card,
 * the access profile and the reason, and a final page records the access. The page show handlers
 * share the fields ut, utAcesso, cartao and cardList. Each handler reads the page-1 radio buttons
 * and calls NextTo or BackTo to skip pages that do not apply to the chosen path. Data is bound and
 * the page handlers are subscribed once, in the wizard's Load. Page 7 saves the visitor's access
 * rule and then hands an access record to Main.RegistaAcesso.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MicroIO.Business;
using MicroIO.Business.ControloAcessos;
using MicroIO.Business.ControloAcessos.Results;
using MicroIO.Business.Utilizadores;
using MicroIO.Data;
using MicroIO.Forms;
using MicroIO.Forms.Common;
using MicroIO.Forms.Wizard;
using MicroIO.Sige3.Business;
using MicroIO.Types;
using MicroIO.Forms.Data;
using MicroIO.Business.Utilizadores.Grupos;
using MicroIO.Types.Enums2;
using MicroIO.Business.Custom;
using MicroIO.Business.Cartoes;
using MicroIO.Business.MioApplication.SIGE.Porteiro;
using MicroIO.Business.Motivos;

namespace Monitorizacao
{
    public class FormVisitantes : MicroIO.Forms.FormBase
    {
        /// <summary>
        /// Host window; EfectuaAcesso registers the access through it.
        /// </summary>
        private Main Main;
        /// <summary>
        /// Carries the visitor and the chosen card reference. A null Utilizador here when page 7
        /// opens makes that page show the error label.
        /// </summary>
        private UtilizadorAcesso utAcesso = new UtilizadorAcesso(Sige3AppBase.Database);
        /// <summary>
        /// Current visitor. Page 1 replaces it with a fresh unsaved object, whose UtilizadorID of 0
        /// makes novoVisitante insert a new record.
        /// </summary>
        private Utilizador ut = new Utilizador(Sige3AppBase.Database);
        private MicroIO.Forms.Wizard.MioWizard mioWizard1;
        private MicroIO.Forms.Wizard.MioWizardPage mioWizardPage2;
        private MicroIO.Forms.Wizard.MioWizardPage mioWizardPage1;
        private MicroIO.Forms.Wizard.MioWizardPage mioWizardPage6;
        private MicroIO.Forms.Common.MioRadioButton mioRadio_libertarVisitante;
        private MicroIO.Forms.Common.MioRadioButton mioRadio_novoVisitante;
        private MicroIO.Forms.Common.MioRadioButton mioRadio_pesqVisitante;
        private MicroIO.Forms.Wizard.MioWizardPage mioWizardPage5;
        private MicroIO.Forms.Wizard.MioWizardPage mioWizardPage4;
        private MicroIO.Forms.Wizard.MioWizardPage mioWizardPage3;
        private MicroIO.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private MicroIO.Forms.Data.MioDataGridSearch grid_PesquisaVisitantes;
        private MicroIO.Forms.Common.MioLabel mioLabel_morada;
        private MicroIO.Forms.Common.MioLabel mioLabel_telemovel;
        private MicroIO.Forms.Common.MioLabel mioLabel_empresa;
        private MicroIO.Forms.Common.MioLabel mioLabel_nome;
        private MicroIO.Forms.Common.MioTextBox mioTextBox_telemovel;
        private MicroIO.Forms.Common.MioTextBox mioTextBox_Morada;
        private MicroIO.Forms.Common.MioTextBox mioTextBox_empresa;
        private MicroIO.Forms.Common.MioTextBox mioTextBox_nome;
        private MicroIO.Forms.Data.MioDataGridSearch grid_Cartao;
        private MioRadioButton mioRadio_Entrar;
        private MicroIO.Forms.Common.MioLabel mioLabel_perfilAcesso;
        private MicroIO.Forms.Common.MioComboBox mioComboBox_perfilAcesso;
        private MicroIO.Forms.Wizard.MioWizardPage mioWizardPage7;
        private MicroIO.Forms.Common.MioLabel mioLabel_insucesso;
        private MicroIO.Forms.Common.MioLabel mioLabel_sucesso;
        private DataGridViewTextBoxColumn Nome;
        private DataGridViewTextBoxColumn Empresa;
        private DataGridViewTextBoxColumn Morada;
        private DataGridViewTextBoxColumn CardNumber;
        private MioLabel mioLabel_motivo;
        private MioComboBox mioComboBox_motivo;
        private MioDataGridSearch grid_cardSubs;
        private DataGridViewTextBoxColumn CardSubsNumber;
        private DataGridViewTextBoxColumn Utilizador;
        private MioLabel mioLabel2;
        private MioLabel mioLabel1;
        private MioCheckBox mioCheckBox_AtribuirCartao;
        private MioRadioButton mioRadio_Sair;
        /// <summary>
        /// Card picked on page 5; page 1 and page 4 going back set it to null.
        /// </summary>
        private Cartao cartao = new Cartao(Sige3AppBase.Database);
        /// <summary>
        /// Free visitor cards, loaded once in Load. Its Count decides whether the card checkbox on
        /// page 4 can be used.
        /// </summary>
        private CartaoList cardList = new CartaoList(Sige3AppBase.Database);
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the host is stored here; all database loading waits for the wizard's Load event.
        /// </summary>
        public FormVisitantes(Main main)
        {
            this.InitializeComponent();
            this.Main = main;
        }

        /// <summary>
        /// Binds every grid and combo box, subscribes the page events, and then syncs the selection
        /// state once.
        /// </summary>
        private void mioWizard1_Load(object sender, EventArgs e)
        {
            this.mioRadio_pesqVisitante.Checked = true;

            this.mioRadio_Entrar.Checked = true;

            UtilizadorList utList = new UtilizadorList(Sige3AppBase.Database);
            // All user types except the private one, so the search grid also lists non-visitor
            // users.
            utList.SelectByTipo(UtilizadorTipos.All & ~(UtilizadorTipos.Privado));

            this.grid_PesquisaVisitantes.AutoGenerateColumns = false;
            this.grid_PesquisaVisitantes.DataSource = utList.AsGeneric;
            this.grid_PesquisaVisitantes.AutoSize = false;
            // Each grid is given a height of 165 because the designer leaves it at 0.
            this.grid_PesquisaVisitantes.Height = 165;
            this.grid_PesquisaVisitantes.Visible = false;

            CartaoList cardSubsList = new CartaoList(Sige3AppBase.Database);
            this.grid_cardSubs.AutoGenerateColumns = false;
            // Visitor cards already assigned to someone; these feed the release path on page 2.
            cardSubsList.SelectAtribuidosByTipo(CartaoTipoEnum.Visit);
            this.grid_cardSubs.DataSource = cardSubsList.AsGeneric;
            this.grid_cardSubs.AutoSize = false;
            this.grid_cardSubs.Height = 165;
            this.grid_cardSubs.Visible = false;

            // Unassigned visitor cards; this list is both the page-5 grid source and the gate used
            // on page 4.
            cardList.SelectFreeByTipo((int)CartaoTipoEnum.Visit);

            this.grid_Cartao.AutoGenerateColumns = false;
            this.grid_Cartao.DataSource = cardList.AsGeneric;
            this.grid_Cartao.AutoSize = false;
            this.grid_Cartao.Height = 165;

            AcessoRegraList list = new AcessoRegraList(Sige3AppBase.Database);
            list.SelectAll();
            this.mioComboBox_perfilAcesso.DataSource = list.AsGeneric;
            this.mioComboBox_perfilAcesso.DisplayMember = "Nome";

            MotivoList motivoList = new MotivoList(Sige3AppBase.Database);
            motivoList.SelectAll();
            this.mioComboBox_motivo.DataSource = motivoList.AsGeneric;
            this.mioComboBox_motivo.DisplayMember = "Nome";

            // Page events are wired here rather than in InitializeComponent. Page 1 uses one
            // handler for both directions, and page 7 has no back handler.
            this.mioWizardPage1.ShowFromNext += new EventHandler(this.mioWizardPage1_Show);
            this.mioWizardPage1.ShowFromBack += new EventHandler(this.mioWizardPage1_Show);
            this.mioWizardPage2.ShowFromNext += new EventHandler(this.mioWizardPage2_ShowFromNext);
            this.mioWizardPage2.ShowFromBack += new EventHandler(this.mioWizardPage2_ShowFromBack);
            this.mioWizardPage3.ShowFromNext += new EventHandler(this.mioWizardPage3_ShowFromNext);
            this.mioWizardPage3.ShowFromBack += new EventHandler(this.mioWizardPage3_ShowFromBack);
            this.mioWizardPage4.ShowFromNext += new EventHandler(this.mioWizardPage4_ShowFromNext);
            this.mioWizardPage4.ShowFromBack += new EventHandler(this.mioWizardPage4_ShowFromBack);
            this.mioWizardPage5.ShowFromNext += new EventHandler(this.mioWizardPage5_ShowFromNext);
            this.mioWizardPage5.ShowFromBack += new EventHandler(this.mioWizardPage5_ShowFromBack);
            this.mioWizardPage6.ShowFromNext += new EventHandler(this.mioWizardPage6_ShowFromNext);
            this.mioWizardPage6.ShowFromBack += new EventHandler(this.mioWizardPage6_ShowFromBack);
            this.mioWizardPage7.ShowFromNext += new EventHandler(this.mioWizardPage7_ShowFromNext);

            // Called with null arguments to take any row preselected by binding and to set Next
            // from the current selection.
            SelecCartao(null, null);
            SelecPerfil(null, null);
            SelecUtilizador(null, null);
        }

        /// <summary>
        /// Hides both page-2 grids and drops the previous pass's visitor, access and card. Each
        /// return to the first page therefore starts a clean transaction.
        /// </summary>
        private void mioWizardPage1_Show(object sender, EventArgs e)
        {
            this.grid_cardSubs.Visible = false;
            this.grid_cardSubs.Show_integrated_search = false;
            this.grid_cardSubs.Refresh();
            this.grid_PesquisaVisitantes.Visible = false;
            this.grid_PesquisaVisitantes.Show_integrated_search = false;
            this.grid_PesquisaVisitantes.Refresh();
            this.mioWizardHeader1.Description = "Escolha a opção desejada.";
            this.mioWizard1.NextEnabled = true;
            this.ut = new Utilizador(Sige3AppBase.Database);
            this.utAcesso = new UtilizadorAcesso(Sige3AppBase.Database);
            this.cartao = null;
        }

        /// <summary>
        /// The new-visitor path never shows this page: it jumps to the data page with Next disabled
        /// until TBchange sees a name. The other two paths show their own grid and allow Next only
        /// when it has rows.
        /// </summary>
        private void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
        {
            this.mioWizardHeader1.Description = "Seleccione o Visitante desejado.";
            if (this.mioRadio_novoVisitante.Checked)
            {
                this.mioWizard1.NextTo(this.mioWizardPage3);
                this.mioWizard1.NextEnabled = false;
            }
            else if (this.mioRadio_pesqVisitante.Checked)
            {
                this.grid_PesquisaVisitantes.Visible = true;
                this.grid_cardSubs.Visible = false;
                this.grid_PesquisaVisitantes.Show_integrated_search = true;
                this.grid_PesquisaVisitantes.Refresh();
                // Page 1 cleared the visitor, so the row still selected is taken again.
                SelecUtilizador(null, null);
                this.mioWizard1.NextEnabled = this.grid_PesquisaVisitantes.Rows.Count > 0;
            }
            else if (this.mioRadio_libertarVisitante.Checked)
            {
                this.grid_cardSubs.FindForm();
                this.grid_cardSubs.Visible = true;
                this.grid_PesquisaVisitantes.Visible = false;
                this.grid_cardSubs.Show_integrated_search = true;
                this.grid_cardSubs.Refresh();
                this.mioWizard1.NextEnabled = this.grid_cardSubs.Rows.Count > 0;
            }
        }

        /// <summary>
        /// A new visitor reached page 3 without stopping here, so going back from page 3 lands here
        /// and is sent straight on to page 1. The search path has nothing to undo.
        /// </summary>
        private void mioWizardPage2_ShowFromBack(object sender, EventArgs e)
        {
            this.mioWizardHeader1.Description = "Seleccione o Visitante desejado.";
            if (this.mioRadio_novoVisitante.Checked && !this.mioRadio_pesqVisitante.Checked)
            {
                this.mioWizard1.NextEnabled = true;
                this.mioWizard1.NextTo(this.mioWizardPage1);
            }
            else if (!this.mioRadio_novoVisitante.Checked && this.mioRadio_pesqVisitante.Checked)
            {
            }
        }

        /// <summary>
        /// The search path skips data entry and goes to page 4. The new-visitor path stays to type
        /// the data. The release path frees the card of ut, if it has one, and jumps to the result
        /// page, or goes back to page 1 when ut is null.
        /// </summary>
        private void mioWizardPage3_ShowFromNext(object sender, EventArgs e)
        {
            this.mioWizardHeader1.Description = "Introduza os dados do Visitante.";
            if (!this.mioRadio_novoVisitante.Checked && this.mioRadio_pesqVisitante.Checked)
            {
                this.mioWizard1.NextTo(this.mioWizardPage4);
            }
            else if (this.mioRadio_novoVisitante.Checked && !this.mioRadio_pesqVisitante.Checked)
            {
                return;
            }
            else if (this.mioRadio_libertarVisitante.Checked)
            {
                if (this.ut == null)
                {
                    this.mioWizard1.BackTo(this.mioWizardPage1);
                }
                else
                {
                    if (this.ut.Cartao != null)
                    {
                        this.ut.Cartao.Libertar();
                    }

                    this.mioWizard1.NextTo(this.mioWizardPage7);
                }
            }
        }

        /// <summary>
        /// Going back on the search path passes over this data page to page 2. The new-visitor path
        /// re-enables Next, since the name was already typed.
        /// </summary>
        private void mioWizardPage3_ShowFromBack(object sender, EventArgs e)
        {
            this.mioWizardHeader1.Description = "Introduza os dados do Visitante.";
            if (!this.mioRadio_novoVisitante.Checked && this.mioRadio_pesqVisitante.Checked)
            {
                this.mioWizard1.NextTo(this.mioWizardPage2);
            }
            else if (this.mioRadio_novoVisitante.Checked && !this.mioRadio_pesqVisitante.Checked)
            {
                this.mioWizard1.NextEnabled = true;
            }
            else if (this.mioRadio_libertarVisitante.Checked)
            {

            }
        }

        /// <summary>
        /// Resets the direction to entry and disables card assignment when no free card exists. For
        /// an existing visitor, a nonzero CardNumber means a card is already held, so assignment is
        /// disabled. For example, CardNumber 0 with 3 free cards enables the checkbox.
        /// </summary>
        private void mioWizardPage4_ShowFromNext(object sender, EventArgs e)
        {
            this.mioRadio_Entrar.Checked = true;

            this.mioWizardHeader1.Description = "Seleccione a opção desejada.";

            if (this.cardList.Count <= 0)
            {
                this.mioCheckBox_AtribuirCartao.Enabled = false;
                this.mioCheckBox_AtribuirCartao.Checked = false;
            }
            
            if (this.mioRadio_pesqVisitante.Checked)
            {
                if (this.ut != null)
                {
                    if (this.ut.CardNumber != 0)
                    {
                        this.mioCheckBox_AtribuirCartao.Enabled = false;
                        this.mioCheckBox_AtribuirCartao.Checked = false;
                    }
                    else if (this.cardList.Count > 0)
                    {
                        this.mioCheckBox_AtribuirCartao.Enabled = true;
                    }
                }

                this.mioWizard1.NextEnabled = true;
            }
            else if (this.mioRadio_novoVisitante.Checked && !this.mioRadio_pesqVisitante.Checked)
            {
                this.mioWizard1.NextEnabled = true;
                // The new visitor is written to the database each time page 4 is entered going
                // forward. On failure the visitor is cleared, so the result page records nothing
                // and shows the error label.
                if (!this.novoVisitante())
                {
                    this.utAcesso.Utilizador = null;
                    visual_insucesso();
                    this.mioWizard1.NextTo(this.mioWizardPage7);
                }
            }
        }

        /// <summary>
        /// Coming back from page 5 drops any card chosen there. The checkbox is locked again if no
        /// free cards exist.
        /// </summary>
        private void mioWizardPage4_ShowFromBack(object sender, EventArgs e)
        {
            if(this.cardList.Count <= 0)
            {
                this.mioRadio_Entrar.Checked = true;
                this.mioCheckBox_AtribuirCartao.Enabled = false;
                this.mioCheckBox_AtribuirCartao.Checked = false;
            }

            this.mioWizardHeader1.Description = "Seleccione a opção desejada.";
            this.mioWizard1.NextEnabled = true;
            this.cartao = null;
        }

        /// <summary>
        /// Page 5 is the card grid; it is skipped when no card is being assigned.
        /// </summary>
        private void mioWizardPage5_ShowFromNext(object sender, EventArgs e)
        {
            this.mioWizardHeader1.Description = "Seleccione o cartão de Visitante a atribuir.";
            if (!this.mioCheckBox_AtribuirCartao.Checked)
            {
                this.mioWizard1.NextTo(this.mioWizardPage6);
            }
        }

        /// <summary>
        /// Mirror of the forward skip: with no card assignment, going back passes over page 5 to
        /// page 4.
        /// </summary>
        private void mioWizardPage5_ShowFromBack(object sender, EventArgs e)
        {
            this.mioWizardHeader1.Description = "Seleccione o cartão de Visitante a atribuir.";
            if (!this.mioCheckBox_AtribuirCartao.Checked)
            {
                this.mioWizard1.NextEnabled = true;
                this.mioWizard1.NextTo(this.mioWizardPage4);
            }
        }

        private void mioWizardPage6_ShowFromNext(object sender, EventArgs e)
        {
            this.mioWizardHeader1.Description = "Seleccione o Perfil de Acesso e o Motivo da visita.";
            // Next is disabled when either list is empty, since both choices are needed.
            if (this.mioComboBox_perfilAcesso.Items.Count == 0 || this.mioComboBox_motivo.Items.Count == 0)
            {
                this.mioWizard1.NextEnabled = false;
            }
            else
            {
                this.mioWizard1.NextEnabled = true;
            }

            // The card write happens as soon as page 6 opens, before profile and reason are
            // chosen. It needs a visitor without a card (CardNumber 0) and exactly one selected
            // card row; otherwise the pass ends on the error page.
            if(this.mioCheckBox_AtribuirCartao.Checked)
            {
                if(this.ut != null && this.ut.CardNumber == 0 && this.grid_Cartao.SelectedRows.Count == 1)
                {
                    this.cartao = (Cartao)this.grid_Cartao.SelectedRows[0].DataBoundItem;
                    this.cartao.refUtilizador = this.ut.UtilizadorID;
                    this.cartao.Utilizador = this.ut;
                    // Links the card to the visitor in the database; CartaoRefresh then reloads
                    // the visitor's card so later reads see it.
                    this.cartao.Update();
                    this.ut.CartaoRefresh();
                }
                else
                {
                    this.utAcesso.Utilizador = null;
                    visual_insucesso();
                    this.mioWizard1.NextTo(this.mioWizardPage7);
                }
            }

        }

        /// <summary>
        /// Going back only rechecks the profile list, not the reason list.
        /// </summary>
        private void mioWizardPage6_ShowFromBack(object sender, EventArgs e)
        {
            this.mioWizardHeader1.Description = "Seleccione o Perfil de Acesso e o Motivo da visita.";
            if (this.mioComboBox_perfilAcesso.Items.Count == 0)
            {
                this.mioWizard1.NextEnabled = false;
            }
            else
            {
                this.mioWizard1.NextEnabled = true;
            }
        }    

        /// <summary>
        /// Commits the pass. Back is switched off, so this page is the end of the wizard.
        /// </summary>
        private void mioWizardPage7_ShowFromNext(object sender, EventArgs e)
        {
            this.mioWizard1.BackEnabled = false;

            AccessTypes io;

            if (this.mioRadio_Entrar.Checked) io = AccessTypes.Entry;
            else io = AccessTypes.Exit;

            // Release always records an exit. It takes the visitor from the selected assigned-card
            // row, which requires a selected row on page 2.
            if (this.mioRadio_libertarVisitante.Checked)
            {
                io = AccessTypes.Exit;
                this.utAcesso.Utilizador = this.ut = ((Cartao)this.grid_cardSubs.SelectedRows[0].DataBoundItem).Utilizador;
            }

            // Short-circuit order: the rule is saved only with a visitor present, and the access
            // is registered only after the rule was saved.
            if(this.utAcesso.Utilizador != null && RegraAcesso() && EfectuaAcesso(io))
            {
                visual_sucesso(io);
                this.mioWizard1.NextEnabled = true;
            }
            else
            {
                visual_insucesso();
                this.mioWizard1.NextEnabled = false;
            }

            // On the release path every card of the visitor is freed, whether or not the access
            // was recorded.
            if (this.mioRadio_libertarVisitante.Checked)
            {
                this.ut.Cartoes.Libertar();
            }
        }

        /// <summary>
        /// SelectionChanged handler of the visitor grid. It takes only a single selected row; zero
        /// or several rows leave ut unchanged. Any exception disables Next.
        /// </summary>
        private void SelecUtilizador(object sender, EventArgs e)
        {
            try
            {
                if (this.grid_PesquisaVisitantes.SelectedRows.Count == 1)
                {
                    this.ut = (Utilizador)this.grid_PesquisaVisitantes.SelectedRows[0].DataBoundItem;
                    this.utAcesso.Utilizador = this.ut;
                }
            }
            catch
            {
                this.mioWizard1.NextEnabled = false;
            }
        }

        /// <summary>
        /// SelectionChanged handler of the free-card grid. It stores the card and its ID in
        /// utAcesso. Next follows whether any row is selected, so an empty grid blocks page 5.
        /// </summary>
        private void SelecCartao(object sender, EventArgs e)
        {
            try
            {
                if (this.grid_Cartao.SelectedRows.Count == 1)
                {
                    this.cartao = (Cartao)this.grid_Cartao.SelectedRows[0].DataBoundItem;
                    this.utAcesso.refCartao = this.cartao.CartaoID;
                }
                this.mioWizard1.NextEnabled = this.grid_Cartao.SelectedRows.Count > 0;
            }
            catch
            {
                this.mioWizard1.NextEnabled = false;
            }
        }

        /// <summary>
        /// Any profile choice re-enables Next, including after page 6 disabled it.
        /// </summary>
        private void SelecPerfil(object sender, EventArgs e)
        {
            this.mioWizard1.NextEnabled = true;
        }

        /// <summary>
        /// Shared by all four text boxes, but only the name decides Next. For example, an empty
        /// name with a company typed keeps Next disabled.
        /// </summary>
        private void TBchange(object sender, EventArgs e)
        {
            if (this.mioTextBox_nome.Text.Length > 0) this.mioWizard1.NextEnabled = true; else this.mioWizard1.NextEnabled = false;
        }

        /// <summary>
        /// Creates or updates the visitor's access-rule link. With no existing row it inserts one
        /// without validity dates; otherwise only the first row gets the selected profile. A
        /// missing profile selection throws and returns false after the error box.
        /// </summary>
        private bool RegraAcesso()
        {
            try
            {
                AcessoRegraUtilizadorList utList = new AcessoRegraUtilizadorList(Sige3AppBase.Database);
                utList.SelectByrefUtilizador(ut.UtilizadorID);

                if (utList.Count == 0)
                {
                    AcessoRegraUtilizador utilAcessoRegra = new AcessoRegraUtilizador(Sige3AppBase.Database);
                    utilAcessoRegra.refUtilizador = ut.UtilizadorID;
                    utilAcessoRegra.UtilizaValidade = false;
                    utilAcessoRegra.refAcessoRegra = ((AcessoRegra)mioComboBox_perfilAcesso.SelectedItem).AcessoRegraID;
                    utilAcessoRegra.Insert();
                }
                else
                {
                    utList[0].refAcessoRegra = ((AcessoRegra)mioComboBox_perfilAcesso.SelectedItem).AcessoRegraID;
                    utList[0].Update();
                }


                return true;
            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Error, "ERRO " + ex.ToString(), MsgBots.Ok);
                return false;
            }
        }

        /// <summary>
        /// Builds an access result marked as allowed by the operator, stamped with the application
        /// clock and the manual gate, with direction io. It is sent to Main along with the
        /// operator's name; any failure shows the exception text and returns false.
        /// </summary>
        private bool EfectuaAcesso(AccessTypes io)
        {
            if (this.ut == null)
            {
                return false;
            }
            
            try
            {
                AccessResults res = new AccessResults(AccessResults.Results.EntradaPermitidaPorOperador, Sige3AppBase.Now, ut, io, Params.PorteiroLocalManual, SemaforoTipos.Indefenido);
                // The manual reason text has the same prefix for both entry and exit, followed by
                // the chosen reason's name.
                res.MotivoManual = "Entrada de Visitante " + ((MicroIO.Data.Sige3.tblMotivo)mioComboBox_motivo.SelectedItem).Nome;
                this.Main.RegistaAcesso(res, true, res.Motivo, Sige3AppBase.Info.Operator.Nome);
                return true;
            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Error, "ERRO " + ex.ToString(), MsgBots.Ok);
                return false;
            }
        }

        /// <summary>
        /// Hides the header so the result label stands alone. The message wording depends on
        /// whether io was an entry or an exit.
        /// </summary>
        private void visual_sucesso(AccessTypes io)
        {
            this.mioWizardHeader1.Visible = false;
            if (io == AccessTypes.Entry) this.mioLabel_sucesso.Text = "Registo de Visitante e respectiva entrada efectuadas com Sucesso!";
            else this.mioLabel_sucesso.Text = "Registo de Visitante e respectiva saída efectuadas com Sucesso!";
            this.mioLabel_sucesso.Visible = true;
            this.mioLabel_insucesso.Visible = false;
        }

        /// <summary>
        /// Shows the fixed error label in place of the success text.
        /// </summary>
        private void visual_insucesso()
        {
            this.mioWizardHeader1.Visible = false;
            this.mioLabel_sucesso.Visible = false;
            this.mioLabel_insucesso.Visible = true;
        }

        /// <summary>
        /// Creates a visitor in stages. InsertTemp first, so the record exists before its fields
        /// are filled, then Update. After that come a custom record and membership in a group.
        /// Returns true only when the group insert also succeeds. Coming back to the data page and
        /// forward again only updates the visitor this pass created.
        /// </summary>
        private bool novoVisitante()
        {
            try
            {
                // A nonzero ID means this pass already saved the visitor, for example after going
                // back to the data page, so only its fields are updated.
                bool novo = this.ut.UtilizadorID == 0;
                Utilizador ut = novo ? new Utilizador(Sige3AppBase.Database) : this.ut;
                // InsertTemp creates the row first; the Update further down fills in the typed
                // values.
                if (novo) ut.InsertTemp();
                ut.deleted = Deleteds.NotDeleted;
                ut.NomeCompleto = this.mioTextBox_nome.Text;
                ut.Nome = this.mioTextBox_nome.Text;
                ut.Empresa = this.mioTextBox_empresa.Text;
                ut.Morada = this.mioTextBox_Morada.Text;
                ut.Telemovel = this.mioTextBox_telemovel.Text;
                // Registration date and birth date are both set to now, as the form does not ask
                // for a birth date.
                ut.DataIncricao = DateTime.Now;
                ut.DataNascimento = DateTime.Now;
                ut.Processo = 0;
                ut.ExternalID = "";
                this.utAcesso.Utilizador = ut;
                this.ut = ut;

                // A false Update shows ErrorMsg and aborts without creating the custom record or
                // the group link.
                if (ut.Update())
                {
                    // An existing visitor stops here so its custom record and group membership are
                    // not inserted twice.
                    if (!novo) return true;
                    //Visitante na CustomUtilizador com nif=0
                    CustomUtilizador cu = new CustomUtilizador(Sige3AppBase.Database);
                    cu.refUtilizador = ut.ID;
                    cu.nif = "000000000";
                    cu.Insert();

                    UtilizadorGrupos utGrupos = new UtilizadorGrupos(Sige3AppBase.Database);
                    utGrupos.Utilizador = ut;
                    UtilizadorGrupoList utList = new UtilizadorGrupoList(Sige3AppBase.Database);
                    // The first non-private group is used. With no such group the visitor stays
                    // saved, but the method returns false.
                    utList.SelectByTipo(UtilizadorGrupoTipos.All & ~(UtilizadorGrupoTipos.Privado));

                    if (utList.Count >= 1)
                    {
                        utGrupos.Grupo = utList[0];
                    }
                    else
                    {
                        MsgBox.Go(MsgTipo.Error, "Erro: Não existe Grupo de Visitantes!", MsgBots.Ok);
                        return false;
                    }

                    // Insert returning 0 is treated as failure; any other value is treated as
                    // success.
                    if (utGrupos.Insert() != 0)
                    {
                        return true;
                    }
                    else
                    {
                        MsgBox.Go(MicroIO.Forms.MsgTipo.Error, "Erro: UtilizadorGrupos.Insert", MsgBots.Ok);
                        return false;
                    }
                }
                else
                {
                    MsgBox.Go(MicroIO.Forms.MsgTipo.Error, "Erro: " + ut.ErrorMsg(), MsgBots.Ok);
                    return false;
                }
            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Error, "Erro: " + ex.ToString(), MsgBots.Ok);
                return false;
            }
        }

        /// <summary>
        /// Opens the form modeless and returns true right away, without waiting for the wizard to
        /// finish.
        /// </summary>
        public static bool Run(Main m)
        {
            FormVisitantes frm = new FormVisitantes(m);
            frm.Show();
            return true;
        }

        /// <summary>
        /// Releases the designer container's components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The order of the Pages array sets the page sequence 1 to 7 that NextTo
        /// and BackTo jump through. Grids start with height 0 and are sized in Load. The text,
        /// selection and profile events are wired here, while the page show events are wired in
        /// Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVisitantes));
            mioWizard1 = new MicroIO.Forms.Wizard.MioWizard();
            mioWizardPage4 = new MicroIO.Forms.Wizard.MioWizardPage();
            mioLabel2 = new MioLabel();
            mioLabel1 = new MioLabel();
            mioCheckBox_AtribuirCartao = new MioCheckBox();
            mioRadio_Sair = new MicroIO.Forms.Common.MioRadioButton();
            mioRadio_Entrar = new MioRadioButton();
            mioWizardPage3 = new MicroIO.Forms.Wizard.MioWizardPage();
            mioLabel_morada = new MicroIO.Forms.Common.MioLabel();
            mioLabel_telemovel = new MicroIO.Forms.Common.MioLabel();
            mioLabel_empresa = new MicroIO.Forms.Common.MioLabel();
            mioLabel_nome = new MicroIO.Forms.Common.MioLabel();
            mioTextBox_telemovel = new MicroIO.Forms.Common.MioTextBox();
            mioTextBox_Morada = new MicroIO.Forms.Common.MioTextBox();
            mioTextBox_empresa = new MicroIO.Forms.Common.MioTextBox();
            mioTextBox_nome = new MicroIO.Forms.Common.MioTextBox();
            mioWizardPage5 = new MicroIO.Forms.Wizard.MioWizardPage();
            grid_Cartao = new MicroIO.Forms.Data.MioDataGridSearch();
            CardNumber = new DataGridViewTextBoxColumn();
            mioWizardPage2 = new MicroIO.Forms.Wizard.MioWizardPage();
            grid_cardSubs = new MicroIO.Forms.Data.MioDataGridSearch();
            CardSubsNumber = new DataGridViewTextBoxColumn();
            Utilizador = new DataGridViewTextBoxColumn();
            grid_PesquisaVisitantes = new MicroIO.Forms.Data.MioDataGridSearch();
            Nome = new DataGridViewTextBoxColumn();
            Empresa = new DataGridViewTextBoxColumn();
            Morada = new DataGridViewTextBoxColumn();
            mioWizardPage1 = new MicroIO.Forms.Wizard.MioWizardPage();
            mioRadio_libertarVisitante = new MicroIO.Forms.Common.MioRadioButton();
            mioRadio_novoVisitante = new MicroIO.Forms.Common.MioRadioButton();
            mioRadio_pesqVisitante = new MicroIO.Forms.Common.MioRadioButton();
            mioWizardPage7 = new MicroIO.Forms.Wizard.MioWizardPage();
            mioLabel_insucesso = new MicroIO.Forms.Common.MioLabel();
            mioLabel_sucesso = new MicroIO.Forms.Common.MioLabel();
            mioWizardPage6 = new MicroIO.Forms.Wizard.MioWizardPage();
            mioLabel_motivo = new MioLabel();
            mioComboBox_motivo = new MioComboBox();
            mioLabel_perfilAcesso = new MicroIO.Forms.Common.MioLabel();
            mioComboBox_perfilAcesso = new MicroIO.Forms.Common.MioComboBox();
            mioWizardHeader1 = new MicroIO.Forms.Wizard.MioWizardHeader();
            mioWizard1.SuspendLayout();
            mioWizardPage4.SuspendLayout();
            mioWizardPage3.SuspendLayout();
            mioWizardPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid_Cartao).BeginInit();
            mioWizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid_cardSubs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid_PesquisaVisitantes).BeginInit();
            mioWizardPage1.SuspendLayout();
            mioWizardPage7.SuspendLayout();
            mioWizardPage6.SuspendLayout();
            SuspendLayout();
            // 
            // mioWizard1
            // 
            mioWizard1.BackVisible = true;
            mioWizard1.CanBack = true;
            mioWizard1.CommonHeader = null;
            mioWizard1.Controls.Add(mioWizardPage1);
            mioWizard1.Controls.Add(mioWizardPage7);
            mioWizard1.Controls.Add(mioWizardPage6);
            mioWizard1.Controls.Add(mioWizardPage5);
            mioWizard1.Controls.Add(mioWizardPage4);
            mioWizard1.Controls.Add(mioWizardPage3);
            mioWizard1.Controls.Add(mioWizardPage2);
            mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            mioWizard1.Location = new System.Drawing.Point(0, 51);
            mioWizard1.Name = "mioWizard1";
            mioWizard1.Pages.AddRange(new MicroIO.Forms.Wizard.MioWizardPage[] { mioWizardPage1, mioWizardPage2, mioWizardPage3, mioWizardPage4, mioWizardPage5, mioWizardPage6, mioWizardPage7 });
            mioWizard1.PageTitleAsDescription = false;
            mioWizard1.Size = new System.Drawing.Size(444, 234);
            mioWizard1.TabIndex = 0;
            mioWizard1.Load += this.mioWizard1_Load;
            // 
            // mioWizardPage4
            // 
            mioWizardPage4.Controls.Add(mioLabel2);
            mioWizardPage4.Controls.Add(mioLabel1);
            mioWizardPage4.Controls.Add(mioCheckBox_AtribuirCartao);
            mioWizardPage4.Controls.Add(mioRadio_Sair);
            mioWizardPage4.Controls.Add(mioRadio_Entrar);
            mioWizardPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            mioWizardPage4.IsFinishPage = false;
            mioWizardPage4.Location = new System.Drawing.Point(0, 0);
            mioWizardPage4.Name = "mioWizardPage4";
            mioWizardPage4.Size = new System.Drawing.Size(444, 186);
            mioWizardPage4.TabIndex = 4;
            mioWizardPage4.Title = null;
            // 
            // mioLabel2
            // 
            mioLabel2.AutoEllipsis = true;
            mioLabel2.AutoSize = true;
            mioLabel2.DoNotTranslate = false;
            mioLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            mioLabel2.IsTranslated = false;
            mioLabel2.Location = new System.Drawing.Point(44, 34);
            mioLabel2.Name = "mioLabel2";
            mioLabel2.Size = new System.Drawing.Size(189, 13);
            mioLabel2.TabIndex = 5;
            mioLabel2.Text = "Atrubição de cartão ao visitante";
            // 
            // mioLabel1
            // 
            mioLabel1.AutoEllipsis = true;
            mioLabel1.AutoSize = true;
            mioLabel1.DoNotTranslate = false;
            mioLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            mioLabel1.IsTranslated = false;
            mioLabel1.Location = new System.Drawing.Point(44, 94);
            mioLabel1.Name = "mioLabel1";
            mioLabel1.Size = new System.Drawing.Size(179, 13);
            mioLabel1.TabIndex = 4;
            mioLabel1.Text = "Sentido do acesso do visitante";
            // 
            // mioCheckBox_AtribuirCartao
            // 
            mioCheckBox_AtribuirCartao.AutoSize = true;
            mioCheckBox_AtribuirCartao.Location = new System.Drawing.Point(86, 54);
            mioCheckBox_AtribuirCartao.Name = "mioCheckBox_AtribuirCartao";
            mioCheckBox_AtribuirCartao.Size = new System.Drawing.Size(97, 17);
            mioCheckBox_AtribuirCartao.TabIndex = 3;
            mioCheckBox_AtribuirCartao.Text = "Atribuir Cartão";
            mioCheckBox_AtribuirCartao.UseVisualStyleBackColor = true;
            // 
            // mioRadio_Sair
            // 
            mioRadio_Sair.AutoSize = true;
            mioRadio_Sair.Location = new System.Drawing.Point(213, 114);
            mioRadio_Sair.Name = "mioRadio_Sair";
            mioRadio_Sair.Size = new System.Drawing.Size(51, 17);
            mioRadio_Sair.TabIndex = 2;
            mioRadio_Sair.Text = "Saida";
            mioRadio_Sair.UseVisualStyleBackColor = true;
            mioRadio_Sair.Value = -1;
            // 
            // mioRadio_Entrar
            // 
            mioRadio_Entrar.AutoSize = true;
            mioRadio_Entrar.Location = new System.Drawing.Point(89, 114);
            mioRadio_Entrar.Name = "mioRadio_Entrar";
            mioRadio_Entrar.Size = new System.Drawing.Size(55, 17);
            mioRadio_Entrar.TabIndex = 1;
            mioRadio_Entrar.Text = "Entrar";
            mioRadio_Entrar.UseVisualStyleBackColor = true;
            mioRadio_Entrar.Value = 1;
            // 
            // mioWizardPage3
            // 
            mioWizardPage3.Controls.Add(mioLabel_morada);
            mioWizardPage3.Controls.Add(mioLabel_telemovel);
            mioWizardPage3.Controls.Add(mioLabel_empresa);
            mioWizardPage3.Controls.Add(mioLabel_nome);
            mioWizardPage3.Controls.Add(mioTextBox_telemovel);
            mioWizardPage3.Controls.Add(mioTextBox_Morada);
            mioWizardPage3.Controls.Add(mioTextBox_empresa);
            mioWizardPage3.Controls.Add(mioTextBox_nome);
            mioWizardPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            mioWizardPage3.IsFinishPage = false;
            mioWizardPage3.Location = new System.Drawing.Point(0, 0);
            mioWizardPage3.Name = "mioWizardPage3";
            mioWizardPage3.Size = new System.Drawing.Size(444, 186);
            mioWizardPage3.TabIndex = 3;
            mioWizardPage3.Title = null;
            // 
            // mioLabel_morada
            // 
            mioLabel_morada.AutoEllipsis = true;
            mioLabel_morada.DoNotTranslate = false;
            mioLabel_morada.IsTranslated = false;
            mioLabel_morada.Location = new System.Drawing.Point(82, 92);
            mioLabel_morada.Name = "mioLabel_morada";
            mioLabel_morada.Size = new System.Drawing.Size(66, 21);
            mioLabel_morada.TabIndex = 7;
            mioLabel_morada.Text = "Morada";
            mioLabel_morada.TextAlign = ContentAlignment.BottomRight;
            // 
            // mioLabel_telemovel
            // 
            mioLabel_telemovel.AutoEllipsis = true;
            mioLabel_telemovel.AutoSize = true;
            mioLabel_telemovel.DoNotTranslate = false;
            mioLabel_telemovel.IsTranslated = false;
            mioLabel_telemovel.Location = new System.Drawing.Point(93, 126);
            mioLabel_telemovel.Name = "mioLabel_telemovel";
            mioLabel_telemovel.Size = new System.Drawing.Size(55, 13);
            mioLabel_telemovel.TabIndex = 6;
            mioLabel_telemovel.Text = "Telemóvel";
            mioLabel_telemovel.TextAlign = ContentAlignment.BottomRight;
            // 
            // mioLabel_empresa
            // 
            mioLabel_empresa.AutoEllipsis = true;
            mioLabel_empresa.AutoSize = true;
            mioLabel_empresa.DoNotTranslate = false;
            mioLabel_empresa.IsTranslated = false;
            mioLabel_empresa.Location = new System.Drawing.Point(100, 72);
            mioLabel_empresa.Name = "mioLabel_empresa";
            mioLabel_empresa.Size = new System.Drawing.Size(48, 13);
            mioLabel_empresa.TabIndex = 5;
            mioLabel_empresa.Text = "Empresa";
            mioLabel_empresa.TextAlign = ContentAlignment.BottomRight;
            // 
            // mioLabel_nome
            // 
            mioLabel_nome.AutoEllipsis = true;
            mioLabel_nome.AutoSize = true;
            mioLabel_nome.DoNotTranslate = false;
            mioLabel_nome.IsTranslated = false;
            mioLabel_nome.Location = new System.Drawing.Point(114, 45);
            mioLabel_nome.Name = "mioLabel_nome";
            mioLabel_nome.Size = new System.Drawing.Size(34, 13);
            mioLabel_nome.TabIndex = 4;
            mioLabel_nome.Text = "Nome";
            mioLabel_nome.TextAlign = ContentAlignment.BottomRight;
            // 
            // mioTextBox_telemovel
            // 
            mioTextBox_telemovel.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.String;
            mioTextBox_telemovel.DecimalPlaces = 2;
            mioTextBox_telemovel.HasSearchDelay = false;
            mioTextBox_telemovel.HourFormat = "HH:MM";
            mioTextBox_telemovel.Location = new System.Drawing.Point(153, 123);
            mioTextBox_telemovel.Name = "mioTextBox_telemovel";
            mioTextBox_telemovel.Size = new System.Drawing.Size(100, 21);
            mioTextBox_telemovel.TabIndex = 3;
            mioTextBox_telemovel.TextChanged += this.TBchange;
            // 
            // mioTextBox_Morada
            // 
            mioTextBox_Morada.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.String;
            mioTextBox_Morada.DecimalPlaces = 2;
            mioTextBox_Morada.HasSearchDelay = false;
            mioTextBox_Morada.HourFormat = "HH:MM";
            mioTextBox_Morada.Location = new System.Drawing.Point(153, 96);
            mioTextBox_Morada.Name = "mioTextBox_Morada";
            mioTextBox_Morada.Size = new System.Drawing.Size(210, 21);
            mioTextBox_Morada.TabIndex = 2;
            mioTextBox_Morada.TextChanged += this.TBchange;
            // 
            // mioTextBox_empresa
            // 
            mioTextBox_empresa.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.String;
            mioTextBox_empresa.DecimalPlaces = 2;
            mioTextBox_empresa.HasSearchDelay = false;
            mioTextBox_empresa.HourFormat = "HH:MM";
            mioTextBox_empresa.Location = new System.Drawing.Point(153, 69);
            mioTextBox_empresa.Name = "mioTextBox_empresa";
            mioTextBox_empresa.Size = new System.Drawing.Size(210, 21);
            mioTextBox_empresa.TabIndex = 1;
            mioTextBox_empresa.TextChanged += this.TBchange;
            // 
            // mioTextBox_nome
            // 
            mioTextBox_nome.BackColor = Color.White;
            mioTextBox_nome.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.String;
            mioTextBox_nome.DecimalPlaces = 2;
            mioTextBox_nome.HasSearchDelay = false;
            mioTextBox_nome.HourFormat = "HH:MM";
            mioTextBox_nome.Location = new System.Drawing.Point(153, 42);
            mioTextBox_nome.Name = "mioTextBox_nome";
            mioTextBox_nome.Size = new System.Drawing.Size(210, 21);
            mioTextBox_nome.TabIndex = 0;
            mioTextBox_nome.TextChanged += this.TBchange;
            // 
            // mioWizardPage5
            // 
            mioWizardPage5.Controls.Add(grid_Cartao);
            mioWizardPage5.Dock = System.Windows.Forms.DockStyle.Fill;
            mioWizardPage5.IsFinishPage = false;
            mioWizardPage5.Location = new System.Drawing.Point(0, 0);
            mioWizardPage5.Name = "mioWizardPage5";
            mioWizardPage5.Size = new System.Drawing.Size(444, 186);
            mioWizardPage5.TabIndex = 5;
            mioWizardPage5.Title = null;
            // 
            // grid_Cartao
            // 
            grid_Cartao.ActualRecordSTR = "Registo Actual:";
            grid_Cartao.AllowUserToAddRows = false;
            grid_Cartao.AllowUserToDeleteRows = false;
            grid_Cartao.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            grid_Cartao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            grid_Cartao.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid_Cartao.Columns.AddRange(new DataGridViewColumn[] { CardNumber });
            grid_Cartao.DataBindList = null;
            grid_Cartao.DoNotTranslate = false;
            grid_Cartao.DoNotTranslateEnums = false;
            grid_Cartao.EditMode = DataGridViewEditMode.EditProgrammatically;
            grid_Cartao.FoundRecordsSTR = "Registos encontrados:";
            grid_Cartao.HasMouseOverStyle = true;
            grid_Cartao.Location = new System.Drawing.Point(12, 19);
            grid_Cartao.MouseOverColor = System.Drawing.Color.FromArgb(60, 60, 60);
            grid_Cartao.MultiSelect = false;
            grid_Cartao.Name = "grid_Cartao";
            grid_Cartao.NoRecordsSTR = "Sem registos";
            grid_Cartao.ReadOnly = true;
            grid_Cartao.RecordsFound = 0;
            grid_Cartao.RowHeadersVisible = false;
            grid_Cartao.SearchBuffer = "";
            grid_Cartao.SearchColumnSTR = "Coluna Pesquisa:";
            grid_Cartao.SearchCriteriaSTR = "Critério Pesquisa:";
            grid_Cartao.SelectedRowColor = System.Drawing.Color.FromArgb(198, 222, 244);
            grid_Cartao.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid_Cartao.Show_integrated_search = true;
            grid_Cartao.ShowOnlyFoundRecords = false;
            grid_Cartao.ShowWaitingText = false;
            grid_Cartao.Size = new System.Drawing.Size(420, 0);
            grid_Cartao.TabIndex = 0;
            grid_Cartao.TotalRecordsSTR = "Total Registos:";
            grid_Cartao.WaitingText = "Por favor aguarde...";
            grid_Cartao.SelectionChanged += this.SelecCartao;
            // 
            // CardNumber
            // 
            CardNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            CardNumber.DataPropertyName = "CardNumber";
            CardNumber.HeaderText = "Número do Cartão";
            CardNumber.Name = "CardNumber";
            CardNumber.ReadOnly = true;
            CardNumber.ToolTipText = "Número do Cartão para Visitantes";
            // 
            // mioWizardPage2
            // 
            mioWizardPage2.Controls.Add(grid_cardSubs);
            mioWizardPage2.Controls.Add(grid_PesquisaVisitantes);
            mioWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            mioWizardPage2.IsFinishPage = false;
            mioWizardPage2.Location = new System.Drawing.Point(0, 0);
            mioWizardPage2.Name = "mioWizardPage2";
            mioWizardPage2.Size = new System.Drawing.Size(444, 186);
            mioWizardPage2.TabIndex = 2;
            mioWizardPage2.Title = null;
            // 
            // grid_cardSubs
            // 
            grid_cardSubs.ActualRecordSTR = "Registo Actual:";
            grid_cardSubs.AllowUserToAddRows = false;
            grid_cardSubs.AllowUserToDeleteRows = false;
            grid_cardSubs.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            grid_cardSubs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            grid_cardSubs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid_cardSubs.Columns.AddRange(new DataGridViewColumn[] { CardSubsNumber, Utilizador });
            grid_cardSubs.DataBindList = null;
            grid_cardSubs.DoNotTranslate = false;
            grid_cardSubs.DoNotTranslateEnums = false;
            grid_cardSubs.EditMode = DataGridViewEditMode.EditProgrammatically;
            grid_cardSubs.FoundRecordsSTR = "Registos encontrados:";
            grid_cardSubs.HasMouseOverStyle = true;
            grid_cardSubs.Location = new System.Drawing.Point(12, 19);
            grid_cardSubs.MouseOverColor = System.Drawing.Color.FromArgb(60, 60, 60);
            grid_cardSubs.Name = "grid_cardSubs";
            grid_cardSubs.NoRecordsSTR = "Sem registos";
            grid_cardSubs.RecordsFound = 0;
            grid_cardSubs.RowHeadersVisible = false;
            grid_cardSubs.SearchBuffer = "";
            grid_cardSubs.SearchColumnSTR = "Coluna Pesquisa:";
            grid_cardSubs.SearchCriteriaSTR = "Critério Pesquisa:";
            grid_cardSubs.SelectedRowColor = System.Drawing.Color.FromArgb(198, 222, 244);
            grid_cardSubs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid_cardSubs.Show_integrated_search = true;
            grid_cardSubs.ShowOnlyFoundRecords = false;
            grid_cardSubs.ShowWaitingText = false;
            grid_cardSubs.Size = new System.Drawing.Size(420, 0);
            grid_cardSubs.TabIndex = 3;
            grid_cardSubs.TotalRecordsSTR = "Total Registos:";
            grid_cardSubs.WaitingText = "Por favor aguarde...";
            // 
            // CardSubsNumber
            // 
            CardSubsNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            CardSubsNumber.DataPropertyName = "CardNumber";
            CardSubsNumber.FillWeight = 35F;
            CardSubsNumber.HeaderText = "Nº Cartão Substituição";
            CardSubsNumber.Name = "CardSubsNumber";
            CardSubsNumber.ReadOnly = true;
            // 
            // Utilizador
            // 
            Utilizador.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Utilizador.DataPropertyName = "DisplayName";
            Utilizador.FillWeight = 65F;
            Utilizador.HeaderText = "Utilizador";
            Utilizador.Name = "Utilizador";
            Utilizador.ReadOnly = true;
            // 
            // grid_PesquisaVisitantes
            // 
            grid_PesquisaVisitantes.ActualRecordSTR = "Registo Actual:";
            grid_PesquisaVisitantes.AllowUserToAddRows = false;
            grid_PesquisaVisitantes.AllowUserToDeleteRows = false;
            grid_PesquisaVisitantes.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
            grid_PesquisaVisitantes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            grid_PesquisaVisitantes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid_PesquisaVisitantes.Columns.AddRange(new DataGridViewColumn[] { Nome, Empresa, Morada });
            grid_PesquisaVisitantes.DataBindList = null;
            grid_PesquisaVisitantes.DoNotTranslate = false;
            grid_PesquisaVisitantes.DoNotTranslateEnums = false;
            grid_PesquisaVisitantes.EditMode = DataGridViewEditMode.EditProgrammatically;
            grid_PesquisaVisitantes.FoundRecordsSTR = "Registos encontrados:";
            grid_PesquisaVisitantes.HasMouseOverStyle = true;
            grid_PesquisaVisitantes.Location = new System.Drawing.Point(12, 19);
            grid_PesquisaVisitantes.MouseOverColor = System.Drawing.Color.FromArgb(60, 60, 60);
            grid_PesquisaVisitantes.MultiSelect = false;
            grid_PesquisaVisitantes.Name = "grid_PesquisaVisitantes";
            grid_PesquisaVisitantes.NoRecordsSTR = "Sem registos";
            grid_PesquisaVisitantes.ReadOnly = true;
            grid_PesquisaVisitantes.RecordsFound = 0;
            grid_PesquisaVisitantes.RowHeadersVisible = false;
            grid_PesquisaVisitantes.SearchBuffer = "";
            grid_PesquisaVisitantes.SearchColumnSTR = "Coluna Pesquisa:";
            grid_PesquisaVisitantes.SearchCriteriaSTR = "Critério Pesquisa:";
            grid_PesquisaVisitantes.SelectedRowColor = System.Drawing.Color.FromArgb(198, 222, 244);
            grid_PesquisaVisitantes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid_PesquisaVisitantes.Show_integrated_search = true;
            grid_PesquisaVisitantes.ShowOnlyFoundRecords = false;
            grid_PesquisaVisitantes.ShowWaitingText = false;
            grid_PesquisaVisitantes.Size = new System.Drawing.Size(420, 0);
            grid_PesquisaVisitantes.TabIndex = 0;
            grid_PesquisaVisitantes.TotalRecordsSTR = "Total Registos:";
            grid_PesquisaVisitantes.WaitingText = "Por favor aguarde...";
            grid_PesquisaVisitantes.SelectionChanged += this.SelecUtilizador;
            // 
            // Nome
            // 
            Nome.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Nome.DataPropertyName = "Nome";
            Nome.FillWeight = 40F;
            Nome.HeaderText = "Nome";
            Nome.Name = "Nome";
            Nome.ReadOnly = true;
            // 
            // Empresa
            // 
            Empresa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Empresa.DataPropertyName = "Empresa";
            Empresa.FillWeight = 30F;
            Empresa.HeaderText = "Empresa";
            Empresa.Name = "Empresa";
            Empresa.ReadOnly = true;
            // 
            // Morada
            // 
            Morada.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Morada.DataPropertyName = "Morada";
            Morada.FillWeight = 30F;
            Morada.HeaderText = "Morada";
            Morada.Name = "Morada";
            Morada.ReadOnly = true;
            // 
            // mioWizardPage1
            // 
            mioWizardPage1.Controls.Add(mioRadio_libertarVisitante);
            mioWizardPage1.Controls.Add(mioRadio_novoVisitante);
            mioWizardPage1.Controls.Add(mioRadio_pesqVisitante);
            mioWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            mioWizardPage1.IsFinishPage = false;
            mioWizardPage1.Location = new System.Drawing.Point(0, 0);
            mioWizardPage1.Name = "mioWizardPage1";
            mioWizardPage1.Size = new System.Drawing.Size(444, 186);
            mioWizardPage1.TabIndex = 1;
            mioWizardPage1.Title = null;
            // 
            // mioRadio_libertarVisitante
            // 
            mioRadio_libertarVisitante.AutoSize = true;
            mioRadio_libertarVisitante.Location = new System.Drawing.Point(136, 119);
            mioRadio_libertarVisitante.Name = "mioRadio_libertarVisitante";
            mioRadio_libertarVisitante.Size = new System.Drawing.Size(155, 17);
            mioRadio_libertarVisitante.TabIndex = 1;
            mioRadio_libertarVisitante.Text = "Libertar cartão de visitante";
            mioRadio_libertarVisitante.UseVisualStyleBackColor = true;
            mioRadio_libertarVisitante.Value = -1;
            // 
            // mioRadio_novoVisitante
            // 
            mioRadio_novoVisitante.AutoSize = true;
            mioRadio_novoVisitante.Location = new System.Drawing.Point(136, 96);
            mioRadio_novoVisitante.Name = "mioRadio_novoVisitante";
            mioRadio_novoVisitante.Size = new System.Drawing.Size(127, 17);
            mioRadio_novoVisitante.TabIndex = 1;
            mioRadio_novoVisitante.Text = "Inserir novo Visitante";
            mioRadio_novoVisitante.UseVisualStyleBackColor = true;
            mioRadio_novoVisitante.Value = -1;
            // 
            // mioRadio_pesqVisitante
            // 
            mioRadio_pesqVisitante.AutoSize = true;
            mioRadio_pesqVisitante.Checked = true;
            mioRadio_pesqVisitante.Location = new System.Drawing.Point(136, 73);
            mioRadio_pesqVisitante.Name = "mioRadio_pesqVisitante";
            mioRadio_pesqVisitante.Size = new System.Drawing.Size(173, 17);
            mioRadio_pesqVisitante.TabIndex = 0;
            mioRadio_pesqVisitante.TabStop = true;
            mioRadio_pesqVisitante.Text = "Pesquisar Visitantes existentes";
            mioRadio_pesqVisitante.UseVisualStyleBackColor = true;
            mioRadio_pesqVisitante.Value = -1;
            // 
            // mioWizardPage7
            // 
            mioWizardPage7.Controls.Add(mioLabel_insucesso);
            mioWizardPage7.Controls.Add(mioLabel_sucesso);
            mioWizardPage7.Dock = System.Windows.Forms.DockStyle.Fill;
            mioWizardPage7.IsFinishPage = false;
            mioWizardPage7.Location = new System.Drawing.Point(0, 0);
            mioWizardPage7.Name = "mioWizardPage7";
            mioWizardPage7.Size = new System.Drawing.Size(444, 186);
            mioWizardPage7.TabIndex = 7;
            mioWizardPage7.Title = null;
            // 
            // mioLabel_insucesso
            // 
            mioLabel_insucesso.AutoEllipsis = true;
            mioLabel_insucesso.AutoSize = true;
            mioLabel_insucesso.DoNotTranslate = false;
            mioLabel_insucesso.IsTranslated = false;
            mioLabel_insucesso.Location = new System.Drawing.Point(167, 92);
            mioLabel_insucesso.Name = "mioLabel_insucesso";
            mioLabel_insucesso.Size = new System.Drawing.Size(90, 13);
            mioLabel_insucesso.TabIndex = 1;
            mioLabel_insucesso.Text = "Ocorreu um erro!";
            // 
            // mioLabel_sucesso
            // 
            mioLabel_sucesso.AutoEllipsis = true;
            mioLabel_sucesso.DoNotTranslate = false;
            mioLabel_sucesso.IsTranslated = false;
            mioLabel_sucesso.Location = new System.Drawing.Point(57, 79);
            mioLabel_sucesso.Name = "mioLabel_sucesso";
            mioLabel_sucesso.Size = new System.Drawing.Size(335, 16);
            mioLabel_sucesso.TabIndex = 0;
            mioLabel_sucesso.Text = "Registo de Visitante e respectiva entrada efectuadas com Sucesso!";
            // 
            // mioWizardPage6
            // 
            mioWizardPage6.Controls.Add(mioLabel_motivo);
            mioWizardPage6.Controls.Add(mioComboBox_motivo);
            mioWizardPage6.Controls.Add(mioLabel_perfilAcesso);
            mioWizardPage6.Controls.Add(mioComboBox_perfilAcesso);
            mioWizardPage6.Dock = System.Windows.Forms.DockStyle.Fill;
            mioWizardPage6.IsFinishPage = false;
            mioWizardPage6.Location = new System.Drawing.Point(0, 0);
            mioWizardPage6.Name = "mioWizardPage6";
            mioWizardPage6.Size = new System.Drawing.Size(444, 186);
            mioWizardPage6.TabIndex = 6;
            mioWizardPage6.Title = null;
            // 
            // mioLabel_motivo
            // 
            mioLabel_motivo.AutoEllipsis = true;
            mioLabel_motivo.DoNotTranslate = false;
            mioLabel_motivo.IsTranslated = false;
            mioLabel_motivo.Location = new System.Drawing.Point(70, 108);
            mioLabel_motivo.Name = "mioLabel_motivo";
            mioLabel_motivo.Size = new System.Drawing.Size(104, 21);
            mioLabel_motivo.TabIndex = 3;
            mioLabel_motivo.Text = "Motivo";
            mioLabel_motivo.TextAlign = ContentAlignment.BottomRight;
            // 
            // mioComboBox_motivo
            // 
            mioComboBox_motivo.AutoSort = true;
            mioComboBox_motivo.DoNotTranslate = true;
            mioComboBox_motivo.DoNotTranslateEnums = false;
            mioComboBox_motivo.DropDownStyle = ComboBoxStyle.DropDownList;
            mioComboBox_motivo.FormattingEnabled = true;
            mioComboBox_motivo.IsTranslated = false;
            mioComboBox_motivo.Location = new System.Drawing.Point(174, 110);
            mioComboBox_motivo.Name = "mioComboBox_motivo";
            mioComboBox_motivo.SearchCriteriaSTR = "Critério Pesquisa:";
            mioComboBox_motivo.ShowSearchToolTip = true;
            mioComboBox_motivo.Size = new System.Drawing.Size(200, 21);
            mioComboBox_motivo.TabIndex = 2;
            // 
            // mioLabel_perfilAcesso
            // 
            mioLabel_perfilAcesso.AutoEllipsis = true;
            mioLabel_perfilAcesso.DoNotTranslate = false;
            mioLabel_perfilAcesso.IsTranslated = false;
            mioLabel_perfilAcesso.Location = new System.Drawing.Point(70, 72);
            mioLabel_perfilAcesso.Name = "mioLabel_perfilAcesso";
            mioLabel_perfilAcesso.Size = new System.Drawing.Size(104, 21);
            mioLabel_perfilAcesso.TabIndex = 1;
            mioLabel_perfilAcesso.Text = "Perfil de Acesso";
            mioLabel_perfilAcesso.TextAlign = ContentAlignment.BottomRight;
            // 
            // mioComboBox_perfilAcesso
            // 
            mioComboBox_perfilAcesso.AutoSort = true;
            mioComboBox_perfilAcesso.DoNotTranslate = true;
            mioComboBox_perfilAcesso.DoNotTranslateEnums = false;
            mioComboBox_perfilAcesso.DropDownStyle = ComboBoxStyle.DropDownList;
            mioComboBox_perfilAcesso.FormattingEnabled = true;
            mioComboBox_perfilAcesso.IsTranslated = false;
            mioComboBox_perfilAcesso.Location = new System.Drawing.Point(174, 74);
            mioComboBox_perfilAcesso.Name = "mioComboBox_perfilAcesso";
            mioComboBox_perfilAcesso.SearchCriteriaSTR = "Critério Pesquisa:";
            mioComboBox_perfilAcesso.ShowSearchToolTip = true;
            mioComboBox_perfilAcesso.Size = new System.Drawing.Size(200, 21);
            mioComboBox_perfilAcesso.TabIndex = 0;
            mioComboBox_perfilAcesso.SelectedIndexChanged += this.SelecPerfil;
            // 
            // mioWizardHeader1
            // 
            mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            mioWizardHeader1.CausesValidation = false;
            mioWizardHeader1.Description = "Escolha a opção desejada.";
            mioWizardHeader1.Image = null;
            mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            mioWizardHeader1.Name = "mioWizardHeader1";
            mioWizardHeader1.Size = new System.Drawing.Size(444, 64);
            mioWizardHeader1.TabIndex = 4;
            mioWizardHeader1.Title = "Controlo de Visitantes";
            // 
            // FormVisitantes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(444, 285);
            Controls.Add(mioWizardHeader1);
            Controls.Add(mioWizard1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormVisitantes";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Visitantes";
            TopMost = true;
            mioWizard1.ResumeLayout(false);
            mioWizardPage4.ResumeLayout(false);
            mioWizardPage4.PerformLayout();
            mioWizardPage3.ResumeLayout(false);
            mioWizardPage3.PerformLayout();
            mioWizardPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid_Cartao).EndInit();
            mioWizardPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid_cardSubs).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid_PesquisaVisitantes).EndInit();
            mioWizardPage1.ResumeLayout(false);
            mioWizardPage1.PerformLayout();
            mioWizardPage7.ResumeLayout(false);
            mioWizardPage7.PerformLayout();
            mioWizardPage6.ResumeLayout(false);
            ResumeLayout(false);

        }
    }
}
