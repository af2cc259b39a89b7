using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using CynoTro.Base;
using CynoTro.Logger;
using SRODL.ClassDefinition.Recibos;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Recibos;
using SRAnalysis.Reports;
using SRAnalysis.Reports.TiposDados;
using SRBL.Recibos;
using CynoTro.Windows.Forms;

namespace CynoTro.Receipts.Checks {

    public partial class SRChecksManager : SRBaseForm {

        #region Constantes

        /// <summary>
        /// Local Enumerator for select the filter option.
        /// </summary>
        private enum FilterOptions : int {//Column Index
            /// <summary>
            /// Values double as filter column codes: NoFilter is 0 and each list column i (0-based)
            /// is i + 1, because the filter button passes tscbFilterBy.SelectedIndex + 1. The
            /// members must stay in the same order as the lvChecks columns.
            /// </summary>
            NoFilter = 0,
            NumberFilter,
            BearerFilter,
            DateFilter,
            BankFilter,
            ValueFilter,
            ReceptionDateFilter,
            DeliverDateFilter,
            NotesFilter
        }

        #endregion Constantes

        #region Variáveis

        /// <summary>
        /// Local log variable for register all SRChecksManager Log messages.
        /// </summary>
        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Local variable for store de return value for the caller.
        /// </summary>
        private DialogResult retValue;

        /// <summary>
        /// Local variable for store de filter column.
        /// </summary>
        private int iFilterColumn;

        /// <summary>
        /// Local container for fast DB acess.
        /// </summary>
        private Dictionary<string, ICheque> dicChecks;

        /// <summary>
        /// Local container for fast DB acess.
        /// </summary>
        private Dictionary<int, IBanco> dicBanks;

        #endregion Variáveis

        #region Class Constructors

