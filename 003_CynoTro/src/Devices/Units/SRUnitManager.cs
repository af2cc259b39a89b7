/*
 * Loads units from the business layer into dictionaries, then fills the list view from those
 * dictionaries on a BackgroundWorker while a loading form is shown, optionally keeping only rows
 * whose chosen column matches a regex. Each list item's Name holds the unit's PK_ID as a string,
 * and every selection-based handler uses it to look the unit up in dicUnits. Brand and protocol
 * names shown in the rows come from dicUnitsMarks and dicUnitsProtocols, keyed by the unit's
 * MarcaID and ProtocoloID. Insert and modify open SRUnit dialogs and reload everything after OK.
 * Remove deletes the selected units one by one on a second worker, and printing turns the selected
 * rows, or all shown rows, into report rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SRBL;
using SRBL.Cartoes;
using SRBL.Dispositivos;
using SRBL.Protocolos;
using SRODL.Exceptions.DAL;
using CynoTro.Base;
using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Protocolos;
using SRODL.Interfaces;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces.Cartoes;
using SRODL.Interfaces.Protocolos;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;
using CynoTro.Utilities;
using SRAnalysis.Reports;
using SRAnalysis.Reports.TiposDados;
using log4net;

namespace CynoTro.Devices.Units
{
    public partial class SRUnitManager : SRBaseForm
    {
        private ISRLog log = SRLogManager.GetCommonLogger();
        /// <summary>
        /// Starts as Cancel and becomes OK after any successful insert, modify or delete; the
        /// closing handler passes it on as the dialog result only when the form was shown modally.
        /// </summary>
        DialogResult retValue;
        /// <summary>
        /// 0 means no filter; 1 to 9 select the list column (column index + 1) whose text is
        /// matched against the filter box.
        /// </summary>
        int iFilterColumn;

        /// <summary>
        /// Keyed by PK_ID as a string so it can be looked up directly with a ListViewItem's Name.
        /// </summary>
        Dictionary<string, ISafetyBox> dicUnits;
        /// <summary>
        /// These four card-related caches are never cleared, so their entries survive reloads and
        /// each unit's card groups are fetched only the first time that unit is seen.
        /// </summary>
        Dictionary<int, ArrayList> dicUnitCardGroup;
        Dictionary<int, IGrupoOperador> dicSIMGroups;
        Dictionary<int, ICartaoSIM> dicSIMCards;
        /// <summary>
        /// Keyed by ProtocoloID followed by ListaID as one string, e.g. protocol 1 and list 23 give
        /// "123".
        /// </summary>
        Dictionary<string, IListaConfiguracoes> dicUnitCardGroupConfig;
        Dictionary<int, IMarca> dicUnitsMarks;
        Dictionary<int, IProtocolo> dicUnitsProtocols;

        public SRUnitManager()
        {
            InitializeComponent();

            retValue = DialogResult.Cancel;

            dicUnits = new Dictionary<string, ISafetyBox>();
            dicUnitCardGroup = new Dictionary<int, ArrayList>();
            dicSIMGroups = new Dictionary<int, IGrupoOperador>();
            dicSIMCards = new Dictionary<int, ICartaoSIM>();
            dicUnitCardGroupConfig = new Dictionary<string, IListaConfiguracoes>();
            dicUnitsMarks = new Dictionary<int, IMarca>();
            dicUnitsProtocols = new Dictionary<int, IProtocolo>();

            // One sorter per column, in column order: ID and Baudrate sort as 64-bit integers, the
            // other seven columns use the logical string sorter.
            listViewSortManager1.Sorters = new Type[] {
                    typeof(ListViewInt64Sorter),
                    typeof(ListViewStringLogicalSort),
                    typeof(ListViewStringLogicalSort),
                    typeof(ListViewStringLogicalSort),
                    typeof(ListViewStringLogicalSort),
                    typeof(ListViewStringLogicalSort),
                    typeof(ListViewStringLogicalSort),
                    typeof(ListViewStringLogicalSort),
                    typeof(ListViewInt64Sorter)
            };
        }

        #region Private Methods

        private void FillUnitsListView(int filterColumn, bool fillBoth)
        {
            // Stores the column for the worker to read, because only fillBoth is passed as the
            // worker argument. fillBoth true reloads all data from the business layer; false only
            // rebuilds the rows from the cached dictionaries. The loading form opened here is
            // closed by bw_RunWorkerCompleted.
            log.DebugFormat("filterColumn={0} e fillBoth={1}", filterColumn, fillBoth);

            iFilterColumn = filterColumn;
            bwFillUnits.RunWorkerAsync(fillBoth);
            base.ShowLoadingForm((fillBoth) ? "A preencher a lista de unidades..." : "A filtrar a lista de unidades...");
        }

        #endregion

        #region Form Events

        private void SRUnitManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SRUnitsManager.");
            // Combo entries follow column order, so a selected index i maps to filter column i + 1
            // in tsbtnFilter_Click.
            foreach (ColumnHeader ch in lvUnits.Columns)
            {
                tscbFilterBy.Items.Add(ch.Text);
            }

            tscbFilterBy.SelectedIndex = 0;
            // First fill does a full load with no filter, then the list is sorted by the ID
            // column.
            FillUnitsListView(0, true);
            listViewSortManager1.Sort(0);
        }

        private void SRUnitManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (base.Modal)
                base.DialogResult = retValue;
        }

        #endregion

        #region Buttons Events

        private void tsbtnInsertUnit_Click(object sender, EventArgs e)
        {
                // After a successful insert the data is reloaded from the business layer while the
                // current filter column is kept.
                using (SRUnit frmUnit = new SRUnit())
                {
                    if (frmUnit.ShowDialog(this) == DialogResult.OK)
                    {
                        retValue = DialogResult.OK;
                        FillUnitsListView(iFilterColumn, true);
                    }
                }
        }

        private void tsbtnModifyUnit_Click(object sender, EventArgs e)
        {
            if (lvUnits.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a unidade a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Items are mapped back to units through their Name (PK_ID); a single selection opens
            // SRUnit in SEL_UNIT mode, several selections open it in SEL_UNIT_MASS mode.
            ISafetyBox[] arrSelectedUnits = new ISafetyBox[lvUnits.SelectedItems.Count];

            for (int i = 0; i < lvUnits.SelectedItems.Count; i++)
            {
                arrSelectedUnits[i] = dicUnits[lvUnits.SelectedItems[i].Name];
            }

            using (SRUnit frmUnit = new SRUnit(arrSelectedUnits, (arrSelectedUnits.Length == 1) ? SRUnit.UnitFormOpenType.SEL_UNIT : SRUnit.UnitFormOpenType.SEL_UNIT_MASS))
            {
                if (frmUnit.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    FillUnitsListView(iFilterColumn, true);
                }
            }
        }

        private void tsbtnRemoveUnit_Click(object sender, EventArgs e)
        {
            if (lvUnits.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a(s) unidade(s) a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Anything but Yes cancels; the actual deletion runs in bwRemoveUnits_DoWork, which
            // reads the current selection.
            if (MessageBox.Show(this, "Tem a certeza que deseja remover a(s) unidade(s)", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            bwRemoveUnits.RunWorkerAsync();
            base.ShowLoadingForm("A remover a(s) unidade(s)...");
        }

        private void tsbtnUnitSetConfig_Click(object sender, EventArgs e)
        {
            if (lvUnits.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a(s) unidade(s) a atribuir a(s) configuração(ões).", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // -1 marks that no protocol has been taken yet: the first selected unit sets
            // iProtocol, and any later unit with a different ProtocoloID sets boolMsg and stops
            // the scan. Example: selected protocols 2, 2, 5 stop at the third item.
            bool boolMsg = false;
            int iProtocol = -1;
            foreach (ListViewItem lvi in lvUnits.SelectedItems)
            {
                if (iProtocol == -1)
                {
                    iProtocol = dicUnits[lvi.Name].ProtocoloID;
                    continue;
                }

                if (iProtocol != dicUnits[lvi.Name].ProtocoloID)
                {
                    boolMsg = true;
                    break;
                }
            }

            if (boolMsg)
            {
                MessageBox.Show(this, "Para atribuir configurações a(s) unidade(s) necessitam de possuir o mesmo protocolo.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ISafetyBox[] arrSelectedUnits = new ISafetyBox[lvUnits.SelectedItems.Count];

            int il = 0;
            foreach (ListViewItem lvi in lvUnits.SelectedItems)
            {
                arrSelectedUnits[il++] = dicUnits[lvi.Name];
            }

            // All selected units share one protocol at this point, so the protocol of the first
            // selected unit stands for the whole selection.
            using (SRUnitSetConfig frmSetconfig = new SRUnitSetConfig(dicUnitsProtocols[dicUnits[lvUnits.SelectedItems[0].Name].ProtocoloID], arrSelectedUnits))
            {
                frmSetconfig.ShowDialog(this);
            }
        }

        private void tsbtnUnitShowPassword_Click(object sender, EventArgs e)
        {
            // Both the menu item and the button use CheckOnClick, so the clicked one has already
            // toggled itself; this mirrors that state onto the other one so both stay in step.
            if (sender is ToolStripMenuItem)
            {
                tsbtnUnitShowPassword.Checked = !tsbtnUnitShowPassword.Checked;
            }
            else if (sender is ToolStripButton)
            {
                tsmiShowUnitPassword.Checked = !tsmiShowUnitPassword.Checked;
            }

            // Rebuilds rows without reloading so the password column picks up the new masking
            // state.
            this.FillUnitsListView(iFilterColumn, false);
        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Filter Events

        private void tsbtnFilter_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty. The filter text is used as a regex pattern; an
            // invalid pattern throws while the list is being filled and ends up in the worker's
            // general exception handler.
            if (tstxtFilter.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Precisa de especificar o filtro a aplicar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Example: choosing "Marca" (combo index 2) filters on column 3, which matches against
            // the brand's MarcaValue.
            this.FillUnitsListView(tscbFilterBy.SelectedIndex + 1, false);
        }

        private void tsbtnClearFilter_Click(object sender, EventArgs e)
        {
            // Column 0 shows every cached unit again without reloading from the business layer.
            this.FillUnitsListView(0, false);
        }

        #endregion

        #region Background Workers Functions

        private void bwFillUnits_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true, this call does nothing further.
            if (RunOnFormThread(bwFillUnits_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            bool boolFillBoth = (bool)e.Argument;
            try
            {
                // Units, brands and protocols are cleared and rebuilt on a full load; brand and
                // protocol lookups are cached so each MarcaID or ProtocoloID is fetched once per
                // load.
                if (boolFillBoth)
                {
                    log.Info("Filling SRUnitManager.");
                    ISafetyBox Unit;
                    ArrayList lstCards;
                    IBLSafetyBox blUnit = new BLSafetyBox();
                    IBLMarca blMarca = new BLMarca();
                    IBLCartao blCartao = new BLCartao();
                    IBLProtocolo blProtocolo = new BLProtocolo();
                    IBLCartaoGrupo blCartaoGrupo = new BLCartaoGrupo();
                    IBLGrupoOperador blGrupoOperador = new BLGrupoOperador();
                    IBLListaConfiguracoes blConfigs = new BLListaConfiguracoes();

                    ArrayList lstAllUnits = blUnit.GetAllObjects();

                    dicUnits.Clear();
                    dicUnitsMarks.Clear();
                    dicUnitsProtocols.Clear();

                    foreach (object objUnit in lstAllUnits)
                    {
                        Unit = (ISafetyBox)(objUnit);

                        // A repeated PK_ID would make Add throw, which lands in the general catch
                        // below.
                        dicUnits.Add(Unit.PK_ID.ToString(), Unit);

                        if (!dicUnitCardGroup.ContainsKey(Unit.PK_ID))
                        {
                            lstCards = blCartaoGrupo.GetCartaoGrupoByID(Unit.PK_ID);
                            dicUnitCardGroup.Add(Unit.PK_ID, lstCards);

                            foreach (ICartaoGrupo cg in lstCards)
                            {
                                if (!dicSIMGroups.ContainsKey(cg.GrupoID))
                                {
                                    IGrupoOperador SIMGroup = blGrupoOperador.GetGrupoOperadorByID(cg.GrupoID);
                                    dicSIMGroups.Add(cg.GrupoID, SIMGroup);
                                }

                                if (!dicSIMCards.ContainsKey(cg.CartaoID))
                                {
                                    ICartaoSIM SIMCard = blCartao.GetCartaoByID(cg.CartaoID);
                                    dicSIMCards.Add(cg.CartaoID, SIMCard);
                                }

                                if (!dicUnitCardGroupConfig.ContainsKey(String.Format("{0}{1}", cg.ProtocoloID, cg.ListaID)))
                                {
                                    IListaConfiguracoes Config = blConfigs.GetListaConfiguracoesByID(cg.ListaID, cg.ProtocoloID);
                                    dicUnitCardGroupConfig.Add(String.Format("{0}{1}", cg.ProtocoloID, cg.ListaID), Config);
                                }
                            }
                        }

                        if (!dicUnitsMarks.ContainsKey(Unit.MarcaID))
                        {
                            IMarca Marca = blMarca.GetMarcaByID(Unit.MarcaID);
                            dicUnitsMarks.Add(Unit.MarcaID, Marca);
                        }

                        if (!dicUnitsProtocols.ContainsKey(Unit.ProtocoloID))
                        {
                            IProtocolo Protocolo = blProtocolo.GetProtocoloByID(Unit.ProtocoloID);
                            dicUnitsProtocols.Add(Unit.ProtocoloID, Protocolo);
                        }
                    }
                    log.DebugFormat("Added {0} units filling unit data.", dicUnits.Count);
                    log.DebugFormat("Added {0} unit marks filling unit data.", dicUnitsMarks.Count);
                    log.DebugFormat("Added {0} unit protocols filling unit data.", dicUnitsProtocols.Count);
                }

                // Items are cleared and added through Invoke so the list view is changed on its
                // own thread.
                lvUnits.Invoke(new MethodInvoker(delegate() { lvUnits.Items.Clear(); }));

                lvUnits.BeginUpdate();

                foreach (KeyValuePair<string, ISafetyBox> kvpUnit in dicUnits)
                {
                    bool boolAddUnit = false;
                    // The regex is case-insensitive with Singleline set; it is only built when a
                    // filter column is selected, so case 0 never touches regFilter.
                    Regex regFilter = iFilterColumn == 0 ? null : new Regex(tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);

                    switch (iFilterColumn)
                    {
                        case 0:
                            boolAddUnit = true;
                            break;
                        case 1:
                            boolAddUnit = regFilter.IsMatch(kvpUnit.Value.UnitID);
                            break;
                        case 2:
                            boolAddUnit = regFilter.IsMatch(kvpUnit.Value.Designacao);
                            break;
                        case 3:
                            boolAddUnit = regFilter.IsMatch(dicUnitsMarks[kvpUnit.Value.MarcaID].MarcaValue);
                            break;
                        case 4:
                            // Status matches the text "Activa"/"Inactiva", the same words used in
                            // the printed report.
                            boolAddUnit = regFilter.IsMatch(kvpUnit.Value.Activo ? "Activa" : "Inactiva");
                            break;
                        case 5:
                            // Matches the stored password whether or not the column is currently
                            // masked.
                            boolAddUnit = regFilter.IsMatch(kvpUnit.Value.Password);
                            break;
                        case 6:
                            boolAddUnit = regFilter.IsMatch(dicUnitsProtocols[kvpUnit.Value.ProtocoloID].Designacao);
                            break;
                        case 7:
                            boolAddUnit = regFilter.IsMatch(kvpUnit.Value.UnirRota ? "Sim" : "Não");
                            break;
                        case 8:
                            boolAddUnit = regFilter.IsMatch(kvpUnit.Value.ApagarPosicoes ? "Sim" : "Não");
                            break;
                        case 9:
                            boolAddUnit = regFilter.IsMatch(kvpUnit.Value.Baudrate.ToString());
                            break;
                    }

                    if (boolAddUnit)
                    {
                        // The item's Name carries the PK_ID key used by every other handler to
                        // find the unit in dicUnits.
                        ListViewItem lvi = new ListViewItem(kvpUnit.Value.UnitID);
                        lvi.Name = kvpUnit.Value.PK_ID.ToString();
                        lvi.SubItems.Add(kvpUnit.Value.Designacao);
                        lvi.SubItems.Add(dicUnitsMarks[kvpUnit.Value.MarcaID].MarcaValue);
                        lvi.SubItems.Add(kvpUnit.Value.Activo ? "Activo" : "Inactivo");
                        // MaskString is asked to mask when the show-password button is unchecked.
                        lvi.SubItems.Add(Utils.MaskString(kvpUnit.Value.Password, !tsbtnUnitShowPassword.Checked));
                        lvi.SubItems.Add(dicUnitsProtocols[kvpUnit.Value.ProtocoloID].Designacao);
                        lvi.SubItems.Add(kvpUnit.Value.UnirRota ? "Sim" : "Não");
                        lvi.SubItems.Add(kvpUnit.Value.ApagarPosicoes ? "Sim" : "Não");
                        lvi.SubItems.Add(kvpUnit.Value.Baudrate.ToString());
                        // Each iteration declares its own lvi, so every delegate adds the item
                        // built in that iteration.
                        lvUnits.Invoke(new MethodInvoker(delegate()
                        {
                            lvUnits.Items.Add(lvi);
                        }));
                    }
                }
            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // The loading form is closed before showing the exception dialog;
                // bw_RunWorkerCompleted closes it again when the worker finishes.
                log.Error("Unknown exception caught filling unit data.", ex);
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling unit data.", this.Text, ex);
            }
            finally
            {
                // Runs on every path, including after errors, so that each BeginUpdate is paired
                // with an EndUpdate.
                lvUnits.EndUpdate();
            }
        }

        private void bwRemoveUnits_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwRemoveUnits_DoWork, sender, e)) return;
            try
            {
                lvUnits.BeginUpdate();

                foreach (ListViewItem lvi in lvUnits.SelectedItems)
                {
                    try
                    {
                        // The unit is deleted through the business layer first; only on success is
                        // it dropped from dicUnits and from the list, and retValue set to OK.
                        IBLSafetyBox blUnit = new BLSafetyBox(dicUnits[lvi.Name]);
                        blUnit.Delete();

                        dicUnits.Remove(lvi.Name);
                        lvUnits.Invoke(new MethodInvoker(delegate()
                        {
                            lvUnits.Items.Remove(lvi);
                        }));

                        retValue = DialogResult.OK;
                    }
                    catch (CannotConnectException)
                    {
                        // Rethrown so the outer handler reports the connection failure and no
                        // further selected units are tried.
                        throw;
                    }
                    catch (NotDeletedException ex)
                    {
                        log.Error("Unable to delete Unit.", ex);
                        // The unit is still in dicUnits here because removal happens only after a
                        // successful Delete, so its Designacao can be shown.
                        MessageBox.Show(this, String.Format("Não foi possivel remover a unidade '{0}', verifique se a unidade não está a ser usada.", dicUnits[lvi.Name].Designacao), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    catch (DBException ex)
                    {
                        log.Error(String.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
                        MessageBox.Show(this, String.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        // Other failures are reported per unit, and the loop moves on to the next
                        // selected item.
                        log.Error("Unknown exception caught removing unit data.", ex);
                        CloseLoadingForm();
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing unit data.", this.Text, ex);
                    }
                }
            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                lvUnits.EndUpdate();

                //If we are removing all Units, then remove the marks and the protocols
                if (dicUnits.Count == 0)
                {
                    // With no units left, the brand and protocol caches are dropped as well; the
                    // card-related caches are kept.
                    dicUnitsMarks.Clear();
                    dicUnitsProtocols.Clear();
                }
            }
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            base.CloseLoadingForm();
        }

        #endregion

        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            // Prints the selected rows, or every shown row when nothing is selected, so an active
            // filter limits the report.
            IList iUnits = lvUnits.SelectedItems;
            if (iUnits.Count == 0)
                iUnits = lvUnits.Items;

            if (iUnits.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<object> lstUnits = new List<object>();

            foreach (ListViewItem sitem in iUnits)
            {
                // Report rows are built from the dictionaries rather than from the list's text, so
                // the password is never masked and status reads "Activa"/"Inactiva".
                lstUnits.Add(new ReportUnidades(dicUnits[sitem.Name].UnitID,
                                             dicUnits[sitem.Name].Designacao,
                                             dicUnitsMarks[dicUnits[sitem.Name].MarcaID].MarcaValue,
                                             dicUnits[sitem.Name].Activo ? "Activa" : "Inactiva",
                                             dicUnits[sitem.Name].Password,
                                             dicUnitsProtocols[dicUnits[sitem.Name].ProtocoloID].Designacao,
                                             dicUnits[sitem.Name].UnirRota ? "Sim" : "Não",
                                             dicUnits[sitem.Name].ApagarPosicoes ? "Sim" : "Não",
                                             dicUnits[sitem.Name].Baudrate.ToString()));
            }

            // The report form opens without blocking this form and is owned by it.
            SRAnalysis.Reports.FrmGlobalReports frm = new SRAnalysis.Reports.FrmGlobalReports(ReportFactory.ReportFiles.UnitsReport, lstUnits);
            frm.Show(this);
        }
    }
}
