/*
 * Walks an operator through recording a manual access movement in a six-page wizard whose pages
 * run in the order 1, 2, 3, 4, 6, 5. Page 1 picks how to find the user: by card number on page 2,
 * looked up on every text change, or from a grid of all users on page 3, and each path skips the
 * other's page going forward and back. Page 4 collects direction, access point, motive and
 * remarks, page 6 runs the access check for the user's card, and page 5 forces a manual-entrance
 * result and registers it through the parent Main. The fields ut and _res carry the chosen user
 * and the check result between page handlers, so each handler relies on the earlier pages having
 * run in wizard order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MicroIO.Types.Enums2;
using MicroIO.Forms;
using MicroIO.Forms.Common;
using MicroIO.Forms.Containers;
using MicroIO.Forms.Data;
using MicroIO.Forms.Wizard;
using MicroIO.Business.Cartoes;
using MicroIO.Business.ControloAcessos;
using MicroIO.Business.ControloAcessos.Results;
using MicroIO.Business.Utilizadores;
using MicroIO.Business.MioApplication;
using SIGE = MicroIO.Business.MioApplication.SIGE;
using MicroIO.Business;
using MicroIO.Sige3.Business;


namespace Monitorizacao
{
    /// <summary>
    /// Page handlers run as separate events, so everything one page decides for a later one is kept
    /// in the fields below rather than passed along.
    /// </summary>
    public class FormEntradaManual : FormBase
    {
        /// <summary>
        /// Receives the finished result through RegistaAcesso and, when the parameter allows,
        /// ActivaAcessoPlaca.
        /// </summary>
        private Main _parent;
        private UtilizadorAcesso utAcesso = new UtilizadorAcesso(Sige3AppBase.Database);
        /// <summary>
        /// The user whose card is checked. Set by the card lookup on page 2 or from the grid row on
        /// page 4, and read by EfectuaAcesso through ut.Cartao.
        /// </summary>
        private Utilizador ut = new Utilizador(Sige3AppBase.Database);
        /// <summary>
        /// Result of the page 6 check, handed to page 5. Null means no check result is available,
        /// and page 5 then refuses to record.
        /// </summary>
        private AccessResults _res = null;

        private MioWizard mioWizard1;
        private MioWizardPage mioWizardPage1;
        private MioWizardPage mioWizardPage2;
        private MioRadioButton mioRadioButton_pesquisa;
        private MioRadioButton mioRadioButton_num;
        private MioWizardHeader mioWizardHeader1;
        private MioTextBox mioTextBox1;
        private MioLabel mioLabel1;
        private MioWizardPage mioWizardPage3;
        private MioDataGridSearch mioDataGridSearch1;
        private MioWizardPage mioWizardPage4;
        private MioWizardPage mioWizardPage5;
        private MioLabel mioLabel_CartaoEncontrado;
        private DataGridViewTextBoxColumn Nome;
        private DataGridViewTextBoxColumn Processo;
        private DataGridViewTextBoxColumn Cartao;
        private MioLabel mioLabel4;
        private MioTextBox mioTextBox_Obs;
        private MioLabel mioLabel2;
        private MioComboBox mioComboBox_Motivo;
        private MioLabel mioLabel_insucess;
        private MioLabel mioLabel_sucess;
        private MioGroupBox mioGroupBox1;
        private MioRadioButton mioRadioButton_Saida;
        private MioRadioButton mioRadioButton_Entrada;
        private MioGroupBox mioGroupBox3;
        private MioGroupBox mioGroupBox2;
        private MioPictureBox mioPictureBox_Foto;
        private MioTextBox mioTextBox_Validade;
        private MioLabel mioLabel6;
        private MioLabel mioLabel_numDoc;
        private MioTextBox mioTextBox_docNum;
        private MioTextBox mioTextBox_doc;
        private MioLabel mioLabel_Doc;
        private MioTextBox mioTextBox_Nome;
        private MioLabel mioLabel3;
        private MioLabel mioLabel5;
        private MioComboBox cbPontoAcesso;
        private MioWizardPage mioWizardPage6;
        private MioLabel lbMotivo;
        private MioPanel mioPanel1;
        private MioLabel mioLabel7;
        private System.ComponentModel.IContainer components = null;
        #region Component Designer

        public FormEntradaManual(Main parent)
        {
            InitializeComponent();
            _parent = parent;
        }

        /// <summary>
        /// Page handlers are attached here, not in the designer. Entrance and the card-number path
        /// start selected, and AutoGenerateColumns is off so only the three designer columns (Nome,
        /// Processo, CardNumber) show. The height of 245 replaces the designer height of 10. The
        /// final call sets Next from whatever row the grid selected after binding.
        /// </summary>
        private void mioWizard1_Load(object sender, System.EventArgs e)
        {
            mioWizardPage1.ShowFromBack += mioWizardPage1_Show;
            mioWizardPage1.ShowFromNext += mioWizardPage1_Show;
            mioWizardPage2.ShowFromNext += mioWizardPage2_ShowFromNext;
            mioWizardPage2.ShowFromBack += mioWizardPage2_ShowFromBack;
            mioWizardPage3.ShowFromNext += mioWizardPage3_ShowFromNext;
            mioWizardPage3.ShowFromBack += mioWizardPage3_ShowFromBack;
            mioWizardPage4.ShowFromNext += mioWizardPage4_ShowFromNext;
            mioWizardPage4.ShowFromBack += mioWizardPage4_ShowFromBack;
            mioWizardPage5.ShowFromNext += mioWizardPage5_ShowFromNext;
            mioWizardPage6.ShowFromNext += mioWizardPage6_ShowFromNext;

            mioRadioButton_Entrada.Select();
            mioRadioButton_num.Select();
            mioLabel_CartaoEncontrado.Visible = false;

            MicroIO.Business.Utilizadores.UtilizadorList utilizadores = new UtilizadorList(Sige3AppBase.Database);
            utilizadores.SelectAllByNome();
            mioDataGridSearch1.AutoGenerateColumns = false;
            mioDataGridSearch1.DataSource = utilizadores.AsGeneric;
            mioDataGridSearch1.SelectAll();
            mioDataGridSearch1.Height = 245;
            mioDataGridSearch1.AutoSize = false;

            MicroIO.Business.Motivos.MotivoList listaMot = new MicroIO.Business.Motivos.MotivoList(Sige3AppBase.Database);
            listaMot.SelectAll();
            mioComboBox_Motivo.DataSource = listaMot.AsGeneric;
            mioComboBox_Motivo.DisplayMember = "Nome";

            cbPontoAcesso.DataSource = Sige3AppBase.Info.Computer.PontosPorteiro.AsGeneric;
            cbPontoAcesso.DisplayMember = "Nome";

            SelecUtilizador(null, null);
        }

        #endregion

        /// <summary>
        /// Runs the access check when page 6 is entered. A permitted result skips straight to page
        /// 5, which records it. A refusal keeps the operator on page 6 with the reason shown, and
        /// pressing Next overrides it. A null result or an exception goes to the failure page
        /// without storing a result, and drops the one an earlier check stored.
        /// </summary>
        private void mioWizardPage6_ShowFromNext(object sender, EventArgs e)
        {
            try
            {
                _res = null;
                if (utAcesso == null || ut == null)
                {
                    visualInsucesso();
                    mioWizard1.NextTo(mioWizardPage5);
                    return;
                }
                AccessResults resEntrada = EfectuaAcesso();
                if (resEntrada != null && resEntrada.Permit == true)
                {
                    _res = resEntrada;
                    visualSucesso();
                    mioWizard1.NextTo(mioWizardPage5);
                }
                else if (resEntrada != null && resEntrada.Permit == false)
                {
                    lbMotivo.Text=resEntrada.Motivo;
                    _res = resEntrada;
                }
                else
                {
                    visualInsucesso();
                    mioWizard1.NextTo(mioWizardPage5);
                }
            }
            catch
            {
                visualInsucesso();
                mioWizard1.NextTo(mioWizardPage5);
            }
        }

        private void mioWizardPage1_Show(object sender, System.EventArgs e)
        {
            mioWizardHeader1.Description = "Seleccione a opção desejada.";
            mioWizard1.NextEnabled = true;
        }

        /// <summary>
        /// Next stays off until pesquisaNumCartao finds a card; on the search path the page is
        /// skipped forward to page 3.
        /// </summary>
        private void mioWizardPage2_ShowFromNext(object sender, System.EventArgs e)
        {
            mioWizardHeader1.Description = "Introduza o número do cartão do Utilizador.";
            mioWizard1.NextEnabled = false;
            if (mioRadioButton_pesquisa.Checked)
            {
                mioWizard1.NextTo(mioWizardPage3);
            }
        }

        /// <summary>
        /// On the search path page 2 was never used, so Back continues to page 1.
        /// </summary>
        private void mioWizardPage2_ShowFromBack(object sender, System.EventArgs e)
        {
            mioWizardHeader1.Description = "Introduza o número do cartão do Utilizador.";
            if (mioRadioButton_pesquisa.Checked)
            {
                mioWizard1.BackTo(mioWizardPage1);
            }
        }

        /// <summary>
        /// On the card-number path the grid is skipped. Otherwise Next needs a selected row.
        /// </summary>
        private void mioWizardPage3_ShowFromNext(object sender, System.EventArgs e)
        {
            mioWizardHeader1.Description = "Pesquise o Utilizador desejado.";
            if (mioRadioButton_num.Checked)
            {
                mioWizard1.NextTo(mioWizardPage4);
            }
            mioWizard1.NextEnabled = mioDataGridSearch1.SelectedRows.Count > 0;
        }

        /// <summary>
        /// Going back on the card-number path skips page 3. Next follows the card found or the grid
        /// row still selected.
        /// </summary>
        private void mioWizardPage3_ShowFromBack(object sender, System.EventArgs e)
        {
            mioWizardHeader1.Description = "Pesquise o Utilizador desejado.";
            if (mioRadioButton_num.Checked)
            {
                mioWizard1.BackTo(mioWizardPage2);
            }
            mioWizard1.NextEnabled = mioRadioButton_num.Checked ? ut != null : mioDataGridSearch1.SelectedRows.Count > 0;
        }

        /// <summary>
        /// The search path takes its user here from the single selected row, since MultiSelect is
        /// off. A row with no bound Utilizador sends the operator back to the grid. On the
        /// card-number path ut keeps the user found on page 2.
        /// </summary>
        private void mioWizardPage4_ShowFromNext(object sender, System.EventArgs e)
        {
            mioWizardHeader1.Description = "Seleccione o Motivo do Movimento Manual e \nintroduza observações complementares sobre a entrada.";

            if (!mioRadioButton_num.Checked && mioRadioButton_pesquisa.Checked)
            {
                if (mioDataGridSearch1.SelectedRows.Count == 1)
                {
                    ut = (Utilizador)mioDataGridSearch1.SelectedRows[0].DataBoundItem;
                    if (ut == null)
                        mioWizard1.BackTo(mioWizardPage3);
                }
            }
        }

        private void mioWizardPage4_ShowFromBack(object sender, System.EventArgs e)
        {
            mioWizardHeader1.Description = "Seleccione o Motivo do Movimento Manual e \nintroduza observações complementares sobre a entrada.";
        }

        /// <summary>
        /// Without a stored result from page 6 the operator is sent back to page 4 to adjust
        /// direction, point or motive. A stored result, permitted or refused, is always forced to
        /// ManualEntrance before it is registered.
        /// </summary>
        private void mioWizardPage5_ShowFromNext(object sender, System.EventArgs e)
        {
            MicroIO.Business.Motivos.Motivo mot = (MicroIO.Business.Motivos.Motivo)mioComboBox_Motivo.SelectedItem;
            if (_res == null)
            {
                mioWizard1.BackTo(mioWizardPage4);
                return;
            }

            _res.ForceResult = AccessResults.Results.ManualEntrance;
            // Builds the reason text: motive "X" and remarks "Y" give "Manual: X - Y"; no motive
            // and empty remarks give just "Manual"; remarks without motive give "Manual - Y".
            string motivo = "Manual";
            if (mot != null)
                motivo += ": " + mot.Nome;

            motivo += (mioTextBox_Obs.Text.Length > 0 ? " - " : "") + mioTextBox_Obs.Text;
            _res.MotivoManual = motivo;
            _parent.RegistaAcesso(_res, true, motivo, Sige3AppBase.Info.Operator.Nome);
            // Whether a manual movement also triggers the access point is a global parameter, not
            // an operator choice.
            if (SIGE.Params.Acessos.ManualActivaPlaca)
            {
                        _parent.ActivaAcessoPlaca(_res.AcessoPonto, _res.AccessTypes);
            }
            // Page 5 shows the success label once the movement is registered.
            visualSucesso();
        }

        /// <summary>
        /// Runs on every change to the card-number box, so each keystroke triggers a database
        /// lookup. Found cards fill the user panel and photo and enable Next; anything else clears
        /// them and disables Next.
        /// </summary>
        private void pesquisaNumCartao(object sender, System.EventArgs e)
        {
            if (mioTextBox1.Text == "")
            {
                mioLabel_CartaoEncontrado.Visible = false;
                mioWizard1.NextEnabled = false;
                preencheDadosUt(null);
                utPicture(null);
            }
            else
            {
                long numCartao = 0;
                Cartao cartao = new Cartao(Sige3AppBase.Database);

                try
                {
                    // TryParse leaves numCartao at 0 for text that isn't a whole number, and the
                    // lookup still runs with that value.
                    long.TryParse(mioTextBox1.Text, out numCartao);
                    cartao.SelectByCardNumber(numCartao);
                }
                catch
                {
                    mioLabel_CartaoEncontrado.Visible = false;
                    mioWizard1.NextEnabled = false;
                    preencheDadosUt(null);
                    return;
                }

                // ut is overwritten on every lookup, including with null when no user owns the
                // card.
                ut = cartao.GetUtilizador();
                if (ut != null)
                {
                    mioLabel_CartaoEncontrado.Visible = true;
                    preencheDadosUt(ut);
                    // Binds the user and card reference into utAcesso; the search path on page 4
                    // does not set these.
                    utAcesso.Utilizador = ut;
                    utAcesso.refCartao = cartao.CartaoID;

                    utPicture(ut);
                    mioWizard1.NextEnabled = true;
                }
                else
                {
                    preencheDadosUt(null);
                    utPicture(null);
                    mioLabel_CartaoEncontrado.Visible = false;
                    mioWizard1.NextEnabled = false;
                }
            }
        }

        /// <summary>
        /// A null user blanks all four fields. Otherwise the document type is always shown as "BI"
        /// and the expiry date in the short date format of the current culture.
        /// </summary>
        private void preencheDadosUt(Utilizador _ut)
        {
            if (_ut != null)
            {
                mioTextBox_Nome.Text = _ut.Nome;
                mioTextBox_doc.Text = "BI";
                mioTextBox_docNum.Text = _ut.BI;
                mioTextBox_Validade.Text = _ut.BIValidade.ToShortDateString();

                mioTextBox_Nome.TextAlign = HorizontalAlignment.Center;
                mioTextBox_doc.TextAlign = HorizontalAlignment.Center;
                mioTextBox_docNum.TextAlign = HorizontalAlignment.Center;
                mioTextBox_Validade.TextAlign = HorizontalAlignment.Center;
            }
            else
            {
                mioTextBox_Nome.Text = "";
                mioTextBox_doc.Text = "";
                mioTextBox_docNum.Text = "";
                mioTextBox_Validade.Text = "";
            }
        }

        /// <summary>
        /// Direction comes from the two radio buttons: exactly one checked gives Entrada or Saida,
        /// while both or neither give Undefined. The check uses the selected access point and
        /// Sige3AppBase.Now. Any exception, including a missing ut, is shown in a message box and
        /// returns null, which page 6 treats as failure.
        /// </summary>
        private AccessResults EfectuaAcesso()
        {
            AccessTypes accessType = AccessTypes.Undefined;

            try
            {
                if (mioRadioButton_Entrada.Checked && !mioRadioButton_Saida.Checked)
                {
                    accessType = AccessTypes.Entrada; 
                }
                else if (!mioRadioButton_Entrada.Checked && mioRadioButton_Saida.Checked)
                {
                    accessType = AccessTypes.Saida; 
                }
                else
                {
                    accessType = AccessTypes.Undefined; 
                }
                AcessoPonto ponto = (AcessoPonto)cbPontoAcesso.SelectedItem;
                return CanAcess.CanAccess(ut.Cartao, Sige3AppBase.Now, accessType, ponto);
            }
            catch (Exception erro)
            {
                MsgBox.Go(MsgTipo.Erro, "ERRO " + erro.ToString(), MsgBots.Ok);
                return null;
            }
        }

        /// <summary>
        /// With no user or no photo the box is emptied. A stretched photo is shown only when
        /// HasFoto is true. If reading the photo throws, the box is disabled and keeps whatever
        /// image it had.
        /// </summary>
        private void utPicture(Utilizador _ut)
        {
            if (_ut == null)
            {
                mioPictureBox_Foto.Image = null;
                mioPictureBox_Foto.SizeMode = PictureBoxSizeMode.CenterImage;
                mioPictureBox_Foto.Enabled = true;
            }
            else
            {
                try
                {
                    if (_ut.HasFoto)
                    {
                        mioPictureBox_Foto.Image = _ut.ImagemBmp;
                        mioPictureBox_Foto.SizeMode = PictureBoxSizeMode.StretchImage;
                        mioPictureBox_Foto.Enabled = true;
                    }
                    else
                    {
                        mioPictureBox_Foto.Image = null;
                        mioPictureBox_Foto.SizeMode = PictureBoxSizeMode.CenterImage;
                        mioPictureBox_Foto.Enabled = true;
                    }
                }
                catch
                {
                    mioPictureBox_Foto.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Handles the grid's SelectionChanged so Next follows whether a user row is selected.
        /// </summary>
        private void SelecUtilizador(object sender, EventArgs e)
        {
            mioWizard1.NextEnabled = mioDataGridSearch1.SelectedRows.Count > 0;
        }

        /// <summary>
        /// Hiding the header and Back locks the operator on the result page once an outcome is
        /// shown.
        /// </summary>
        private void visualSucesso()
        {
            mioWizardHeader1.Visible = false;
            mioWizard1.BackVisible = false; 
            mioLabel_sucess.Visible = true;
            mioLabel_insucess.Visible = false;
        }

        private void visualInsucesso()
        {
            mioWizardHeader1.Visible = false;
            mioWizard1.BackVisible = false;
            mioLabel_sucess.Visible = false;
            mioLabel_insucess.Visible = true;
        }

        /// <summary>
        /// Opens the form modelessly and returns immediately; the result is always true and says
        /// nothing about whether a movement was recorded.
        /// </summary>
        public static bool Run(Main m)
        {
            FormEntradaManual fem = new FormEntradaManual(m);
            fem.Show();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pages.AddRange puts page 6 before page 5, so Next from page 4 runs the access check
        /// before anything is registered. Pages hold no page-specific logic here; flow lives in the
        /// handlers attached in mioWizard1_Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEntradaManual));
            mioWizardHeader1 = new MioWizardHeader();
            mioWizard1 = new MioWizard();
            mioWizardPage6 = new MioWizardPage();
            lbMotivo = new MioLabel();
            mioPanel1 = new MioPanel();
            mioLabel7 = new MioLabel();
            mioWizardPage4 = new MioWizardPage();
            mioLabel5 = new MioLabel();
            cbPontoAcesso = new MioComboBox();
            mioGroupBox1 = new MioGroupBox();
            mioRadioButton_Saida = new MioRadioButton();
            mioRadioButton_Entrada = new MioRadioButton();
            mioLabel4 = new MioLabel();
            mioTextBox_Obs = new MioTextBox();
            mioLabel2 = new MioLabel();
            mioComboBox_Motivo = new MioComboBox();
            mioWizardPage3 = new MioWizardPage();
            mioDataGridSearch1 = new MioDataGridSearch();
            Nome = new DataGridViewTextBoxColumn();
            Processo = new DataGridViewTextBoxColumn();
            Cartao = new DataGridViewTextBoxColumn();
            mioWizardPage2 = new MioWizardPage();
            mioGroupBox3 = new MioGroupBox();
            mioGroupBox2 = new MioGroupBox();
            mioPictureBox_Foto = new MioPictureBox();
            mioTextBox_Validade = new MioTextBox();
            mioLabel6 = new MioLabel();
            mioLabel_numDoc = new MioLabel();
            mioTextBox_docNum = new MioTextBox();
            mioTextBox_doc = new MioTextBox();
            mioLabel_Doc = new MioLabel();
            mioTextBox_Nome = new MioTextBox();
            mioLabel3 = new MioLabel();
            mioLabel_CartaoEncontrado = new MioLabel();
            mioTextBox1 = new MioTextBox();
            mioLabel1 = new MioLabel();
            mioWizardPage1 = new MioWizardPage();
            mioRadioButton_pesquisa = new MioRadioButton();
            mioRadioButton_num = new MioRadioButton();
            mioWizardPage5 = new MioWizardPage();
            mioLabel_insucess = new MioLabel();
            mioLabel_sucess = new MioLabel();
            mioWizard1.SuspendLayout();
            mioWizardPage6.SuspendLayout();
            mioPanel1.SuspendLayout();
            mioWizardPage4.SuspendLayout();
            mioGroupBox1.SuspendLayout();
            mioWizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mioDataGridSearch1).BeginInit();
            mioWizardPage2.SuspendLayout();
            mioGroupBox3.SuspendLayout();
            mioGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mioPictureBox_Foto).BeginInit();
            mioWizardPage1.SuspendLayout();
            mioWizardPage5.SuspendLayout();
            SuspendLayout();
            // 
            // mioWizardHeader1
            // 
            mioWizardHeader1.BackColor = SystemColors.Control;
            mioWizardHeader1.CausesValidation = false;
            mioWizardHeader1.Description = "Escolha a opção desejada.";
            mioWizardHeader1.Image = null;
            mioWizardHeader1.Location = new Point(0, -2);
            mioWizardHeader1.Name = "mioWizardHeader1";
            mioWizardHeader1.Size = new Size(594, 68);
            mioWizardHeader1.TabIndex = 4;
            mioWizardHeader1.Title = "Movimento Manual";
            // 
            // mioWizard1
            // 
            mioWizard1.BackVisible = true;
            mioWizard1.CanBack = true;
            mioWizard1.CommonHeader = null;
            mioWizard1.Controls.Add(mioWizardPage2);
            mioWizard1.Controls.Add(mioWizardPage1);
            mioWizard1.Controls.Add(mioWizardPage5);
            mioWizard1.Controls.Add(mioWizardPage6);
            mioWizard1.Controls.Add(mioWizardPage4);
            mioWizard1.Controls.Add(mioWizardPage3);
            mioWizard1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            mioWizard1.Location = new Point(0, 12);
            mioWizard1.Name = "mioWizard1";
            mioWizard1.Pages.AddRange(new MioWizardPage[] { mioWizardPage1, mioWizardPage2, mioWizardPage3, mioWizardPage4, mioWizardPage6, mioWizardPage5 });
            mioWizard1.PageTitleAsDescription = false;
            mioWizard1.Size = new Size(597, 371);
            mioWizard1.TabIndex = 0;
            mioWizard1.Load += mioWizard1_Load;
            // 
            // mioWizardPage6
            // 
            mioWizardPage6.Controls.Add(lbMotivo);
            mioWizardPage6.Controls.Add(mioPanel1);
            mioWizardPage6.Dock = DockStyle.Fill;
            mioWizardPage6.IsFinishPage = false;
            mioWizardPage6.Location = new Point(0, 0);
            mioWizardPage6.Name = "mioWizardPage6";
            mioWizardPage6.Size = new Size(597, 323);
            mioWizardPage6.TabIndex = 6;
            mioWizardPage6.Title = null;
            // 
            // lbMotivo
            // 
            lbMotivo.AutoEllipsis = true;
            lbMotivo.DoNotTranslate = false;
            lbMotivo.IsTranslated = false;
            lbMotivo.Location = new Point(76, 213);
            lbMotivo.Name = "lbMotivo";
            lbMotivo.Size = new Size(420, 53);
            lbMotivo.TabIndex = 3;
            lbMotivo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mioPanel1
            // 
            mioPanel1.BackColor = Color.Red;
            mioPanel1.Controls.Add(mioLabel7);
            mioPanel1.Location = new Point(134, 146);
            mioPanel1.Name = "mioPanel1";
            mioPanel1.Size = new Size(298, 64);
            mioPanel1.TabIndex = 2;
            // 
            // mioLabel7
            // 
            mioLabel7.AutoEllipsis = true;
            mioLabel7.DoNotTranslate = false;
            mioLabel7.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            mioLabel7.IsTranslated = false;
            mioLabel7.Location = new Point(63, 18);
            mioLabel7.Name = "mioLabel7";
            mioLabel7.Size = new Size(179, 28);
            mioLabel7.TabIndex = 1;
            mioLabel7.Text = "Utilizador sem acesso ao local. Deseja Continuar?";
            // 
            // mioWizardPage4
            // 
            mioWizardPage4.Controls.Add(mioLabel5);
            mioWizardPage4.Controls.Add(cbPontoAcesso);
            mioWizardPage4.Controls.Add(mioGroupBox1);
            mioWizardPage4.Controls.Add(mioLabel4);
            mioWizardPage4.Controls.Add(mioTextBox_Obs);
            mioWizardPage4.Controls.Add(mioLabel2);
            mioWizardPage4.Controls.Add(mioComboBox_Motivo);
            mioWizardPage4.Dock = DockStyle.Fill;
            mioWizardPage4.IsFinishPage = false;
            mioWizardPage4.Location = new Point(0, 0);
            mioWizardPage4.Name = "mioWizardPage4";
            mioWizardPage4.Size = new Size(597, 323);
            mioWizardPage4.TabIndex = 4;
            mioWizardPage4.Title = null;
            // 
            // mioLabel5
            // 
            mioLabel5.AutoEllipsis = true;
            mioLabel5.AutoSize = true;
            mioLabel5.DoNotTranslate = false;
            mioLabel5.IsTranslated = false;
            mioLabel5.Location = new Point(121, 150);
            mioLabel5.Name = "mioLabel5";
            mioLabel5.Size = new Size(91, 13);
            mioLabel5.TabIndex = 6;
            mioLabel5.Text = "Ponto de Acesso:";
            // 
            // cbPontoAcesso
            // 
            cbPontoAcesso.AutoSort = true;
            cbPontoAcesso.DoNotTranslate = true;
            cbPontoAcesso.DoNotTranslateEnums = false;
            cbPontoAcesso.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPontoAcesso.FormattingEnabled = true;
            cbPontoAcesso.IsTranslated = false;
            cbPontoAcesso.Location = new Point(218, 147);
            cbPontoAcesso.Name = "cbPontoAcesso";
            cbPontoAcesso.SearchCriteriaSTR = "Critério Pesquisa:";
            cbPontoAcesso.ShowSearchToolTip = true;
            cbPontoAcesso.Size = new Size(205, 21);
            cbPontoAcesso.TabIndex = 5;
            // 
            // mioGroupBox1
            // 
            mioGroupBox1.Controls.Add(mioRadioButton_Saida);
            mioGroupBox1.Controls.Add(mioRadioButton_Entrada);
            mioGroupBox1.DoNotTranslate = false;
            mioGroupBox1.Location = new Point(141, 97);
            mioGroupBox1.Name = "mioGroupBox1";
            mioGroupBox1.Size = new Size(282, 44);
            mioGroupBox1.TabIndex = 4;
            mioGroupBox1.TabStop = false;
            mioGroupBox1.Text = "Identificar o Movimento";
            // 
            // mioRadioButton_Saida
            // 
            mioRadioButton_Saida.AutoSize = true;
            mioRadioButton_Saida.Location = new Point(183, 19);
            mioRadioButton_Saida.Name = "mioRadioButton_Saida";
            mioRadioButton_Saida.Size = new Size(51, 17);
            mioRadioButton_Saida.TabIndex = 1;
            mioRadioButton_Saida.TabStop = true;
            mioRadioButton_Saida.Text = "Saida";
            mioRadioButton_Saida.UseVisualStyleBackColor = true;
            mioRadioButton_Saida.Value = -1;
            // 
            // mioRadioButton_Entrada
            // 
            mioRadioButton_Entrada.AutoSize = true;
            mioRadioButton_Entrada.Location = new Point(47, 20);
            mioRadioButton_Entrada.Name = "mioRadioButton_Entrada";
            mioRadioButton_Entrada.Size = new Size(63, 17);
            mioRadioButton_Entrada.TabIndex = 0;
            mioRadioButton_Entrada.TabStop = true;
            mioRadioButton_Entrada.Text = "Entrada";
            mioRadioButton_Entrada.UseVisualStyleBackColor = true;
            mioRadioButton_Entrada.Value = -1;
            // 
            // mioLabel4
            // 
            mioLabel4.AutoEllipsis = true;
            mioLabel4.AutoSize = true;
            mioLabel4.DoNotTranslate = false;
            mioLabel4.IsTranslated = false;
            mioLabel4.Location = new Point(138, 201);
            mioLabel4.Name = "mioLabel4";
            mioLabel4.Size = new Size(74, 13);
            mioLabel4.TabIndex = 3;
            mioLabel4.Text = "Observações:";
            // 
            // mioTextBox_Obs
            // 
            mioTextBox_Obs.DataType = default(MioTextBox.DataTypes);
            mioTextBox_Obs.DecimalPlaces = 2;
            mioTextBox_Obs.HasSearchDelay = false;
            mioTextBox_Obs.HourFormat = "HH:MM";
            mioTextBox_Obs.Location = new Point(218, 201);
            mioTextBox_Obs.Multiline = true;
            mioTextBox_Obs.Name = "mioTextBox_Obs";
            mioTextBox_Obs.Size = new Size(205, 62);
            mioTextBox_Obs.TabIndex = 2;
            // 
            // mioLabel2
            // 
            mioLabel2.AutoEllipsis = true;
            mioLabel2.AutoSize = true;
            mioLabel2.DoNotTranslate = false;
            mioLabel2.IsTranslated = false;
            mioLabel2.Location = new Point(169, 177);
            mioLabel2.Name = "mioLabel2";
            mioLabel2.Size = new Size(43, 13);
            mioLabel2.TabIndex = 1;
            mioLabel2.Text = "Motivo:";
            // 
            // mioComboBox_Motivo
            // 
            mioComboBox_Motivo.AutoSort = true;
            mioComboBox_Motivo.DoNotTranslate = true;
            mioComboBox_Motivo.DoNotTranslateEnums = false;
            mioComboBox_Motivo.DropDownStyle = ComboBoxStyle.DropDownList;
            mioComboBox_Motivo.FormattingEnabled = true;
            mioComboBox_Motivo.IsTranslated = false;
            mioComboBox_Motivo.Location = new Point(218, 174);
            mioComboBox_Motivo.Name = "mioComboBox_Motivo";
            mioComboBox_Motivo.SearchCriteriaSTR = "Critério Pesquisa:";
            mioComboBox_Motivo.ShowSearchToolTip = true;
            mioComboBox_Motivo.Size = new Size(205, 21);
            mioComboBox_Motivo.TabIndex = 0;
            // 
            // mioWizardPage3
            // 
            mioWizardPage3.Controls.Add(mioDataGridSearch1);
            mioWizardPage3.Dock = DockStyle.Fill;
            mioWizardPage3.IsFinishPage = false;
            mioWizardPage3.Location = new Point(0, 0);
            mioWizardPage3.Name = "mioWizardPage3";
            mioWizardPage3.Size = new Size(597, 323);
            mioWizardPage3.TabIndex = 3;
            mioWizardPage3.Title = null;
            // 
            // mioDataGridSearch1
            // 
            mioDataGridSearch1.ActualRecordSTR = "Registo Actual:";
            mioDataGridSearch1.AllowUserToAddRows = false;
            mioDataGridSearch1.AllowUserToDeleteRows = false;
            mioDataGridSearch1.AllowUserToOrderColumns = true;
            mioDataGridSearch1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.LightGray;
            mioDataGridSearch1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            mioDataGridSearch1.ColumnHeadersHeight = 30;
            mioDataGridSearch1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            mioDataGridSearch1.Columns.AddRange(new DataGridViewColumn[] { Nome, Processo, Cartao });
            mioDataGridSearch1.DataBindList = null;
            mioDataGridSearch1.DoNotTranslate = false;
            mioDataGridSearch1.DoNotTranslateEnums = false;
            mioDataGridSearch1.EditMode = DataGridViewEditMode.EditProgrammatically;
            mioDataGridSearch1.FoundRecordsSTR = "Registos encontrados:";
            mioDataGridSearch1.HasMouseOverStyle = true;
            mioDataGridSearch1.Location = new Point(3, 58);
            mioDataGridSearch1.MouseOverColor = Color.FromArgb(60, 60, 60);
            mioDataGridSearch1.MultiSelect = false;
            mioDataGridSearch1.Name = "mioDataGridSearch1";
            mioDataGridSearch1.NoRecordsSTR = "Sem registos";
            mioDataGridSearch1.ReadOnly = true;
            mioDataGridSearch1.RecordsFound = 0;
            mioDataGridSearch1.RowHeadersVisible = false;
            mioDataGridSearch1.SearchBuffer = "";
            mioDataGridSearch1.SearchColumnSTR = "Coluna Pesquisa:";
            mioDataGridSearch1.SearchCriteriaSTR = "Critério Pesquisa:";
            mioDataGridSearch1.SelectedRowColor = Color.FromArgb(198, 222, 244);
            mioDataGridSearch1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            mioDataGridSearch1.Show_integrated_search = true;
            mioDataGridSearch1.ShowOnlyFoundRecords = false;
            mioDataGridSearch1.ShowWaitingText = false;
            mioDataGridSearch1.Size = new Size(591, 10);
            mioDataGridSearch1.TabIndex = 0;
            mioDataGridSearch1.TotalRecordsSTR = "Total Registos:";
            mioDataGridSearch1.WaitingText = "Por favor aguarde...";
            mioDataGridSearch1.SelectionChanged += SelecUtilizador;
            // 
            // Nome
            // 
            Nome.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Nome.DataPropertyName = "Nome";
            Nome.FillWeight = 50F;
            Nome.HeaderText = "Utilizadores";
            Nome.Name = "Nome";
            Nome.ReadOnly = true;
            // 
            // Processo
            // 
            Processo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Processo.DataPropertyName = "Processo";
            Processo.FillWeight = 25F;
            Processo.HeaderText = "Processo";
            Processo.Name = "Processo";
            Processo.ReadOnly = true;
            // 
            // Cartao
            // 
            Cartao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Cartao.DataPropertyName = "CardNumber";
            Cartao.FillWeight = 25F;
            Cartao.HeaderText = "Cartão";
            Cartao.Name = "Cartao";
            Cartao.ReadOnly = true;
            // 
            // mioWizardPage2
            // 
            mioWizardPage2.Controls.Add(mioGroupBox3);
            mioWizardPage2.Controls.Add(mioLabel_CartaoEncontrado);
            mioWizardPage2.Controls.Add(mioTextBox1);
            mioWizardPage2.Controls.Add(mioLabel1);
            mioWizardPage2.Dock = DockStyle.Fill;
            mioWizardPage2.IsFinishPage = false;
            mioWizardPage2.Location = new Point(0, 0);
            mioWizardPage2.Name = "mioWizardPage2";
            mioWizardPage2.Size = new Size(597, 323);
            mioWizardPage2.TabIndex = 2;
            mioWizardPage2.Title = null;
            // 
            // mioGroupBox3
            // 
            mioGroupBox3.Controls.Add(mioGroupBox2);
            mioGroupBox3.Controls.Add(mioTextBox_Validade);
            mioGroupBox3.Controls.Add(mioLabel6);
            mioGroupBox3.Controls.Add(mioLabel_numDoc);
            mioGroupBox3.Controls.Add(mioTextBox_docNum);
            mioGroupBox3.Controls.Add(mioTextBox_doc);
            mioGroupBox3.Controls.Add(mioLabel_Doc);
            mioGroupBox3.Controls.Add(mioTextBox_Nome);
            mioGroupBox3.Controls.Add(mioLabel3);
            mioGroupBox3.DoNotTranslate = false;
            mioGroupBox3.Location = new Point(115, 133);
            mioGroupBox3.Name = "mioGroupBox3";
            mioGroupBox3.Size = new Size(330, 130);
            mioGroupBox3.TabIndex = 11;
            mioGroupBox3.TabStop = false;
            mioGroupBox3.Text = "Dados do Utilizador";
            // 
            // mioGroupBox2
            // 
            mioGroupBox2.Controls.Add(mioPictureBox_Foto);
            mioGroupBox2.DoNotTranslate = false;
            mioGroupBox2.Location = new Point(225, 10);
            mioGroupBox2.Name = "mioGroupBox2";
            mioGroupBox2.Size = new Size(94, 114);
            mioGroupBox2.TabIndex = 8;
            mioGroupBox2.TabStop = false;
            mioGroupBox2.Text = "Fotografia";
            // 
            // mioPictureBox_Foto
            // 
            mioPictureBox_Foto.Location = new Point(6, 14);
            mioPictureBox_Foto.Name = "mioPictureBox_Foto";
            mioPictureBox_Foto.Size = new Size(82, 96);
            mioPictureBox_Foto.TabIndex = 0;
            mioPictureBox_Foto.TabStop = false;
            // 
            // mioTextBox_Validade
            // 
            mioTextBox_Validade.DataType = default(MioTextBox.DataTypes);
            mioTextBox_Validade.DecimalPlaces = 2;
            mioTextBox_Validade.HasSearchDelay = false;
            mioTextBox_Validade.HourFormat = "HH:MM";
            mioTextBox_Validade.Location = new Point(88, 103);
            mioTextBox_Validade.Name = "mioTextBox_Validade";
            mioTextBox_Validade.ReadOnly = true;
            mioTextBox_Validade.Size = new Size(109, 21);
            mioTextBox_Validade.TabIndex = 7;
            mioTextBox_Validade.TextAlign = HorizontalAlignment.Center;
            // 
            // mioLabel6
            // 
            mioLabel6.AutoEllipsis = true;
            mioLabel6.DoNotTranslate = false;
            mioLabel6.IsTranslated = false;
            mioLabel6.Location = new Point(31, 111);
            mioLabel6.Name = "mioLabel6";
            mioLabel6.Size = new Size(47, 15);
            mioLabel6.TabIndex = 6;
            mioLabel6.Text = "Validade";
            // 
            // mioLabel_numDoc
            // 
            mioLabel_numDoc.AutoEllipsis = true;
            mioLabel_numDoc.DoNotTranslate = false;
            mioLabel_numDoc.IsTranslated = false;
            mioLabel_numDoc.Location = new Point(6, 84);
            mioLabel_numDoc.Name = "mioLabel_numDoc";
            mioLabel_numDoc.Size = new Size(78, 18);
            mioLabel_numDoc.TabIndex = 5;
            mioLabel_numDoc.Text = "Nº Documento";
            // 
            // mioTextBox_docNum
            // 
            mioTextBox_docNum.DataType = default(MioTextBox.DataTypes);
            mioTextBox_docNum.DecimalPlaces = 2;
            mioTextBox_docNum.HasSearchDelay = false;
            mioTextBox_docNum.HourFormat = "HH:MM";
            mioTextBox_docNum.Location = new Point(88, 76);
            mioTextBox_docNum.Name = "mioTextBox_docNum";
            mioTextBox_docNum.ReadOnly = true;
            mioTextBox_docNum.Size = new Size(109, 21);
            mioTextBox_docNum.TabIndex = 4;
            mioTextBox_docNum.TextAlign = HorizontalAlignment.Center;
            // 
            // mioTextBox_doc
            // 
            mioTextBox_doc.DataType = default(MioTextBox.DataTypes);
            mioTextBox_doc.DecimalPlaces = 2;
            mioTextBox_doc.HasSearchDelay = false;
            mioTextBox_doc.HourFormat = "HH:MM";
            mioTextBox_doc.Location = new Point(88, 49);
            mioTextBox_doc.Name = "mioTextBox_doc";
            mioTextBox_doc.ReadOnly = true;
            mioTextBox_doc.Size = new Size(109, 21);
            mioTextBox_doc.TabIndex = 3;
            mioTextBox_doc.TextAlign = HorizontalAlignment.Center;
            // 
            // mioLabel_Doc
            // 
            mioLabel_Doc.AutoEllipsis = true;
            mioLabel_Doc.DoNotTranslate = false;
            mioLabel_Doc.IsTranslated = false;
            mioLabel_Doc.Location = new Point(20, 57);
            mioLabel_Doc.Name = "mioLabel_Doc";
            mioLabel_Doc.Size = new Size(63, 18);
            mioLabel_Doc.TabIndex = 2;
            mioLabel_Doc.Text = "Documento";
            // 
            // mioTextBox_Nome
            // 
            mioTextBox_Nome.DataType = default(MioTextBox.DataTypes);
            mioTextBox_Nome.DecimalPlaces = 2;
            mioTextBox_Nome.HasSearchDelay = false;
            mioTextBox_Nome.HourFormat = "HH:MM";
            mioTextBox_Nome.Location = new Point(61, 22);
            mioTextBox_Nome.Name = "mioTextBox_Nome";
            mioTextBox_Nome.ReadOnly = true;
            mioTextBox_Nome.Size = new Size(136, 21);
            mioTextBox_Nome.TabIndex = 1;
            mioTextBox_Nome.TextAlign = HorizontalAlignment.Center;
            // 
            // mioLabel3
            // 
            mioLabel3.AutoEllipsis = true;
            mioLabel3.AutoSize = true;
            mioLabel3.DoNotTranslate = false;
            mioLabel3.IsTranslated = false;
            mioLabel3.Location = new Point(23, 30);
            mioLabel3.Name = "mioLabel3";
            mioLabel3.Size = new Size(34, 13);
            mioLabel3.TabIndex = 0;
            mioLabel3.Text = "Nome";
            // 
            // mioLabel_CartaoEncontrado
            // 
            mioLabel_CartaoEncontrado.AutoEllipsis = true;
            mioLabel_CartaoEncontrado.AutoSize = true;
            mioLabel_CartaoEncontrado.BackColor = SystemColors.Control;
            mioLabel_CartaoEncontrado.DoNotTranslate = false;
            mioLabel_CartaoEncontrado.ForeColor = Color.FromArgb(0, 192, 0);
            mioLabel_CartaoEncontrado.IsTranslated = false;
            mioLabel_CartaoEncontrado.Location = new Point(229, 122);
            mioLabel_CartaoEncontrado.Name = "mioLabel_CartaoEncontrado";
            mioLabel_CartaoEncontrado.Size = new Size(102, 13);
            mioLabel_CartaoEncontrado.TabIndex = 3;
            mioLabel_CartaoEncontrado.Text = "Cartão encontrado!";
            mioLabel_CartaoEncontrado.Visible = false;
            // 
            // mioTextBox1
            // 
            mioTextBox1.DataType = default(MioTextBox.DataTypes);
            mioTextBox1.DecimalPlaces = 2;
            mioTextBox1.HasSearchDelay = false;
            mioTextBox1.HourFormat = "HH:MM";
            mioTextBox1.Location = new Point(234, 98);
            mioTextBox1.Name = "mioTextBox1";
            mioTextBox1.Size = new Size(194, 21);
            mioTextBox1.TabIndex = 1;
            mioTextBox1.TextChanged += pesquisaNumCartao;
            // 
            // mioLabel1
            // 
            mioLabel1.AutoEllipsis = true;
            mioLabel1.AutoSize = true;
            mioLabel1.DoNotTranslate = false;
            mioLabel1.IsTranslated = false;
            mioLabel1.Location = new Point(173, 101);
            mioLabel1.Name = "mioLabel1";
            mioLabel1.Size = new Size(55, 13);
            mioLabel1.TabIndex = 0;
            mioLabel1.Text = "Nº Cartão";
            // 
            // mioWizardPage1
            // 
            mioWizardPage1.Controls.Add(mioRadioButton_pesquisa);
            mioWizardPage1.Controls.Add(mioRadioButton_num);
            mioWizardPage1.Dock = DockStyle.Fill;
            mioWizardPage1.IsFinishPage = false;
            mioWizardPage1.Location = new Point(0, 0);
            mioWizardPage1.Name = "mioWizardPage1";
            mioWizardPage1.Size = new Size(597, 323);
            mioWizardPage1.TabIndex = 1;
            mioWizardPage1.Title = "Movimento Manual";
            // 
            // mioRadioButton_pesquisa
            // 
            mioRadioButton_pesquisa.AutoSize = true;
            mioRadioButton_pesquisa.Location = new Point(193, 166);
            mioRadioButton_pesquisa.Name = "mioRadioButton_pesquisa";
            mioRadioButton_pesquisa.Size = new Size(137, 17);
            mioRadioButton_pesquisa.TabIndex = 3;
            mioRadioButton_pesquisa.TabStop = true;
            mioRadioButton_pesquisa.Text = "Pesquisar por Utilizador";
            mioRadioButton_pesquisa.UseVisualStyleBackColor = true;
            mioRadioButton_pesquisa.Value = -1;
            // 
            // mioRadioButton_num
            // 
            mioRadioButton_num.AutoSize = true;
            mioRadioButton_num.Location = new Point(193, 143);
            mioRadioButton_num.Name = "mioRadioButton_num";
            mioRadioButton_num.Size = new Size(163, 17);
            mioRadioButton_num.TabIndex = 2;
            mioRadioButton_num.TabStop = true;
            mioRadioButton_num.Text = "Introduzir Número do Cartão";
            mioRadioButton_num.UseVisualStyleBackColor = true;
            mioRadioButton_num.Value = -1;
            // 
            // mioWizardPage5
            // 
            mioWizardPage5.Controls.Add(mioLabel_insucess);
            mioWizardPage5.Controls.Add(mioLabel_sucess);
            mioWizardPage5.Dock = DockStyle.Fill;
            mioWizardPage5.IsFinishPage = false;
            mioWizardPage5.Location = new Point(0, 0);
            mioWizardPage5.Name = "mioWizardPage5";
            mioWizardPage5.Size = new Size(597, 323);
            mioWizardPage5.TabIndex = 5;
            mioWizardPage5.Title = null;
            // 
            // mioLabel_insucess
            // 
            mioLabel_insucess.AutoEllipsis = true;
            mioLabel_insucess.AutoSize = true;
            mioLabel_insucess.DoNotTranslate = false;
            mioLabel_insucess.IsTranslated = false;
            mioLabel_insucess.Location = new Point(166, 170);
            mioLabel_insucess.Name = "mioLabel_insucess";
            mioLabel_insucess.Size = new Size(259, 13);
            mioLabel_insucess.TabIndex = 1;
            mioLabel_insucess.Text = "Ocorreu um erro! Movimento Manual não efectuada.";
            // 
            // mioLabel_sucess
            // 
            mioLabel_sucess.AutoEllipsis = true;
            mioLabel_sucess.AutoSize = true;
            mioLabel_sucess.DoNotTranslate = false;
            mioLabel_sucess.IsTranslated = false;
            mioLabel_sucess.Location = new Point(188, 157);
            mioLabel_sucess.Name = "mioLabel_sucess";
            mioLabel_sucess.Size = new Size(215, 13);
            mioLabel_sucess.TabIndex = 0;
            mioLabel_sucess.Text = "Movimento Manual efectuada com sucesso!";
            // 
            // FormEntradaManual
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(595, 382);
            Controls.Add(mioWizardHeader1);
            Controls.Add(mioWizard1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormEntradaManual";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Movimento Manual";
            TopMost = true;
            mioWizard1.ResumeLayout(false);
            mioWizardPage6.ResumeLayout(false);
            mioPanel1.ResumeLayout(false);
            mioWizardPage4.ResumeLayout(false);
            mioWizardPage4.PerformLayout();
            mioGroupBox1.ResumeLayout(false);
            mioGroupBox1.PerformLayout();
            mioWizardPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mioDataGridSearch1).EndInit();
            mioWizardPage2.ResumeLayout(false);
            mioWizardPage2.PerformLayout();
            mioGroupBox3.ResumeLayout(false);
            mioGroupBox3.PerformLayout();
            mioGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mioPictureBox_Foto).EndInit();
            mioWizardPage1.ResumeLayout(false);
            mioWizardPage1.PerformLayout();
            mioWizardPage5.ResumeLayout(false);
            mioWizardPage5.PerformLayout();
            ResumeLayout(false);
        }
    }
}