        /// <summary>
        /// Class constructor by default.
        /// </summary>
        public SRChecksManager()
            : base() {

            InitializeComponent();

            //-------------------------------------
            // Inicialização de variáveis
            //-------------------------------------
            this.dicChecks = new Dictionary<string, ICheque>();
            this.dicBanks = new Dictionary<int, IBanco>();
            // Stays Cancel unless an insert, modify or delete succeeds. It is handed back as
            // DialogResult only when the form is shown modally.
            this.retValue = DialogResult.Cancel;

            //-------------------------------------
            // Definição dos objectos de Sorting 
            //-------------------------------------
            this.listViewSortManager1.Sorters = new System.Type[] {
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),           
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewDataTimeSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewDoubleSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewDataTimeSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewDataTimeSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)};

        }//SRChecksManager

        #endregion Class Constructors

        #region Private Members

        /// <summary>
        /// Metodo para preencher a lista de cheques tendo em conta o filtro definido.
        /// </summary>
        /// <param name="filterColumn">The column used to filter the checks.</param>
        /// <param name="fillBoth">Whether to even fill the checks objects list.</param>
        private void FillChecksListView(int filterColumn, bool fillBoth) {

            this.log.DebugFormat("filterColumn={0}, fillBoth={1}", filterColumn, fillBoth);

            // Stored before the worker starts because bwFillChecks_DoWork reads the column from
            // this field, not from its argument. Insert and modify also reuse it to reapply the
            // current filter after a reload.
            this.iFilterColumn = filterColumn;
            // fillBoth travels as the worker argument. True reloads cheques and banks from the
            // database; false only rebuilds the list from the cached dictionaries.
            this.bwFillChecks.RunWorkerAsync(fillBoth);

            // The loading box opened here is closed by bw_RunWorkerCompleted, which both workers
            // share.
            this.ShowLoadingForm(fillBoth ? "A preencher a lista de cheques..." : "A filtrar a lista de cheques...");

        }//FillChecksListView

        #endregion Private Members

        #region Events

        /// <summary>
        /// Event notifying that the checks have changed.
        /// </summary>
        public static event ChecksUpdatedHandler ChecksUpdated;
        /// <summary>
        /// The event is static, so every subscriber hears changes from any instance of this form.
        /// </summary>
        public delegate void ChecksUpdatedHandler(object sender, System.EventArgs e);

        /// <summary>
        /// sender is passed through so listeners can tell which form made the change.
        /// </summary>
        protected virtual void OnChecksUpdated(object sender) {

            // No subscribers leaves the event null, so it is raised only when someone listens.
            if ( ChecksUpdated != null ) {
                ChecksUpdated(sender, EventArgs.Empty);
            }

        }//OnChecksUpdated

        #endregion Events

        #region Form Events

        /// <summary>
        /// About form load events handler.
        /// Note that this is executed AFTER the base form load event handler.
        /// </summary>
        private void SRChecksManager_Load(object sender, EventArgs e) {

            this.log.Info("Calling SRChecksManager.");

            //-------------------------------------
            // Definição dos itens do filtro
            //-------------------------------------
            foreach ( ColumnHeader columnHeader in this.lvChecks.Columns ) {

                // Combo entries are added in list column order, so combo index i maps to
                // FilterOptions value i + 1. Reordering the columns also changes what each filter
                // option searches.
                this.tscbFilterBy.Items.Add(columnHeader.Text);

            }//foreach

            // Guarded so an empty column set leaves the combo unselected instead of setting index
            // 0 on an empty list.
            if ( this.lvChecks.Columns.Count > 0 ) {
                // Index 0 is the first column, so a later filter without a new choice searches the
                // number column.
                this.tscbFilterBy.SelectedIndex = 0;
            }//if

            //-------------------------------------
            // Vamos preencher os dados da ListView
            //-------------------------------------
            this.FillChecksListView((int)FilterOptions.NoFilter, true);

            //-------------------------------------
            // Ordenar a ListViex
            //-------------------------------------
            this.listViewSortManager1.Sort(0);

        }//SRChecksManager_Load

        /// <summary>
        /// Form closing event handler.
        /// </summary>
        private void SRChecksManager_FormClosing(object sender, FormClosingEventArgs e) {

            //-------------------------------------
            // Caso esta form tenha sido aberta em modo modal, 
            // devolvemos o valor do retorno da operação, para o seu caller efectuar refresh dos dados.
            // Caso esta form tenha sido aberta em modo não modal, não é necessário fazer nada, 
            // uma vez que esta form comunica com o seu caller apenas através de eventso.
            //-------------------------------------
            if ( this.Modal ) {
                // A modal caller reads DialogResult to decide whether to refresh. Non-modal
                // callers rely on ChecksUpdated instead.
                this.DialogResult = this.retValue;
            }//if

        }//SRChecksManager_FormClosing

        /// <summary>
        /// Toolstrip toolbutton insert check click handler.
        /// </summary>
        private void tsbtnInsertCheck_Click(object sender, EventArgs e) {

            using ( SRCheck frm = new SRCheck() ) {

                if ( frm.ShowDialog(this) == DialogResult.OK ) {

                    //-------------------------------------
                    // Vamos forçar a actualização dos dados 
                    //-------------------------------------
                    this.FillChecksListView(this.iFilterColumn, true);
                    // Marks the data as changed for a modal caller, which refreshes on close.
                    this.retValue = DialogResult.OK;

                    // A modal caller already learns of the change through DialogResult, so the
                    // event is raised only when non-modal.
                    if ( !base.Modal ) {
                        this.OnChecksUpdated(this);
                    }//if

                }//if

            }//using

        }//tsbtnInsertCheck_Click

        /// <summary>
        /// Toolstrip toolbutton check modify click handler.
        /// </summary>
        private void tsbtnModifyCheck_Click(object sender, EventArgs e) {

            //-------------------------------------
            // Caso o utilizador não tenha selecionado nenhum item informamos que tem de selecionar o cheque a modificar 
            //-------------------------------------

            if ( this.lvChecks.SelectedItems.Count <= 0 ) {
                MessageBox.Show(this, "Necessita de selecionar o cheque a modificar.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }//if

            //-------------------------------------
            // Caso o utilizador tenha mais do que um item seleccionado informamos que so pode modificar um cheque de cada vez
            //-------------------------------------
            if ( this.lvChecks.SelectedItems.Count > 1 ) {
                MessageBox.Show(this, "Só pode modificar um cheque de cada vez.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }//if

            //-------------------------------------
            // Modificar o cheque selecionado
            //-------------------------------------
            using ( SRCheck frm = new SRCheck(this.dicChecks[this.lvChecks.SelectedItems[0].Name])) {

                if ( frm.ShowDialog(this) == DialogResult.OK ) {

                    //-------------------------------------
                    // Vamos forçar a actualização dos dados 
                    //-------------------------------------
                    this.FillChecksListView(this.iFilterColumn, true);
                    this.retValue = DialogResult.OK;

                    if ( !base.Modal ) {
                        this.OnChecksUpdated(this);
                    }//if

                }//if

            }//using

        }//tsbtnModifyCheck_Click

        /// <summary>
        /// Toolstrip toolbutton check remove click handler.
        /// </summary>
        private void tsbtnRemoveCheck_Click(object sender, EventArgs e) {

            //-------------------------------------
            // Caso o utilizador não tenha selecionado nenhum item informamos que tem de seleccionar o cheque a remover 
            //-------------------------------------

            if ( this.lvChecks.SelectedItems.Count == 0 ) {
                MessageBox.Show(this, "Necessita de selecionar o cheque a remover.", this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }//if

            //-------------------------------------
            //  Pedir a confirmação para remover todos de uma vez
            //-------------------------------------
            if ( MessageBox.Show(this, "Tem a certeza que deseja remover o(s) cheque(s)", this.Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes ) {

                return;

            }//if

            //-------------------------------------
            // Remover o cheque selecionado
            //-------------------------------------
            this.bwRemoveChecks.RunWorkerAsync();

            // The box closes in bw_RunWorkerCompleted once every selected cheque has been
            // processed.
            this.ShowLoadingForm("A remover o(s) cheque(s)...");

        }//tsbtnRemoveCheck_Click

        /// <summary>
        /// Toolstrip toolbutton help click handler.
        /// </summary>
        private void tsbtnHelp_Click(object sender, EventArgs e) {

        }//tsbtnHelp_Click

        /// <summary>
        /// Toolstrip toolbutton filter click handler.
        /// </summary>
        private void tsbtnFilter_Click(object sender, EventArgs e) {

            //-------------------------------------
            // Validação do filtro
            //-------------------------------------  
            if ( this.tstxtFilter.Text.Trim().Length == 0 ) {

                MessageBox.Show(this, "Precisa de especificar o filtro a aplicar."
                    , this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;

            }//if

            //-------------------------------------
            // Fills the checks list view filtered by the filter text and filter column
            //-------------------------------------
            this.FillChecksListView(this.tscbFilterBy.SelectedIndex + 1, false);

        }//tsbtnFilter_Click

        /// <summary>
        /// Toolstrip toolbutton clear filter click handler.
        /// </summary>
        private void tsbtnClearFilter_Click(object sender, EventArgs e) {

            this.FillChecksListView((int)FilterOptions.NoFilter, false);

        }//tsbtnClearFilter_Click

        #endregion Form Events

        #region Background Events

        /// <summary>
        /// Background work event handler for lazy popolating the form fields.
        /// </summary>
        private void bwFillChecks_DoWork(object sender, DoWorkEventArgs e) {
            if (RunOnFormThread(bwFillChecks_DoWork, sender, e)) return;

            BackgroundWorker bw = (BackgroundWorker)sender;

            if ( bw.CancellationPending ) {
                e.Cancel = true;
                return;
            }//if

            // The argument is always the bool passed by FillChecksListView.
            bool fillBoth = (bool)e.Argument;

            try {

                if ( fillBoth ) {

                    this.log.Info("Filling SRChecksManager.");

                    IBLCheque blCheque = new BLCheque();
                    IBLBanco blBanco = new BLBanco();

                    //-------------------------------------
                    // Vamos buscar todos os dados
                    //-------------------------------------
                    ArrayList checks = blCheque.GetAllObjects();

                    //-------------------------------------
                    // Limpar o dicionário actual e preenche-lo
                    //-------------------------------------
                    this.dicChecks.Clear();
                    this.dicBanks.Clear();

                    foreach ( ICheque check in checks ) {

                        // The key is ChequeID as a string, the same value stored in
                        // ListViewItem.Name. Modify, remove and print look cheques up by
                        // item.Name, so both must keep this form. A repeated ChequeID would make
                        // Add throw and send the load to the generic catch.
                        this.dicChecks.Add(check.ChequeID.ToString(), check);

                        //-------------------------------------
                        // Vamos preencher o banco de cada cheque em memória para agilizar 
                        //-------------------------------------
                        if ( !this.dicBanks.ContainsKey(check.BancoID) ) {

                            // Each bank is fetched once per distinct BancoID. For example, 50
                            // cheques spread over 3 banks cost 3 bank queries, not 50.
                            IBanco banco = blBanco.GetBancoByID(check.BancoID);

                            this.dicBanks.Add(check.BancoID, banco);

                        }//if

                    }//foreach

                    this.log.DebugFormat("Added {0} checks filling unit data.", this.dicChecks.Count);
                    this.log.DebugFormat("Added {0} checks banks filling unit data.", this.dicBanks.Count);

                }//if

                //-------------------------------------
                // Vamos limpar os items da lista
                //-------------------------------------
                this.lvChecks.Items.Clear();

                //-------------------------------------
                // Vamos preencher a lista com os cheques que passam o filtro 
                //-------------------------------------
                this.lvChecks.BeginUpdate();

                foreach ( KeyValuePair<string, ICheque> pair in this.dicChecks ) {

                    bool show = false;

                    //Cria uma expressão regular que vai ser utilizada para aceitar palavras dentro de 
                    //uma frase
                    Regex teste = this.iFilterColumn == (int)FilterOptions.NoFilter ? null : new Regex(this.tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);

                    //-------------------------------------
                    // Vai efectuar o filtro
                    //-------------------------------------
                    switch ( this.iFilterColumn ) {

                        // With no filter every cached cheque is shown and the pattern is not used.
                        case (int)FilterOptions.NoFilter:
                            show = true;
                            break;

                        case (int)FilterOptions.NumberFilter:
                            show = teste.IsMatch(pair.Value.Numero);
                            break;

                        case (int)FilterOptions.BearerFilter:
                            show = teste.IsMatch(pair.Value.Titular);
                            break;

                        case (int)FilterOptions.DateFilter:
                            // The pattern is matched against the displayed text, not the raw date,
                            // so a pattern like "Vitalicio" finds cheques whose Data is
                            // DateTime.MinValue. Keep it in step with the Data sub-item below.
                            show = teste.IsMatch(pair.Value.Data == DateTime.MinValue ? "Vitalicio" : pair.Value.Data.ToShortDateString());
                            break;

                        case (int)FilterOptions.BankFilter:
                            // Relies on every cheque's BancoID having an entry in dicBanks, which
                            // the full load guarantees.
                            show = teste.IsMatch(this.dicBanks[pair.Value.BancoID].Nome);
                            break;

                        case (int)FilterOptions.ValueFilter:
                            // A negative Valor shows as "Sem Valor". Otherwise the pattern sees
                            // the same "€ {0}" text the list shows, with the number formatted by
                            // the current culture.
                            show = teste.IsMatch(pair.Value.Valor < 0 ? "Sem Valor" : string.Format("€ {0}", pair.Value.Valor));
                            break;

                        case (int)FilterOptions.ReceptionDateFilter:
                            show = teste.IsMatch(pair.Value.DataRecepcao.ToShortDateString());
                            break;

                        case (int)FilterOptions.DeliverDateFilter:
                            // DataEntrega equal to DateTime.MinValue means not delivered and is
                            // searched as "Não foi Entregue", matching the displayed cell.
                            show = teste.IsMatch(pair.Value.DataEntrega == DateTime.MinValue ? "Não foi Entregue" : pair.Value.DataEntrega.ToShortDateString());
                            break;

                        case (int)FilterOptions.NotesFilter:
                            show = teste.IsMatch(pair.Value.Obs);
                            break;


                    }//switch

                    if ( show ) {

                        ListViewItem lvitem = new ListViewItem(pair.Value.Numero);

                        // Name carries the ChequeID key into dicChecks. Every handler that acts on
                        // a selected row depends on it.
                        lvitem.Name = pair.Value.ChequeID.ToString();

                        // Sub-items are added in column order. The filter switch and the sorter
                        // types set in the constructor assume this order.
                        lvitem.SubItems.Add(pair.Value.Titular);
                        lvitem.SubItems.Add(pair.Value.Data == DateTime.MinValue ? "Vitalicio" : pair.Value.Data.ToShortDateString());
                        lvitem.SubItems.Add(this.dicBanks[pair.Value.BancoID].Nome);
                        lvitem.SubItems.Add(pair.Value.Valor < 0 ? "Sem Valor" : string.Format("€ {0}", pair.Value.Valor));
                        lvitem.SubItems.Add(pair.Value.DataRecepcao.ToShortDateString());
                        lvitem.SubItems.Add(pair.Value.DataEntrega == DateTime.MinValue ? "Não foi Entregue" : pair.Value.DataEntrega.ToShortDateString());
                        lvitem.SubItems.Add(pair.Value.Obs);

                        this.lvChecks.Items.Add(lvitem);

                    }//if

                }//foreach

            }//try
            #region Exception Handling
            catch ( CannotConnectException ex ) {

                this.log.Error("Unable to connect to the database.", ex);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar."
                    , this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }//catch CannotConnectException
            catch ( Exception ex ) {

                this.log.Error("Unknown exception caught filling checksmanager data.", ex);

                //-------------------------------------
                // Como provavelmente correu mal, destruímos a nossa box de loading.
                //-------------------------------------
                this.CloseLoadingForm();

                ExceptionMessageBox.Show(this, "Unknown exception caught filling checksmanager data.", this.Text, ex);

            }//catch Exception
            #endregion Exception Handling
            finally {

                // Matches the BeginUpdate above so list drawing resumes even after an exception.
                this.lvChecks.EndUpdate();
                
            }//finally

        }//bwFillChecks_DoWork

        /// <summary>
        /// Background work event handler for removing the selected checks.
        /// </summary>
        private void bwRemoveChecks_DoWork(object sender, DoWorkEventArgs e) {
            if (RunOnFormThread(bwRemoveChecks_DoWork, sender, e)) return;

            bool refresh = false;

            try {

                this.lvChecks.BeginUpdate();

                //-------------------------------------
                // Fazer um ciclo com o total de items que o utilizador informou que ia eliminar
                //-------------------------------------
                foreach ( ListViewItem item in this.lvChecks.SelectedItems ) {

                    try {

                        //-------------------------------------
                        // Vamos eliminar o cheque
                        //-------------------------------------
                        IBLCheque blCheque = new BLCheque(this.dicChecks[item.Name]);

                        //-------------------------------------
                        // Eliminar
                        //-------------------------------------
                        blCheque.Delete();

                        //-------------------------------------
                        // Remover da lista base 
                        //-------------------------------------
                        this.dicChecks.Remove(item.Name);

                        this.lvChecks.Items.Remove(item);

                        // Any single successful delete makes a modal caller refresh, even if other
                        // deletes fail.
                        this.retValue = DialogResult.OK;

                        refresh = true;

                    }//try
                    catch ( CannotConnectException ) {
                        // Rethrown so the outer catch handles a lost connection once and the loop
                        // stops for the remaining items. The other exceptions only skip the
                        // current cheque.
                        throw;
                    }//catch CannotConnectException
                    catch ( NotDeletedException ex ) {

                        this.log.Error("Unable to delete Unit.", ex);

                        // The dictionary entry is still present here because Remove comes after
                        // Delete, so its number can be read for the message.
                        MessageBox.Show(this, string.Format("Não foi possivel remover o cheque '{0}', verifique se o cheque não está a ser usado."
                            , this.dicChecks[item.Name].Numero), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }//catch NotDeletedException
                    catch ( DBException ex ) {

                        this.log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'."
                            , ex.Message), ex);

                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'."
                            , ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }//catch DBException
                    catch ( Exception ex ) {

                        this.log.Error("Unknown exception caught removing the check data.", ex);

                        //  Como provavelmente correu mal, destruímos a nossa box de loading.
                        this.CloseLoadingForm();

                        ExceptionMessageBox.Show(this, "Unknown exception caught removing the check data.", this.Text, ex);

                    }//catch Exception

                }//foreach

            }//try
            catch ( CannotConnectException ex ) {

                this.log.Error("Unable to connect to the database.", ex);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar."
                    , this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }//catch CannotConnectException
            finally {

                this.lvChecks.EndUpdate();

                //  Limpar a lista base 
                if ( this.dicChecks.Count == 0 ) {
                    // Banks are dropped only when no cheques remain. Otherwise the cache keeps
                    // entries that may no longer be referenced.
                    this.dicBanks.Clear();
                }//if

                // Other windows are notified only when the form is non-modal and at least one
                // cheque was actually deleted.
                if ( !this.Modal ) {
                    if ( refresh ) {
                        this.OnChecksUpdated(this);
                    }//if
                }//if

            }//finally

        }//bwRemoveChecks_DoWork

        /// <summary>
        /// Generic background worker completed event handler.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {

            //-------------------------------------
            // Destruímos a box de loading
            //-------------------------------------
            this.CloseLoadingForm();

        }//bw_RunWorkerCompleted

        #endregion Background Events

        private void tsbtnPrint_Click(object sender, EventArgs e) {

            // Prints the selected rows, or every row currently listed when nothing is selected. A
            // filtered list therefore prints only the cheques that passed the filter.
            IList listViewItems = this.lvChecks.SelectedItems;

            if ( listViewItems.Count == 0 ) {
                listViewItems = this.lvChecks.Items;
            }

            // Reached only when the list itself is empty.
            if ( listViewItems.Count == 0 ) {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }//if

            List<object> data = new List<object>();

            foreach ( ListViewItem item in listViewItems ) {

                // Value is passed as Valor.ToString() without the "€" prefix or the "Sem Valor"
                // text the list uses. A negative value reaches the report as the number itself.
                data.Add(new ReportCheques(this.dicChecks[item.Name].Numero, this.dicChecks[item.Name].Titular,
                    this.dicChecks[item.Name].Data == DateTime.MinValue ? "Vitalicio" : this.dicChecks[item.Name].Data.ToShortDateString(),
                    this.dicBanks[this.dicChecks[item.Name].BancoID].Nome,
                    this.dicChecks[item.Name].Valor.ToString(), 
                    this.dicChecks[item.Name].DataRecepcao.ToShortDateString(), 
                    this.dicChecks[item.Name].DataEntrega == DateTime.MinValue ? "Não foi Entregue" : this.dicChecks[item.Name].DataEntrega.ToShortDateString(), 
                    this.dicChecks[item.Name].Obs));
            }//foreach

            FrmGlobalReports frm = new FrmGlobalReports(ReportFactory.ReportFiles.ChecksList, data);

            // Shown non-modally with this form as owner, so the manager stays usable while the
            // report is open.
            frm.Show(this);

        }//tsbtnPrint_Click

    }//SRChecksManager

}//CynoTro.Receipts.Checks
