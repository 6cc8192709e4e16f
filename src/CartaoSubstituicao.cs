/*
 * Runs a six-page wizard that either gives a user a replacement card in place of their current
 * card, or releases a replacement card that is already assigned. On load it reads three lists from
 * the database and binds each to its own grid: a user list, the free replacement-type cards, and
 * the assigned replacement-type cards. The choice made on page 1 steers navigation. The number
 * path jumps to page 3, where typing a card number looks up its holder. The search path picks a
 * user on page 2, and the release path jumps to page 5. The fields ut, cartaoUt and cartaoSubs
 * carry the chosen user and cards between page handlers, and page 6 saves the change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MicroIO.Business.Utilizadores;
using MicroIO.Data.Sige3;
using MicroIO.Forms;
using MicroIO.Sige3.Business;
using MicroIO.Business.Cartoes;
using MicroIO.Types.Enums2;

namespace Monitorizacao
{
    /// <summary>
    /// Form Cartão de Substituição (Transmissão gratuita por extravio ou danos de cartão)
    /// </summary>
    public class CartaoSubstituicao : FormBase
    {

        /// <summary>
        /// The user being served. It is replaced either by the grid row picked on page 3 or by the
        /// card holder found in pesquisa_ut, and page 6 assigns the substitute card to it.
        /// </summary>
        Utilizador ut = new Utilizador(Sige3AppBase.Database);
        UtilizadorList utList = new UtilizadorList(Sige3AppBase.Database);
        /// <summary>
        /// The card being replaced. SelectByCardNumber loads it in place, and page 6 reads its
        /// CardNumber and saves its new state.
        /// </summary>
        Cartao cartaoUt = new Cartao(Sige3AppBase.Database);
        /// <summary>
        /// Overwritten on page 6 with the row bound to grid_cartao or grid_cardSubs, depending on
        /// the path taken.
        /// </summary>
        Cartao cartaoSubs = new Cartao(Sige3AppBase.Database);
        /// <summary>
        /// Free replacement-type cards, bound to grid_cartao on page 4. Their count decides on load
        /// whether substitution is offered at all.
        /// </summary>
        CartaoList cartaoList = new CartaoList(Sige3AppBase.Database);
        /// <summary>
        /// Assigned replacement-type cards, bound to grid_cardSubs on page 5 for the release path.
        /// </summary>
        CartaoList cartaoSubsList = new CartaoList(Sige3AppBase.Database);
        private MicroIO.Forms.Wizard.MioWizard mioWizard1;
        private MicroIO.Forms.Wizard.MioWizardPage mioWizardPage1;
        private MicroIO.Forms.Common.MioRadioButton mioRadioButton_pesq;
        private MicroIO.Forms.Common.MioRadioButton mioRadioButton_num;
        private MicroIO.Forms.Wizard.MioWizardPage mioWizardPage3;
        private MicroIO.Forms.Wizard.MioWizardPage mioWizardPage2;
        private MicroIO.Forms.Wizard.MioWizardPage mioWizardPage5;
        private MicroIO.Forms.Data.MioDataGridSearch grid_utilizador;
        private MicroIO.Forms.Common.MioLabel mioLabel1;
        private MicroIO.Forms.Common.MioTextBox mioTextBox_cardPesq;
        private MicroIO.Forms.Wizard.MioWizardPage mioWizardPage4;
        private System.ComponentModel.IContainer components = null;
        private MicroIO.Forms.Common.MioLabel mioLabel_cartaofind;
        private MicroIO.Forms.Containers.MioGroupBox mioGroupBox1;
        private MicroIO.Forms.Common.MioTextBox mioTextBox_doc;
        private MicroIO.Forms.Common.MioLabel mioLabel_Doc;
        private MicroIO.Forms.Common.MioTextBox mioTextBox_Nome;
        private MicroIO.Forms.Common.MioLabel mioLabel2;
        private MicroIO.Forms.Containers.MioGroupBox mioGroupBox2;
        private MicroIO.Forms.Common.MioTextBox mioTextBox_Validade;
        private MicroIO.Forms.Common.MioLabel mioLabel6;
        private MicroIO.Forms.Common.MioLabel mioLabel_numDoc;
        private MicroIO.Forms.Common.MioTextBox mioTextBox_docNum;
        private MicroIO.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private MicroIO.Forms.Data.MioDataGridSearch grid_cartao;
        private DataGridViewTextBoxColumn CardNumber;
        private MicroIO.Forms.Common.MioRadioButton mioRadioButton_libertaCartao;
        private MicroIO.Forms.Wizard.MioWizardPage mioWizardPage6;
        private MicroIO.Forms.Common.MioLabel mioLabel_cardSubsSucess;
        private MicroIO.Forms.Common.MioLabel mioLabel_insucesso;
        private MicroIO.Forms.Common.MioTextBox mioTextBox_CardSubs;
        private MicroIO.Forms.Common.MioLabel mioLabel_cardSubs;
        private MicroIO.Forms.Common.MioLabel mioLabel_sucesso;
        private MicroIO.Forms.Common.MioTextBox mioTextBox_cardUt;
        private MicroIO.Forms.Common.MioLabel mioLabel_ut;
        private MicroIO.Forms.Data.MioDataGridSearch grid_cardSubs;
        private MicroIO.Forms.Common.MioPictureBox mioPictureBox_Foto;
        private DataGridViewTextBoxColumn CartaoNum;
        private MicroIO.Forms.Common.MioLabel mioLabel_CardSubs_insucess;
        private MicroIO.Forms.Common.MioLabel mioLabel_japossui;
        private DataGridViewTextBoxColumn Nome;
        private DataGridViewTextBoxColumn cardSubs;
        private DataGridViewTextBoxColumn CardSubsNumber;
        private DataGridViewTextBoxColumn Utilizador;

        public CartaoSubstituicao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the starting state before any page is shown: loads and binds the three grids, fixes
        /// their heights, decides which page 1 choices are enabled, and attaches the page handlers.
        /// </summary>
        private void mioWizard1_Load(object sender, EventArgs e)
        {
            mioRadioButton_pesq.Checked = true;
            mioLabel_insucesso.Visible = false;
            mioLabel_sucesso.Visible = false;
            mioLabel_cartaofind.Visible = false;
            mioLabel_japossui.Visible = false;

            grid_utilizador.AutoGenerateColumns = false;
            utList.SelectComCartao();
            grid_utilizador.DataSource = utList.AsGeneric;
            grid_utilizador.Height = 165;
            grid_utilizador.AutoSize = false;

            grid_cartao.AutoGenerateColumns = false;
            cartaoList.SelectFreeByTipo((int)CartaoTipoEnum.CartaoSubstituicao);
            grid_cartao.DataSource = cartaoList.AsGeneric;
            grid_cartao.Height = 165;
            grid_cartao.AutoSize = false;

            // With no free replacement card, no substitution can be made. Both substitution
            // choices are disabled and release is preselected.
            if (cartaoList.Count == 0)
            {
                mioRadioButton_num.Enabled = false;
                mioRadioButton_pesq.Enabled = false;
                mioRadioButton_libertaCartao.Checked = true;
            }

            grid_cardSubs.AutoGenerateColumns = false;
            cartaoSubsList.SelectAtribuidosByTipo(CartaoTipoEnum.CartaoSubstituicao);
            grid_cardSubs.DataSource = cartaoSubsList.AsGeneric;
            grid_cardSubs.Height = 165;
            grid_cardSubs.AutoSize = false;

            // With no assigned replacement card there is nothing to release, so this choice is
            // disabled and unchecked as well.
            if (cartaoSubsList.Count == 0)
            {
                mioRadioButton_libertaCartao.Enabled = false;
                mioRadioButton_libertaCartao.Checked = false;
            }

            // The number option is not counted here, unlike in mioWizardPage1_Show, which also
            // accepts it.
            mioWizard1.NextEnabled = mioRadioButton_libertaCartao.Checked || mioRadioButton_pesq.Checked;
            // Page 1 uses one handler for both directions. Pages 2 to 5 have separate Next and
            // Back handlers, and page 6 has only a Next handler.
            mioWizardPage1.ShowFromBack += new EventHandler(mioWizardPage1_Show);
            mioWizardPage1.ShowFromNext += new EventHandler(mioWizardPage1_Show);
            mioWizardPage2.ShowFromNext += new EventHandler(mioWizardPage2_ShowFromNext);
            mioWizardPage2.ShowFromBack += new EventHandler(mioWizardPage2_ShowFromBack);
            mioWizardPage3.ShowFromNext += new EventHandler(mioWizardPage3_ShowFromNext);
            mioWizardPage3.ShowFromBack += new EventHandler(mioWizardPage3_ShowFromBack);
            mioWizardPage4.ShowFromNext += new EventHandler(mioWizardPage4_ShowFromNext);
            mioWizardPage4.ShowFromBack += new EventHandler(mioWizardPage4_ShowFromBack);
            mioWizardPage5.ShowFromNext += new EventHandler(mioWizardPage5_ShowFromNext);
            mioWizardPage5.ShowFromBack += new EventHandler(mioWizardPage5_ShowFromBack);
            mioWizardPage6.ShowFromNext += mioWizardPage6_ShowFromNext;
            
            user_selc_change(null, null);
            card_selc_change(null, null);
            cardSubs_selc_change(null, null);
        }

        private void mioWizardPage1_Show(object sender, EventArgs e)
        {
            mioWizardHeader1.Description = "Seleccione a opção desejada.";
            mioWizard1.NextEnabled = mioRadioButton_libertaCartao.Checked || mioRadioButton_pesq.Checked || mioRadioButton_num.Checked;
        }

        /// <summary>
        /// Page 2 is only used by the search path. The number path passes on to page 3 with Next
        /// off until pesquisa_ut finds a valid card. The release path passes on to page 5.
        /// </summary>
        private void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
        {
            mioWizardHeader1.Description = "Pesquise o Cartão a substituir.";
            if (mioRadioButton_num.Checked && !mioRadioButton_pesq.Checked && !mioRadioButton_libertaCartao.Checked)
            {
                mioWizard1.NextEnabled = false;//definir falso, devido à pagina 3 conter textBox editável
                mioWizard1.NextTo(mioWizardPage3);
            }
            else if (!mioRadioButton_num.Checked && mioRadioButton_pesq.Checked && !mioRadioButton_libertaCartao.Checked)
            {
                // Next is decided once, on arrival. The grid's SelectionChanged handler is empty,
                // so changing the selection later does not re-evaluate it.
                mioWizard1.NextEnabled = grid_utilizador.SelectedRows.Count > 0;
            }
            else if (!mioRadioButton_num.Checked && !mioRadioButton_pesq.Checked && mioRadioButton_libertaCartao.Checked)
            {
                mioWizard1.NextTo(mioWizardPage5);
            }
        }

        /// <summary>
        /// On the number path page 2 was skipped going forward, so going back from page 3 moves
        /// straight on to page 1.
        /// </summary>
        private void mioWizardPage2_ShowFromBack(object sender, EventArgs e)
        {
            mioWizardHeader1.Description = "Pesquise o Cartão a substituir.";
            if (mioRadioButton_num.Checked && !mioRadioButton_pesq.Checked)
            {
                mioWizard1.NextTo(mioWizardPage1);
            }
            else if (!mioRadioButton_num.Checked && mioRadioButton_pesq.Checked)
            {
                // Back from a user refused on page 3.
                mioWizard1.NextEnabled = grid_utilizador.SelectedRows.Count > 0;
            }
        }

        /// <summary>
        /// On the number path, pesquisa_ut is rerun so the page matches the number already typed.
        /// On the search path, the selected row becomes ut and its card is loaded into cartaoUt.
        /// Page 3 then either stops with Next off or passes straight on to page 4.
        /// </summary>
        private void mioWizardPage3_ShowFromNext(object sender, EventArgs e)
        {
            mioWizardHeader1.Description = "Introduza o número do Cartão a substituir.";
            if (mioRadioButton_num.Checked && !mioRadioButton_pesq.Checked)
            {
                pesquisa_ut(null, null);
            }
            else if (!mioRadioButton_num.Checked && mioRadioButton_pesq.Checked)
            {
                try
                {
                    // If there is not exactly one selected row, ut and cartaoUt keep the values
                    // they last held.
                    if (grid_utilizador.SelectedRows.Count == 1)
                    {
                        ut = (Utilizador)grid_utilizador.SelectedRows[0].DataBoundItem;
                        cartaoUt.SelectByCardNumber(ut.CardNumber);
                    }
                    // As in the number flow, a user who already holds a replacement card, or whose
                    // card is not in normal use, is refused here with Next off.
                    bool japossui = japossuisubs(ut);
                    mioLabel_japossui.Visible = japossui;
                    if (japossui || !cartaoUt.IsNormal)
                        mioWizard1.NextEnabled = false;
                    else
                        mioWizard1.NextTo(mioWizardPage4);

                }
                catch
                {
                    // Any exception while reading the selection or the card returns the wizard to
                    // page 2, so another user can be picked.
                    mioWizard1.NextTo(mioWizardPage2);
                }
            }
        }

        /// <summary>
        /// On the search path page 3 is only a pass-through, so going back from page 4 skips it as
        /// well.
        /// </summary>
        private void mioWizardPage3_ShowFromBack(object sender, EventArgs e)
        {
            mioWizardHeader1.Description = "Introduza o número do Cartão a substituir.";
            if (mioRadioButton_num.Checked && !mioRadioButton_pesq.Checked)
            {
            }
            else if (!mioRadioButton_num.Checked && mioRadioButton_pesq.Checked)
            {
                mioWizard1.NextTo(mioWizardPage2);
            }
        }

        private void mioWizardPage4_ShowFromNext(object sender, EventArgs e)
        {
            mioWizardHeader1.Description = "Seleccione o Cartão substituto.";
            // Next only needs the free-card grid to have rows, not a selected one. Page 6 checks
            // for exactly one selected row itself.
            mioWizard1.NextEnabled = grid_cartao.Rows.Count > 0;
        }

        /// <summary>
        /// On the release path page 4 was never visited going forward. Arriving here from page 5
        /// therefore jumps back to page 1.
        /// </summary>
        private void mioWizardPage4_ShowFromBack(object sender, EventArgs e)
        {
            mioWizardHeader1.Description = "Seleccione o Cartão substituto.";
            if (mioRadioButton_libertaCartao.Checked)
            {
                mioWizard1.NextEnabled = true;
                mioWizard1.BackTo(mioWizardPage1);
            }
            else mioWizard1.NextEnabled = true;
        }

        /// <summary>
        /// The substitution path arrives here from page 4 and passes straight on to page 6. Only
        /// the release path stops on page 5.
        /// </summary>
        private void mioWizardPage5_ShowFromNext(object sender, EventArgs e)
        {
            mioWizardHeader1.Description = "Seleccione o Cartão a libertar.";
            if (!mioRadioButton_libertaCartao.Checked)
            {
                mioWizard1.NextTo(mioWizardPage6);
            }
            else if (mioRadioButton_libertaCartao.Checked)
            {
            }
        }

        /// <summary>
        /// Going back from page 6 on the substitution path skips page 5 and lands on page 4.
        /// </summary>
        private void mioWizardPage5_ShowFromBack(object sender, EventArgs e)
        {
            mioWizardHeader1.Description = "Seleccione o Cartão a libertar.";
            if (!mioRadioButton_libertaCartao.Checked)
            {
                mioWizard1.BackTo(mioWizardPage4);
            }
            else
            {
            }
        }

        /// <summary>
        /// Performs the chosen action and shows its result view. Substitution uses ut, cartaoUt and
        /// the selected free card. Release uses the selected assigned card.
        /// </summary>
        private void mioWizardPage6_ShowFromNext(object sender, EventArgs e) 
        {
            if (!mioRadioButton_libertaCartao.Checked)
            {
                // Without exactly one free card selected, this shows the failure view and returns.
                if (grid_cartao.SelectedRows.Count != 1)
                {
                    insucesso();
                    return;
                }
                // The grid's bound item is used directly, so the state changes below are made on
                // the same object that grid_cartao lists.
                cartaoSubs = (Cartao)grid_cartao.SelectedRows[0].DataBoundItem;
                // Both card numbers must be non-zero and a user must be set. Otherwise the failure
                // view is shown and nothing is saved.
                if (((cartaoSubs.CardNumber != 0) && (cartaoUt.CardNumber != 0)) && ut != null)
                {
                    mioTextBox_cardUt.Text = cartaoUt.CardNumber.ToString();
                    mioTextBox_CardSubs.Text = cartaoSubs.CardNumber.ToString();
                    mioTextBox_cardUt.TextAlign = HorizontalAlignment.Center;
                    mioTextBox_CardSubs.TextAlign = HorizontalAlignment.Center;

                    // The original card is marked EmSubstituicao and saved before the substitute
                    // is assigned and activated. If a later step throws, the original stays in
                    // that state with no active substitute, and success is not shown.
                    cartaoUt.Estado = CartaoEstados.EmSubstituicao;
                    cartaoUt.Update("MASTER_CODE_PLACEHOLDER");
                    
                    // Atribuir links the substitute card to ut, and the user ID is then also set
                    // on the card's Utilizador before the Ativo state is saved.
                    cartaoSubs.Atribuir(ut, null);
                    cartaoSubs.Utilizador.UtilizadorID = ut.UtilizadorID;

                    cartaoSubs.Estado = CartaoEstados.Ativo;
                    cartaoSubs.Update("MASTER_CODE_PLACEHOLDER");
                    sucesso();
                }
                else
                {
                    insucesso();
                }
            }
            else
            {
                // Release needs exactly one selected row in grid_cardSubs. Otherwise the
                // release-failure view is shown with Next off.
                if (grid_cardSubs.SelectedRows.Count != 1)
                {
                    cardSubsInsucess();
                
                }
                else
                {
                    cartaoSubs = (Cartao)grid_cardSubs.SelectedRows[0].DataBoundItem;
                    // Libertar is called on the bound card itself. Nothing else in the form's
                    // state is changed here.
                    cartaoSubs.Libertar();
                    cardSubsSucess();
                }
            }
        }

        /// <summary>
        /// Wired to SelectionChanged on grid_utilizador. It has no body, so selecting a row has no
        /// effect until a page handler reads the selection.
        /// </summary>
        private void user_selc_change(object sender, EventArgs e)
        {
        }

        private void card_selc_change(object sender, EventArgs e)
        {
        }

        private void cardSubs_selc_change(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Failure view for substitution. It hides both card number fields and disables Back and
        /// Cancel, so Next is the only way on.
        /// </summary>
        private void insucesso()
        {
            mioLabel_insucesso.Visible = true;
            mioLabel_sucesso.Visible = false;
            mioLabel_cardSubs.Visible = false;
            mioLabel_ut.Visible = false;
            mioTextBox_CardSubs.Visible = false;
            mioTextBox_cardUt.Visible = false;
            mioWizard1.NextEnabled = true;
            mioWizard1.CancelEnabled = false;
            mioWizard1.BackEnabled = false;
            mioLabel_cardSubsSucess.Visible = false;
            mioLabel_CardSubs_insucess.Visible = false;
        }

        /// <summary>
        /// Success view for substitution. It shows both card numbers and disables Back, but leaves
        /// Cancel as it was.
        /// </summary>
        private void sucesso()
        {
            mioLabel_sucesso.Visible = true;
            mioLabel_insucesso.Visible = false;
            mioLabel_cardSubs.Visible = true;
            mioLabel_ut.Visible = true;
            mioTextBox_CardSubs.Visible = true;
            mioTextBox_cardUt.Visible = true;
            mioWizard1.NextEnabled = true;
            mioWizard1.BackEnabled = false;
            mioLabel_cardSubsSucess.Visible = false;
            mioLabel_CardSubs_insucess.Visible = false;
        }

        /// <summary>
        /// Success view for release. It locks the wizard the same way insucesso does and shows only
        /// the release message.
        /// </summary>
        private void cardSubsSucess()
        {
            mioLabel_sucesso.Visible = false;
            mioLabel_insucesso.Visible = false;
            mioLabel_cardSubs.Visible = false;
            mioLabel_ut.Visible = false;
            mioTextBox_CardSubs.Visible = false;
            mioTextBox_cardUt.Visible = false;
            mioWizard1.NextEnabled = true;
            mioWizard1.CancelEnabled = false;
            mioWizard1.BackEnabled = false;
            mioLabel_cardSubsSucess.Visible = true;
            mioLabel_CardSubs_insucess.Visible = false;
        }

        /// <summary>
        /// Failure view for release. Next and Back are both turned off and Cancel is left
        /// untouched, so the form can only be cancelled or closed.
        /// </summary>
        private void cardSubsInsucess()
        {
            mioLabel_sucesso.Visible = false;
            mioLabel_insucesso.Visible = false;
            mioLabel_cardSubs.Visible = false;
            mioLabel_ut.Visible = false;
            mioTextBox_CardSubs.Visible = false;
            mioTextBox_cardUt.Visible = false;
            mioWizard1.NextEnabled = false;
            mioWizard1.BackEnabled = false;
            mioLabel_cardSubsSucess.Visible = false;
            mioLabel_CardSubs_insucess.Visible = true;
        }

        /// <summary>
        /// Runs on every change to the card number box on page 3, and again from page 3's Next
        /// handler. It fills the user details and sets Next from the card's state and holder.
        /// </summary>
        private void pesquisa_ut(object sender, EventArgs e)
        {
            // An empty box clears the user fields and the photo but leaves Next as it was.
            if (mioTextBox_cardPesq.Text == "")
            {
                mioLabel_cartaofind.Visible = false;
                mioLabel_japossui.Visible = false;
                mioTextBox_Nome.Text = "";
                mioTextBox_doc.Text = "";
                mioTextBox_docNum.Text = "";
                mioTextBox_Validade.Text = "";
                utPicture(null);
            }
            else
            {
                long cardNumber = 0;
                try
                {
                    // TryParse leaves cardNumber at 0 for text that is not a valid long, so "12a"
                    // leads to a lookup with 0.
                    long.TryParse(mioTextBox_cardPesq.Text, out cardNumber);
                    cartaoUt.SelectByCardNumber(cardNumber);
                }
                catch
                {
                    mioLabel_cartaofind.Visible = false;
                    mioWizard1.NextEnabled = false;
                    mioTextBox_Nome.Text = "";
                    mioTextBox_doc.Text = "";
                    mioTextBox_docNum.Text = "";
                    mioTextBox_Validade.Text = "";
                    utPicture(null);
                    return;
                }

                // Only a card whose IsNormal is true can be replaced. Its holder is loaded into
                // ut, which page 6 later uses.
                if (cartaoUt.IsNormal)
                {
                    ut = cartaoUt.GetUtilizador();
                    if (ut != null)
                    {
                        
                        // A user who already holds an assigned replacement card is refused and the
                        // text fields are cleared. The photo is not reset in this branch.
                        if (japossuisubs(ut))
                        {
                            mioLabel_cartaofind.Visible = false;
                            mioLabel_japossui.Visible = true;
                            mioWizard1.NextEnabled = false;
                            mioTextBox_Nome.Text = "";
                            mioTextBox_doc.Text = "";
                            mioTextBox_docNum.Text = "";
                            mioTextBox_Validade.Text = "";
                        }
                        else
                        {
                            mioLabel_cartaofind.Visible = true;
                            mioLabel_japossui.Visible = false;
                            mioTextBox_Nome.Text = ut.Nome;
                            mioTextBox_Validade.Text = cartaoUt.DataValidadeAsStr;
                            // The document type is always shown as "BI", with ut.BI as its number.
                            mioTextBox_doc.Text = "BI";
                            mioTextBox_docNum.Text = ut.BI;
                            utPicture(ut);
                            mioWizard1.NextEnabled = true;
                        }
                    }
                    else
                    {
                        mioLabel_cartaofind.Visible = false;
                        mioWizard1.NextEnabled = false;
                        mioTextBox_Nome.Text = "";
                        mioTextBox_doc.Text = "";
                        mioTextBox_docNum.Text = "";
                        mioTextBox_Validade.Text = "";
                        utPicture(null);
                    }
                }
                else
                {
                    mioLabel_cartaofind.Visible = false;
                    mioLabel_japossui.Visible = false;
                    mioWizard1.NextEnabled = false;
                    mioTextBox_Nome.Text = "";
                    mioTextBox_doc.Text = "";
                    mioTextBox_docNum.Text = "";
                    mioTextBox_Validade.Text = "";
                    utPicture(null);
                }
            }
        }

        /// <summary>
        /// Shows the user's photo when HasFoto is true and clears the box otherwise. If reading the
        /// photo throws, the box is disabled. A later call that does not throw enables it again.
        /// </summary>
        private void utPicture(Utilizador utFoto)
        {
            if (utFoto == null)
            {
                mioPictureBox_Foto.Image = null;
                mioPictureBox_Foto.SizeMode = PictureBoxSizeMode.StretchImage;
                mioPictureBox_Foto.Enabled = true;
            }
            try
            {
                if (utFoto != null && utFoto.HasFoto)
                {
                    mioPictureBox_Foto.Image = utFoto.ImagemBmp;
                    mioPictureBox_Foto.SizeMode = PictureBoxSizeMode.StretchImage;
                    mioPictureBox_Foto.Enabled = true;

                }
                else
                {
                    mioPictureBox_Foto.Image = null;
                    mioPictureBox_Foto.SizeMode = PictureBoxSizeMode.StretchImage;
                    mioPictureBox_Foto.Enabled = true;

                }
            }

            catch
            {
                mioPictureBox_Foto.Enabled = false;
            }

        }

        /// <summary>
        /// Reloads the assigned replacement-type cards from the database on every call rather than
        /// reusing cartaoSubsList. It returns true at the first card whose user ID matches, and
        /// false when none match or the list is empty.
        /// </summary>
        private bool japossuisubs(Utilizador _ut)
        {
            CartaoList cardsListSubs = new CartaoList(Sige3AppBase.Database);
            cardsListSubs.SelectAtribuidosByTipo(CartaoTipoEnum.CartaoSubstituicao);
            foreach (Cartao item in cardsListSubs)
            {
                if (item.Utilizador.UtilizadorID == _ut.UtilizadorID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Função para chamar esta forn
        /// </summary>
        /// <returns></returns>
        public static bool Run()
        {
            CartaoSubstituicao form = new CartaoSubstituicao();
            form.Show();
            return true;
        }

        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the wizard's Load event to mioWizard1_Load, which attaches
        /// the page handlers. The grid heights set here are replaced with 165 on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CartaoSubstituicao));
            this.mioWizard1 = new MicroIO.Forms.Wizard.MioWizard();
            this.mioWizardPage2 = new MicroIO.Forms.Wizard.MioWizardPage();
            this.grid_utilizador = new MicroIO.Forms.Data.MioDataGridSearch();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardSubs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioWizardPage1 = new MicroIO.Forms.Wizard.MioWizardPage();
            this.mioRadioButton_libertaCartao = new MicroIO.Forms.Common.MioRadioButton();
            this.mioRadioButton_pesq = new MicroIO.Forms.Common.MioRadioButton();
            this.mioRadioButton_num = new MicroIO.Forms.Common.MioRadioButton();
            this.mioWizardPage6 = new MicroIO.Forms.Wizard.MioWizardPage();
            this.mioLabel_CardSubs_insucess = new MicroIO.Forms.Common.MioLabel();
            this.mioLabel_cardSubsSucess = new MicroIO.Forms.Common.MioLabel();
            this.mioLabel_insucesso = new MicroIO.Forms.Common.MioLabel();
            this.mioTextBox_CardSubs = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel_cardSubs = new MicroIO.Forms.Common.MioLabel();
            this.mioLabel_sucesso = new MicroIO.Forms.Common.MioLabel();
            this.mioTextBox_cardUt = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel_ut = new MicroIO.Forms.Common.MioLabel();
            this.mioWizardPage5 = new MicroIO.Forms.Wizard.MioWizardPage();
            this.grid_cardSubs = new MicroIO.Forms.Data.MioDataGridSearch();
            this.mioWizardPage4 = new MicroIO.Forms.Wizard.MioWizardPage();
            this.grid_cartao = new MicroIO.Forms.Data.MioDataGridSearch();
            this.CardNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioWizardPage3 = new MicroIO.Forms.Wizard.MioWizardPage();
            this.mioLabel_japossui = new MicroIO.Forms.Common.MioLabel();
            this.mioTextBox_cardPesq = new MicroIO.Forms.Common.MioTextBox();
            this.mioGroupBox1 = new MicroIO.Forms.Containers.MioGroupBox();
            this.mioGroupBox2 = new MicroIO.Forms.Containers.MioGroupBox();
            this.mioPictureBox_Foto = new MicroIO.Forms.Common.MioPictureBox();
            this.mioTextBox_Validade = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel6 = new MicroIO.Forms.Common.MioLabel();
            this.mioLabel_numDoc = new MicroIO.Forms.Common.MioLabel();
            this.mioTextBox_docNum = new MicroIO.Forms.Common.MioTextBox();
            this.mioTextBox_doc = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel_Doc = new MicroIO.Forms.Common.MioLabel();
            this.mioTextBox_Nome = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel2 = new MicroIO.Forms.Common.MioLabel();
            this.mioLabel1 = new MicroIO.Forms.Common.MioLabel();
            this.mioLabel_cartaofind = new MicroIO.Forms.Common.MioLabel();
            this.mioWizardHeader1 = new MicroIO.Forms.Wizard.MioWizardHeader();
            this.CardSubsNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Utilizador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioWizard1.SuspendLayout();
            this.mioWizardPage2.SuspendLayout();
            this.mioWizardPage1.SuspendLayout();
            this.mioWizardPage6.SuspendLayout();
            this.mioWizardPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_cardSubs)).BeginInit();
            this.mioWizardPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_cartao)).BeginInit();
            this.mioWizardPage3.SuspendLayout();
            this.mioGroupBox1.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mioPictureBox_Foto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_utilizador)).BeginInit();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CommonHeader = null;
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Controls.Add(this.mioWizardPage6);
            this.mioWizard1.Controls.Add(this.mioWizardPage5);
            this.mioWizard1.Controls.Add(this.mioWizardPage4);
            this.mioWizard1.Controls.Add(this.mioWizardPage3);
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.Location = new System.Drawing.Point(0, 12);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new MicroIO.Forms.Wizard.MioWizardPage[] {
            this.mioWizardPage1,
            this.mioWizardPage2,
            this.mioWizardPage3,
            this.mioWizardPage4,
            this.mioWizardPage5,
            this.mioWizardPage6});
            this.mioWizard1.PageTitleAsDescription = false;
            this.mioWizard1.Size = new System.Drawing.Size(444, 272);
            this.mioWizard1.TabIndex = 0;
            this.mioWizard1.Load += new System.EventHandler(this.mioWizard1_Load);
            // 
            // mioWizardPage2
            // 
            this.mioWizardPage2.Controls.Add(this.grid_utilizador);
            this.mioWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = false;
            this.mioWizardPage2.Location = new System.Drawing.Point(0, 0);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new System.Drawing.Size(444, 224);
            this.mioWizardPage2.TabIndex = 2;
            this.mioWizardPage2.Title = null;
            // 
            // grid_utilizador
            // 
            this.grid_utilizador.ActualRecordSTR = "Registo Actual:";
            this.grid_utilizador.AllowUserToAddRows = false;
            this.grid_utilizador.AllowUserToDeleteRows = false;
            this.grid_utilizador.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.grid_utilizador.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_utilizador.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_utilizador.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nome,
            this.cardSubs});
            this.grid_utilizador.DataBindList = null;
            this.grid_utilizador.DoNotTranslate = false;
            this.grid_utilizador.DoNotTranslateEnums = false;
            this.grid_utilizador.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grid_utilizador.FoundRecordsSTR = "Registos encontrados:";
            this.grid_utilizador.HasMouseOverStyle = true;
            this.grid_utilizador.Location = new System.Drawing.Point(3, 59);
            this.grid_utilizador.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.grid_utilizador.MultiSelect = false;
            this.grid_utilizador.Name = "grid_utilizador";
            this.grid_utilizador.NoRecordsSTR = "Sem registos";
            this.grid_utilizador.ReadOnly = true;
            this.grid_utilizador.RecordsFound = 0;
            this.grid_utilizador.RowHeadersVisible = false;
            this.grid_utilizador.SearchBuffer = "";
            this.grid_utilizador.SearchColumnSTR = "Coluna Pesquisa:";
            this.grid_utilizador.SearchCriteriaSTR = "Critério Pesquisa:";
            this.grid_utilizador.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.grid_utilizador.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_utilizador.Show_integrated_search = true;
            this.grid_utilizador.ShowOnlyFoundRecords = false;
            this.grid_utilizador.ShowWaitingText = false;
            this.grid_utilizador.Size = new System.Drawing.Size(438, 0);
            this.grid_utilizador.TabIndex = 2;
            this.grid_utilizador.TotalRecordsSTR = "Total Registos:";
            this.grid_utilizador.WaitingText = "Por favor aguarde...";
            this.grid_utilizador.SelectionChanged += new System.EventHandler(this.user_selc_change);
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "Nome";
            this.Nome.FillWeight = 70F;
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            // 
            // cardSubs
            // 
            this.cardSubs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cardSubs.DataPropertyName = "CardNumberAsStr";
            this.cardSubs.FillWeight = 30F;
            this.cardSubs.HeaderText = "Cartão";
            this.cardSubs.Name = "cardSubs";
            this.cardSubs.ReadOnly = true;
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.mioRadioButton_libertaCartao);
            this.mioWizardPage1.Controls.Add(this.mioRadioButton_pesq);
            this.mioWizardPage1.Controls.Add(this.mioRadioButton_num);
            this.mioWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new System.Drawing.Size(444, 224);
            this.mioWizardPage1.TabIndex = 1;
            this.mioWizardPage1.Title = null;
            // 
            // mioRadioButton_libertaCartao
            // 
            this.mioRadioButton_libertaCartao.AutoSize = true;
            this.mioRadioButton_libertaCartao.Location = new System.Drawing.Point(112, 127);
            this.mioRadioButton_libertaCartao.Name = "mioRadioButton_libertaCartao";
            this.mioRadioButton_libertaCartao.Size = new System.Drawing.Size(174, 17);
            this.mioRadioButton_libertaCartao.TabIndex = 2;
            this.mioRadioButton_libertaCartao.TabStop = true;
            this.mioRadioButton_libertaCartao.Text = "Libertar Cartão de Substituição";
            this.mioRadioButton_libertaCartao.UseVisualStyleBackColor = true;
            this.mioRadioButton_libertaCartao.Value = -1;
            // 
            // mioRadioButton_pesq
            // 
            this.mioRadioButton_pesq.AutoSize = true;
            this.mioRadioButton_pesq.Location = new System.Drawing.Point(112, 81);
            this.mioRadioButton_pesq.Name = "mioRadioButton_pesq";
            this.mioRadioButton_pesq.Size = new System.Drawing.Size(180, 17);
            this.mioRadioButton_pesq.TabIndex = 1;
            this.mioRadioButton_pesq.TabStop = true;
            this.mioRadioButton_pesq.Text = "Pesquisar por Utilizador / Cartão";
            this.mioRadioButton_pesq.UseVisualStyleBackColor = true;
            this.mioRadioButton_pesq.Value = -1;
            // 
            // mioRadioButton_num
            // 
            this.mioRadioButton_num.AutoSize = true;
            this.mioRadioButton_num.Location = new System.Drawing.Point(112, 104);
            this.mioRadioButton_num.Name = "mioRadioButton_num";
            this.mioRadioButton_num.Size = new System.Drawing.Size(220, 17);
            this.mioRadioButton_num.TabIndex = 0;
            this.mioRadioButton_num.TabStop = true;
            this.mioRadioButton_num.Text = "Introduzir Número do Cartão a Substituir";
            this.mioRadioButton_num.UseVisualStyleBackColor = true;
            this.mioRadioButton_num.Value = -1;
            // 
            // mioWizardPage6
            // 
            this.mioWizardPage6.Controls.Add(this.mioLabel_CardSubs_insucess);
            this.mioWizardPage6.Controls.Add(this.mioLabel_cardSubsSucess);
            this.mioWizardPage6.Controls.Add(this.mioLabel_insucesso);
            this.mioWizardPage6.Controls.Add(this.mioTextBox_CardSubs);
            this.mioWizardPage6.Controls.Add(this.mioLabel_cardSubs);
            this.mioWizardPage6.Controls.Add(this.mioLabel_sucesso);
            this.mioWizardPage6.Controls.Add(this.mioTextBox_cardUt);
            this.mioWizardPage6.Controls.Add(this.mioLabel_ut);
            this.mioWizardPage6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage6.IsFinishPage = false;
            this.mioWizardPage6.Location = new System.Drawing.Point(0, 0);
            this.mioWizardPage6.Name = "mioWizardPage6";
            this.mioWizardPage6.Size = new System.Drawing.Size(444, 224);
            this.mioWizardPage6.TabIndex = 6;
            this.mioWizardPage6.Title = null;
            // 
            // mioLabel_CardSubs_insucess
            // 
            this.mioLabel_CardSubs_insucess.AutoEllipsis = true;
            this.mioLabel_CardSubs_insucess.DoNotTranslate = false;
            this.mioLabel_CardSubs_insucess.IsTranslated = false;
            this.mioLabel_CardSubs_insucess.Location = new System.Drawing.Point(74, 127);
            this.mioLabel_CardSubs_insucess.Name = "mioLabel_CardSubs_insucess";
            this.mioLabel_CardSubs_insucess.Size = new System.Drawing.Size(311, 21);
            this.mioLabel_CardSubs_insucess.TabIndex = 24;
            this.mioLabel_CardSubs_insucess.Text = "Ocorreu um erro na substituição do cartão!";
            this.mioLabel_CardSubs_insucess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mioLabel_cardSubsSucess
            // 
            this.mioLabel_cardSubsSucess.AutoEllipsis = true;
            this.mioLabel_cardSubsSucess.DoNotTranslate = false;
            this.mioLabel_cardSubsSucess.IsTranslated = false;
            this.mioLabel_cardSubsSucess.Location = new System.Drawing.Point(74, 106);
            this.mioLabel_cardSubsSucess.Name = "mioLabel_cardSubsSucess";
            this.mioLabel_cardSubsSucess.Size = new System.Drawing.Size(311, 21);
            this.mioLabel_cardSubsSucess.TabIndex = 23;
            this.mioLabel_cardSubsSucess.Text = "Cartão libertado com Sucesso!";
            this.mioLabel_cardSubsSucess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mioLabel_insucesso
            // 
            this.mioLabel_insucesso.AutoEllipsis = true;
            this.mioLabel_insucesso.DoNotTranslate = false;
            this.mioLabel_insucesso.IsTranslated = false;
            this.mioLabel_insucesso.Location = new System.Drawing.Point(60, 169);
            this.mioLabel_insucesso.Name = "mioLabel_insucesso";
            this.mioLabel_insucesso.Size = new System.Drawing.Size(311, 21);
            this.mioLabel_insucesso.TabIndex = 22;
            this.mioLabel_insucesso.Text = "Ocorreu um erro na substituição do Cartão!";
            this.mioLabel_insucesso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mioTextBox_CardSubs
            // 
            this.mioTextBox_CardSubs.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Integer;
            this.mioTextBox_CardSubs.DecimalPlaces = 2;
            this.mioTextBox_CardSubs.HasSearchDelay = false;
            this.mioTextBox_CardSubs.HourFormat = "HH:MM";
            this.mioTextBox_CardSubs.Location = new System.Drawing.Point(243, 109);
            this.mioTextBox_CardSubs.Name = "mioTextBox_CardSubs";
            this.mioTextBox_CardSubs.ReadOnly = true;
            this.mioTextBox_CardSubs.Size = new System.Drawing.Size(69, 21);
            this.mioTextBox_CardSubs.TabIndex = 21;
            // 
            // mioLabel_cardSubs
            // 
            this.mioLabel_cardSubs.AutoEllipsis = true;
            this.mioLabel_cardSubs.DoNotTranslate = false;
            this.mioLabel_cardSubs.IsTranslated = false;
            this.mioLabel_cardSubs.Location = new System.Drawing.Point(119, 112);
            this.mioLabel_cardSubs.Name = "mioLabel_cardSubs";
            this.mioLabel_cardSubs.Size = new System.Drawing.Size(118, 21);
            this.mioLabel_cardSubs.TabIndex = 20;
            this.mioLabel_cardSubs.Text = "Cartão de Substituição";
            // 
            // mioLabel_sucesso
            // 
            this.mioLabel_sucesso.AutoEllipsis = true;
            this.mioLabel_sucesso.DoNotTranslate = false;
            this.mioLabel_sucesso.IsTranslated = false;
            this.mioLabel_sucesso.Location = new System.Drawing.Point(74, 154);
            this.mioLabel_sucesso.Name = "mioLabel_sucesso";
            this.mioLabel_sucesso.Size = new System.Drawing.Size(282, 25);
            this.mioLabel_sucesso.TabIndex = 19;
            this.mioLabel_sucesso.Text = "Cartão substituído com sucesso!";
            this.mioLabel_sucesso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mioTextBox_cardUt
            // 
            this.mioTextBox_cardUt.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Integer;
            this.mioTextBox_cardUt.DecimalPlaces = 2;
            this.mioTextBox_cardUt.HasSearchDelay = false;
            this.mioTextBox_cardUt.HourFormat = "HH:MM";
            this.mioTextBox_cardUt.Location = new System.Drawing.Point(243, 82);
            this.mioTextBox_cardUt.Name = "mioTextBox_cardUt";
            this.mioTextBox_cardUt.ReadOnly = true;
            this.mioTextBox_cardUt.Size = new System.Drawing.Size(69, 21);
            this.mioTextBox_cardUt.TabIndex = 18;
            // 
            // mioLabel_ut
            // 
            this.mioLabel_ut.AutoEllipsis = true;
            this.mioLabel_ut.DoNotTranslate = false;
            this.mioLabel_ut.IsTranslated = false;
            this.mioLabel_ut.Location = new System.Drawing.Point(133, 85);
            this.mioLabel_ut.Name = "mioLabel_ut";
            this.mioLabel_ut.Size = new System.Drawing.Size(104, 21);
            this.mioLabel_ut.TabIndex = 17;
            this.mioLabel_ut.Text = "Cartão do Utilizador";
            // 
            // mioWizardPage5
            // 
            this.mioWizardPage5.Controls.Add(this.grid_cardSubs);
            this.mioWizardPage5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage5.IsFinishPage = false;
            this.mioWizardPage5.Location = new System.Drawing.Point(0, 0);
            this.mioWizardPage5.Name = "mioWizardPage5";
            this.mioWizardPage5.Size = new System.Drawing.Size(444, 224);
            this.mioWizardPage5.TabIndex = 5;
            this.mioWizardPage5.Title = null;
            // 
            // grid_cardSubs
            // 
            this.grid_cardSubs.ActualRecordSTR = "Registo Actual:";
            this.grid_cardSubs.AllowUserToAddRows = false;
            this.grid_cardSubs.AllowUserToDeleteRows = false;
            this.grid_cardSubs.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            this.grid_cardSubs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grid_cardSubs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_cardSubs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CardSubsNumber,
            this.Utilizador});
            this.grid_cardSubs.DataBindList = null;
            this.grid_cardSubs.DoNotTranslate = false;
            this.grid_cardSubs.DoNotTranslateEnums = false;
            this.grid_cardSubs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grid_cardSubs.FoundRecordsSTR = "Registos encontrados:";
            this.grid_cardSubs.HasMouseOverStyle = true;
            this.grid_cardSubs.Location = new System.Drawing.Point(3, 56);
            this.grid_cardSubs.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.grid_cardSubs.Name = "grid_cardSubs";
            this.grid_cardSubs.NoRecordsSTR = "Sem registos";
            this.grid_cardSubs.RecordsFound = 0;
            this.grid_cardSubs.RowHeadersVisible = false;
            this.grid_cardSubs.SearchBuffer = "";
            this.grid_cardSubs.SearchColumnSTR = "Coluna Pesquisa:";
            this.grid_cardSubs.SearchCriteriaSTR = "Critério Pesquisa:";
            this.grid_cardSubs.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.grid_cardSubs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_cardSubs.Show_integrated_search = true;
            this.grid_cardSubs.ShowOnlyFoundRecords = false;
            this.grid_cardSubs.ShowWaitingText = false;
            this.grid_cardSubs.Size = new System.Drawing.Size(438, 0);
            this.grid_cardSubs.TabIndex = 0;
            this.grid_cardSubs.TotalRecordsSTR = "Total Registos:";
            this.grid_cardSubs.WaitingText = "Por favor aguarde...";
            this.grid_cardSubs.SelectionChanged += new System.EventHandler(this.cardSubs_selc_change);
            // 
            // mioWizardPage4
            // 
            this.mioWizardPage4.Controls.Add(this.grid_cartao);
            this.mioWizardPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage4.IsFinishPage = false;
            this.mioWizardPage4.Location = new System.Drawing.Point(0, 0);
            this.mioWizardPage4.Name = "mioWizardPage4";
            this.mioWizardPage4.Size = new System.Drawing.Size(444, 224);
            this.mioWizardPage4.TabIndex = 4;
            this.mioWizardPage4.Title = null;
            // 
            // grid_cartao
            // 
            this.grid_cartao.ActualRecordSTR = "Registo Actual:";
            this.grid_cartao.AllowUserToAddRows = false;
            this.grid_cartao.AllowUserToDeleteRows = false;
            this.grid_cartao.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
            this.grid_cartao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grid_cartao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_cartao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CardNumber});
            this.grid_cartao.DataBindList = null;
            this.grid_cartao.DoNotTranslate = false;
            this.grid_cartao.DoNotTranslateEnums = false;
            this.grid_cartao.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grid_cartao.FoundRecordsSTR = "Registos encontrados:";
            this.grid_cartao.HasMouseOverStyle = true;
            this.grid_cartao.Location = new System.Drawing.Point(12, 59);
            this.grid_cartao.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.grid_cartao.MultiSelect = false;
            this.grid_cartao.Name = "grid_cartao";
            this.grid_cartao.NoRecordsSTR = "Sem registos";
            this.grid_cartao.RecordsFound = 0;
            this.grid_cartao.RowHeadersVisible = false;
            this.grid_cartao.SearchBuffer = "";
            this.grid_cartao.SearchColumnSTR = "Coluna Pesquisa:";
            this.grid_cartao.SearchCriteriaSTR = "Critério Pesquisa:";
            this.grid_cartao.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.grid_cartao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_cartao.Show_integrated_search = true;
            this.grid_cartao.ShowOnlyFoundRecords = false;
            this.grid_cartao.ShowWaitingText = false;
            this.grid_cartao.Size = new System.Drawing.Size(419, 15);
            this.grid_cartao.TabIndex = 0;
            this.grid_cartao.TotalRecordsSTR = "Total Registos:";
            this.grid_cartao.WaitingText = "Por favor aguarde...";
            this.grid_cartao.SelectionChanged += new System.EventHandler(this.card_selc_change);
            // 
            // CardNumber
            // 
            this.CardNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CardNumber.DataPropertyName = "CardNumber";
            this.CardNumber.HeaderText = "Número do Cartão";
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.ReadOnly = true;
            // 
            // mioWizardPage3
            // 
            this.mioWizardPage3.Controls.Add(this.mioLabel_japossui);
            this.mioWizardPage3.Controls.Add(this.mioTextBox_cardPesq);
            this.mioWizardPage3.Controls.Add(this.mioGroupBox1);
            this.mioWizardPage3.Controls.Add(this.mioLabel1);
            this.mioWizardPage3.Controls.Add(this.mioLabel_cartaofind);
            this.mioWizardPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage3.IsFinishPage = false;
            this.mioWizardPage3.Location = new System.Drawing.Point(0, 0);
            this.mioWizardPage3.Name = "mioWizardPage3";
            this.mioWizardPage3.Size = new System.Drawing.Size(444, 224);
            this.mioWizardPage3.TabIndex = 3;
            this.mioWizardPage3.Title = null;
            // 
            // mioLabel_japossui
            // 
            this.mioLabel_japossui.AutoEllipsis = true;
            this.mioLabel_japossui.DoNotTranslate = false;
            this.mioLabel_japossui.ForeColor = System.Drawing.Color.OrangeRed;
            this.mioLabel_japossui.IsTranslated = false;
            this.mioLabel_japossui.Location = new System.Drawing.Point(114, 77);
            this.mioLabel_japossui.Name = "mioLabel_japossui";
            this.mioLabel_japossui.Size = new System.Drawing.Size(217, 18);
            this.mioLabel_japossui.TabIndex = 12;
            this.mioLabel_japossui.Text = "Utilizador já possui Cartão de Substituição!";
            // 
            // mioTextBox_cardPesq
            // 
            this.mioTextBox_cardPesq.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Integer;
            this.mioTextBox_cardPesq.DecimalPlaces = 2;
            this.mioTextBox_cardPesq.HasSearchDelay = false;
            this.mioTextBox_cardPesq.HourFormat = "HH:MM";
            this.mioTextBox_cardPesq.Location = new System.Drawing.Point(258, 56);
            this.mioTextBox_cardPesq.Name = "mioTextBox_cardPesq";
            this.mioTextBox_cardPesq.Size = new System.Drawing.Size(86, 21);
            this.mioTextBox_cardPesq.TabIndex = 8;
            this.mioTextBox_cardPesq.TextChanged += new System.EventHandler(this.pesquisa_ut);
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.mioGroupBox2);
            this.mioGroupBox1.Controls.Add(this.mioTextBox_Validade);
            this.mioGroupBox1.Controls.Add(this.mioLabel6);
            this.mioGroupBox1.Controls.Add(this.mioLabel_numDoc);
            this.mioGroupBox1.Controls.Add(this.mioTextBox_docNum);
            this.mioGroupBox1.Controls.Add(this.mioTextBox_doc);
            this.mioGroupBox1.Controls.Add(this.mioLabel_Doc);
            this.mioGroupBox1.Controls.Add(this.mioTextBox_Nome);
            this.mioGroupBox1.Controls.Add(this.mioLabel2);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(57, 91);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(330, 130);
            this.mioGroupBox1.TabIndex = 10;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Dados do Utilizador";
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.mioPictureBox_Foto);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(225, 10);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(94, 114);
            this.mioGroupBox2.TabIndex = 8;
            this.mioGroupBox2.TabStop = false;
            this.mioGroupBox2.Text = "Fotografia";
            // 
            // mioPictureBox_Foto
            // 
            this.mioPictureBox_Foto.Location = new System.Drawing.Point(6, 14);
            this.mioPictureBox_Foto.Name = "mioPictureBox_Foto";
            this.mioPictureBox_Foto.Size = new System.Drawing.Size(82, 96);
            this.mioPictureBox_Foto.TabIndex = 0;
            this.mioPictureBox_Foto.TabStop = false;
            // 
            // mioTextBox_Validade
            // 
            this.mioTextBox_Validade.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Integer;
            this.mioTextBox_Validade.DecimalPlaces = 2;
            this.mioTextBox_Validade.HasSearchDelay = false;
            this.mioTextBox_Validade.HourFormat = "HH:MM";
            this.mioTextBox_Validade.Location = new System.Drawing.Point(88, 103);
            this.mioTextBox_Validade.Name = "mioTextBox_Validade";
            this.mioTextBox_Validade.ReadOnly = true;
            this.mioTextBox_Validade.Size = new System.Drawing.Size(109, 21);
            this.mioTextBox_Validade.TabIndex = 7;
            this.mioTextBox_Validade.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(31, 111);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(47, 15);
            this.mioLabel6.TabIndex = 6;
            this.mioLabel6.Text = "Validade";
            // 
            // mioLabel_numDoc
            // 
            this.mioLabel_numDoc.AutoEllipsis = true;
            this.mioLabel_numDoc.DoNotTranslate = false;
            this.mioLabel_numDoc.IsTranslated = false;
            this.mioLabel_numDoc.Location = new System.Drawing.Point(6, 84);
            this.mioLabel_numDoc.Name = "mioLabel_numDoc";
            this.mioLabel_numDoc.Size = new System.Drawing.Size(78, 18);
            this.mioLabel_numDoc.TabIndex = 5;
            this.mioLabel_numDoc.Text = "Nº Documento";
            // 
            // mioTextBox_docNum
            // 
            this.mioTextBox_docNum.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Integer;
            this.mioTextBox_docNum.DecimalPlaces = 2;
            this.mioTextBox_docNum.HasSearchDelay = false;
            this.mioTextBox_docNum.HourFormat = "HH:MM";
            this.mioTextBox_docNum.Location = new System.Drawing.Point(88, 76);
            this.mioTextBox_docNum.Name = "mioTextBox_docNum";
            this.mioTextBox_docNum.ReadOnly = true;
            this.mioTextBox_docNum.Size = new System.Drawing.Size(109, 21);
            this.mioTextBox_docNum.TabIndex = 4;
            this.mioTextBox_docNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mioTextBox_doc
            // 
            this.mioTextBox_doc.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Integer;
            this.mioTextBox_doc.DecimalPlaces = 2;
            this.mioTextBox_doc.HasSearchDelay = false;
            this.mioTextBox_doc.HourFormat = "HH:MM";
            this.mioTextBox_doc.Location = new System.Drawing.Point(88, 49);
            this.mioTextBox_doc.Name = "mioTextBox_doc";
            this.mioTextBox_doc.ReadOnly = true;
            this.mioTextBox_doc.Size = new System.Drawing.Size(109, 21);
            this.mioTextBox_doc.TabIndex = 3;
            this.mioTextBox_doc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mioLabel_Doc
            // 
            this.mioLabel_Doc.AutoEllipsis = true;
            this.mioLabel_Doc.DoNotTranslate = false;
            this.mioLabel_Doc.IsTranslated = false;
            this.mioLabel_Doc.Location = new System.Drawing.Point(20, 57);
            this.mioLabel_Doc.Name = "mioLabel_Doc";
            this.mioLabel_Doc.Size = new System.Drawing.Size(63, 18);
            this.mioLabel_Doc.TabIndex = 2;
            this.mioLabel_Doc.Text = "Documento";
            // 
            // mioTextBox_Nome
            // 
            this.mioTextBox_Nome.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Integer;
            this.mioTextBox_Nome.DecimalPlaces = 2;
            this.mioTextBox_Nome.HasSearchDelay = false;
            this.mioTextBox_Nome.HourFormat = "HH:MM";
            this.mioTextBox_Nome.Location = new System.Drawing.Point(61, 22);
            this.mioTextBox_Nome.Name = "mioTextBox_Nome";
            this.mioTextBox_Nome.ReadOnly = true;
            this.mioTextBox_Nome.Size = new System.Drawing.Size(136, 21);
            this.mioTextBox_Nome.TabIndex = 1;
            this.mioTextBox_Nome.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(23, 30);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(34, 13);
            this.mioLabel2.TabIndex = 0;
            this.mioLabel2.Text = "Nome";
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(57, 56);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(198, 21);
            this.mioLabel1.TabIndex = 9;
            this.mioLabel1.Text = "Número de Cartão a Substituir";
            this.mioLabel1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // mioLabel_cartaofind
            // 
            this.mioLabel_cartaofind.AutoEllipsis = true;
            this.mioLabel_cartaofind.DoNotTranslate = false;
            this.mioLabel_cartaofind.ForeColor = System.Drawing.Color.LimeGreen;
            this.mioLabel_cartaofind.IsTranslated = false;
            this.mioLabel_cartaofind.Location = new System.Drawing.Point(170, 79);
            this.mioLabel_cartaofind.Name = "mioLabel_cartaofind";
            this.mioLabel_cartaofind.Size = new System.Drawing.Size(104, 18);
            this.mioLabel_cartaofind.TabIndex = 11;
            this.mioLabel_cartaofind.Text = "Cartão encontrado!";
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Escolha a opção desejada";
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(1, 1);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(444, 64);
            this.mioWizardHeader1.TabIndex = 3;
            this.mioWizardHeader1.Title = "Cartão Substituição";
            // 
            // CardSubsNumber
            // 
            this.CardSubsNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CardSubsNumber.DataPropertyName = "CardNumber";
            this.CardSubsNumber.FillWeight = 35F;
            this.CardSubsNumber.HeaderText = "Nº Cartão Substituição";
            this.CardSubsNumber.Name = "CardSubsNumber";
            this.CardSubsNumber.ReadOnly = true;
            // 
            // Utilizador
            // 
            this.Utilizador.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Utilizador.DataPropertyName = "DisplayName";
            this.Utilizador.FillWeight = 65F;
            this.Utilizador.HeaderText = "Utilizador";
            this.Utilizador.Name = "Utilizador";
            this.Utilizador.ReadOnly = true;
            // 
            // CartaoSubstituicao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 285);
            this.Controls.Add(this.mioWizardHeader1);
            this.Controls.Add(this.mioWizard1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CartaoSubstituicao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cartão de Substituição";
            this.mioWizard1.ResumeLayout(false);
            this.mioWizardPage1.ResumeLayout(false);
            this.mioWizardPage1.PerformLayout();
            this.mioWizardPage6.ResumeLayout(false);
            this.mioWizardPage6.PerformLayout();
            this.mioWizardPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_cardSubs)).EndInit();
            this.mioWizardPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_cartao)).EndInit();
            this.mioWizardPage3.ResumeLayout(false);
            this.mioWizardPage3.PerformLayout();
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.mioGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mioPictureBox_Foto)).EndInit();
            this.mioWizardPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_utilizador)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
