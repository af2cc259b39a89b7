/*
 * Shows the pledges recorded for one race in a list, where each can be filtered, sent to a report
 * or printed as a ticket. On load a background fill puts every race into the race combo. "Mostrar"
 * then loads the selected race's pledges, with their cheques, pilots and units, into dictionaries
 * and renders the list from them. The filter buttons only re-render from those dictionaries,
 * matching a regular expression against one column. Each list row's Name is its pledge id, which
 * the print handlers use to find the pledge again in dicPledges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using log4net;

using CynoTro.Base;
using CynoTro.Logger;
using CynoTro.Utilities;
using CynoTro.Windows.Forms.Sorters;

using SRAnalysis.Reports;
using SRAnalysis.Reports.TiposDados;

using SRBL;
using SRBL.Dispositivos;
using SRBL.Pilotos;
using SRBL.Provas;
using SRBL.Recibos;

using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Pilotos;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Recibos;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.Exceptions.DAL;

namespace CynoTro.Receipts
{
    public class SRReceiptsManager : SRBaseForm
    {
        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// One printer object serves every ticket; its DevicePrinterName is set just before each
        /// print.
        /// </summary>
        private PrinterSupport.EpsonTMT88IV printer = new PrinterSupport.EpsonTMT88IV();

        /// <summary>
        /// Stays at Cancel in this code, so a modal caller always gets Cancel back from
        /// FormClosing.
        /// </summary>
        private DialogResult retValue;
        /// <summary>
        /// 0 means no filter. Values 1 to 9 pick the list column, in order, whose text the regex is
        /// tested against. bwFillReceipts_DoWork reads this because only fillBoth travels as the
        /// worker argument.
        /// </summary>
        private int iFilterColumn;

        /// <summary>
        /// Set before the worker starts and read by bwFillReceipts_DoWork to choose which branch
        /// runs.
        /// </summary>
        private ReceiptsFillType fillType;

        /// <summary>
        /// Races fills only the race combo. Receipts (re)loads or re-renders the pledge list.
        /// </summary>
        enum ReceiptsFillType
        {
            Races,
            Receipts
        };

        /// <summary>
        /// Keyed by CaucaoID as text, the same string stored in each ListViewItem.Name. A duplicate
        /// CaucaoID would make Add throw during a fill.
        /// </summary>
        Dictionary<string, ICaucao> dicPledges;
        /// <summary>
        /// Holds only cheques whose ChequeID is greater than zero; each id is fetched once per
        /// fill.
        /// </summary>
        Dictionary<int, ICheque> dicPledgeChecks;

        /// <summary>
        /// Keyed by vehicle id. After a full fill every cached pledge's vehicle has an entry,
        /// either the real pilot or a "Não Atribuido" placeholder, so lookups by VeiculoID in
        /// rendering don't miss.
        /// </summary>
        Dictionary<int, IPiloto> dicPilots;
        /// <summary>
        /// Never cleared, so units fetched for earlier races stay available on later fills.
        /// </summary>
        Dictionary<int, ISafetyBox> dicUnits;

        public SRReceiptsManager()
        {
            InitializeComponent();

            this.dicPledges = new Dictionary<string, ICaucao>();

            this.dicPledgeChecks = new Dictionary<int, ICheque>();

            this.dicUnits = new Dictionary<int, ISafetyBox>();

            this.dicPilots = new Dictionary<int, IPiloto>();

            this.retValue = DialogResult.Cancel;

            // One sorter per list column, in column order: number and vehicle as 64-bit integers,
            // date with the date sorter, and the other six as logical strings. Adding or moving a
            // column needs a matching change here.
            this.listViewSortManager1.Sorters =
                                                new Type[] {
                                                             typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt64Sorter),
                                                             typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt64Sorter),
                                                             typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                             typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                             typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                             typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewDataTimeSort),
                                                             typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                             typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                             typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                            };
        }

        #region Private Methods
        /// <summary>
        /// Stores the filter column and fill type in fields, starts the worker with fillBoth as its
        /// argument, then shows the loading form. RunWorkerAsync throws InvalidOperationException
        /// if a fill is still running.
        /// </summary>
        private void FillReceiptsListView(int filterColumn, bool fillBoth, ReceiptsFillType fillType)
        {
            log.DebugFormat("filterColumn={0}, fillBoth={1} and fillType={2}", filterColumn, fillBoth, Enum.GetName(fillType.GetType(), fillType));

            this.iFilterColumn = filterColumn;
            
            this.fillType = fillType;

            this.bwFillReceipts.RunWorkerAsync(fillBoth);

            ShowLoadingForm(fillBoth ? "A preencher a lista de recibos..." : "A filtrar a lista de recibos...");
        }
        #endregion

        #region Event Handlers
        private void SRReceiptsManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SRReceiptsManager.");
            // The filter combo lists the column headers in order, so its index plus one equals the
            // filter column number used in DoWork. For example, "Piloto" at index 2 gives column
            // 3, the pilot name.
            foreach (ColumnHeader ch in lvReceipts.Columns)
                this.tscbFilterBy.Items.Add(ch.Text);

            if (lvReceipts.Columns.Count > 0)
                this.tscbFilterBy.SelectedIndex = 0;

            // Only the race combo is filled here. The list stays empty until "Mostrar" loads a
            // race.
            FillReceiptsListView(0, true, ReceiptsFillType.Races);

            this.listViewSortManager1.Sort(0);
        }

        private void SRReceiptsManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DialogResult is set only for modal display; when shown modeless the form's result
            // isn't used.
            if (this.Modal)
                this.DialogResult = this.retValue;
        }

        private void tsbtnInsertReceipt_Click(object sender, EventArgs e)
        {
            Form f = null;

            // Reuses an already open SRReiceipt, bringing it forward, so only one is created from
            // here.
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(SRReiceipt))
                {
                    f = form;
                    break;
                }
            }

            if (f == null)
            {
                new SRReiceipt().Show(this);
            }
            else
            {
                f.BringToFront();
                f.Focus();
            }
        }

        private void tsbtnPrintReceipts_Click(object sender, EventArgs e)
        {
            // With no selection, every listed row goes to the report. Both collections fit IList,
            // so one loop handles either.
            System.Collections.IList selectedItems = this.lvReceipts.SelectedItems;

            if (selectedItems.Count == 0)
                selectedItems = this.lvReceipts.Items;

            if (selectedItems.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            List<object> lstReceipts = new List<object>();

            foreach (ListViewItem lvItem in selectedItems)
            {
                // Each row is rebuilt from the cached pledge rather than from the list text. A
                // negative SafetyBoxID prints a fixed no-unit text, otherwise the unit must be in
                // dicUnits. A negative ChequeID prints cash, otherwise the cheque must be in
                // dicPledgeChecks.
                lstReceipts.Add(new ReportRecibos(this.dicPledges[lvItem.Name].CaucaoID.ToString(),
                                                    this.dicPledges[lvItem.Name].VeiculoID.ToString(),
                                                    this.dicPilots[dicPledges[lvItem.Name].VeiculoID].Nome,
                                                    this.dicPledges[lvItem.Name].SafetyBoxID < 0 ? "Sem Unidade Atribuída" : this.dicUnits[this.dicPledges[lvItem.Name].SafetyBoxID].Designacao,
                                                    this.dicPledges[lvItem.Name].Original ? "Sim" : "Não",
                                                    this.dicPledges[lvItem.Name].Data.ToString(),
                                                    this.dicPledges[lvItem.Name].Valor.ToString(),
                                                    this.dicPledges[lvItem.Name].ChequeID < 0 ? "Numerário" : PledgeCheckComboBoxHelper.PledgeCheckDisplayHelper.GetFormatedPledgeCheck(this.dicPledgeChecks[this.dicPledges[lvItem.Name].ChequeID].Numero, this.dicPledgeChecks[this.dicPledges[lvItem.Name].ChequeID].Titular),
                                                    this.dicPledges[lvItem.Name].Contacto));
            }
            {
                // The listed pledges' race names the report: the combo may show a race picked after the list was filled.
                FrmGlobalReports grWithObjects = new FrmGlobalReports(tscbRaceFilter.Items.Cast<IProva>().First(p => p.PK_ID == this.dicPledges[((ListViewItem)selectedItems[0]).Name].ProvaID).Nome, ReportFactory.ReportFiles.ReceiptReport, lstReceipts);
                grWithObjects.Show(this);
            }
        }
        #endregion

        #region ToolStripButton Event Handlers
        private void tsbtnHelp_Click(object sender, EventArgs e)
        {
        }

        private void tsbtnShow_Click(object sender, EventArgs e)
        {
            this.FillReceiptsListView(this.iFilterColumn, true, ReceiptsFillType.Receipts);
        }

        private void tsbtnFilter_Click(object sender, EventArgs e)
        {
            if (tstxtFilter.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Precisa de especificar o filtro a aplicar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this.FillReceiptsListView(tscbFilterBy.SelectedIndex + 1, false, ReceiptsFillType.Receipts);
        }

        private void tsbtnClearFilter_Click(object sender, EventArgs e)
        {
            this.FillReceiptsListView(0, false, ReceiptsFillType.Receipts);
        }
        #endregion

        #region BackgroundWorker's Event Handlers

        private void bwFillReceipts_DoWork(object sender, DoWorkEventArgs e)
        {
            // The fill runs only when RunOnFormThread returns false; on true the handler returns
            // at once.
            if (RunOnFormThread(bwFillReceipts_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;

            // A cancelled worker reports Cancel and touches neither the combo nor the list.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                if (fillType == ReceiptsFillType.Races)
                {
                    // The data source is detached first because WinForms throws when Items is
                    // changed on a bound ComboBox.
                    this.tscbRaceFilter.ComboBox.DataSource = null;

                    this.tscbRaceFilter.Items.Clear();

                    var bl = new BLProva();

                    var lstRaces = bl.GetAllObjects();

                    if (lstRaces.Count > 0)
                    {
                        // Races are sorted by Nome before binding. With no races the combo is left
                        // unbound and empty.
                        lstRaces.Sort(new StringLogicalSorter("Nome", true));

                        this.tscbRaceFilter.ComboBox.DataSource = lstRaces;
                        this.tscbRaceFilter.ComboBox.DisplayMember = "Nome";
                        this.tscbRaceFilter.ComboBox.ValueMember = "PK_ID";
                    }
                    
                    log.DebugFormat("Added {0} marks filling receiptmanager data.", lstRaces.Count);
                }

                if (fillType == ReceiptsFillType.Receipts)
                {
                    // True only from "Mostrar" (and the initial load). Filter and clear pass
                    // false, so they re-render the dictionaries from the last load without
                    // querying the database.
                    bool fillData = (bool)e.Argument;

                    if (fillData)
                    {
                        log.Info("Filling Receipts data.");

                        var blPledge = new BLCaucao();
                        var blCheck = new BLCheque();
                        var blRaceParticipation = new BLParticipacaoProva();
                        var blPilot = new BLPiloto();
                        var blUnit = new BLSafetyBox();

                        // The race is whatever the combo shows now, so later report and ticket
                        // lookups use each pledge's ProvaID instead of this selection.
                        IProva prova = (IProva)tscbRaceFilter.SelectedItem;

                        System.Collections.ArrayList lstPledges = blPledge.GetCaucaoByProvaID(prova.PK_ID);

                        // Pledges, cheques and pilots (keyed by vehicle, whose pilot is the race's)
                        // are reset for the newly chosen race. Units stay cached across fills, and
                        // an id is fetched only when it is absent.
                        this.dicPledges.Clear();
                        this.dicPledgeChecks.Clear();
                        this.dicPilots.Clear();

                        foreach (ICaucao obj in lstPledges)
                        {
                            // The string key matches the ListViewItem.Name set during rendering.
                            this.dicPledges.Add(obj.CaucaoID.ToString(), obj);

                            // Only positive cheque ids are fetched, and a cheque shared by several
                            // pledges is fetched once.
                            if (obj.ChequeID > 0)
                            {
                                if(dicPledgeChecks.ContainsKey(obj.ChequeID) == false)
                                {
                                    ICheque check = blCheck.GetChequeByID(obj.ChequeID);
                                    this.dicPledgeChecks.Add(obj.ChequeID, check);
                                }
                            }
                            
                            // Pilots come from the race participation of the pledge's vehicle,
                            // looked up once per vehicle.
                            if (dicPilots.ContainsKey(obj.VeiculoID) == false)
                            {
                                IParticipacaoProva raceParticipation = blRaceParticipation.GetParticipacaoProvaByVeiculoID(prova.PK_ID, obj.VeiculoID);

                                if (raceParticipation != null && raceParticipation.PilotoID > 0)
                                {
                                    IPiloto pilot = blPilot.GetPilotoByID(raceParticipation.PilotoID);

                                    this.dicPilots.Add(obj.VeiculoID, pilot);
                                }
                                else
                                {
                                    // The placeholder, with id Int32.MinValue, keeps every vehicle
                                    // present in dicPilots for the filter and the list.
                                    this.dicPilots.Add(obj.VeiculoID, new Piloto(Int32.MinValue, "Não Atribuido", "", "", "", "", "", ""));
                                }
                            }

                            // Units are fetched only for positive ids not yet cached from this or
                            // an earlier fill.
                            if (obj.SafetyBoxID > 0 && this.dicUnits.ContainsKey(obj.SafetyBoxID) == false)
                            {
                                ISafetyBox unit = blUnit.GetSafetyBoxByID(obj.SafetyBoxID);
                                this.dicUnits.Add(obj.SafetyBoxID, unit);
                            }
                        }

                        log.DebugFormat("Added {0} pledges finling pledge data.", this.dicPledges.Count);
                        log.DebugFormat("Added {0} pledges checks filling pledge data.", this.dicPledgeChecks.Count);
                        log.DebugFormat("Added {0} units filling pledge data.", this.dicUnits.Count);
                    }

                    // The list is cleared on every Receipts fill, whether or not data was
                    // reloaded. EndUpdate in finally pairs with BeginUpdate.
                    this.lvReceipts.Items.Clear();

                    this.lvReceipts.BeginUpdate();

                    foreach (KeyValuePair<string, ICaucao> item in this.dicPledges)
                    {
                        bool filterLine = false;

                        // The filter text is used as a case-insensitive regex pattern, not as a
                        // literal. An invalid pattern throws ArgumentException, which the general
                        // catch reports.
                        System.Text.RegularExpressions.Regex rx = this.iFilterColumn == 0 ? null : new System.Text.RegularExpressions.Regex(this.tstxtFilter.Text,
                                                                                                            System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                                                                                                            System.Text.RegularExpressions.RegexOptions.Singleline);

                        // Each case tests the same text the list shows for that column. For
                        // example, case 7 tests "€ 50" for a Valor of 50, so the pattern "^€ 5"
                        // matches it.
                        switch (this.iFilterColumn)
                        {
                            case 0: filterLine = true; break;
                            case 1: filterLine = rx.IsMatch(item.Value.CaucaoID.ToString()); break;
                            case 2: filterLine = rx.IsMatch(item.Value.VeiculoID.ToString()); break;
                            case 3: filterLine = rx.IsMatch(this.dicPilots[item.Value.VeiculoID].Nome); break;
                            case 4: filterLine = rx.IsMatch(this.dicUnits.ContainsKey(item.Value.SafetyBoxID) ? this.dicUnits[item.Value.SafetyBoxID].Designacao : "Sem Unidade Atribuída"); break;
                            case 5: filterLine = rx.IsMatch(item.Value.Original ? "Sim" : "Não"); break;
                            case 6: filterLine = rx.IsMatch(item.Value.Data.ToString()); break;
                            case 7: filterLine = rx.IsMatch(string.Format("€ {0}", item.Value.Valor)); break;
                            case 8: filterLine = rx.IsMatch(item.Value.ChequeID < 0 ? "Numerário" : PledgeCheckComboBoxHelper.PledgeCheckDisplayHelper.GetFormatedPledgeCheck(this.dicPledgeChecks[item.Value.ChequeID].Numero, this.dicPledgeChecks[item.Value.ChequeID].Titular)); break;
                            case 9: filterLine = rx.IsMatch(item.Value.Contacto); break;
                        }

                        if (filterLine)
                        {
                            // The first column and the item's Name both hold the pledge id. Name
                            // is the key the print handlers use to read dicPledges.
                            ListViewItem lvItem = new ListViewItem(item.Value.CaucaoID.ToString());

                            lvItem.Name = item.Value.CaucaoID.ToString();
                            
                            lvItem.SubItems.Add(item.Value.VeiculoID.ToString());

                            lvItem.SubItems.Add(this.dicPilots[item.Value.VeiculoID].Nome);

                            // Any unit id not in dicUnits, including zero and negatives, shows the
                            // no-unit text.
                            lvItem.SubItems.Add(this.dicUnits.ContainsKey(item.Value.SafetyBoxID) ? this.dicUnits[item.Value.SafetyBoxID].Designacao : "Sem Unidade Atribuída");

                            lvItem.SubItems.Add(item.Value.Original ? "Sim" : "Não");

                            lvItem.SubItems.Add(item.Value.Data.ToString());

                            lvItem.SubItems.Add(string.Format("€ {0}", item.Value.Valor));

                            lvItem.SubItems.Add(item.Value.ChequeID < 0 ? "Numerário" : PledgeCheckComboBoxHelper.PledgeCheckDisplayHelper.GetFormatedPledgeCheck(this.dicPledgeChecks[item.Value.ChequeID].Numero, this.dicPledgeChecks[item.Value.ChequeID].Titular));

                            lvItem.SubItems.Add(item.Value.Contacto);

                            this.lvReceipts.Items.Add(lvItem);
                        }
                    }
                }
            }
            catch (CannotConnectException ex)
            {
                // Log the exception.
                log.Error("Unable to connect to the database.", ex);
                // Show a message to the user.
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // After the error is logged, the loading form is closed before the error box
                // appears. RunWorkerCompleted closes it again once the worker ends.
                log.Error("Unknown exception caught filling receipts data.", ex);

                this.CloseLoadingForm();

                CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught filling receipts data.", this.Text, ex);
            }
            finally
            {
                // Runs for success and for both handled failures, ending the update begun before
                // rendering.
                this.lvReceipts.EndUpdate();
            }
        }

        private void bwFillReceipts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Every fill ends here, so the loading form closes after success, cancellation or a
            // caught error.
            this.CloseLoadingForm();
        }
        #endregion

        private void imprimirTicketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the first selected row is printed; with nothing selected, nothing happens.
            if (this.lvReceipts.SelectedItems.Count <= 0)
                return;

            ListViewItem lvItem = this.lvReceipts.SelectedItems[0];

            // A missing or empty printer list stops here with a notice. The receipt is already
            // stored, so only the ticket is skipped.
            if (CynoTro.Properties.Settings.Default.TicketPrinters == null ||
                CynoTro.Properties.Settings.Default.TicketPrinters.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontradas impressoras configuradas, contudo o recibo foi guardado.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The pledge's own race: the combo may show a race picked after the list was filled.
            string raceName = this.tscbRaceFilter.Items.Cast<IProva>().First(p => p.PK_ID == this.dicPledges[lvItem.Name].ProvaID).Nome;

            // These fields come from the cached pledge.
            var pledgeNumber = this.dicPledges[lvItem.Name].CaucaoID.ToString();

            var vehicleID = this.dicPledges[lvItem.Name].VeiculoID.ToString();

            // A negative SafetyBoxID gives the no-unit text, otherwise the unit must already be in
            // dicUnits.
            var unit = this.dicPledges[lvItem.Name].SafetyBoxID < 0 ? "Sem Unidade Atribuída" : this.dicUnits[this.dicPledges[lvItem.Name].SafetyBoxID].Designacao;

            var dataString = this.dicPledges[lvItem.Name].Data.ToString();

            var valor = this.dicPledges[lvItem.Name].Valor.ToString();

            var contacto = this.dicPledges[lvItem.Name].Contacto;

            var announcements = new System.Collections.ArrayList();

            // A cash pledge lists its value. Otherwise the cheque and its bank are fetched from
            // the database here, not taken from dicPledgeChecks, and their number and bank name
            // are listed.
            if (this.dicPledges[lvItem.Name].Numerario)
            {
                announcements.Add(this.dicPledges[lvItem.Name].Valor.ToString());
            }
            else
            {
                BLCheque blCheque = new BLCheque();
                ICheque cheque = blCheque.GetChequeByID(this.dicPledges[lvItem.Name].ChequeID);

                BLBanco blBank = new BLBanco();
                IBanco bank = blBank.GetBancoByID(cheque.BancoID);

                announcements.Add(cheque.Numero);
                announcements.Add(bank.Nome);
            }

            // Only the first configured ticket printer is used.
            this.printer.DevicePrinterName = CynoTro.Properties.Settings.Default.TicketPrinters[0];
            this.printer.PrintReceipt(
                CynoTro.Properties.Settings.Default.TicketPrinterLogo,
                raceName,
                true,
                pledgeNumber,
                vehicleID,
                unit,
                valor,
                announcements,
                contacto,
                dataString
            );

            // The same data is printed a second time, differing only in the third argument, false
            // here against true above.
            this.printer.PrintReceipt(
              CynoTro.Properties.Settings.Default.TicketPrinterLogo,
              raceName,
              false,
              pledgeNumber,
              vehicleID,
              unit,
              valor,
              announcements,
              contacto,
              dataString
            );
        }

        /// <summary>
        /// Releases the designer container and its components, then lets the base form dispose.
        /// </summary>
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
        /// The column order here fixes both the filter numbers 1 to 9 and the sorter array from the
        /// constructor. The context menu items reuse the toolbar handlers, and the worker's DoWork
        /// and RunWorkerCompleted events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRReceiptsManager));
            this.cmsReceipt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrintReceipts = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirTicketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.gbReceipts = new System.Windows.Forms.GroupBox();
            this.lvReceipts = new System.Windows.Forms.ListView();
            this.chReceiptNumber = new System.Windows.Forms.ColumnHeader();
            this.chReceiptVehicle = new System.Windows.Forms.ColumnHeader();
            this.chReceiptPilot = new System.Windows.Forms.ColumnHeader();
            this.chReceiptUnit = new System.Windows.Forms.ColumnHeader();
            this.chReceiptOriginalPrinted = new System.Windows.Forms.ColumnHeader();
            this.chReceiptDate = new System.Windows.Forms.ColumnHeader();
            this.chReceiptValue = new System.Windows.Forms.ColumnHeader();
            this.chReceiptCheck = new System.Windows.Forms.ColumnHeader();
            this.chReceiptContact = new System.Windows.Forms.ColumnHeader();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.bwFillReceipts = new System.ComponentModel.BackgroundWorker();
            this.tscRM = new System.Windows.Forms.ToolStripContainer();
            this.tsReceipt = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertReceipt = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPrintReceipts = new System.Windows.Forms.ToolStripButton();
            this.tsReceiptSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.tsRaceFilter = new System.Windows.Forms.ToolStrip();
            this.tscbRaceFilter = new System.Windows.Forms.ToolStripComboBox();
            this.tsbtnShow = new System.Windows.Forms.ToolStripButton();
            this.tsReceiptFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.cmsReceipt.SuspendLayout();
            this.gbReceipts.SuspendLayout();
            this.tscRM.ContentPanel.SuspendLayout();
            this.tscRM.TopToolStripPanel.SuspendLayout();
            this.tscRM.SuspendLayout();
            this.tsReceipt.SuspendLayout();
            this.tsRaceFilter.SuspendLayout();
            this.tsReceiptFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsReceipt
            // 
            this.cmsReceipt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertReceipt,
            this.tsmiPrintReceipts,
            this.imprimirTicketToolStripMenuItem});
            this.cmsReceipt.Name = "cmsReceipt";
            this.cmsReceipt.Size = new System.Drawing.Size(162, 70);
            // 
            // tsmiInsertReceipt
            // 
            this.tsmiInsertReceipt.Name = "tsmiInsertReceipt";
            this.tsmiInsertReceipt.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertReceipt.Size = new System.Drawing.Size(161, 22);
            this.tsmiInsertReceipt.Text = "&Inserir";
            this.tsmiInsertReceipt.Click += new System.EventHandler(this.tsbtnInsertReceipt_Click);
            // 
            // tsmiPrintReceipts
            // 
            this.tsmiPrintReceipts.Name = "tsmiPrintReceipts";
            this.tsmiPrintReceipts.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.tsmiPrintReceipts.Size = new System.Drawing.Size(161, 22);
            this.tsmiPrintReceipts.Text = "Im&primir";
            this.tsmiPrintReceipts.Click += new System.EventHandler(this.tsbtnPrintReceipts_Click);
            // 
            // imprimirTicketToolStripMenuItem
            // 
            this.imprimirTicketToolStripMenuItem.Name = "imprimirTicketToolStripMenuItem";
            this.imprimirTicketToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.imprimirTicketToolStripMenuItem.Text = "Imprimir Ticket";
            this.imprimirTicketToolStripMenuItem.Click += new System.EventHandler(this.imprimirTicketToolStripMenuItem_Click);
            // 
            // gbReceipts
            // 
            this.gbReceipts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbReceipts.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.gbReceipts.Controls.Add(this.lvReceipts);
            this.gbReceipts.Location = new System.Drawing.Point(12, 7);
            this.gbReceipts.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbReceipts.Name = "gbReceipts";
            this.controlRenderer1.SetRenderMode(this.gbReceipts, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbReceipts.Size = new System.Drawing.Size(532, 277);
            this.gbReceipts.TabIndex = 0;
            this.gbReceipts.TabStop = false;
            this.gbReceipts.Text = "Lista de Recibos";
            // 
            // lvReceipts
            // 
            this.lvReceipts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvReceipts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chReceiptNumber,
            this.chReceiptVehicle,
            this.chReceiptPilot,
            this.chReceiptUnit,
            this.chReceiptOriginalPrinted,
            this.chReceiptDate,
            this.chReceiptValue,
            this.chReceiptCheck,
            this.chReceiptContact});
            this.lvReceipts.ContextMenuStrip = this.cmsReceipt;
            this.lvReceipts.FullRowSelect = true;
            this.lvReceipts.GridLines = true;
            this.lvReceipts.Location = new System.Drawing.Point(6, 19);
            this.lvReceipts.Name = "lvReceipts";
            this.lvReceipts.Size = new System.Drawing.Size(520, 231);
            this.lvReceipts.TabIndex = 0;
            this.lvReceipts.UseCompatibleStateImageBehavior = false;
            this.lvReceipts.View = System.Windows.Forms.View.Details;
            // 
            // chReceiptNumber
            // 
            this.chReceiptNumber.Text = "Número";
            this.chReceiptNumber.Width = 70;
            // 
            // chReceiptVehicle
            // 
            this.chReceiptVehicle.Text = "Veículo";
            // 
            // chReceiptPilot
            // 
            this.chReceiptPilot.Text = "Piloto";
            this.chReceiptPilot.Width = 200;
            // 
            // chReceiptUnit
            // 
            this.chReceiptUnit.Text = "Unidade";
            this.chReceiptUnit.Width = 80;
            // 
            // chReceiptOriginalPrinted
            // 
            this.chReceiptOriginalPrinted.Text = "Original Impresso";
            // 
            // chReceiptDate
            // 
            this.chReceiptDate.Text = "Data";
            this.chReceiptDate.Width = 100;
            // 
            // chReceiptValue
            // 
            this.chReceiptValue.Text = "Valor";
            this.chReceiptValue.Width = 100;
            // 
            // chReceiptCheck
            // 
            this.chReceiptCheck.Text = "Cheque";
            this.chReceiptCheck.Width = 150;
            // 
            // chReceiptContact
            // 
            this.chReceiptContact.Text = "Contacto";
            this.chReceiptContact.Width = 100;
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvReceipts;
            // 
            // bwFillReceipts
            // 
            this.bwFillReceipts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillReceipts_DoWork);
            this.bwFillReceipts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillReceipts_RunWorkerCompleted);
            // 
            // tscRM
            // 
            this.tscRM.BottomToolStripPanelVisible = false;
            // 
            // tscRM.ContentPanel
            // 
            this.tscRM.ContentPanel.Controls.Add(this.gbReceipts);
            this.tscRM.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscRM.ContentPanel.Size = new System.Drawing.Size(556, 296);
            this.tscRM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscRM.LeftToolStripPanelVisible = false;
            this.tscRM.Location = new System.Drawing.Point(0, 0);
            this.tscRM.Name = "tscRM";
            this.tscRM.RightToolStripPanelVisible = false;
            this.tscRM.Size = new System.Drawing.Size(556, 362);
            this.tscRM.TabIndex = 0;
            this.tscRM.Text = "toolStripContainer1";
            // 
            // tscRM.TopToolStripPanel
            // 
            this.tscRM.TopToolStripPanel.Controls.Add(this.tsReceipt);
            this.tscRM.TopToolStripPanel.Controls.Add(this.tsRaceFilter);
            this.tscRM.TopToolStripPanel.Controls.Add(this.tsReceiptFilter);
            // 
            // tsReceipt
            // 
            this.tsReceipt.Dock = System.Windows.Forms.DockStyle.None;
            this.tsReceipt.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsReceipt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertReceipt,
            this.tsbtnPrintReceipts,
            this.tsReceiptSep1,
            this.tsbtnHelp});
            this.tsReceipt.Location = new System.Drawing.Point(3, 0);
            this.tsReceipt.Name = "tsReceipt";
            this.tsReceipt.Size = new System.Drawing.Size(126, 39);
            this.tsReceipt.TabIndex = 0;
            // 
            // tsbtnInsertReceipt
            // 
            this.tsbtnInsertReceipt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnInsertReceipt.Image = CynoTro.Properties.Resources.InserirRecibo;
            this.tsbtnInsertReceipt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertReceipt.Name = "tsbtnInsertReceipt";
            this.tsbtnInsertReceipt.Size = new System.Drawing.Size(36, 36);
            this.tsbtnInsertReceipt.Text = "&Inserir";
            this.tsbtnInsertReceipt.Click += new System.EventHandler(this.tsbtnInsertReceipt_Click);
            // 
            // tsbtnPrintReceipts
            // 
            this.tsbtnPrintReceipts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnPrintReceipts.Image = CynoTro.Properties.Resources.Imprimir;
            this.tsbtnPrintReceipts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrintReceipts.Name = "tsbtnPrintReceipts";
            this.tsbtnPrintReceipts.Size = new System.Drawing.Size(36, 36);
            this.tsbtnPrintReceipts.Text = "Im&primir";
            this.tsbtnPrintReceipts.Click += new System.EventHandler(this.tsbtnPrintReceipts_Click);
            // 
            // tsReceiptSep1
            // 
            this.tsReceiptSep1.Name = "tsReceiptSep1";
            this.tsReceiptSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHelp.Image = CynoTro.Properties.Resources.Ajuda;
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new System.Drawing.Size(36, 36);
            this.tsbtnHelp.Text = "&Help";
            this.tsbtnHelp.Click += new System.EventHandler(this.tsbtnHelp_Click);
            // 
            // tsRaceFilter
            // 
            this.tsRaceFilter.Dock = System.Windows.Forms.DockStyle.None;
            this.tsRaceFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tscbRaceFilter,
            this.tsbtnShow});
            this.tsRaceFilter.Location = new System.Drawing.Point(396, 39);
            this.tsRaceFilter.Name = "tsRaceFilter";
            this.tsRaceFilter.Size = new System.Drawing.Size(160, 27);
            this.tsRaceFilter.TabIndex = 2;
            // 
            // tscbRaceFilter
            // 
            this.tscbRaceFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbRaceFilter.Name = "tscbRaceFilter";
            this.tscbRaceFilter.Size = new System.Drawing.Size(350, 23);
            // 
            // tsbtnShow
            // 
            this.tsbtnShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnShow.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnShow.Image")));
            this.tsbtnShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnShow.Name = "tsbtnShow";
            this.tsbtnShow.Size = new System.Drawing.Size(52, 19);
            this.tsbtnShow.Text = "Mostrar";
            this.tsbtnShow.Click += new System.EventHandler(this.tsbtnShow_Click);
            // 
            // tsReceiptFilter
            // 
            this.tsReceiptFilter.Dock = System.Windows.Forms.DockStyle.None;
            this.tsReceiptFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxtFilter,
            this.tslblFilterBy,
            this.tscbFilterBy,
            this.tsFilterSep1,
            this.tsbtnFilter,
            this.tsbtnClearFilter});
            this.tsReceiptFilter.Location = new System.Drawing.Point(129, 0);
            this.tsReceiptFilter.Name = "tsReceiptFilter";
            this.tsReceiptFilter.Size = new System.Drawing.Size(393, 25);
            this.tsReceiptFilter.TabIndex = 1;
            // 
            // tstxtFilter
            // 
            this.tstxtFilter.Name = "tstxtFilter";
            this.tstxtFilter.Size = new System.Drawing.Size(100, 25);
            this.tstxtFilter.Control.MinimumSize = new System.Drawing.Size(100, 0);
            // 
            // tslblFilterBy
            // 
            this.tslblFilterBy.Name = "tslblFilterBy";
            this.tslblFilterBy.Size = new System.Drawing.Size(61, 22);
            this.tslblFilterBy.Text = "&Filtrar Por:";
            // 
            // tscbFilterBy
            // 
            this.tscbFilterBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbFilterBy.Name = "tscbFilterBy";
            this.tscbFilterBy.Size = new System.Drawing.Size(121, 25);
            // 
            // tsFilterSep1
            // 
            this.tsFilterSep1.Name = "tsFilterSep1";
            this.tsFilterSep1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnFilter
            // 
            this.tsbtnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFilter.Image")));
            this.tsbtnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFilter.Name = "tsbtnFilter";
            this.tsbtnFilter.Size = new System.Drawing.Size(41, 22);
            this.tsbtnFilter.Text = "Filtrar";
            this.tsbtnFilter.Click += new System.EventHandler(this.tsbtnFilter_Click);
            // 
            // tsbtnClearFilter
            // 
            this.tsbtnClearFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnClearFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClearFilter.Image")));
            this.tsbtnClearFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearFilter.Name = "tsbtnClearFilter";
            this.tsbtnClearFilter.Size = new System.Drawing.Size(48, 22);
            this.tsbtnClearFilter.Text = "Limpar";
            this.tsbtnClearFilter.Click += new System.EventHandler(this.tsbtnClearFilter_Click);
            // 
            // SRReceiptsManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(556, 362);
            this.Controls.Add(this.tscRM);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRReceiptsManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.SingletonBehavior = true;
            this.Text = "Gestor de Recibos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRReceiptsManager_FormClosing);
            this.Load += new System.EventHandler(this.SRReceiptsManager_Load);
            this.cmsReceipt.ResumeLayout(false);
            this.gbReceipts.ResumeLayout(false);
            this.tscRM.ContentPanel.ResumeLayout(false);
            this.tscRM.TopToolStripPanel.ResumeLayout(false);
            this.tscRM.TopToolStripPanel.PerformLayout();
            this.tscRM.ResumeLayout(false);
            this.tscRM.PerformLayout();
            this.tsReceipt.ResumeLayout(false);
            this.tsReceipt.PerformLayout();
            this.tsRaceFilter.ResumeLayout(false);
            this.tsRaceFilter.PerformLayout();
            this.tsReceiptFilter.ResumeLayout(false);
            this.tsReceiptFilter.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Designer-held controls. lvReceipts rows carry the pledge id in Name, and tscbRaceFilter
        /// holds the IProva objects that the print handlers search by PK_ID.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripContainer tscRM;
        private System.Windows.Forms.ToolStrip tsReceipt;
        private System.Windows.Forms.ToolStripButton tsbtnInsertReceipt;
        private System.Windows.Forms.ToolStripButton tsbtnPrintReceipts;
        private System.Windows.Forms.ToolStripSeparator tsReceiptSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ToolStrip tsReceiptFilter;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripSeparator tsFilterSep1;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.Windows.Forms.GroupBox gbReceipts;
        private System.Windows.Forms.ListView lvReceipts;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ContextMenuStrip cmsReceipt;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertReceipt;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrintReceipts;
        private System.ComponentModel.BackgroundWorker bwFillReceipts;
        private System.Windows.Forms.ToolStrip tsRaceFilter;
        private System.Windows.Forms.ToolStripComboBox tscbRaceFilter;
        private System.Windows.Forms.ToolStripButton tsbtnShow;
        private System.Windows.Forms.ColumnHeader chReceiptNumber;
        private System.Windows.Forms.ColumnHeader chReceiptVehicle;
        private System.Windows.Forms.ColumnHeader chReceiptDate;
        private System.Windows.Forms.ColumnHeader chReceiptValue;
        private System.Windows.Forms.ColumnHeader chReceiptCheck;
        private System.Windows.Forms.ColumnHeader chReceiptContact;
        private System.Windows.Forms.ColumnHeader chReceiptOriginalPrinted;
        private System.Windows.Forms.ColumnHeader chReceiptUnit;
        private System.Windows.Forms.ColumnHeader chReceiptPilot;
        private System.Windows.Forms.ToolStripMenuItem imprimirTicketToolStripMenuItem;
    }
}
