using System.Windows.Forms;
using MicroIO.Forms;
using MicroIO.Forms.Common;
using MicroIO.Forms.Containers;
using MicroIO.Forms.Data;
using MicroIO.Resources;

namespace Monitorizacao
{
    partial class FormUtilizadorEvento
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUtilizadorEvento));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mioGroupBox_AntiPassBack = new MicroIO.Forms.Containers.MioGroupBox();
            this.mioBotao_deixarEntrar = new MicroIO.Forms.Common.MioBotao();
            this.mioBotao_deixarSair = new MicroIO.Forms.Common.MioBotao();
            this.mioGroupBox_Regras = new MicroIO.Forms.Containers.MioGroupBox();
            this.miogridregras = new MicroIO.Forms.Data.MioDataGridSearch();
            this.Regra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ordem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioGroupBox_Foto = new MicroIO.Forms.Containers.MioGroupBox();
            this.mioPictureBox_Foto = new MicroIO.Forms.Common.MioPictureBox();
            this.mioGroupBox_DadosUt = new MicroIO.Forms.Containers.MioGroupBox();
            this.mioTextBox_ValidadeCartao = new MicroIO.Forms.Common.MioTextBox();
            this.mioTextBox_cardNum = new MicroIO.Forms.Common.MioTextBox();
            this.mioTextBox_nome = new MicroIO.Forms.Common.MioTextBox();
            this.mioLabel_validadeCartao = new MicroIO.Forms.Common.MioLabel();
            this.mioLabel_cardNumber = new MicroIO.Forms.Common.MioLabel();
            this.mioLabel_nome = new MicroIO.Forms.Common.MioLabel();
            this.mioGroupBox1 = new MicroIO.Forms.Containers.MioGroupBox();
            this.miogridregrasadicionais = new MicroIO.Forms.Data.MioDataGridSearch();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtdInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtdActual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioGroupBox_AntiPassBack.SuspendLayout();
            this.mioGroupBox_Regras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miogridregras)).BeginInit();
            this.mioGroupBox_Foto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mioPictureBox_Foto)).BeginInit();
            this.mioGroupBox_DadosUt.SuspendLayout();
            this.mioGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miogridregrasadicionais)).BeginInit();
            this.SuspendLayout();
            // 
            // mioGroupBox_AntiPassBack
            // 
            this.mioGroupBox_AntiPassBack.Controls.Add(this.mioBotao_deixarEntrar);
            this.mioGroupBox_AntiPassBack.Controls.Add(this.mioBotao_deixarSair);
            this.mioGroupBox_AntiPassBack.DoNotTranslate = false;
            this.mioGroupBox_AntiPassBack.Enabled = false;
            this.mioGroupBox_AntiPassBack.Location = new System.Drawing.Point(12, 143);
            this.mioGroupBox_AntiPassBack.Name = "mioGroupBox_AntiPassBack";
            this.mioGroupBox_AntiPassBack.Size = new System.Drawing.Size(419, 65);
            this.mioGroupBox_AntiPassBack.TabIndex = 0;
            this.mioGroupBox_AntiPassBack.TabStop = false;
            this.mioGroupBox_AntiPassBack.Text = "Corrigir Anti-passback";
            // 
            // mioBotao_deixarEntrar
            // 
            this.mioBotao_deixarEntrar.CommandID = ((long)(0));
            this.mioBotao_deixarEntrar.DefaultButton = false;
            this.mioBotao_deixarEntrar.Enabled = false;
            this.mioBotao_deixarEntrar.Enabled2 = true;
            this.mioBotao_deixarEntrar.Formato = MicroIO.Forms.Common.MioBotao.Formatos.ApenasTexto;
            this.mioBotao_deixarEntrar.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao_deixarEntrar.Icone")));
            this.mioBotao_deixarEntrar.IconKey = null;
            this.mioBotao_deixarEntrar.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao_deixarEntrar.Image")));
            this.mioBotao_deixarEntrar.IsTranslated = false;
            this.mioBotao_deixarEntrar.Location = new System.Drawing.Point(20, 21);
            this.mioBotao_deixarEntrar.Name = "mioBotao_deixarEntrar";
            this.mioBotao_deixarEntrar.ShortcutText = "";
            this.mioBotao_deixarEntrar.ShowShortcut = false;
            this.mioBotao_deixarEntrar.Size = new System.Drawing.Size(176, 28);
            this.mioBotao_deixarEntrar.TabIndex = 1;
            this.mioBotao_deixarEntrar.Text = "Deixar entrar Utilizador";
            this.mioBotao_deixarEntrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao_deixarEntrar.Tipo = MicroIO.Forms.Common.MioBotao.Tipos.Grande;
            this.mioBotao_deixarEntrar.UseVisualStyleBackColor = true;
            this.mioBotao_deixarEntrar.Click += new System.EventHandler(this.mioBotao_deixarEntrar_Click);
            // 
            // mioBotao_deixarSair
            // 
            this.mioBotao_deixarSair.CommandID = ((long)(0));
            this.mioBotao_deixarSair.DefaultButton = false;
            this.mioBotao_deixarSair.Enabled = false;
            this.mioBotao_deixarSair.Enabled2 = true;
            this.mioBotao_deixarSair.Formato = MicroIO.Forms.Common.MioBotao.Formatos.ApenasTexto;
            this.mioBotao_deixarSair.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao_deixarSair.Icone")));
            this.mioBotao_deixarSair.IconKey = null;
            this.mioBotao_deixarSair.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao_deixarSair.Image")));
            this.mioBotao_deixarSair.IsTranslated = false;
            this.mioBotao_deixarSair.Location = new System.Drawing.Point(222, 22);
            this.mioBotao_deixarSair.Name = "mioBotao_deixarSair";
            this.mioBotao_deixarSair.ShortcutText = "";
            this.mioBotao_deixarSair.ShowShortcut = false;
            this.mioBotao_deixarSair.Size = new System.Drawing.Size(176, 28);
            this.mioBotao_deixarSair.TabIndex = 0;
            this.mioBotao_deixarSair.Text = "Deixar sair Utilizador";
            this.mioBotao_deixarSair.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao_deixarSair.Tipo = MicroIO.Forms.Common.MioBotao.Tipos.Grande;
            this.mioBotao_deixarSair.UseVisualStyleBackColor = true;
            this.mioBotao_deixarSair.Click += new System.EventHandler(this.mioBotao_deixarSair_Click);
            // 
            // mioGroupBox_Regras
            // 
            this.mioGroupBox_Regras.Controls.Add(this.miogridregras);
            this.mioGroupBox_Regras.DoNotTranslate = false;
            this.mioGroupBox_Regras.Enabled = false;
            this.mioGroupBox_Regras.Location = new System.Drawing.Point(12, 208);
            this.mioGroupBox_Regras.Name = "mioGroupBox_Regras";
            this.mioGroupBox_Regras.Size = new System.Drawing.Size(419, 200);
            this.mioGroupBox_Regras.TabIndex = 0;
            this.mioGroupBox_Regras.TabStop = false;
            this.mioGroupBox_Regras.Text = "Regras de Acesso";
            // 
            // miogridregras
            // 
            this.miogridregras.ActualRecordSTR = "Registo Actual:";
            this.miogridregras.AllowUserToAddRows = false;
            this.miogridregras.AllowUserToDeleteRows = false;
            this.miogridregras.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.miogridregras.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.miogridregras.ColumnHeadersHeight = 30;
            this.miogridregras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.miogridregras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Regra,
            this.Ordem});
            this.miogridregras.DataBindList = null;
            this.miogridregras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miogridregras.DoNotTranslate = false;
            this.miogridregras.DoNotTranslateEnums = false;
            this.miogridregras.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.miogridregras.FoundRecordsSTR = "Registos encontrados:";
            this.miogridregras.HasMouseOverStyle = true;
            this.miogridregras.Location = new System.Drawing.Point(3, 16);
            this.miogridregras.MouseOverColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.miogridregras.MultiSelect = false;
            this.miogridregras.Name = "miogridregras";
            this.miogridregras.NoRecordsSTR = "Sem registos";
            this.miogridregras.ReadOnly = true;
            this.miogridregras.RecordsFound = 0;
            this.miogridregras.RowHeadersVisible = false;
            this.miogridregras.SearchBuffer = "";
            this.miogridregras.SearchColumnSTR = "Coluna Pesquisa:";
            this.miogridregras.SearchCriteriaSTR = "Critério Pesquisa:";
            this.miogridregras.SelectedRowColor = System.Drawing.Color.FromArgb(198, 222, 244);
            this.miogridregras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.miogridregras.Show_integrated_search = false;
            this.miogridregras.ShowOnlyFoundRecords = false;
            this.miogridregras.ShowWaitingText = false;
            this.miogridregras.Size = new System.Drawing.Size(413, 151);
            this.miogridregras.TabIndex = 0;
            this.miogridregras.TotalRecordsSTR = "Total Registos:";
            this.miogridregras.WaitingText = "Por favor aguarde...";
            // 
            // Regra
            // 
            this.Regra.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Regra.DataPropertyName = "Nome";
            this.Regra.FillWeight = 80F;
            this.Regra.HeaderText = "Regra";
            this.Regra.Name = "Regra";
            this.Regra.ReadOnly = true;
            // 
            // Ordem
            // 
            this.Ordem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Ordem.DataPropertyName = "Ordem";
            this.Ordem.FillWeight = 20F;
            this.Ordem.HeaderText = "Ordem";
            this.Ordem.Name = "Ordem";
            this.Ordem.ReadOnly = true;
            // 
            // mioGroupBox_Foto
            // 
            this.mioGroupBox_Foto.Controls.Add(this.mioPictureBox_Foto);
            this.mioGroupBox_Foto.DoNotTranslate = false;
            this.mioGroupBox_Foto.Location = new System.Drawing.Point(325, 2);
            this.mioGroupBox_Foto.Name = "mioGroupBox_Foto";
            this.mioGroupBox_Foto.Size = new System.Drawing.Size(106, 139);
            this.mioGroupBox_Foto.TabIndex = 8;
            this.mioGroupBox_Foto.TabStop = false;
            this.mioGroupBox_Foto.Text = "Fotografia";
            // 
            // mioPictureBox_Foto
            // 
            this.mioPictureBox_Foto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mioPictureBox_Foto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPictureBox_Foto.Location = new System.Drawing.Point(3, 16);
            this.mioPictureBox_Foto.Name = "mioPictureBox_Foto";
            this.mioPictureBox_Foto.Size = new System.Drawing.Size(100, 120);
            this.mioPictureBox_Foto.TabIndex = 8;
            this.mioPictureBox_Foto.TabStop = false;
            // 
            // mioGroupBox_DadosUt
            // 
            this.mioGroupBox_DadosUt.Controls.Add(this.mioTextBox_ValidadeCartao);
            this.mioGroupBox_DadosUt.Controls.Add(this.mioTextBox_cardNum);
            this.mioGroupBox_DadosUt.Controls.Add(this.mioTextBox_nome);
            this.mioGroupBox_DadosUt.Controls.Add(this.mioLabel_validadeCartao);
            this.mioGroupBox_DadosUt.Controls.Add(this.mioLabel_cardNumber);
            this.mioGroupBox_DadosUt.Controls.Add(this.mioLabel_nome);
            this.mioGroupBox_DadosUt.DoNotTranslate = false;
            this.mioGroupBox_DadosUt.Location = new System.Drawing.Point(12, 2);
            this.mioGroupBox_DadosUt.Name = "mioGroupBox_DadosUt";
            this.mioGroupBox_DadosUt.Size = new System.Drawing.Size(296, 139);
            this.mioGroupBox_DadosUt.TabIndex = 9;
            this.mioGroupBox_DadosUt.TabStop = false;
            this.mioGroupBox_DadosUt.Text = "Dados do Utilizador";
            // 
            // mioTextBox_ValidadeCartao
            // 
            this.mioTextBox_ValidadeCartao.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.mioTextBox_ValidadeCartao.DecimalPlaces = 2;
            this.mioTextBox_ValidadeCartao.HasSearchDelay = false;
            this.mioTextBox_ValidadeCartao.HourFormat = "HH:MM";
            this.mioTextBox_ValidadeCartao.Location = new System.Drawing.Point(107, 98);
            this.mioTextBox_ValidadeCartao.Name = "mioTextBox_ValidadeCartao";
            this.mioTextBox_ValidadeCartao.ReadOnly = true;
            this.mioTextBox_ValidadeCartao.Size = new System.Drawing.Size(100, 20);
            this.mioTextBox_ValidadeCartao.TabIndex = 12;
            this.mioTextBox_ValidadeCartao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mioTextBox_cardNum
            // 
            this.mioTextBox_cardNum.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.mioTextBox_cardNum.DecimalPlaces = 2;
            this.mioTextBox_cardNum.HasSearchDelay = false;
            this.mioTextBox_cardNum.HourFormat = "HH:MM";
            this.mioTextBox_cardNum.Location = new System.Drawing.Point(107, 63);
            this.mioTextBox_cardNum.Name = "mioTextBox_cardNum";
            this.mioTextBox_cardNum.ReadOnly = true;
            this.mioTextBox_cardNum.Size = new System.Drawing.Size(100, 20);
            this.mioTextBox_cardNum.TabIndex = 11;
            this.mioTextBox_cardNum.Text = "Sem Cartão";
            this.mioTextBox_cardNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mioTextBox_nome
            // 
            this.mioTextBox_nome.DataType = MicroIO.Forms.Common.MioTextBox.DataTypes.Text;
            this.mioTextBox_nome.DecimalPlaces = 2;
            this.mioTextBox_nome.HasSearchDelay = false;
            this.mioTextBox_nome.HourFormat = "HH:MM";
            this.mioTextBox_nome.Location = new System.Drawing.Point(107, 28);
            this.mioTextBox_nome.Name = "mioTextBox_nome";
            this.mioTextBox_nome.ReadOnly = true;
            this.mioTextBox_nome.Size = new System.Drawing.Size(174, 20);
            this.mioTextBox_nome.TabIndex = 10;
            this.mioTextBox_nome.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mioLabel_validadeCartao
            // 
            this.mioLabel_validadeCartao.AutoEllipsis = true;
            this.mioLabel_validadeCartao.DoNotTranslate = false;
            this.mioLabel_validadeCartao.IsTranslated = false;
            this.mioLabel_validadeCartao.Location = new System.Drawing.Point(2, 96);
            this.mioLabel_validadeCartao.Name = "mioLabel_validadeCartao";
            this.mioLabel_validadeCartao.Size = new System.Drawing.Size(101, 23);
            this.mioLabel_validadeCartao.TabIndex = 9;
            this.mioLabel_validadeCartao.Text = "Validade Cartão";
            this.mioLabel_validadeCartao.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // mioLabel_cardNumber
            // 
            this.mioLabel_cardNumber.AutoEllipsis = true;
            this.mioLabel_cardNumber.AutoSize = true;
            this.mioLabel_cardNumber.DoNotTranslate = false;
            this.mioLabel_cardNumber.IsTranslated = false;
            this.mioLabel_cardNumber.Location = new System.Drawing.Point(49, 70);
            this.mioLabel_cardNumber.Name = "mioLabel_cardNumber";
            this.mioLabel_cardNumber.Size = new System.Drawing.Size(53, 13);
            this.mioLabel_cardNumber.TabIndex = 8;
            this.mioLabel_cardNumber.Text = "Cartão Nº";
            this.mioLabel_cardNumber.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // mioLabel_nome
            // 
            this.mioLabel_nome.AutoEllipsis = true;
            this.mioLabel_nome.AutoSize = true;
            this.mioLabel_nome.DoNotTranslate = false;
            this.mioLabel_nome.IsTranslated = false;
            this.mioLabel_nome.Location = new System.Drawing.Point(66, 35);
            this.mioLabel_nome.Name = "mioLabel_nome";
            this.mioLabel_nome.Size = new System.Drawing.Size(35, 13);
            this.mioLabel_nome.TabIndex = 7;
            this.mioLabel_nome.Text = "Nome";
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.miogridregrasadicionais);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Enabled = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(12, 414);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(419, 200);
            this.mioGroupBox1.TabIndex = 10;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Regras de Acesso Adicionais";
            // 
            // miogridregrasadicionais
            // 
            this.miogridregrasadicionais.ActualRecordSTR = "Registo Actual:";
            this.miogridregrasadicionais.AllowUserToAddRows = false;
            this.miogridregrasadicionais.AllowUserToDeleteRows = false;
            this.miogridregrasadicionais.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            this.miogridregrasadicionais.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.miogridregrasadicionais.ColumnHeadersHeight = 30;
            this.miogridregrasadicionais.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.miogridregrasadicionais.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Inicio,
            this.Fim,
            this.QtdInicial,
            this.QtdActual,
            this.dataGridViewTextBoxColumn2});
            this.miogridregrasadicionais.DataBindList = null;
            this.miogridregrasadicionais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miogridregrasadicionais.DoNotTranslate = false;
            this.miogridregrasadicionais.DoNotTranslateEnums = false;
            this.miogridregrasadicionais.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.miogridregrasadicionais.FoundRecordsSTR = "Registos encontrados:";
            this.miogridregrasadicionais.HasMouseOverStyle = true;
            this.miogridregrasadicionais.Location = new System.Drawing.Point(3, 16);
            this.miogridregrasadicionais.MouseOverColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.miogridregrasadicionais.MultiSelect = false;
            this.miogridregrasadicionais.Name = "miogridregrasadicionais";
            this.miogridregrasadicionais.NoRecordsSTR = "Sem registos";
            this.miogridregrasadicionais.ReadOnly = true;
            this.miogridregrasadicionais.RecordsFound = 0;
            this.miogridregrasadicionais.RowHeadersVisible = false;
            this.miogridregrasadicionais.SearchBuffer = "";
            this.miogridregrasadicionais.SearchColumnSTR = "Coluna Pesquisa:";
            this.miogridregrasadicionais.SearchCriteriaSTR = "Critério Pesquisa:";
            this.miogridregrasadicionais.SelectedRowColor = System.Drawing.Color.FromArgb(198, 222, 244);
            this.miogridregrasadicionais.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.miogridregrasadicionais.Show_integrated_search = false;
            this.miogridregrasadicionais.ShowOnlyFoundRecords = false;
            this.miogridregrasadicionais.ShowWaitingText = false;
            this.miogridregrasadicionais.Size = new System.Drawing.Size(413, 151);
            this.miogridregrasadicionais.TabIndex = 0;
            this.miogridregrasadicionais.TotalRecordsSTR = "Total Registos:";
            this.miogridregrasadicionais.WaitingText = "Por favor aguarde...";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "RegraNome";
            this.dataGridViewTextBoxColumn1.FillWeight = 30F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Regra";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // Inicio
            // 
            this.Inicio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Inicio.DataPropertyName = "DataInicio";
            this.Inicio.FillWeight = 15F;
            this.Inicio.HeaderText = "Inicio";
            this.Inicio.Name = "Inicio";
            this.Inicio.ReadOnly = true;
            // 
            // Fim
            // 
            this.Fim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Fim.DataPropertyName = "DataFim";
            this.Fim.FillWeight = 15F;
            this.Fim.HeaderText = "Fim";
            this.Fim.Name = "Fim";
            this.Fim.ReadOnly = true;
            // 
            // QtdInicial
            // 
            this.QtdInicial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.QtdInicial.DataPropertyName = "Quantidade";
            this.QtdInicial.FillWeight = 15F;
            this.QtdInicial.HeaderText = "Qtd. Inicial";
            this.QtdInicial.Name = "QtdInicial";
            this.QtdInicial.ReadOnly = true;
            // 
            // QtdActual
            // 
            this.QtdActual.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.QtdActual.DataPropertyName = "QuantidadeActual";
            this.QtdActual.FillWeight = 15F;
            this.QtdActual.HeaderText = "Qtd. Actual";
            this.QtdActual.Name = "QtdActual";
            this.QtdActual.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Ordem";
            this.dataGridViewTextBoxColumn2.FillWeight = 10F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Ordem";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // FormUtilizadorEvento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 618);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.mioGroupBox_DadosUt);
            this.Controls.Add(this.mioGroupBox_Foto);
            this.Controls.Add(this.mioGroupBox_AntiPassBack);
            this.Controls.Add(this.mioGroupBox_Regras);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUtilizadorEvento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Utilizador";
            this.Load += new System.EventHandler(this.FormUtilizadorEvento_Load);
            this.mioGroupBox_AntiPassBack.ResumeLayout(false);
            this.mioGroupBox_Regras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.miogridregras)).EndInit();
            this.mioGroupBox_Foto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mioPictureBox_Foto)).EndInit();
            this.mioGroupBox_DadosUt.ResumeLayout(false);
            this.mioGroupBox_DadosUt.PerformLayout();
            this.mioGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.miogridregrasadicionais)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MioDataGridSearch miogridregras;
        private MioGroupBox mioGroupBox_Regras;
        private MioGroupBox mioGroupBox_AntiPassBack;
        private MioBotao mioBotao_deixarEntrar;
        private MioBotao mioBotao_deixarSair;
        private MioGroupBox mioGroupBox_Foto;
        private MioPictureBox mioPictureBox_Foto;
        private MioGroupBox mioGroupBox_DadosUt;
        private MioTextBox mioTextBox_ValidadeCartao;
        private MioTextBox mioTextBox_cardNum;
        private MioTextBox mioTextBox_nome;
        private MioLabel mioLabel_validadeCartao;
        private MioLabel mioLabel_cardNumber;
        private MioLabel mioLabel_nome;
        private DataGridViewTextBoxColumn Nome;
        private MioGroupBox mioGroupBox1;
        private MioDataGridSearch miogridregrasadicionais;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Inicio;
        private DataGridViewTextBoxColumn Fim;
        private DataGridViewTextBoxColumn QtdInicial;
        private DataGridViewTextBoxColumn QtdActual;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn Regra;
        private DataGridViewTextBoxColumn Ordem;
    }
}
