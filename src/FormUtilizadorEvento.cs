/*
 * Shows a modal window about the user behind one access event: name, card number and expiry,
 * photo, and two read-only grids with the user's access rules and additional rules. Run rejects
 * events without a user and opens the form. Its Load handler calls refreshUtForm, which fills the
 * fields and then calls utPicture and passBackCheck. passBackCheck enables the anti-passback group
 * and one of its buttons from the event's recorded reason. Each button builds an Ok access result
 * and passes it to the parent Main form's RegistaAcesso.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using MicroIO.Business.Cartoes;
using MicroIO.Business.ControloAcessos;
using MicroIO.Business.ControloAcessos.Results;
using MicroIO.Data.Sige3;
using MicroIO.Forms;
using MicroIO.Forms.Common;
using MicroIO.Resources;
using MicroIO.Types.Enums2;
using MicroIO.Sige3.Business;

#endregion

namespace Monitorizacao
{
    /// <summary>
    /// Navegação por acesso
    /// </summary>
    public partial class FormUtilizadorEvento : FormBase
    {
        #region Fields

        /// <summary>
        /// Event that supplies every value shown and the references used by the buttons; set once
        /// in the constructor.
        /// </summary>
        private AcessoEvento utAcesso;

        /// <summary>
        /// Main form that receives the corrected accesses registered by the two button handlers.
        /// </summary>
        private Main _parent;

        #endregion

        #region Constructor

        /// <summary>
        /// Form de navegação por um acesso
        /// </summary>
        /// <param name="_utAcesso">Acesso a ser navegado</param>
        /// <param name="parent">Form principal</param>
        public FormUtilizadorEvento(AcessoEvento _utAcesso, Main parent)
        {
            InitializeComponent();

            _parent = parent;
            utAcesso = _utAcesso;

            miogridregras.AutoGenerateColumns = false;
            miogridregrasadicionais.AutoGenerateColumns = false;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// load do form
        /// </summary>
        private void FormUtilizadorEvento_Load(object sender, EventArgs e)
        {
            refreshUtForm();
        }

        #endregion

        #region Métodos
        /// <summary>
        /// Mostra form de utilizador que efectuou um acesso
        /// </summary>
        public static void Run(AcessoEvento _utAcesso, Main parent)
        {
            // refreshUtForm and utPicture read utAcesso.Utilizador without checking it, so the
            // form is opened only when both the event and its user exist.
            if (_utAcesso == null)
                return;

            if (_utAcesso.Utilizador == null)
                return;

            // ShowDialog blocks until the window closes; the using block then disposes the form.
            using (var FormUtilFicha = new FormUtilizadorEvento(_utAcesso, parent))
                FormUtilFicha.ShowDialog();
        }

        /// <summary>
        /// atualiza info no form
        /// </summary>
        private void refreshUtForm()
        {
            //colocar nome
            if (utAcesso.Utilizador.NomeCompleto != null && utAcesso.Utilizador.NomeCompleto != "")
            {
                // The full name is shown when it is neither null nor empty; otherwise the short
                // Nome is used.
                mioTextBox_nome.Text = utAcesso.Utilizador.NomeCompleto;
            }
            else
            {
                mioTextBox_nome.Text = utAcesso.Utilizador.Nome;
            }

            //colocar número cartão e validade 
            if (utAcesso.Card != null)
            {
                // When the card has no active expiry, the expiry label and box are disabled and
                // the box keeps its designer text, which is empty.
                mioTextBox_cardNum.Text = utAcesso.CartaoNumero;
               
                //activar/ desactivar label/ text referentes a validade do cartão conforme se o cartão tem validade
                if (!utAcesso.Card.ValidadeActiva)
                {
                    mioLabel_validadeCartao.Enabled = false;
                    mioTextBox_ValidadeCartao.Enabled = false;
                }
                else
                {
                    mioLabel_validadeCartao.Enabled = true;
                    mioTextBox_ValidadeCartao.Enabled = true;
                    mioTextBox_ValidadeCartao.Text = utAcesso.Card.DataValidadeAsStr;
                }
            }
            else
            {
                // Without a card, the number box keeps the designer text "Sem Cartão" but is
                // disabled, together with the expiry controls.
                mioLabel_cardNumber.Enabled = false;
                mioTextBox_cardNum.Enabled = false;
                mioLabel_validadeCartao.Enabled = false;
                mioTextBox_ValidadeCartao.Enabled = false;
            }

            //colocar regras
            if (utAcesso.Utilizador != null)
            {
                // Rules go to the upper grid and Pontos to the additional-rules grid, each through
                // AsGeneric.
                miogridregras.DataSource = utAcesso.Utilizador.Regras.AsGeneric;
                miogridregrasadicionais.DataSource = utAcesso.Utilizador.Pontos.AsGeneric;
            }

            mioTextBox_nome.TextAlign = HorizontalAlignment.Center;
            mioTextBox_cardNum.TextAlign = HorizontalAlignment.Center;
            mioTextBox_ValidadeCartao.TextAlign = HorizontalAlignment.Center;
            mioTextBox_nome.SelectionStart = mioTextBox_nome.Text.Length; //fazer o cursor ir para o fim do nome do utilizador

            // The photo and the anti-passback state are set only after the text fields are filled.
            utPicture();

            passBackCheck();
        }

        /// <summary>
        /// mostra foto do utilizador
        /// </summary>
        private void utPicture()
        {
            try
            {
                // Any exception while loading the picture disables the picture box instead of
                // aborting the form load.
                if (utAcesso.Utilizador.HasFoto)
                {
                    mioPictureBox_Foto.Image = utAcesso.Utilizador.ImagemBmp;
                    mioPictureBox_Foto.SizeMode = PictureBoxSizeMode.StretchImage;
                    mioPictureBox_Foto.Enabled = true;
                }
                else
                {
                    // The default bitmap is centred without scaling, whereas a user photo is
                    // stretched to the 100x120 box.
                    mioPictureBox_Foto.Image = Resources.GetBitmap("fotoautocarrodefault");
                    mioPictureBox_Foto.SizeMode = PictureBoxSizeMode.CenterImage;
                    mioPictureBox_Foto.Enabled = true;
                }
            }
            catch
            {
                mioPictureBox_Foto.Enabled = false;
            }
        }

        /// <summary>
        /// activa ou desactiva funcionalidades do AntiPassBack consoante último acesso
        /// </summary>
        private void passBackCheck()
        {
            // The group is already disabled in the designer, so this branch only confirms that
            // state.
            if (utAcesso.TipoValidade == AccessValidation.Ninguem) //se não tiver validade não faz nada
            {
                mioGroupBox_AntiPassBack.Enabled = false;
            }
            else
            {
                //verificar se último acesso foi entrada
                var results = new AccessResults(AccessResults.Results.EntradaPontoB, utAcesso.AcessoTipo, utAcesso.AcessoPonto);
                // Motivo is compared both with the enum name and with the text AccessResults
                // builds for this event's type and point, so either stored form matches. After
                // EntradaPontoB only exit is offered, and after SaidaPontoA only entry. If neither
                // matches, the group stays disabled. If both match, the second check wins.
                if (utAcesso.Motivo == AccessResults.Results.EntradaPontoB.ToString() ||
                    utAcesso.Motivo == results.Motivo)
                {
                    mioGroupBox_AntiPassBack.Enabled = true;
                    mioBotao_deixarSair.Enabled = true;
                    mioBotao_deixarEntrar.Enabled = false;
                }

                //verificar se último acesso foi saida
                results = new AccessResults(AccessResults.Results.SaidaPontoA, utAcesso.AcessoTipo, utAcesso.AcessoPonto);
                if (utAcesso.Motivo == AccessResults.Results.SaidaPontoA.ToString() ||
                    utAcesso.Motivo == results.Motivo)
                {
                    mioGroupBox_AntiPassBack.Enabled = true;
                    mioBotao_deixarSair.Enabled = false;
                    mioBotao_deixarEntrar.Enabled = true;
                }
            }
        }

        /// <summary>
        /// deixa o utilizador entrar mesmo se o anti-passback não permitir
        /// </summary>
        private void mioBotao_deixarEntrar_Click(object sender, EventArgs e)
        {
            // Builds an Ok entry at the current time for the event's user, with the access point
            // and card looked up from the event's references, and registers it through the parent
            // with the text "Correção AntiPassBack" and the current operator's name.
            var results = new AccessResults(AccessResults.Results.Ok, Sige3AppBase.Now, utAcesso.Utilizador, AccessTypes.Entrada,
                    AcessoPonto.Select(Sige3AppBase.Database, utAcesso.refAcessoPonto),
                    Cartao.GetByID(utAcesso.refcartao));

                _parent.RegistaAcesso(results, true, "Correção AntiPassBack",Sige3AppBase.Info.Operator.Nome);
        }

        /// <summary>
        /// deixa o utilizador sair mesmo se o anti-passback não permitir
        /// </summary>
        private void mioBotao_deixarSair_Click(object sender, EventArgs e)
        {
            // Mirror of the entry handler with AccessTypes.Saida, registered through the same
            // RegistaAcesso call.
            var results = new AccessResults(AccessResults.Results.Ok, Sige3AppBase.Now, utAcesso.Utilizador, AccessTypes.Saida,
                  AcessoPonto.Select(Sige3AppBase.Database, utAcesso.refAcessoPonto),
                    Cartao.GetByID(utAcesso.refcartao));

            _parent.RegistaAcesso(results, true, "Correção AntiPassBack", Sige3AppBase.Info.Operator.Nome);
        }

        #endregion
    }
}
