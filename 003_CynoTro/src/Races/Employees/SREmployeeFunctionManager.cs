/*
 * Manages the employees assigned to one race and their function in it, in a list that can be
 * filled, filtered by regular expression, edited, removed from and printed. A full fill loads the
 * race's employee-function records and caches each record under its composite key, plus each
 * distinct employee and function it refers to, in three dictionaries. Filtering and printing reuse
 * those caches without going back to the data layer, and each list row's Name holds the composite
 * key that leads back to its record. Loading and removal run through background workers whose
 * shared completion handler closes the loading form opened by the caller. The form's dialog result
 * reports whether any insert, modify or removal succeeded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using log4net;

using SRAnalysis.Reports;
using SRAnalysis.Reports.TiposDados;

using SRBL.Provas;
using SRBL.RecursosHumanos;

using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Provas;
using SRODL.Interfaces.RecursosHumanos;

using CynoTro.Logger;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;


namespace CynoTro.Races.Employees
{
    public partial class SREmployeeFunctionManager : LoadForm
    {
        #region Variable Declaration

        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Starts as Cancel and becomes OK after any successful insert, modify or removal;
        /// FormClosing copies it to DialogResult when the form is modal.
        /// </summary>
        private DialogResult retValue;

        /// <summary>
        /// 0 means no filter, 1 matches the employee name and 2 the function description; it is
        /// kept in a field because the fill worker reads it from here rather than from its
        /// argument.
        /// </summary>
        private int iFilterColumn;
        private IProva pRace;
        /// <summary>
        /// Keyed by PessoaID, an underscore and FuncaoID, so employee 12 with function 3 is stored
        /// under "12_3"; the same key is each list row's Name.
        /// </summary>
        private Dictionary<string, IFuncaoProva> dicRaceEmployeeFunction;
        /// <summary>
        /// Employee and function caches, keyed by ID, so each distinct employee or function is
        /// fetched once per full fill however many records share it.
        /// </summary>
        private Dictionary<int, IFuncionario> dicRaceEmployees;
        private Dictionary<int, IFuncao> dicFunctions;

        #endregion Variable Declaration

        #region Constructors
        public SREmployeeFunctionManager(IProva race)
        {
            this.InitializeComponent();

            this.dicRaceEmployeeFunction = new Dictionary<string, IFuncaoProva>();
            this.dicRaceEmployees = new Dictionary<int, IFuncionario>();
            this.dicFunctions = new Dictionary<int, IFuncao>();
            this.pRace = race;

            retValue = DialogResult.Cancel;
            // The first two sort slots use the logical string sorter.
            listViewSortManager1.Sorters = new Type[] { typeof(ListViewStringLogicalSort), typeof(ListViewStringLogicalSort), null, null };
        } 
        #endregion Constructors

        #region Methods

        /// <summary>
        /// With fillBoth true the caches are rebuilt from the data layer before the list is
        /// refilled; with false only the list is rebuilt from the existing caches, which is what
        /// filtering and clearing the filter use.
        /// </summary>
        private void FillEmployeeFunctionData(int filterColumn, bool fillBoth)
        {
            log.DebugFormat("filterColumn={0} & fillBoth={1}", filterColumn, fillBoth);

            this.iFilterColumn = filterColumn;

            // Do work in bwFillEFMData
            bwFillEFMData.RunWorkerAsync(fillBoth);

            // Show LoadForm while filling data
            ShowLoadingForm(fillBoth ? "A preencher a lista de empregados..." : "A filtrar a lista de empregados...");
        } 
        #endregion Methods

        #region EventHandlers
        private void SREmployeeFunctionManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SREmployeeFunctionManager.");

            // The filter combo lists the column headers in column order, so combo index 0 is the
            // employee column and 1 the function column.
            foreach (ColumnHeader column in lvEFM.Columns)
            {
                tscbFilterBy.Items.Add(column.Text);
            }

            tscbFilterBy.SelectedIndex = 0;

            // The first fill loads everything with no filter applied.
            FillEmployeeFunctionData(0, true);

            listViewSortManager1.Sort(0);
        }

        private void SREmployeeFunctionManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Modal)
            {
                this.DialogResult = retValue;
            }

        }

        private void tsBtnInsertEmployeeFunction_Click(object sender, EventArgs e)
        {
            // The insert dialog gets only the race; after OK the caches are rebuilt so the new
            // record appears, keeping the current filter column.
            using (SREmployeeFunction sREmployeeFunction = new SREmployeeFunction(this.pRace))
            {
                if (sREmployeeFunction.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    FillEmployeeFunctionData(iFilterColumn, true);
                }
            }
        }

        private void tsBtnModifyEmployeeFunction_Click(object sender, EventArgs e)
        {
            if (lvEFM.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o(s) funcionário(s) a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Each selected row is turned back into its record through the composite key in its
            // Name.
            IFuncaoProva[] selectedFuncoes = new IFuncaoProva[lvEFM.SelectedItems.Count];

            for (int i = 0; i < lvEFM.SelectedItems.Count; i++)
            {
                selectedFuncoes[i] = this.dicRaceEmployeeFunction[lvEFM.SelectedItems[i].Name];
            }

            // A single selection opens the dialog in individual modify mode, more than one in
            // multiple modify mode, each over the same array of records.
            using (SREmployeeFunction sREmployeeFunction = new SREmployeeFunction((selectedFuncoes.Length == 1 ? SREmployeeFunction.EmployeeFunctionFormOpenType.INDIVIDUAL_MODIFY : SREmployeeFunction.EmployeeFunctionFormOpenType.MULTIPLE_MODIFY), this.pRace, selectedFuncoes))
            {
                if (sREmployeeFunction.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    FillEmployeeFunctionData(iFilterColumn, true);
                }
            }
        }

        private void tsBtnRemoveEmployeeFunction_Click(object sender, EventArgs e)
        {
            if (lvEFM.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o(s) funcionário(s) a apagar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The worker takes no argument and reads the current selection itself.
            this.bwRemoveEFM.RunWorkerAsync();

            // Show LoadForm while removing
            this.ShowLoadingForm("A remover o(s) funcionário(s)...");
        }

        private void tsBtnHelp_Click(object sender, EventArgs e)
        {

        }

        private void tsBtnFilter_Click(object sender, EventArgs e)
        {
            // Combo index i is list column i, which the fill tests as filter column i + 1.
            FillEmployeeFunctionData(tscbFilterBy.SelectedIndex + 1, false);
        }

        private void tsBtnClearFilter_Click(object sender, EventArgs e)
        {
            // Column 0 passes every record, and fillBoth false keeps the cached data, so this only
            // rebuilds the unfiltered list.
            FillEmployeeFunctionData(0, false);
        }

        private void bwFillEFMData_DoWork(object sender, DoWorkEventArgs e)
        {
            // The rest of the body runs only when RunOnFormThread returns false.
            if (RunOnFormThread(bwFillEFMData_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // FillEmployeeFunctionData passes the boolean as the worker argument, so this cast
            // matches what it was given.
            bool fillBoth = (bool)e.Argument;

            try
            {
                if (fillBoth)
                {
                    log.Info("Filling Employee Functions data.");

                    IBLFuncaoProva blFuncaoProva = new BLFuncaoProva();
                    IBLFuncionario blFuncionario = new BLFuncionario();
                    IBLFuncao blFuncao = new BLFuncao();

                    ArrayList alEFM = blFuncaoProva.GetFuncaoProvaByProvaID(this.pRace.PK_ID);

                    // The three caches are cleared together so no stale employee or function
                    // outlives the records that refer to it.
                    dicRaceEmployeeFunction.Clear();
                    dicRaceEmployees.Clear();
                    dicFunctions.Clear();

                    foreach (IFuncaoProva funcaoProva in alEFM)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(funcaoProva.PessoaID);
                        sb.Append('_');
                        sb.Append(funcaoProva.FuncaoID);

                        // Two records with the same employee and function give the same key, and
                        // Add then throws, which ends in the generic exception handler.
                        this.dicRaceEmployeeFunction.Add(sb.ToString(), funcaoProva);

                        if (!this.dicRaceEmployees.ContainsKey(funcaoProva.PessoaID))
                        {
                            IFuncionario funcionario = blFuncionario.GetFuncionarioByID(funcaoProva.PessoaID);
                            this.dicRaceEmployees.Add(funcionario.PK_ID, funcionario);
                        }

                        if (!this.dicFunctions.ContainsKey(funcaoProva.FuncaoID))
                        {
                            IFuncao funcao = blFuncao.GetFuncaoByID(funcaoProva.FuncaoID);
                            this.dicFunctions.Add(funcao.PK_ID, funcao);
                        }
                    }

                    log.DebugFormat("Added {0} EmployeeFunctions filling EmployeeFunctions data.", this.dicRaceEmployeeFunction.Count);
                    log.DebugFormat("Added {0} Employees filling EmployeeFunctions data.", this.dicRaceEmployees.Count);
                    log.DebugFormat("Added {0} Functions filling EmployeeFunctions data.", this.dicFunctions.Count);
                }

                // The list is cleared on every fill, full or filtered, so only rows passing the
                // current filter remain.
                lvEFM.Items.Clear();
                lvEFM.BeginUpdate();

                foreach (KeyValuePair<String, IFuncaoProva> funcaoProva in dicRaceEmployeeFunction)
                {
                    bool passFilter = false;
                    // The filter text is used as a case-insensitive pattern; text that is not a
                    // valid pattern throws here and reaches the generic exception handler.
                    Regex regularExpression = this.iFilterColumn == 0 ? null : new Regex(tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);

                    switch (this.iFilterColumn)
                    {
                        case 0:
                            passFilter = true;
                            break;
                        case 1:
                            // Filter column 1 tests the employee name, matching the combo's first
                            // entry after the +1 shift in the filter button handler.
                            passFilter = regularExpression.IsMatch(dicRaceEmployees[funcaoProva.Value.PessoaID].Nome);
                            break;
                        case 2:
                            passFilter = regularExpression.IsMatch(dicFunctions[funcaoProva.Value.FuncaoID].FuncaoDescr);
                            break;
                    }

                    if (passFilter)
                    {
                        ListViewItem item = new ListViewItem(this.dicRaceEmployees[funcaoProva.Value.PessoaID].Nome);
                        // Storing the key in Name is what lets modify, remove and print recover
                        // the record from a row.
                        item.Name = funcaoProva.Key;
                        item.SubItems.Add(this.dicFunctions[funcaoProva.Value.FuncaoID].FuncaoDescr);

                        lvEFM.Items.Add(item);
                    }
                }
            }
            catch (CannotConnectException cce)
            {
                log.Error("Unable to connect to the database.", cce);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling employees functions data.", ex);

                // Close LoadForm
                this.CloseLoadingForm();

                // Closing the loading form first keeps it from standing over the error dialog; in
                // the other paths the completion handler closes it.
                ExceptionMessageBox.Show(this, "Unknown exception caught filling employees functions data.", this.Text, ex);
            }
            finally
            {
                lvEFM.EndUpdate();
            }
        }

        private void bwRemoveEFM_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwRemoveEFM_DoWork, sender, e)) return;
            try
            {
                lvEFM.BeginUpdate();

                foreach (ListViewItem item in lvEFM.SelectedItems)
                {
                    try
                    {
                        // The record to delete is found through the row's key; the dictionary
                        // entry and the row are dropped only after Delete returns.
                        IBLFuncaoProva blFP = new BLFuncaoProva(dicRaceEmployeeFunction[item.Name]);
                        blFP.Delete();

                        dicRaceEmployeeFunction.Remove(item.Name);
                        lvEFM.Items.Remove(item);

                        retValue = DialogResult.OK;
                    }
                    catch (CannotConnectException)
                    {
                        // A lost connection is rethrown so it ends the whole loop in the outer
                        // handler instead of being reported once per selected row.
                        throw;
                    }
                    catch (NotDeletedException nde)
                    {
                        log.Error("Unable to delete employee function.", nde);

                        // The entry is still in the dictionary here because removal comes after a
                        // successful Delete, so the name lookup still works.
                        MessageBox.Show(this, string.Format("Não foi possivel remover o funcionário '{0}', verifique se o funcionário não está a ser usado.",
                                        dicRaceEmployees[dicRaceEmployeeFunction[item.Name].PessoaID].Nome),
                                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (DBException dbe)
                    {
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbe.Message), dbe);

                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.",
                                        dbe.Message),
                                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Unknown exception caught removing EmployeeFunctions.", ex);

                        // Close LoadForm
                        this.CloseLoadingForm();

                        ExceptionMessageBox.Show(this, "Unknown exception caught removing EmployeeFunctions.", this.Text, ex);
                    }
                }
            }
            catch (CannotConnectException cce)
            {
                log.Error("Unable to connect to the database.", cce);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                lvEFM.EndUpdate();  // Finish the lvEFM's BeginUpdate()

                // Once no records remain, the employee and function caches are emptied as well;
                // otherwise they keep entries that a later full fill clears.
                if (this.dicRaceEmployeeFunction.Count == 0)
                {
                    this.dicRaceEmployees.Clear();
                    this.dicFunctions.Clear();
                }
            }
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Shared by both workers, so the loading form closes whether the fill or the removal
            // finished.
            CloseLoadingForm();
        }

        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            // Printing uses the selected rows, or every row in the list when none is selected, so
            // rows hidden by the filter are never printed.
            System.Collections.IList itemList = lvEFM.SelectedItems;

            if (itemList.Count == 0)
            {
                itemList = lvEFM.Items;
            }

            if (itemList.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<object> reportDataSource = new List<object>();

            foreach (ListViewItem item in itemList)
            {
                // Each printed line gets the employee name and function description through the
                // row's key and the two caches.
                reportDataSource.Add(
                    new ReportFuncionarios(
                        this.dicRaceEmployees[this.dicRaceEmployeeFunction[item.Name].PessoaID].Nome,
                        this.dicFunctions[this.dicRaceEmployeeFunction[item.Name].FuncaoID].FuncaoDescr
                   )
                 );
            }

            FrmGlobalReports frm = new FrmGlobalReports(pRace.Nome, ReportFactory.ReportFiles.Funcionários, reportDataSource);
            frm.Show(this);
        }
        #endregion EventHandlers
    }
}
