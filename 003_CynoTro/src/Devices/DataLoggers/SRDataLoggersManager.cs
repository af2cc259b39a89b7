/*
 * Lists data loggers and lets the user insert, modify, remove, filter and print them. A fill pass
 * loads every logger from the business layer into a dictionary keyed by its ID, caches each
 * distinct brand and protocol once, then rebuilds the list view; a filter-only pass skips the
 * reload and re-matches the cached loggers against a regex on one column. The fill and remove work
 * is started on background workers, but each DoWork handler first passes itself to RunOnFormThread
 * and returns when that reports true. The loading form shown after each start is closed by the
 * shared completion handler. Any successful change sets retValue to OK, which becomes the
 * DialogResult when the form is modal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using SRAnalysis.Reports;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using SRAnalysis.Reports.TiposDados;
using SRBL;
using SRBL.Dispositivos;
using SRBL.Protocolos;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces.Protocolos;

namespace CynoTro.Devices.DataLoggers
{
    public partial class SRDataLoggersManager : CynoTro.Base.SRBaseForm
    {
        #region private variables

        private readonly ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Starts as Cancel and turns OK after a confirmed insert or modify, or after any logger is
        /// deleted; copied into DialogResult on closing so a modal caller can tell whether data
        /// changed.
        /// </summary>
        DialogResult retValue;
        /// <summary>
        /// 0 means no filter; 1 to 4 select Name, Mark, Status and Protocol. The value is kept so
        /// that a refill after insert or modify reapplies the active filter.
        /// </summary>
        int iFilterColumn;
        /// <summary>
        /// Keyed by PK_ID as a string; the same key is stored in each ListViewItem.Name, which is
        /// how the handlers map rows back to their objects.
        /// </summary>
        private Dictionary<string, IDataLogger> dicDataLoggers;
        /// <summary>
        /// Brand cache keyed by MarcaID, filled with one lookup per distinct ID during a full load.
        /// </summary>
        private Dictionary<int, IMarca> dicDataLoggersMarks;
        private Dictionary<int, IProtocolo> dicDataLoggersProtocols;

        #endregion

        #region constructor

        public SRDataLoggersManager()
        {
            InitializeComponent();
            retValue = DialogResult.Cancel;

            dicDataLoggers = new Dictionary<string, IDataLogger>();
            dicDataLoggersMarks = new Dictionary<int, IMarca>();
            dicDataLoggersProtocols = new Dictionary<int, IProtocolo>();

            // One sorter per column; the array has four entries to match the four list view
            // columns.
            listViewSortManager1.Sorters = new Type[] { typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort), typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort), typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort), typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort) };
        }

        #endregion

        #region private methods

        /// <summary>
        /// iFilterColumn is set before the worker starts because DoWork reads it. fillBoth true
        /// reloads from the database; false only re-filters the cached dictionaries. RunWorkerAsync
        /// throws InvalidOperationException if the worker is still busy.
        /// </summary>
        private void FillDataLoggersListView(int filterColumn, bool fillBoth)
        {
            log.DebugFormat("filterColumn={0} e fillBoth={1}", filterColumn, fillBoth);

            iFilterColumn = filterColumn;
            bwFillDataLoggers.RunWorkerAsync(fillBoth);
            ShowLoadingForm(fillBoth ? "A preencher a lista de dataloggers..." : "A filtrar a lista de dataloggers...");
        }

        #endregion

        #region events

        private void SRDataLoggersManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SRDataLoggersManager.");

            // The combo items follow the column order, so combo index i corresponds to filter
            // column i + 1.
            foreach (ColumnHeader col in lvDataLoggers.Columns)
            {
                tscbFilterBy.Items.Add(col.Text);
            }

            tscbFilterBy.SelectedIndex = 0;

            // The first load fetches everything with no filter, then the list is sorted by the
            // name column.
            FillDataLoggersListView(0, true);

            listViewSortManager1.Sort(0);
        }

        private void SRDataLoggersManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DialogResult is only set for modal use; a modeless form just closes.
            if (this.Modal)
            {
                this.DialogResult = retValue;
            }
        }

        private void tsbtnInsertDataLogger_Click(object sender, EventArgs e)
        {
            using (SRDataLogger dataLogger = new SRDataLogger())
            {
                if (dataLogger.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    FillDataLoggersListView(iFilterColumn, true);
                }
            }
        }

        private void tsbtnModifyDataLogger_Click(object sender, EventArgs e)
        {
            if (lvDataLoggers.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o datalogger a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Selected rows are turned back into their logger objects. One selection opens the
            // editor in Modify mode, several in ModifyAll.
            IDataLogger[] objs = new IDataLogger[lvDataLoggers.SelectedItems.Count];

            for (int i = 0; i < lvDataLoggers.SelectedItems.Count; i++)
            {
                objs[i] = dicDataLoggers[lvDataLoggers.SelectedItems[i].Name];
            }

            using (SRDataLogger dataLogger =
                               new SRDataLogger(objs, (objs.Length == 1 ? SRDataLogger.DataLoggerFormOpenType.Modify
                                                                        : SRDataLogger.DataLoggerFormOpenType.ModifyAll)))
            {
                if (dataLogger.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    FillDataLoggersListView(iFilterColumn, true);
                }
            }
        }

        private void tsbtnRemoveDataLogger_Click(object sender, EventArgs e)
        {
            if (lvDataLoggers.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o datalogger a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Any answer other than Yes leaves every logger untouched.
            if (MessageBox.Show(this, "Tem a certeza que deseja remover o(s) datalogger(s)", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            bwRemoveDataLoggers.RunWorkerAsync();
            ShowLoadingForm("A remover o(s) datalogger(s)...");
        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {

        }

        private void tsbtnFilter_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty, but the untrimmed text is what later becomes
            // the regex.
            if (tstxtFilter.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Precisa de especificar o filtro a aplicar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The +1 skips 0, which means no filter: choosing "Marca" (combo index 1) gives filter
            // column 2, which matches on the brand.
            FillDataLoggersListView(tscbFilterBy.SelectedIndex+1, false);
        }

        private void tsbtnClearFilter_Click(object sender, EventArgs e)
        {
            // Column 0 with fillBoth false shows every cached logger again without querying the
            // database; the filter text itself is left as typed.
            FillDataLoggersListView(0, false);
        }
        private void tsbtnImportDataLoggerData_Click(object sender, EventArgs e)
        {
            using (SRDataLoggerImportData dataLoggerData = new SRDataLoggerImportData())
            {
                dataLoggerData.ShowDialog(this);
            }
        }

        private void bwFillDataLoggers_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwFillDataLoggers_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // The flag passed by FillDataLoggersListView decides between a full reload and a
            // filter-only pass.
            bool fillBoth = (bool)e.Argument;

            try
            {
                if (fillBoth)
                {
                    log.Info("Filling SRDataLoggersManager.");

                    IBLDataLogger blDataLoggers = new BLDataLogger();

                    IBLMarca blMarks = new BLMarca();
                    IBLProtocolo blProtocols = new BLProtocolo();

                    ArrayList loggers = blDataLoggers.GetAllObjects();

                    // All three caches are emptied before reloading, so an ID can only appear once
                    // per load; a repeated PK_ID would make Add throw.
                    dicDataLoggers.Clear();
                    dicDataLoggersMarks.Clear();
                    dicDataLoggersProtocols.Clear();

                    IMarca markData;
                    IProtocolo protocData;

                    //Coloca os dataloggers num hashtable, marcas num tabela de hash, protocolos numa hasttable.
                    foreach (IDataLogger o in loggers)
                    {
                        dicDataLoggers.Add(o.PK_ID.ToString(), o);

                        // A brand is fetched only the first time its ID is seen: ten loggers
                        // sharing two brands cost two GetMarcaByID calls.
                        if (!dicDataLoggersMarks.ContainsKey(o.MarcaID))
                        {
                            markData = blMarks.GetMarcaByID(o.MarcaID);
                            dicDataLoggersMarks.Add(o.MarcaID, markData);
                        }

                        if (!dicDataLoggersProtocols.ContainsKey(o.ProtocoloID))
                        {
                            protocData = blProtocols.GetProtocoloByID(o.ProtocoloID);
                            dicDataLoggersProtocols.Add(o.ProtocoloID, protocData);
                        }
                    }

                    log.DebugFormat("Added {0} dataloggers filling dataloggers data.", dicDataLoggers.Count);
                    log.DebugFormat("Added {0} dataloggers marks filling dataloggers data.", dicDataLoggersMarks.Count);
                    log.DebugFormat("Added {0} dataloggers protocols filling dataloggers data.", dicDataLoggersProtocols.Count);
                }

                // Rows are rebuilt from the dictionary on every pass, whether or not the data was
                // reloaded.
                lvDataLoggers.Items.Clear();

                lvDataLoggers.BeginUpdate();

                //Ciclo que controla os dataloggers existentes na tabela de hash e caso os que validarem como verdadeiro o filtro sao adicionados ao listview
                foreach (KeyValuePair<string, IDataLogger> par in dicDataLoggers)
                {

                    bool bMatches = false;

                    // The filter text is used as a case-insensitive regex pattern, so "a.c" also
                    // matches "abc". An invalid pattern throws ArgumentException, which the
                    // general handler below reports.
                    Regex txtRgx = iFilterColumn == 0 ? null : new Regex(tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);

                    switch (iFilterColumn)
                    {
                        case 0:
                            bMatches = true;
                            break;
                        case 1:
                            //Name
                            bMatches = txtRgx.IsMatch(par.Value.Designacao);
                            break;
                        case 2:
                            //Mark
                            bMatches = txtRgx.IsMatch(dicDataLoggersMarks[par.Value.MarcaID].MarcaValue);
                            break;
                        case 3:
                            //Status
                            bMatches = txtRgx.IsMatch(par.Value.Activo ? "Activo" : "Inactivo");
                            break;
                        case 4:
                            //Protocol
                            bMatches = txtRgx.IsMatch(dicDataLoggersProtocols[par.Value.ProtocoloID].Designacao);
                            break;
                    }

                    if (bMatches)
                    {
                        // The row name is set to the dictionary key so that modify, remove and
                        // print can look the logger up again.
                        ListViewItem lvi = new ListViewItem(par.Value.Designacao);
                        lvi.Name = par.Key;
                        lvi.SubItems.Add(dicDataLoggersMarks[par.Value.MarcaID].MarcaValue);
                        lvi.SubItems.Add(par.Value.Activo ? "Activo" : "Inactivo");
                        lvi.SubItems.Add(dicDataLoggersProtocols[par.Value.ProtocoloID].Designacao);
                        lvDataLoggers.Items.Add(lvi);
                    }
                }

            }
            catch (CannotConnectException err)
            {
                log.Error("Unable to connect to the database.", err);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception err)
            {
                // The general handler closes the loading form itself before showing the error
                // dialog; the completion handler calls CloseLoadingForm again afterwards.
                log.Error("Unknown exception caught filling datalogger data.", err);
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling datalogger data.", this.Text, err);
            }
            finally
            {
                // EndUpdate is in finally so the list view resumes drawing after a failed load
                // too.
                lvDataLoggers.EndUpdate();
            }
        }

        private void bwRemoveDataLoggers_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwRemoveDataLoggers_DoWork, sender, e)) return;
            try
            {
                lvDataLoggers.BeginUpdate();

                foreach (ListViewItem lvi in lvDataLoggers.SelectedItems)
                {
                    try
                    {
                        // The row and the dictionary entry are removed only after Delete returns,
                        // so a failed delete leaves both in place.
                        IBLDataLogger blDataLoggers = new BLDataLogger(dicDataLoggers[lvi.Name]);

                        blDataLoggers.Delete();

                        dicDataLoggers.Remove(lvi.Name);

                        lvDataLoggers.Items.Remove(lvi);

                        retValue = DialogResult.OK;
                    }
                    catch (CannotConnectException)
                    {
                        // A connection failure is rethrown so the outer handler ends the loop and
                        // shows a single message instead of one per selected logger.
                        throw;
                    }
                    catch (NotDeletedException err)
                    {
                        // The dictionary entry is still present here, since removal only happens
                        // after a successful delete, so its name can be shown.
                        log.Error("Unable to delete Unit.", err);
                        MessageBox.Show(this, string.Format("Não foi possivel remover o datalogger '{0}', verifique se o datalogger não está a ser usado.",
                                                                                dicDataLoggers[lvi.Name].Designacao), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (DBException err)
                    {
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", err.Message), err);
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.",
                                                                                err.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception err)
                    {
                        log.Error("Unknown exception caught removing datalogger data.", err);
                        CloseLoadingForm();
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing datalogger data.", this.Text, err);
                    }

                }
            }
            catch (CannotConnectException err)
            {
                log.Error("Unable to connect to the database.", err);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            finally
            {
                lvDataLoggers.EndUpdate();

                // When no loggers remain, the brand and protocol caches are emptied as well.
                if (dicDataLoggers.Count == 0)
                {
                    dicDataLoggersMarks.Clear();
                    dicDataLoggersProtocols.Clear();
                }
            }
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Shared by both workers; it closes the loading form opened after each RunWorkerAsync.
            CloseLoadingForm();
        }

        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            // Prints the selected rows, or every visible row when nothing is selected, so an
            // active filter limits the report.
            IList selItems = lvDataLoggers.SelectedItems;
            if (selItems.Count == 0)
                selItems = lvDataLoggers.Items;

            if (selItems.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<object> objs = new List<object>();

            // The report's status words are "Activa"/"Inactiva", unlike the "Activo"/"Inactivo"
            // shown in the list.
            foreach (ListViewItem lvi in selItems)
                objs.Add(new ReportDataloggers(
                                        dicDataLoggers[lvi.Name].Designacao,
                                        dicDataLoggersMarks[dicDataLoggers[lvi.Name].MarcaID].MarcaValue,
                                        dicDataLoggers[lvi.Name].Activo ? "Activa" : "Inactiva",
                                        dicDataLoggersProtocols[dicDataLoggers[lvi.Name].ProtocoloID].Designacao)
                        );

            // The report is opened modeless with this form as owner, so the manager stays usable
            // while it is open.
            FrmGlobalReports report = new FrmGlobalReports(ReportFactory.ReportFiles.ListReportDataloggers, objs);
            report.Show(this);
            return;
        }

        #endregion
    }
}
