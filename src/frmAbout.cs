/*
 * Shows a borderless about window with the application version and licence name over a stretched
 * icon background, and closes it with OK either after ten seconds or when the form is clicked. Run
 * creates the form, shows it modally and disposes it once it closes.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MicroIO.Business.Licences;
using MicroIO.Forms.Common;
using MicroIO.Resources.Properties;

#endregion

namespace Monitorizacao {
    public class frmAbout : Form {
        private Timer timer;
        private MioLabel lVersao;
        private MioLabel lLicense;
        private IContainer components = null;

        #region Construtores

        /// <summary>
        /// Mostrar o formulario sobre
        /// </summary>
        public frmAbout() {
            this.InitializeComponent();
            this.Click += frmAbout_Click;
            // Temporizador
            this.timer = new Timer();
            // Interval is in milliseconds, so 10000 gives the ten-second auto-close.
            this.timer.Interval = 10000; // 10 segundos
            this.timer.Tick += timer_Tick;
            this.timer.Enabled = true;
            // Definir background
            this.BackgroundImage = Resources.PORTEIROICON.ToBitmap();
            // Mostrar versao
            this.lVersao.Text = "Monitorização - " +
                                MicroIO.Sige3.Business.Sige3AppBase.Info.Application.Version;
            this.lLicense.Text = Licenca.Nome;
            this.ShowInTaskbar = false;
        }

        private void timer_Tick(object sender, EventArgs e) {
            // Stopping the timer first keeps it from ticking again while the form is closing.
            this.timer.Enabled = false;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Only clicks on the form's own surface arrive here; clicks on the two labels go to the
        /// labels and don't close the form.
        /// </summary>
        private void frmAbout_Click(object sender, EventArgs e) {
            this.timer.Enabled = false;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        #region Funcoes Gloabais

        /// <summary>
        /// Mostrar o formulario
        /// </summary>
        public static DialogResult Run() {
            using (frmAbout target = new frmAbout()) {
                target.BringToFront();
                // ShowDialog blocks until either close path runs, so the result is OK in both
                // cases; the using block then disposes the form.
                return target.ShowDialog();
            }
        }

        #endregion

        private void InitializeComponent() {
            this.components = new Container();
            this.lVersao = new MioLabel();
            this.lLicense = new MioLabel();
            this.SuspendLayout();
            // 
            // lVersao
            // 
            this.lVersao.AutoEllipsis = true;
            this.lVersao.BackColor = Color.Transparent;
            this.lVersao.DoNotTranslate = false;
            this.lVersao.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.lVersao.ForeColor = Color.White;
            this.lVersao.IsTranslated = false;
            this.lVersao.Location = new Point(352, 250);
            this.lVersao.Name = "lVersao";
            this.lVersao.Size = new Size(128, 18);
            this.lVersao.TabIndex = 6;
            this.lVersao.Text = "VERSÃO";
            this.lVersao.TextAlign = ContentAlignment.BottomRight;
            // 
            // lLicense
            // 
            this.lLicense.AutoEllipsis = true;
            this.lLicense.BackColor = Color.Transparent;
            this.lLicense.DoNotTranslate = false;
            this.lLicense.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.lLicense.ForeColor = Color.White;
            this.lLicense.IsTranslated = false;
            this.lLicense.Location = new Point(3, 250);
            this.lLicense.Name = "lLicense";
            this.lLicense.Size = new Size(343, 18);
            this.lLicense.TabIndex = 5;
            this.lLicense.Text = "NOME DA ESCOLA AQUI";
            this.lLicense.TextAlign = ContentAlignment.BottomLeft;
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int) (((byte) (64)))), ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(494, 269);
            this.Controls.Add(this.lVersao);
            this.Controls.Add(this.lLicense);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmAbout";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmAbout";
            this.ResumeLayout(false);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
