/*
 * Shows every modem in a list, lets the user insert, modify or remove modems through the SRModem
 * dialog, and filters the list by any column. Load fills the filter combo box with the column
 * titles and calls FillModemsListView, which stores the filter column in iFilterColumn, starts
 * bwFillModems and shows a loading form. The fill worker rebuilds the modem, mark, card-group,
 * SIM-group and SIM-card dictionaries from the business layer only when asked to fill both.
 * Filtering only re-reads the cached dicModems. Both workers finish in bw_RunWorkerCompleted,
 * which closes the loading form. retValue turns OK after any successful insert, modify or removal,
 * and is handed back as DialogResult when a modal form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using SRODL.Interfaces.Dispositivos;
using SRODL.ClassDefinition.Dispositivos;
using CynoTro.Windows.Forms;
using SRODL.Exceptions.DAL;
using CynoTro.Logger;
using SRODL.Interfaces.Cartoes;
using SRODL.ClassDefinition.Cartoes;
using SRODL.Exceptions;
using System.Text.RegularExpressions;

namespace CynoTro.Devices.Modems
{
    /// <summary>
    /// Class to manage modems within Cynotro.
    /// </summary>
    public partial class SRModemManager : Base.SRBaseForm
    {
        #region Private Members 
        /// <summary>
        /// DialogResult used to allow the form to close.
        /// </summary>
        private DialogResult retValue;
        /// <summary>
        /// Logger to record any errors that occur within the application.
        /// </summary>
        private ISRLog log = SRLogManager.GetCommonLogger();
        /// <summary>
        /// Integer that contains the Column to Filter the modem list.
        /// </summary>
        private int iFilterColumn;
        /// <summary>
        /// Dictionary Containing all modems available
        /// </summary>
        private Dictionary<string, IModem> dicModems;
        /// <summary>
        /// Dictionary Containing all the modems card groups (association between modems, SIMCards and operator group)
        /// </summary>
        private Dictionary<int, ArrayList> dicModemsCardGroup;
        /// <summary>
        /// Dictionary Containing all possible operator groups
        /// </summary>
        private Dictionary<int, IGrupoOperador> dicSIMGroups;
        /// <summary>
        /// Dictionary Containing all possible SIM Cards
        /// </summary>
        private Dictionary<int, ICartaoSIM> dicSIMCards;
        /// <summary>
        /// Dictionary Containing all possible modem marks
        /// </summary>
        private Dictionary<int, IMarca> dicModemsMarks; 
        #endregion
        #region Constructors
        /// <summary>
        /// Default Constructor for the <see cref="SRModemManager">SRModemManager</see> Class.
        /// </summary>
        public SRModemManager()
        {
            // InitializeComponent must run first because it creates listViewSortManager1, which is
            // configured below. retValue starts as Cancel so a modal caller sees Cancel unless
            // something changed.
            InitializeComponent();
            retValue = DialogResult.Cancel;
            dicModems = new Dictionary<string, IModem>();
            dicModemsCardGroup = new Dictionary<int, ArrayList>();
            dicSIMGroups = new Dictionary<int, IGrupoOperador>();
            dicSIMCards = new Dictionary<int, ICartaoSIM>();
            dicModemsMarks = new Dictionary<int, IMarca>();
            // One sorter per ListView column, in column order: Nome, IMEI (Int64), Marca, Estado,
            // Porta COM, Baud Rate (Int32) and Handler. The seven entries must stay aligned with
            // the seven columns added in InitializeComponent.
            listViewSortManager1.Sorters = new Type[] {
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt64Sorter),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt32Sorter),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)
                }; 
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Method that calls the <see cref="BackgroundWorker">BackGroundWorker</see> to fill the modems <see cref="ListView">ListView</see> Items
        /// </summary>
        /// <param name="filterColumn">Column to filter when filling the modems list.</param>
        /// <param name="fillBoth">If true fills both <see cref="ListView">ListView</see> and DictionaryItems.</param>
        private void FillModemsListView(int filterColumn, bool fillBoth)
        {
            log.DebugFormat("filterColumn={0} e fillBoth={1}", filterColumn, fillBoth);
            // The column is stored before the worker starts because DoWork reads iFilterColumn
            // rather than its argument. Value 0 means no filter, and 1 to 7 select the list
            // columns in order, shifted by one.
            iFilterColumn = filterColumn;
            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException if bwFillModems is
            // still busy, so fills must not overlap.
            bwFillModems.RunWorkerAsync(fillBoth);
            // This loading form is closed by bw_RunWorkerCompleted once the worker finishes.
            ShowLoadingForm(fillBoth ? "A preencher a lista de modems..." : "A filtrar a lista de modems...");
        }
        #endregion
        #region Events
        private void SRModemManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SRModemManager.");
            // Fill the Filter column combobox based on the columns avaliable on the ListView.
            foreach (ColumnHeader ch in lvModems.Columns)
                tscbFilterBy.Items.Add(ch.Text);
            // Index 0 selects "Nome". tsbtnFilter_Click adds one to the index, so this default
            // filters on case 1, the Designacao.
            tscbFilterBy.SelectedIndex = 0;
            // Fill the ListView with the modems data.
            FillModemsListView(0, true);
            // Order the ListView by the primary key.
            listViewSortManager1.Sort(0);
        }

        private void SRModemManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The result is applied only to a modal form, so a caller of ShowDialog learns whether
            // any modem was inserted, changed or removed.
            if (this.Modal)
                this.DialogResult = retValue;
        }

        private void tsbtnInsertModem_Click(object sender, EventArgs e)
        {
            // The parameterless SRModem constructor opens the dialog for a new modem, and the
            // using block disposes the dialog after it closes.
            using (SRModem modem = new SRModem())
                // Check if the form returns OK.
                if (modem.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    // A full reload is needed because the new modem exists only in the database.
                    // The current filter column is then reapplied to the fresh data.
                    FillModemsListView(iFilterColumn, true);
                }
        }

        private void tsbtnModifyModem_Click(object sender, EventArgs e)
        {
            // Verifica se está selecionado algum modem na ListView
            if (lvModems.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o modem que deseja alterar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Each selected item's Name holds the modem's PK_ID string, which is the key into
            // dicModems. With one selection the dialog opens in EDIT mode, and with several in
            // EDIT_MULTI mode with every selected modem.
            IModem[] modems = new IModem[lvModems.SelectedItems.Count];
            for (int i = 0; i < lvModems.SelectedItems.Count; i++) modems[i] = dicModems[lvModems.SelectedItems[i].Name];
            // Criar e inicializar o modem form.
            using (SRModem modem = new SRModem(modems, lvModems.SelectedItems.Count == 1 ? SRModem.ModemFormOpenType.EDIT : SRModem.ModemFormOpenType.EDIT_MULTI))
                // Verifica se o formulário retornou um OK.
                if (modem.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    FillModemsListView(iFilterColumn, true);
                }
        }

        private void tsbtnRemoveModem_Click(object sender, EventArgs e)
        {
            // Verifica se estão selecionados os modems para apagar.
            if(lvModems.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o modem que deseja remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Any answer other than Yes leaves the database and the list untouched.
            if (MessageBox.Show(this, "Tem a certeza que deseja remover o(s) modem(s)", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Realiza em forma de Thread a remoção dos modems da base de dados.
            bwRemoveModems.RunWorkerAsync();
            // The worker removes the currently selected items, and bw_RunWorkerCompleted closes
            // this loading form.
            ShowLoadingForm("A remover o(s) modem(s) selecionado(s)...");
            
        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {

        }

        private void tsbtnFilter_Click(object sender, EventArgs e)
        {
            // The combo index is shifted by one to match the DoWork filter cases. For example,
            // choosing "Marca" at index 2 gives case 3, which matches against the mark's
            // MarcaValue.
            FillModemsListView(tscbFilterBy.SelectedIndex + 1, false);
        }

        private void tsbtnClearFilter_Click(object sender, EventArgs e)
        {
            // Passing false reuses the cached dictionaries, so clearing the filter lists all
            // modems without querying the database again.
            FillModemsListView(0, false);
        }
        #endregion
        #region BackGroundWorkers Methods
        private void bwFillModems_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true, this invocation returns at once. The body below
            // works directly with lvModems, the dictionaries and message boxes owned by this form.
            if (RunOnFormThread(bwFillModems_DoWork, sender, e)) return;
            // e.Argument carries the fillBoth flag passed to RunWorkerAsync by FillModemsListView.
            bool fillBoth = (bool)e.Argument;
            try
            {
                // If filter combobox it's set to filter all, fill all items.
                if (fillBoth)
                {
                    // Fill both dictionary and ListView
                    log.Info("Filling modem data.");
                    IBLModem blModem = new SRBL.Dispositivos.BLModem();
                    IBLMarca blMarca = new SRBL.Dispositivos.BLMarca();
                    IBLCartao blSIMCard = new SRBL.Cartoes.BLCartao();
                    IBLCartaoGrupo blModemCardGroup = new SRBL.Cartoes.BLCartaoGrupo();
                    IBLGrupoOperador blSIMGroup = new SRBL.Cartoes.BLGrupoOperador();
                    ArrayList modemList = blModem.GetAllObjects();
                    // First clear everything
                    dicModems.Clear();
                    dicModemsMarks.Clear();
                    dicModemsCardGroup.Clear();
                    dicSIMCards.Clear();
                    dicSIMGroups.Clear();

                    // Fill modems and marks dictionary
                    foreach (IModem modem in modemList)
                    {
                        // The key is PK_ID as a string, the same value later stored in
                        // ListViewItem.Name. A repeated PK_ID would make Add throw, which the
                        // general catch below reports.
                        dicModems.Add(modem.PK_ID.ToString(), modem);
                        // Marks are fetched once per distinct MarcaID. For example, three modems
                        // of mark 2 cause a single GetMarcaByID(2) call.
                        if (!dicModemsMarks.ContainsKey(modem.MarcaID))
                        {
                            IMarca mark = blMarca.GetMarcaByID(modem.MarcaID);
                            dicModemsMarks.Add(modem.MarcaID, mark);
                        }

                        if (!dicModemsCardGroup.ContainsKey(modem.PK_ID))
                        {
                            // Each modem's card groups are cached under its PK_ID. The operator
                            // groups and SIM cards they reference are then fetched once per
                            // distinct id across all modems.
                            ArrayList SIMCardGroupList = blModemCardGroup.GetCartaoGrupoByID(modem.PK_ID);
                            dicModemsCardGroup.Add(modem.PK_ID, SIMCardGroupList);
                            foreach (ICartaoGrupo ModemCardGroup in SIMCardGroupList)
                            {
                                if (!dicSIMGroups.ContainsKey(ModemCardGroup.GrupoID))
                                {
                                    IGrupoOperador SIMGroup = blSIMGroup.GetGrupoOperadorByID(ModemCardGroup.GrupoID);
                                    dicSIMGroups.Add(ModemCardGroup.GrupoID, SIMGroup);
                                }
                                if (!dicSIMCards.ContainsKey(ModemCardGroup.CartaoID))
                                {
                                    ICartaoSIM SIMCard = blSIMCard.GetCartaoByID(ModemCardGroup.CartaoID);
                                    dicSIMCards.Add(ModemCardGroup.CartaoID, SIMCard);
                                }
                            }
                        }
                    }
                    // Debug
                    log.DebugFormat("Added {0} modems filling modem data.", dicModems.Count);
                    log.DebugFormat("Added {0} marks filling modem data.", dicModemsMarks.Count);
                }
                // Fill Listview only with the filtered information.
                lvModems.Items.Clear();
                // The items were cleared just before this, so the list is rebuilt from dicModems
                // alone, in dictionary order, under a single redraw.
                lvModems.BeginUpdate();
                foreach (KeyValuePair<string, IModem> dkvp in dicModems)
                {
                    bool addModem = false;
                    // The filter text is used as a case-insensitive regular expression, so
                    // characters like '.' or '(' carry regex meaning. An invalid pattern throws
                    // and is reported by the general catch. With column 0 no regex is built, and
                    // case 0 never uses it.
                    Regex toMatch = iFilterColumn == 0 ? null : new Regex(tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    switch (iFilterColumn)
                    {
                        case 0:
                            addModem = true;
                            break;
                        case 1:
                            addModem = toMatch.IsMatch(dkvp.Value.Designacao);
                            break;
                        case 2:
                            addModem = toMatch.IsMatch(dkvp.Value.IMEI);
                            break;
                        case 3:
                            // The mark text comes from dicModemsMarks, so filtering relies on the
                            // marks cached by the last full fill.
                            addModem = toMatch.IsMatch(dicModemsMarks[dkvp.Value.MarcaID].MarcaValue);
                            break;
                        case 4:
                            // The match runs against the displayed status text, and IsMatch finds
                            // substrings. For example, the pattern "activo" matches both "Activo"
                            // and "Inactivo".
                            addModem = toMatch.IsMatch(dkvp.Value.Activo ? "Activo" : "Inactivo");
                            break;
                        case 5:
                            addModem = toMatch.IsMatch(dkvp.Value.PortaCOM);
                            break;
                        case 6:
                            addModem = toMatch.IsMatch(dkvp.Value.Baudrate);
                            break;
                        case 7:
                            // The handler is matched by its ModemVersions enum name, the same text
                            // shown in the Handler column.
                            addModem = toMatch.IsMatch(Enum.GetName(typeof(ModemFactory.Factory.ModemVersions), dkvp.Value.Handler));
                            break;
                    }
                    if (addModem)
                    {
                        ListViewItem lvi = new ListViewItem(dkvp.Value.Designacao);
                        // The PK_ID string stored as the item Name is how the modify and remove
                        // handlers find the modem in dicModems.
                        lvi.Name = dkvp.Value.PK_ID.ToString();
                        // The sub-items are added in the same order as the columns: IMEI, Marca,
                        // Estado, Porta COM, Baud Rate and Handler.
                        lvi.SubItems.Add(dkvp.Value.IMEI);
                        lvi.SubItems.Add(dicModemsMarks[dkvp.Value.MarcaID].MarcaValue);
                        lvi.SubItems.Add(dkvp.Value.Activo ? "Activo" : "Inactivo");
                        lvi.SubItems.Add(dkvp.Value.PortaCOM);
                        lvi.SubItems.Add(dkvp.Value.Baudrate);
                        lvi.SubItems.Add(Enum.GetName(typeof(ModemFactory.Factory.ModemVersions), dkvp.Value.Handler));

                        lvModems.Items.Add(lvi);
                    }
                }
            }
            catch (CannotConnectException ex)
            {
                // When the connection fails during a full fill, the dictionaries may hold only the
                // modems read before the failure.
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling modem data.", ex);
                ExceptionMessageBox.Show(this, "Unknown exception caught filling modem data.", this.Text, ex);
            }
            finally
            {
                // EndUpdate sits in finally so the ListView resumes drawing even when an exception
                // was caught above.
                lvModems.EndUpdate();
            }
        }

        private void bwRemoveModems_DoWork(object sender, DoWorkEventArgs e)
        {
            // The same RunOnFormThread check as the fill worker applies here, since the body reads
            // SelectedItems and removes ListView items.
            if (RunOnFormThread(bwRemoveModems_DoWork, sender, e)) return;
            try
            {
                lvModems.BeginUpdate();
                // Caso existam modems selecionados.
                foreach (ListViewItem lvi in lvModems.SelectedItems)
                    try
                    {
                        // The BLModem is built around the cached IModem looked up by the item's
                        // Name.
                        IBLModem blModem = new SRBL.Dispositivos.BLModem(dicModems[lvi.Name]);
                        // Tenta eliminar o modem da base de dados.
                        blModem.Delete();
                        // The modem leaves the dictionary and the list only after Delete succeeds.
                        // A modem whose delete failed stays visible and selectable.
                        dicModems.Remove(lvi.Name);
                        lvModems.Items.Remove(lvi);
                        // A single successful deletion is enough to report OK to a modal caller.
                        retValue = DialogResult.OK;
                    }
                    catch (CannotConnectException)
                    { throw; }

                    // Se não conseguir eliminar o modem cria uma mensagem de erro a indicar a situação e continua a eliminar os outros modems, não parando de eliminar todos.
                    catch (NotDeletedException ex)
                    {
                        // A modem that could not be deleted is reported by its Designacao, and the
                        // loop goes on to the remaining selected modems.
                        log.Error("Unable to delete Modem.", ex);
                        MessageBox.Show(this, string.Format("Não foi possivel remover o modem '{0}', verifique se os dados do modem não está a ser usado.", dicModems[lvi.Name].Designacao), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Se for lançada a excepção DBException é porque houve um problema e a base de dados devolve a mensagem o que está errado.
                    catch (DBException ex)
                    {
                        AllowClose = false;
                        log.Error("Unable perform the requested operation. The Database sent the following message: '" + ex.Message + "'.", ex);
                        MessageBox.Show(this, "Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '"
                            + ex.Message + "'.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        // Unexpected errors are reported per modem, without stopping the loop.
                        log.Error("Unknown exception caught removing modems.", ex);
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing modems.", this.Text, ex);
                    }
            }
            catch (CannotConnectException ex)
            {
                // A connection failure inside the loop is rethrown to this handler, so the
                // remaining selected modems are not attempted.
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                lvModems.EndUpdate();
                // Once no modems remain, the marks cache is emptied as well.
                if (dicModems.Count == 0)
                    dicModemsMarks.Clear();
            }
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both workers share this completion handler, which closes the loading form opened by
            // FillModemsListView or by the remove button.
            CloseLoadingForm();
        }
        #endregion
    }
}
