/*
 * Runs a five-page wizard that searches access records by period, by user or by access place, then
 * shows the matches in a grid. On page one the user picks the mode with three radio buttons. Each
 * page's show handlers read that choice and either stay on the page or pass straight on with
 * NextTo. As a result, a dates search goes through page two, a user search through page three and
 * a place search through page four before reaching page five. Page five's handler runs the query
 * into the shared _lista and binds it, and an empty result closes the form. Event wiring and the
 * user and place lists are set up in the wizard's Load handler, after the constructor has built
 * the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MicroIO.Business.ControloAcessos;
using MicroIO.Business.Utilizadores;
using MicroIO.Data;

using MicroIO.Forms;
using MicroIO.Forms.Common;
using MicroIO.Forms.Containers;
using MicroIO.Forms.Data;
using MicroIO.Forms.Wizard;
using MicroIO.Sige3.Business;
using MicroIO.Data.Sige3;


namespace Monitorizacao
{
    public class FormPesquisa : FormBase
    {
        /// <summary>
        /// The pages are registered in order 1 to 5 in InitializeComponent, and that order is the
        /// default step sequence the show handlers skip through.
        /// </summary>
        private MioWizard mioWizard1;
        private MioWizardHeader mioWizardHeader1;
        private MioWizardPage mioWizardPage2;
        private MioWizardPage mioWizardPage1;
        /// <summary>
        /// The three mode buttons sit on page one. Every mode-based handler tests the exact
        /// combination of their Checked flags, so at most one branch of each handler runs.
        /// </summary>
        private MioRadioButton mioRadioButton_local;
        private MioRadioButton mioRadioButton_ut;
        private MioRadioButton mioRadioButton_datas;
        private MioWizardPage mioWizardPage3;
        private MioWizardPage mioWizardPage4;
        private MioWizardPage mioWizardPage5;
        private MioGroupBox mioGroupBox_begin;
        private MioGroupBox mioGroupBox_end;
        private MioDateTimePicker mioDateTimePicker_end_hour;
        private MioDateTimePicker mioDateTimePicker_end_day;
        private MioLabel mioLabel_hora_data;
        private MioLabel mioLabel_data_end;
        private MioDateTimePicker mioDateTimePicker_ini_hour;
        private MioLabel mioLabel_hora_begin;
        private MioLabel mioLabel_data_begin;
        private MioDateTimePicker mioDateTimePicker_ini_day;
        /// <summary>
        /// Bound in mioWizard1_Load to all users. Page five casts its selected row's bound item to
        /// Utilizador, and SelectionChanged re-enables Next.
        /// </summary>
        private MioDataGridSearch grid_ut;
        private DataGridViewTextBoxColumn Utilizadores;
        private DataGridViewTextBoxColumn CardNumber;
        /// <summary>
        /// Result grid. refresh_grid_pesquisa hides columns by position (0 iconeSentido through 7
        /// Motivo, in InitializeComponent's AddRange order), so reordering these columns changes
        /// what each mode hides.
        /// </summary>
        private MioDataGridSearch grid_pesquisa;
        private MioPanel putilizador;
        private MioPanel plocal;
        /// <summary>
        /// Bound in mioWizard1_Load to all access places. Page five casts its single selected row
        /// to AcessoLocal.
        /// </summary>
        private MioDataGridSearch grid_local;
        private DataGridViewTextBoxColumn Local;
        private DataGridViewImageColumn iconeSentido;
        private DataGridViewImageColumn iconeAcesso;
        private DataGridViewTextBoxColumn Data;
        private DataGridViewTextBoxColumn Hora;
        private DataGridViewTextBoxColumn _Local;
        private DataGridViewTextBoxColumn Cartao;
        private DataGridViewTextBoxColumn Nome;
        private DataGridViewTextBoxColumn Motivo;

        /// <summary>
        /// One list object shared by all three searches. Each Select call on page five fills it,
        /// and it is then bound to grid_pesquisa. It is created with the form, using the
        /// application's database.
        /// </summary>
        UtilizadorAcessoList _lista = new UtilizadorAcessoList(Sige3AppBase.Database);

        private System.ComponentModel.IContainer components = null;


        public FormPesquisa()
            : base()
        {
            // init_grid must follow InitializeComponent, because grid_pesquisa only exists after
            // it.
            InitializeComponent();
            this.init_grid();
        }



        /// <summary>
        /// Overrides designer settings on the result grid: binding uses only the designer-defined
        /// columns, and a click selects a whole row. The width of 657 matches the form's client
        /// width, and the height of 293 replaces the designer height of 198.
        /// </summary>
        void init_grid()
        {
            this.grid_pesquisa.AutoGenerateColumns = false;
            this.grid_pesquisa.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            this.grid_pesquisa.Height = 293;
            this.grid_pesquisa.Width = 657;
        }


        /// <summary>
        /// Binds the results and hides the columns made redundant by the chosen mode. A date search
        /// keeps the date and hour columns, which tell when each access happened.
        /// </summary>
        void refresh_grid_pesquisa(UtilizadorAcessoList lista)
        {

            // AutoGenerateColumns was turned off in init_grid, so binding fills the designer
            // columns through their DataPropertyName instead of adding new ones.
            this.grid_pesquisa.DataSource = lista.AsGeneric;

            this.grid_pesquisa.Refresh();

            // Column indices are 2 Data, 3 Hora, 4 _Local, 5 Cartao and 6 Nome. Dates mode makes
            // date and hour visible, user mode hides card and name, and place mode hides the place
            // column. No branch here makes columns 4, 5 or 6 visible again.
            if (this.mioRadioButton_datas.Checked && !this.mioRadioButton_ut.Checked && !this.mioRadioButton_local.Checked)
            {
                this.grid_pesquisa.Columns[3].Visible = true;
                this.grid_pesquisa.Columns[2].Visible = true;

            }
            if (!this.mioRadioButton_datas.Checked && this.mioRadioButton_ut.Checked && !this.mioRadioButton_local.Checked)
            {
                this.grid_pesquisa.Columns[5].Visible = false;
                this.grid_pesquisa.Columns[6].Visible = false;
            }
            if (!this.mioRadioButton_datas.Checked && !this.mioRadioButton_ut.Checked && this.mioRadioButton_local.Checked)
            {
                this.grid_pesquisa.Columns[4].Visible = false;
            }
             

           
        }


        private void mioWizard1_Load(object sender, EventArgs e)
        {

            // Page handlers are wired here rather than in the designer. Page one uses one handler
            // for both directions, and page five has only a forward handler.
            this.mioWizardPage1.ShowFromBack += new EventHandler(mioWizardPage1_Show);
            this.mioWizardPage1.ShowFromNext += new EventHandler(mioWizardPage1_Show);

            this.mioWizardPage2.ShowFromNext += new EventHandler(mioWizardPage2_ShowFromNext);
            this.mioWizardPage2.ShowFromBack += new EventHandler(mioWizardPage2_ShowFromBack);

            this.mioWizardPage3.ShowFromNext += new EventHandler(mioWizardPage3_ShowFromNext);
            this.mioWizardPage3.ShowFromBack += new EventHandler(mioWizardPage3_ShowFromBack);

            this.mioWizardPage4.ShowFromNext += new EventHandler(mioWizardPage4_ShowFromNext);
            this.mioWizardPage4.ShowFromBack += new EventHandler(mioWizardPage4_ShowFromBack);

            this.mioWizardPage5.ShowFromNext += new EventHandler(mioWizardPage5_ShowFromNext);
            
            
            //Init list Utilizadores

            UtilizadorList lut = new UtilizadorList(Sige3AppBase.Database);
            // Every user is loaded up front so page three can pick from the full list. Because
            // AutoGenerateColumns is off, grid_ut shows only its Nome and CardNumber columns.
            lut.SelectAll();

            this.grid_ut.Show_integrated_search = true;
            this.grid_ut.AutoGenerateColumns = false;
            this.grid_ut.DataSource = lut.AsGeneric;

            this.grid_ut.AutoSize = false;
            this.grid_ut.Top = 0;
            this.grid_ut.Left = 0;
            // The grid takes the panel's full height (291 in the designer), replacing its designer
            // height of 171.
            this.grid_ut.Height = this.putilizador.Height;




            AcessoLocalList llc = new AcessoLocalList(Sige3AppBase.Database);
            llc.SelectAll();

            this.grid_local.Show_integrated_search = true;
            this.grid_local.AutoGenerateColumns = false;
            this.grid_local.DataSource = llc.AsGeneric;

            this.grid_local.AutoSize = false;
            this.grid_local.Top = 0;
            this.grid_local.Left = 0;
            // The same sizing as grid_ut: the panel's height of 291 replaces the grid's designer
            // height of 231.
            this.grid_local.Height = this.plocal.Height;
            
            // Called directly with null arguments only to enable Next when the wizard starts.
            this.utChange(null, null);

            // The default period runs from yesterday at the current time to now. For example,
            // opened at 15:20, it searches from 15:20 yesterday to 15:20 today, because page five
            // keeps only each day picker's date and each hour picker's hour and minute.
            this.mioDateTimePicker_ini_day.Value = DateTime.Now.AddDays(-1);
            this.mioDateTimePicker_ini_hour.Value = DateTime.Now;
            this.mioDateTimePicker_end_day.Value = DateTime.Now;
            this.mioDateTimePicker_end_hour.Value = DateTime.Now;
        }

        /// <summary>
        /// Runs the search when the results page is reached. Each mode sets the header and queries
        /// into _lista, then either closes the form on an empty result or binds the grid. Any
        /// exception from the query or the binding lands in the catch and only changes the buttons.
        /// </summary>
        void mioWizardPage5_ShowFromNext(object sender, EventArgs e)
        {
            this.mioWizardHeader1.Description = "";

            //datas apenas
            if (this.mioRadioButton_datas.Checked && !this.mioRadioButton_ut.Checked && !this.mioRadioButton_local.Checked)
            {
                this.mioWizardHeader1.Description = "Pesquisa por datas.";

                try
                {
                    // Takes the date from the day picker and the time from the hour picker, with
                    // seconds set to zero. For example, an hour picker reading 09:37:52 gives
                    // 09:37:00 on the picked day.
                    DateTime begin_date = new DateTime(
                     this.mioDateTimePicker_ini_day.Value.Year, this.mioDateTimePicker_ini_day.Value.Month,
                     this.mioDateTimePicker_ini_day.Value.Day, this.mioDateTimePicker_ini_hour.Value.Hour
                     , this.mioDateTimePicker_ini_hour.Value.Minute, 0);

                    DateTime end_date = new DateTime(
                     this.mioDateTimePicker_end_day.Value.Year, this.mioDateTimePicker_end_day.Value.Month,
                     this.mioDateTimePicker_end_day.Value.Day, this.mioDateTimePicker_end_hour.Value.Hour
                     , this.mioDateTimePicker_end_hour.Value.Minute, 0);


                    _lista.SelectByPeriodo(begin_date, end_date);

                    // no_items closes the window, so nothing below runs on it.
                    if (_lista.Count == 0)
                    {
                        this.no_items();
                        return;
                    }


                    this.refresh_grid_pesquisa(_lista);

                    this.visual_sucesso();
                }
                catch
                {
                    this.visual_insucesso();
                }

            }
            else
            {

                if (!this.mioRadioButton_datas.Checked && this.mioRadioButton_ut.Checked && !this.mioRadioButton_local.Checked)
                {
                    this.mioWizardHeader1.Description = "Pesquisa por Utilizador.";

                    //validar
                    if (this.grid_ut.SelectedRows.Count != 1)
                    {
                        this.visual_insucesso();
                        return;
                    }

                    try
                    {

                        // DataBoundItem is the Utilizador bound in mioWizard1_Load. If the row
                        // holds any other type the cast throws, and the catch turns that into
                        // visual_insucesso.
                        _lista.SelectByUtilizadorLast500((Utilizador)this.grid_ut.SelectedRows[0].DataBoundItem);

                        if (_lista.Count == 0)
                        {
                            this.no_items();
                            return;
                        }

                        this.refresh_grid_pesquisa(_lista);

                        this.visual_sucesso();
                    }
                    catch
                    {
                        this.visual_insucesso();
                    }

                }
                else
                {

                    if (!this.mioRadioButton_datas.Checked && !this.mioRadioButton_ut.Checked && this.mioRadioButton_local.Checked)
                    {

                        this.mioWizardHeader1.Description = "Pesquisa por local de acesso.";
                        //validar
                        if (this.grid_local.SelectedRows.Count != 1)
                        {
                            this.visual_insucesso();
                            return;
                        }


                        try
                        {
                            _lista.SelectByLocalLast1000((AcessoLocal)this.grid_local.SelectedRows[0].DataBoundItem);

                            if (_lista.Count == 0)
                            {
                                this.no_items();
                                return;
                            }

                            this.refresh_grid_pesquisa(_lista);


                            this.visual_sucesso();
                        }
                        catch
                        {
                            this.visual_insucesso();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Arriving at page four backwards in dates or user mode passes straight on to page one,
        /// skipping the page that mode did not use. Place mode stays here with Next enabled.
        /// </summary>
        void mioWizardPage4_ShowFromBack(object sender, EventArgs e)
        {
            this.mioWizardHeader1.Description = "Seleccione o Local desejado.";



            if (this.mioRadioButton_datas.Checked && !this.mioRadioButton_ut.Checked && !this.mioRadioButton_local.Checked)
            {
                this.mioWizard1.NextEnabled = true;
                this.mioWizard1.NextTo(this.mioWizardPage1);

                return;

            }

            if (!this.mioRadioButton_datas.Checked && this.mioRadioButton_ut.Checked && !this.mioRadioButton_local.Checked)
            {
                this.mioWizard1.NextEnabled = true;
                this.mioWizard1.NextTo(this.mioWizardPage1);

                return;

            }

            if (!this.mioRadioButton_datas.Checked && !this.mioRadioButton_ut.Checked && this.mioRadioButton_local.Checked)
            {

                this.mioWizard1.NextEnabled = true;
                return;
            }

        }

        /// <summary>
        /// Arriving forward, dates and user modes pass through to page five. Place mode stays and
        /// allows Next only when grid_local has rows.
        /// </summary>
        void mioWizardPage4_ShowFromNext(object sender, EventArgs e)
        {
            this.mioWizardHeader1.Description = "Seleccione o Local desejado.";


            if (this.mioRadioButton_datas.Checked && !this.mioRadioButton_ut.Checked && !this.mioRadioButton_local.Checked)
            {

                this.mioWizard1.NextTo(this.mioWizardPage5);
                return;
            }

            if (!this.mioRadioButton_datas.Checked && this.mioRadioButton_ut.Checked && !this.mioRadioButton_local.Checked)
            {

                this.mioWizard1.NextTo(this.mioWizardPage5);
                return;
            }

            if (!this.mioRadioButton_datas.Checked && !this.mioRadioButton_ut.Checked && this.mioRadioButton_local.Checked)
            {
                if (this.grid_local.RowCount == 0)
                {
                    this.mioWizard1.NextEnabled = false;
                }
                else
                {
                    this.mioWizard1.NextEnabled = true;
                }

            }
        }

        /// <summary>
        /// Arriving backwards, user mode stays on its selection page, while dates and place modes
        /// go on to page one.
        /// </summary>
        void mioWizardPage3_ShowFromBack(object sender, EventArgs e)
        {
            this.mioWizardHeader1.Description = "Seleccione o Utilizador desejado.";

            if (this.mioRadioButton_datas.Checked && !this.mioRadioButton_ut.Checked && !this.mioRadioButton_local.Checked)
            {
                this.mioWizard1.NextEnabled = true;
                this.mioWizard1.NextTo(this.mioWizardPage1);

                return;

            }

            if (!this.mioRadioButton_datas.Checked && this.mioRadioButton_ut.Checked && !this.mioRadioButton_local.Checked)
            {
                this.mioWizard1.NextEnabled = true;
                return;
            }

            if (!this.mioRadioButton_datas.Checked && !this.mioRadioButton_ut.Checked && this.mioRadioButton_local.Checked)
            {
                this.mioWizard1.NextEnabled = true;
                this.mioWizard1.NextTo(this.mioWizardPage1);
                return;
            }

        }

        /// <summary>
        /// For dates and place modes Next is enabled before passing on to page five. No branch
        /// returns, but the conditions are mutually exclusive, so at most one runs.
        /// </summary>
        void mioWizardPage3_ShowFromNext(object sender, EventArgs e)
        {

            this.mioWizardHeader1.Description = "Seleccione o Utilizador desejado.";


            if (this.mioRadioButton_datas.Checked && !this.mioRadioButton_ut.Checked && !this.mioRadioButton_local.Checked)
            {
                this.mioWizard1.NextEnabled = true;
                this.mioWizard1.NextTo(this.mioWizardPage5);

            }


            if (!this.mioRadioButton_datas.Checked && this.mioRadioButton_ut.Checked && !this.mioRadioButton_local.Checked)
            {

                // An empty user list leaves Next disabled on this page.
                if (this.grid_ut.RowCount == 0)
                {
                    this.mioWizard1.NextEnabled = false;
                }
                else
                {
                    this.mioWizard1.NextEnabled = true;
                }

            }

            if (!this.mioRadioButton_datas.Checked && !this.mioRadioButton_ut.Checked && this.mioRadioButton_local.Checked)
            {
                this.mioWizard1.NextEnabled = true;
                this.mioWizard1.NextTo(this.mioWizardPage5);
            }





        }

        /// <summary>
        /// Arriving backwards, dates mode stays on the date page, while user and place modes go on
        /// to page one.
        /// </summary>
        void mioWizardPage2_ShowFromBack(object sender, EventArgs e)
        {
            this.mioWizardHeader1.Description = "Introduza as datas de início e fim da pesquisa.";



            if (this.mioRadioButton_datas.Checked && !this.mioRadioButton_ut.Checked && !this.mioRadioButton_local.Checked)
            {

                this.mioWizard1.NextEnabled = true;
                return;

            }

            if (!this.mioRadioButton_datas.Checked && this.mioRadioButton_ut.Checked && !this.mioRadioButton_local.Checked)
            {
                this.mioWizard1.NextEnabled = true;
                this.mioWizard1.NextTo(this.mioWizardPage1);
                return;
            }

            if (!this.mioRadioButton_datas.Checked && !this.mioRadioButton_ut.Checked && this.mioRadioButton_local.Checked)
            {
                this.mioWizard1.NextEnabled = true;
                this.mioWizard1.NextTo(this.mioWizardPage1);
                return;
            }
        }

        /// <summary>
        /// Arriving from page one, dates mode stays on the date page, user mode passes to page
        /// three and place mode to page four.
        /// </summary>
        void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
        {
            this.mioWizardHeader1.Description = "Introduza as datas de início e fim da pesquisa.";

            if (this.mioRadioButton_datas.Checked && !this.mioRadioButton_ut.Checked && !this.mioRadioButton_local.Checked)
            {

                this.mioWizard1.NextEnabled = true;
                return;

            }


            if (!this.mioRadioButton_datas.Checked && this.mioRadioButton_ut.Checked && !this.mioRadioButton_local.Checked)
            {
                this.mioWizard1.NextTo(this.mioWizardPage3);
                return;
            }

            if (!this.mioRadioButton_datas.Checked && !this.mioRadioButton_ut.Checked && this.mioRadioButton_local.Checked)
            {
                this.mioWizard1.NextTo(this.mioWizardPage4);
                return;
            }
        }

        /// <summary>
        /// Used for both arrival directions. It resets the header and enables Next so the chosen
        /// mode can be confirmed.
        /// </summary>
        void mioWizardPage1_Show(object sender, EventArgs e)
        {
            this.mioWizardHeader1.Description = "Escolha a opção desejada.";
            this.mioWizard1.NextEnabled = true;


        }

        /// <summary>
        /// Wired to grid_ut.SelectionChanged and also called once from mioWizard1_Load. It only
        /// enables Next.
        /// </summary>
        void utChange(object sender, EventArgs e)
        {
            this.mioWizard1.NextEnabled = true;
        }

        void spotChange(object sender, EventArgs e)
        {
            this.mioWizard1.NextEnabled = true;
        }


        /// <summary>
        /// Sets the same button states as visual_sucesso: Back and Cancel off and Next on, whether
        /// the search was refused, threw, or succeeded.
        /// </summary>
        void visual_insucesso()
        {
            this.mioWizard1.BackEnabled = false;
            this.mioWizard1.NextEnabled = true;
            this.mioWizard1.CancelEnabled = false;
        }

        void visual_sucesso()
        {
            this.mioWizard1.BackEnabled = false;
            this.mioWizard1.NextEnabled = true;
            this.mioWizard1.CancelEnabled = false;
        }

        /// <summary>
        /// Called on an empty result in any mode. It hides the result grid, shows an error message
        /// box and then closes the form, ending this wizard instance.
        /// </summary>
        void no_items()
        {

            this.grid_pesquisa.Visible = false;
            MsgBox.Go(MsgTipo.Erro, "Não existem item a mostrar na pesquisa efectuada!", MsgBots.Ok);
            this.Close();

        }


        /// <summary>
        /// Form.Show is modeless, so Run returns true at once, before the user finishes the wizard.
        /// </summary>
        public static bool Run()
        {
            FormPesquisa f = new FormPesquisa();
            f.Show();

            return true;
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form dispose its
        /// controls.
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
        /// Designer-built layout. It adds the pages to the wizard's Pages list in order 1 to 5,
        /// starts with the dates button checked, and binds grid_ut.SelectionChanged to utChange and
        /// the wizard's Load event to mioWizard1_Load. grid_pesquisa's column order here fixes the
        /// indices that refresh_grid_pesquisa uses.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle localAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle utAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle pesquisaAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle pesquisaHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle pesquisaRowsStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesquisa));
            this.mioWizard1 = new MioWizard();
            this.mioWizardPage4 = new MioWizardPage();
            this.plocal = new MioPanel();
            this.grid_local = new MioDataGridSearch();
            this.Local = new DataGridViewTextBoxColumn();
            this.mioWizardPage3 = new MioWizardPage();
            this.putilizador = new MioPanel();
            this.grid_ut = new MioDataGridSearch();
            this.Utilizadores = new DataGridViewTextBoxColumn();
            this.CardNumber = new DataGridViewTextBoxColumn();
            this.mioWizardPage5 = new MioWizardPage();
            this.grid_pesquisa = new MioDataGridSearch();
            this.mioWizardPage2 = new MioWizardPage();
            this.mioGroupBox_end = new MioGroupBox();
            this.mioDateTimePicker_end_hour = new MioDateTimePicker();
            this.mioDateTimePicker_end_day = new MioDateTimePicker();
            this.mioLabel_hora_data = new MioLabel();
            this.mioLabel_data_end = new MioLabel();
            this.mioGroupBox_begin = new MioGroupBox();
            this.mioDateTimePicker_ini_hour = new MioDateTimePicker();
            this.mioDateTimePicker_ini_day = new MioDateTimePicker();
            this.mioLabel_hora_begin = new MioLabel();
            this.mioLabel_data_begin = new MioLabel();
            this.mioWizardPage1 = new MioWizardPage();
            this.mioRadioButton_local = new MioRadioButton();
            this.mioRadioButton_ut = new MioRadioButton();
            this.mioRadioButton_datas = new MioRadioButton();
            this.mioWizardHeader1 = new MioWizardHeader();
            this.iconeSentido = new DataGridViewImageColumn();
            this.iconeAcesso = new DataGridViewImageColumn();
            this.Data = new DataGridViewTextBoxColumn();
            this.Hora = new DataGridViewTextBoxColumn();
            this._Local = new DataGridViewTextBoxColumn();
            this.Cartao = new DataGridViewTextBoxColumn();
            this.Nome = new DataGridViewTextBoxColumn();
            this.Motivo = new DataGridViewTextBoxColumn();
            this.mioWizard1.SuspendLayout();
            this.mioWizardPage4.SuspendLayout();
            this.plocal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_local)).BeginInit();
            this.mioWizardPage3.SuspendLayout();
            this.putilizador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ut)).BeginInit();
            this.mioWizardPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pesquisa)).BeginInit();
            this.mioWizardPage2.SuspendLayout();
            this.mioGroupBox_end.SuspendLayout();
            this.mioGroupBox_begin.SuspendLayout();
            this.mioWizardPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CommonHeader = null;
            this.mioWizard1.Controls.Add(this.mioWizardPage5);
            this.mioWizard1.Controls.Add(this.mioWizardPage4);
            this.mioWizard1.Controls.Add(this.mioWizardPage3);
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Dock = DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.Location = new Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new MioWizardPage[] {
            this.mioWizardPage1,
            this.mioWizardPage2,
            this.mioWizardPage3,
            this.mioWizardPage4,
            this.mioWizardPage5});
            this.mioWizard1.PageTitleAsDescription = false;
            this.mioWizard1.Size = new Size(657, 401);
            this.mioWizard1.TabIndex = 0;
            this.mioWizard1.Load += new EventHandler(this.mioWizard1_Load);
            // 
            // mioWizardPage4
            // 
            this.mioWizardPage4.Controls.Add(this.plocal);
            this.mioWizardPage4.Dock = DockStyle.Fill;
            this.mioWizardPage4.IsFinishPage = false;
            this.mioWizardPage4.Location = new Point(0, 0);
            this.mioWizardPage4.Name = "mioWizardPage4";
            this.mioWizardPage4.Size = new Size(657, 353);
            this.mioWizardPage4.TabIndex = 4;
            this.mioWizardPage4.Title = null;
            // 
            // plocal
            // 
            this.plocal.Controls.Add(this.grid_local);
            this.plocal.Dock = DockStyle.Bottom;
            this.plocal.Location = new Point(0, 62);
            this.plocal.Name = "plocal";
            this.plocal.Size = new Size(657, 291);
            this.plocal.TabIndex = 3;
            // 
            // grid_local
            // 
            this.grid_local.ActualRecordSTR = "Registo Actual:";
            this.grid_local.AllowUserToAddRows = false;
            this.grid_local.AllowUserToDeleteRows = false;
            this.grid_local.AllowUserToResizeRows = false;
            localAlternatingStyle.BackColor = Color.LightGray;
            this.grid_local.AlternatingRowsDefaultCellStyle = localAlternatingStyle;
            this.grid_local.ColumnHeadersHeight = 30;
            this.grid_local.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid_local.Columns.AddRange(new DataGridViewColumn[] {
            this.Local});
            this.grid_local.DataBindList = null;
            this.grid_local.DoNotTranslate = false;
            this.grid_local.DoNotTranslateEnums = false;
            this.grid_local.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.grid_local.FoundRecordsSTR = "Registos encontrados:";
            this.grid_local.HasMouseOverStyle = true;
            this.grid_local.Location = new Point(0, 9);
            this.grid_local.MouseOverColor = Color.FromArgb(60, 60, 60);
            this.grid_local.Name = "grid_local";
            this.grid_local.NoRecordsSTR = "Sem registos";
            this.grid_local.RecordsFound = 0;
            this.grid_local.RowHeadersVisible = false;
            this.grid_local.SearchBuffer = "";
            this.grid_local.SearchColumnSTR = "Coluna Pesquisa:";
            this.grid_local.SearchCriteriaSTR = "Critério Pesquisa:";
            this.grid_local.SelectedRowColor = Color.FromArgb(198, 222, 244);
            this.grid_local.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid_local.Show_integrated_search = true;
            this.grid_local.ShowOnlyFoundRecords = false;
            this.grid_local.ShowWaitingText = false;
            this.grid_local.Size = new Size(657, 231);
            this.grid_local.TabIndex = 3;
            this.grid_local.TotalRecordsSTR = "Total Registos:";
            this.grid_local.WaitingText = "Por favor aguarde...";
            // 
            // Local
            // 
            this.Local.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Local.DataPropertyName = "Nome";
            this.Local.HeaderText = "Local";
            this.Local.Name = "Local";
            this.Local.ReadOnly = true;
            // 
            // mioWizardPage3
            // 
            this.mioWizardPage3.Controls.Add(this.putilizador);
            this.mioWizardPage3.Dock = DockStyle.Fill;
            this.mioWizardPage3.IsFinishPage = false;
            this.mioWizardPage3.Location = new Point(0, 0);
            this.mioWizardPage3.Name = "mioWizardPage3";
            this.mioWizardPage3.Size = new Size(657, 353);
            this.mioWizardPage3.TabIndex = 3;
            this.mioWizardPage3.Title = null;
            // 
            // putilizador
            // 
            this.putilizador.Controls.Add(this.grid_ut);
            this.putilizador.Dock = DockStyle.Bottom;
            this.putilizador.Location = new Point(0, 62);
            this.putilizador.Name = "putilizador";
            this.putilizador.Size = new Size(657, 291);
            this.putilizador.TabIndex = 2;
            // 
            // grid_ut
            // 
            this.grid_ut.ActualRecordSTR = "Registo Actual:";
            this.grid_ut.AllowUserToAddRows = false;
            this.grid_ut.AllowUserToDeleteRows = false;
            this.grid_ut.AllowUserToResizeRows = false;
            utAlternatingStyle.BackColor = Color.LightGray;
            this.grid_ut.AlternatingRowsDefaultCellStyle = utAlternatingStyle;
            this.grid_ut.ColumnHeadersHeight = 30;
            this.grid_ut.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid_ut.Columns.AddRange(new DataGridViewColumn[] {
            this.Utilizadores,
            this.CardNumber});
            this.grid_ut.DataBindList = null;
            this.grid_ut.DoNotTranslate = false;
            this.grid_ut.DoNotTranslateEnums = false;
            this.grid_ut.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.grid_ut.FoundRecordsSTR = "Registos encontrados:";
            this.grid_ut.HasMouseOverStyle = true;
            this.grid_ut.Location = new Point(0, 0);
            this.grid_ut.MouseOverColor = Color.FromArgb(60, 60, 60);
            this.grid_ut.Name = "grid_ut";
            this.grid_ut.NoRecordsSTR = "Sem registos";
            this.grid_ut.RecordsFound = 0;
            this.grid_ut.RowHeadersVisible = false;
            this.grid_ut.SearchBuffer = "";
            this.grid_ut.SearchColumnSTR = "Coluna Pesquisa:";
            this.grid_ut.SearchCriteriaSTR = "Critério Pesquisa:";
            this.grid_ut.SelectedRowColor = Color.FromArgb(198, 222, 244);
            this.grid_ut.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid_ut.Show_integrated_search = true;
            this.grid_ut.ShowOnlyFoundRecords = false;
            this.grid_ut.ShowWaitingText = false;
            this.grid_ut.Size = new Size(639, 171);
            this.grid_ut.TabIndex = 0;
            this.grid_ut.TotalRecordsSTR = "Total Registos:";
            this.grid_ut.WaitingText = "Por favor aguarde...";
            this.grid_ut.SelectionChanged += new EventHandler(this.utChange);
            // 
            // Utilizadores
            // 
            this.Utilizadores.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Utilizadores.DataPropertyName = "Nome";
            this.Utilizadores.FillWeight = 80F;
            this.Utilizadores.HeaderText = "Nome";
            this.Utilizadores.Name = "Utilizadores";
            this.Utilizadores.ReadOnly = true;
            // 
            // CardNumber
            // 
            this.CardNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.CardNumber.DataPropertyName = "CardNumber";
            this.CardNumber.FillWeight = 20F;
            this.CardNumber.HeaderText = "Nº Cartão";
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.ReadOnly = true;
            // 
            // mioWizardPage5
            // 
            this.mioWizardPage5.Controls.Add(this.grid_pesquisa);
            this.mioWizardPage5.Dock = DockStyle.Fill;
            this.mioWizardPage5.IsFinishPage = false;
            this.mioWizardPage5.Location = new Point(0, 0);
            this.mioWizardPage5.Name = "mioWizardPage5";
            this.mioWizardPage5.Size = new Size(657, 353);
            this.mioWizardPage5.TabIndex = 5;
            this.mioWizardPage5.Title = null;
            // 
            // grid_pesquisa
            // 
            this.grid_pesquisa.ActualRecordSTR = "Registo Actual:";
            this.grid_pesquisa.AllowUserToAddRows = false;
            this.grid_pesquisa.AllowUserToDeleteRows = false;
            this.grid_pesquisa.AllowUserToResizeRows = false;
            pesquisaAlternatingStyle.BackColor = Color.LightGray;
            this.grid_pesquisa.AlternatingRowsDefaultCellStyle = pesquisaAlternatingStyle;
            pesquisaHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            pesquisaHeaderStyle.BackColor = SystemColors.Control;
            pesquisaHeaderStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            pesquisaHeaderStyle.ForeColor = SystemColors.WindowText;
            pesquisaHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            pesquisaHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            pesquisaHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.grid_pesquisa.ColumnHeadersDefaultCellStyle = pesquisaHeaderStyle;
            this.grid_pesquisa.ColumnHeadersHeight = 21;
            this.grid_pesquisa.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid_pesquisa.Columns.AddRange(new DataGridViewColumn[] {
            this.iconeSentido,
            this.iconeAcesso,
            this.Data,
            this.Hora,
            this._Local,
            this.Cartao,
            this.Nome,
            this.Motivo});
            this.grid_pesquisa.DataBindList = null;
            this.grid_pesquisa.DoNotTranslate = false;
            this.grid_pesquisa.DoNotTranslateEnums = false;
            this.grid_pesquisa.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.grid_pesquisa.FoundRecordsSTR = "Registos encontrados:";
            this.grid_pesquisa.HasMouseOverStyle = true;
            this.grid_pesquisa.Location = new Point(0, 62);
            this.grid_pesquisa.MouseOverColor = Color.FromArgb(60, 60, 60);
            this.grid_pesquisa.MultiSelect = false;
            this.grid_pesquisa.Name = "grid_pesquisa";
            this.grid_pesquisa.NoRecordsSTR = "Sem registos";
            this.grid_pesquisa.ReadOnly = true;
            this.grid_pesquisa.RecordsFound = 0;
            this.grid_pesquisa.RowHeadersVisible = false;
            this.grid_pesquisa.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            pesquisaRowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.grid_pesquisa.RowsDefaultCellStyle = pesquisaRowsStyle;
            this.grid_pesquisa.RowTemplate.Height = 30;
            this.grid_pesquisa.SearchBuffer = "";
            this.grid_pesquisa.SearchColumnSTR = "Coluna Pesquisa:";
            this.grid_pesquisa.SearchCriteriaSTR = "Critério Pesquisa:";
            this.grid_pesquisa.SelectedRowColor = Color.FromArgb(198, 222, 244);
            this.grid_pesquisa.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid_pesquisa.Show_integrated_search = true;
            this.grid_pesquisa.ShowOnlyFoundRecords = false;
            this.grid_pesquisa.ShowWaitingText = false;
            this.grid_pesquisa.Size = new Size(657, 198);
            this.grid_pesquisa.TabIndex = 0;
            this.grid_pesquisa.TotalRecordsSTR = "Total Registos:";
            this.grid_pesquisa.WaitingText = "Por favor aguarde......";
            // 
            // mioWizardPage2
            // 
            this.mioWizardPage2.Controls.Add(this.mioGroupBox_end);
            this.mioWizardPage2.Controls.Add(this.mioGroupBox_begin);
            this.mioWizardPage2.Dock = DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = false;
            this.mioWizardPage2.Location = new Point(0, 0);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new Size(657, 353);
            this.mioWizardPage2.TabIndex = 2;
            this.mioWizardPage2.Title = null;
            // 
            // mioGroupBox_end
            // 
            this.mioGroupBox_end.Controls.Add(this.mioDateTimePicker_end_hour);
            this.mioGroupBox_end.Controls.Add(this.mioDateTimePicker_end_day);
            this.mioGroupBox_end.Controls.Add(this.mioLabel_hora_data);
            this.mioGroupBox_end.Controls.Add(this.mioLabel_data_end);
            this.mioGroupBox_end.DoNotTranslate = false;
            this.mioGroupBox_end.Location = new Point(325, 83);
            this.mioGroupBox_end.Name = "mioGroupBox_end";
            this.mioGroupBox_end.Size = new Size(200, 100);
            this.mioGroupBox_end.TabIndex = 3;
            this.mioGroupBox_end.TabStop = false;
            this.mioGroupBox_end.Text = "Data de fim";
            // 
            // mioDateTimePicker_end_hour
            // 
            this.mioDateTimePicker_end_hour.CustomFormat = "HH:mm";
            this.mioDateTimePicker_end_hour.Format = DateTimePickerFormat.Custom;
            this.mioDateTimePicker_end_hour.Location = new Point(92, 59);
            this.mioDateTimePicker_end_hour.Name = "mioDateTimePicker_end_hour";
            this.mioDateTimePicker_end_hour.ShowUpDown = true;
            this.mioDateTimePicker_end_hour.Size = new Size(85, 21);
            this.mioDateTimePicker_end_hour.TabIndex = 3;
            // 
            // mioDateTimePicker_end_day
            // 
            this.mioDateTimePicker_end_day.CustomFormat = "dd-MM-yyyy";
            this.mioDateTimePicker_end_day.Format = DateTimePickerFormat.Custom;
            this.mioDateTimePicker_end_day.Location = new Point(92, 31);
            this.mioDateTimePicker_end_day.Name = "mioDateTimePicker_end_day";
            this.mioDateTimePicker_end_day.Size = new Size(85, 21);
            this.mioDateTimePicker_end_day.TabIndex = 2;
            // 
            // mioLabel_hora_data
            // 
            this.mioLabel_hora_data.AutoEllipsis = true;
            this.mioLabel_hora_data.AutoSize = true;
            this.mioLabel_hora_data.DoNotTranslate = false;
            this.mioLabel_hora_data.IsTranslated = false;
            this.mioLabel_hora_data.Location = new Point(27, 67);
            this.mioLabel_hora_data.Name = "mioLabel_hora_data";
            this.mioLabel_hora_data.Size = new Size(30, 13);
            this.mioLabel_hora_data.TabIndex = 1;
            this.mioLabel_hora_data.Text = "Hora";
            // 
            // mioLabel_data_end
            // 
            this.mioLabel_data_end.AutoEllipsis = true;
            this.mioLabel_data_end.AutoSize = true;
            this.mioLabel_data_end.DoNotTranslate = false;
            this.mioLabel_data_end.IsTranslated = false;
            this.mioLabel_data_end.Location = new Point(27, 39);
            this.mioLabel_data_end.Name = "mioLabel_data_end";
            this.mioLabel_data_end.Size = new Size(30, 13);
            this.mioLabel_data_end.TabIndex = 0;
            this.mioLabel_data_end.Text = "Data";
            // 
            // mioGroupBox_begin
            // 
            this.mioGroupBox_begin.Controls.Add(this.mioDateTimePicker_ini_hour);
            this.mioGroupBox_begin.Controls.Add(this.mioDateTimePicker_ini_day);
            this.mioGroupBox_begin.Controls.Add(this.mioLabel_hora_begin);
            this.mioGroupBox_begin.Controls.Add(this.mioLabel_data_begin);
            this.mioGroupBox_begin.DoNotTranslate = false;
            this.mioGroupBox_begin.Location = new Point(107, 83);
            this.mioGroupBox_begin.Name = "mioGroupBox_begin";
            this.mioGroupBox_begin.Size = new Size(200, 100);
            this.mioGroupBox_begin.TabIndex = 2;
            this.mioGroupBox_begin.TabStop = false;
            this.mioGroupBox_begin.Text = "Data de início";
            // 
            // mioDateTimePicker_ini_hour
            // 
            this.mioDateTimePicker_ini_hour.CustomFormat = "HH:mm";
            this.mioDateTimePicker_ini_hour.Format = DateTimePickerFormat.Custom;
            this.mioDateTimePicker_ini_hour.Location = new Point(93, 59);
            this.mioDateTimePicker_ini_hour.Name = "mioDateTimePicker_ini_hour";
            this.mioDateTimePicker_ini_hour.ShowUpDown = true;
            this.mioDateTimePicker_ini_hour.Size = new Size(85, 21);
            this.mioDateTimePicker_ini_hour.TabIndex = 3;
            // 
            // mioDateTimePicker_ini_day
            // 
            this.mioDateTimePicker_ini_day.CustomFormat = "dd-MM-yyyy";
            this.mioDateTimePicker_ini_day.Format = DateTimePickerFormat.Short;
            this.mioDateTimePicker_ini_day.Location = new Point(93, 31);
            this.mioDateTimePicker_ini_day.Name = "mioDateTimePicker_ini_day";
            this.mioDateTimePicker_ini_day.Size = new Size(85, 21);
            this.mioDateTimePicker_ini_day.TabIndex = 2;
            // 
            // mioLabel_hora_begin
            // 
            this.mioLabel_hora_begin.AutoEllipsis = true;
            this.mioLabel_hora_begin.AutoSize = true;
            this.mioLabel_hora_begin.DoNotTranslate = false;
            this.mioLabel_hora_begin.IsTranslated = false;
            this.mioLabel_hora_begin.Location = new Point(30, 67);
            this.mioLabel_hora_begin.Name = "mioLabel_hora_begin";
            this.mioLabel_hora_begin.Size = new Size(30, 13);
            this.mioLabel_hora_begin.TabIndex = 1;
            this.mioLabel_hora_begin.Text = "Hora";
            // 
            // mioLabel_data_begin
            // 
            this.mioLabel_data_begin.AutoEllipsis = true;
            this.mioLabel_data_begin.AutoSize = true;
            this.mioLabel_data_begin.DoNotTranslate = false;
            this.mioLabel_data_begin.IsTranslated = false;
            this.mioLabel_data_begin.Location = new Point(30, 39);
            this.mioLabel_data_begin.Name = "mioLabel_data_begin";
            this.mioLabel_data_begin.Size = new Size(30, 13);
            this.mioLabel_data_begin.TabIndex = 0;
            this.mioLabel_data_begin.Text = "Data";
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.mioRadioButton_local);
            this.mioWizardPage1.Controls.Add(this.mioRadioButton_ut);
            this.mioWizardPage1.Controls.Add(this.mioRadioButton_datas);
            this.mioWizardPage1.Dock = DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new Point(0, 0);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new Size(657, 353);
            this.mioWizardPage1.TabIndex = 1;
            this.mioWizardPage1.Title = null;
            // 
            // mioRadioButton_local
            // 
            this.mioRadioButton_local.AutoSize = true;
            this.mioRadioButton_local.Location = new Point(223, 144);
            this.mioRadioButton_local.Name = "mioRadioButton_local";
            this.mioRadioButton_local.Size = new Size(159, 17);
            this.mioRadioButton_local.TabIndex = 3;
            this.mioRadioButton_local.Text = "Pesquisar Acessos por Local";
            this.mioRadioButton_local.UseVisualStyleBackColor = true;
            this.mioRadioButton_local.Value = -1;
            // 
            // mioRadioButton_ut
            // 
            this.mioRadioButton_ut.AutoSize = true;
            this.mioRadioButton_ut.Location = new Point(223, 121);
            this.mioRadioButton_ut.Name = "mioRadioButton_ut";
            this.mioRadioButton_ut.Size = new Size(179, 17);
            this.mioRadioButton_ut.TabIndex = 2;
            this.mioRadioButton_ut.Text = "Pesquisar Acessos por Utilizador";
            this.mioRadioButton_ut.UseVisualStyleBackColor = true;
            this.mioRadioButton_ut.Value = -1;
            // 
            // mioRadioButton_datas
            // 
            this.mioRadioButton_datas.AutoSize = true;
            this.mioRadioButton_datas.Checked = true;
            this.mioRadioButton_datas.Location = new Point(223, 98);
            this.mioRadioButton_datas.Name = "mioRadioButton_datas";
            this.mioRadioButton_datas.Size = new Size(163, 17);
            this.mioRadioButton_datas.TabIndex = 1;
            this.mioRadioButton_datas.TabStop = true;
            this.mioRadioButton_datas.Text = "Pesquisar Acessos por Datas";
            this.mioRadioButton_datas.UseVisualStyleBackColor = true;
            this.mioRadioButton_datas.Value = -1;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Escolha a opção desejada.";
            this.mioWizardHeader1.Dock = DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new Size(657, 56);
            this.mioWizardHeader1.TabIndex = 2;
            this.mioWizardHeader1.Title = "Opções de Visualização e Pesquisa";
            // 
            // iconeSentido
            // 
            this.iconeSentido.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.iconeSentido.DataPropertyName = "IconeSentido";
            this.iconeSentido.FillWeight = 10.70956F;
            this.iconeSentido.Frozen = true;
            this.iconeSentido.HeaderText = "";
            this.iconeSentido.MinimumWidth = 30;
            this.iconeSentido.Name = "iconeSentido";
            this.iconeSentido.ReadOnly = true;
            this.iconeSentido.Width = 30;
            // 
            // iconeAcesso
            // 
            this.iconeAcesso.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.iconeAcesso.DataPropertyName = "IconeAcesso";
            this.iconeAcesso.FillWeight = 2.656468F;
            this.iconeAcesso.Frozen = true;
            this.iconeAcesso.HeaderText = "";
            this.iconeAcesso.MinimumWidth = 30;
            this.iconeAcesso.Name = "iconeAcesso";
            this.iconeAcesso.ReadOnly = true;
            this.iconeAcesso.Width = 30;
            // 
            // Data
            // 
            this.Data.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Data.DataPropertyName = "Data";
            this.Data.FillWeight = 6.780964F;
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            // 
            // Hora
            // 
            this.Hora.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Hora.DataPropertyName = "HoraAsStr";
            this.Hora.FillWeight = 6.780964F;
            this.Hora.HeaderText = "Hora";
            this.Hora.Name = "Hora";
            this.Hora.ReadOnly = true;
            // 
            // _Local
            // 
            this._Local.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this._Local.DataPropertyName = "LocalNome";
            this._Local.FillWeight = 9.493349F;
            this._Local.HeaderText = "Local";
            this._Local.Name = "_Local";
            this._Local.ReadOnly = true;
            // 
            // Cartao
            // 
            this.Cartao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Cartao.DataPropertyName = "CartaoNumero";
            this.Cartao.FillWeight = 6.780964F;
            this.Cartao.HeaderText = "Cartão";
            this.Cartao.Name = "Cartao";
            this.Cartao.ReadOnly = true;
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "UtilizadorNome";
            this.Nome.FillWeight = 20F;
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            // 
            // Motivo
            // 
            this.Motivo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Motivo.DataPropertyName = "Motivo";
            this.Motivo.FillWeight = 13.56193F;
            this.Motivo.HeaderText = "Motivo";
            this.Motivo.Name = "Motivo";
            this.Motivo.ReadOnly = true;
            // 
            // FormPesquisa
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(657, 401);
            this.Controls.Add(this.mioWizardHeader1);
            this.Controls.Add(this.mioWizard1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormPesquisa";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pesquisa de Acessos";
            this.TopMost = true;
            this.mioWizard1.ResumeLayout(false);
            this.mioWizardPage4.ResumeLayout(false);
            this.plocal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_local)).EndInit();
            this.mioWizardPage3.ResumeLayout(false);
            this.putilizador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_ut)).EndInit();
            this.mioWizardPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_pesquisa)).EndInit();
            this.mioWizardPage2.ResumeLayout(false);
            this.mioGroupBox_end.ResumeLayout(false);
            this.mioGroupBox_end.PerformLayout();
            this.mioGroupBox_begin.ResumeLayout(false);
            this.mioGroupBox_begin.PerformLayout();
            this.mioWizardPage1.ResumeLayout(false);
            this.mioWizardPage1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
