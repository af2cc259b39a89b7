/*
 * Lets the user browse, filter, add, edit, remove and print configurations and the commands
 * attached to the selected one. Results from the business-layer classes are cached in
 * dictionaries, and the two list views are rebuilt from those caches. Every refill goes through
 * FillData, which records the filter columns and the fill type in fields and then starts
 * bwFillData. That worker's handler reads those fields, so they must be set before the worker
 * starts. Removals run on bwRemove. Both workers share bw_RunWorkerCompleted, which closes the
 * loading form that the caller opened. Any successful change sets retValue, and a modal caller
 * receives it when the form closes.
 */
#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using log4net;

using CynoTro.Logger;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;

using SRAnalysis.Reports.TiposDados;

using SRODL.Interfaces;
using SRODL.Interfaces.Protocolos;
using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Protocolos;
using SRDAL;
using SRBL;
using SRBL.Protocolos;
using SRBL.Cartoes;
using SRODL.ClassDefinition.Cartoes;
using CynoTro.Devices.Units.Configs.Commands;
#endregion

namespace CynoTro.Devices.Units.Configs
{
    public partial class SRConfigsManager : CynoTro.Base.SRBaseForm
    {
        #region Declarations
        /// <summary>
        /// Shared logger for load, filter, delete and formatting failures.
        /// </summary>
        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Picks which list a fill pass rebuilds: All covers both lists in one pass, the
        /// configurations first, so a selection made there is seen by the commands step.
        /// </summary>
        private enum FillConfigType { All, Configs, Commands };
        /// <summary>
        /// Passed as the bwRemove argument to choose which list's selected rows are deleted.
        /// </summary>
        private enum RemoveConfigData { Configs, Commands };

        /// <summary>
        /// True until the first configuration fill; that fill selects the first row so its commands
        /// load in the same pass.
        /// </summary>
        private bool bFirstRun;
        /// <summary>
        /// Starts as Cancel and becomes OK after any insert, modify or delete succeeds; it is
        /// handed back as DialogResult when the form closes modally.
        /// </summary>
        private DialogResult retValue;
        /// <summary>
        /// Configuration filter: 0 means no filter, and 1 to 3 pick the column matched by
        /// tstxtFilter (combo index plus one). It is reset to 0 when the pattern is not a valid
        /// regex.
        /// </summary>
        private int iFilterColumn;
        /// <summary>
        /// Same scheme as iFilterColumn, applied to the commands list with tstxtFilter2.
        /// </summary>
        private int iFilterColumn2;
        /// <summary>
        /// Name of the configuration row whose commands are shown, or string.Empty when no single
        /// row is selected. The initial "Empty" differs from string.Empty, so a first click with no
        /// selection still triggers a refill.
        /// </summary>
        private string iLastSelectedItemName;

        /// <summary>
        /// Read by bwFillData_DoWork; it is written only by FillData, just before the worker
        /// starts.
        /// </summary>
        private FillConfigType fillType;

        /// <summary>
        /// Configurations keyed by ListaID as a string, which is also each lvConfigs item's Name,
        /// so a selected row maps straight back to its object.
        /// </summary>
        Dictionary<string, SRODL.ClassDefinition.IListaConfiguracoes> dicConfigs;
        /// <summary>
        /// Protocols keyed by ProtocoloID, one per distinct ID found among the loaded
        /// configurations.
        /// </summary>
        Dictionary<int, SRODL.ClassDefinition.Protocolos.IProtocolo> dicConfigsProtocols;
        /// <summary>
        /// Operator groups keyed by GrupoOperadorID, filled the same way as the protocols.
        /// </summary>
        Dictionary<int, SRODL.ClassDefinition.Cartoes.IGrupoOperador> dicConfigsOperators;
        /// <summary>
        /// The selected configuration's command links keyed by ComandoID as a string, which is also
        /// each lvConfigCommands item's Name.
        /// </summary>
        Dictionary<string, SRODL.ClassDefinition.IConfiguracaoComando> dicConfigCommands;
        /// <summary>
        /// Command definitions keyed by ComandoID, used for the friendly name and the format
        /// string.
        /// </summary>
        Dictionary<int, SRODL.ClassDefinition.Protocolos.IComando> dicConfigCommand;
        /// <summary>
        /// Each command's format string with the configuration's parameter values filled in, keyed
        /// by ComandoID; an empty string when formatting failed.
        /// </summary>
        Dictionary<int, string> dicFormatedCMDStrs;
        #endregion

        #region Constructor
        public SRConfigsManager()
        {
            // The designer controls must exist before the sort managers below are configured.
            InitializeComponent();

            bFirstRun = true;
            retValue = DialogResult.Cancel;

            dicConfigs = new Dictionary<string, IListaConfiguracoes>();
            dicConfigsProtocols = new Dictionary<int, IProtocolo>();
            dicConfigsOperators = new Dictionary<int, IGrupoOperador>();
            dicConfigCommands = new Dictionary<string, IConfiguracaoComando>();
            dicConfigCommand = new Dictionary<int, IComando>();
            dicFormatedCMDStrs = new Dictionary<int, string>();

            // One sorter type per column, in column order. All three configuration columns sort as
            // logical strings.
            listViewSortManager1.Sorters = new System.Type[] { typeof(ListViewStringLogicalSort), typeof(ListViewStringLogicalSort), typeof(ListViewStringLogicalSort) };
            // Ordem sorts as a 64-bit integer, so 10 comes after 9 rather than after 1; name and
            // command sort as logical strings.
            listViewSortManager2.Sorters = new System.Type[] { typeof(ListViewInt64Sorter), typeof(ListViewStringLogicalSort), typeof(ListViewStringLogicalSort) };

            iLastSelectedItemName = "Empty";
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Stores the filter columns and fill type, starts bwFillData with fillBoth as its
        /// argument, then shows a loading message that matches the request. With fillBoth true the
        /// worker reloads from the business layer; with false it only re-filters the cached
        /// dictionaries.
        /// </summary>
        private void FillData(int filterColumn, int filterColumn2, bool fillBoth, FillConfigType fillType)
		{
            log.DebugFormat("filterColumn={0}, filterColumn2={1}, fillBoth={2} & fillType={3}", filterColumn, filterColumn2, fillBoth, Enum.GetName(fillType.GetType(), fillType));
            iFilterColumn = filterColumn;
            iFilterColumn2 = filterColumn2;
            this.fillType = fillType;

            // The fields set above are what the worker reads, so they must be assigned before this
            // call.
            bwFillData.RunWorkerAsync(fillBoth);

            string loadingMessage = "";
            switch (fillType)
            {
                case FillConfigType.All: loadingMessage = "A preencher a lista de configurações..."; break;
                case FillConfigType.Configs: loadingMessage = fillBoth ? "A preencher a lista de configurações..." : "A filtrar a lista de configurações..."; break;
                case FillConfigType.Commands: loadingMessage = fillBoth ? "A preencher a lista de commandos da comfiguração..." : "A filtrar a lista de commandos da comfiguração..."; break;
            }
            // The shared completion handler closes this form when either worker finishes.
            ShowLoadingForm(loadingMessage);
        }

        /// <summary>
        /// Runs on key and mouse release in lvConfigs and refills the commands only when the
        /// selection has really changed. Clicking a second, different row reloads; clicking the
        /// same row again does nothing. Going from one row to none or several reloads once to empty
        /// the commands list, and later clicks in that state are skipped because the name is
        /// already string.Empty.
        /// </summary>
        private void ShowCommands()
        {
            if (lvConfigs.SelectedItems.Count == 1 && iLastSelectedItemName != lvConfigs.SelectedItems[0].Name)
            {
                iLastSelectedItemName = lvConfigs.SelectedItems[0].Name;
                // fillBoth is true so the commands of the newly selected configuration are fetched
                // rather than only re-filtered.
                FillData(iFilterColumn, iFilterColumn2, true, FillConfigType.Commands);
            }
            else if (iLastSelectedItemName != string.Empty && (lvConfigs.SelectedItems.Count == 0 || lvConfigs.SelectedItems.Count > 1))
            {
                iLastSelectedItemName = string.Empty;
                FillData(iFilterColumn, iFilterColumn2, true, FillConfigType.Commands);
            }
        }
        #endregion

        #region UI Events
        private void SRConfigsManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SRConfigsManager.");
            
            #region Config
            // The combo entries mirror the column headers, so SelectedIndex + 1 later gives the
            // matching filter column (for example "Protocolo" is index 1, so column 2).
            foreach (ColumnHeader chHeader in lvConfigs.Columns)
                tscbFilterBy.Items.Add(chHeader.Text);

            tscbFilterBy.SelectedIndex = 0;
            #endregion

            #region Commands
            foreach (ColumnHeader chHeader in lvConfigCommands.Columns)
                tscbFilterBy2.Items.Add(chHeader.Text);

            tscbFilterBy2.SelectedIndex = 0;
            #endregion

            // The first load fetches everything unfiltered, and bFirstRun makes it select the
            // first configuration.
            FillData(0, 0, true, FillConfigType.All);
            listViewSortManager1.Sort(0);
            listViewSortManager2.Sort(0);
        }

        private void SRConfigsManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The result is only meaningful to a caller that opened the form with ShowDialog.
            if (Modal)
                DialogResult = retValue;
        }

        #region Configs
        /// <summary>
        /// Opens an empty configuration editor; after OK the configurations are reloaded so the new
        /// entry appears.
        /// </summary>
        private void tsmiConfigsInsert_Click(object sender, EventArgs e)
        {
            using (SRConfig configForm = new SRConfig())
                if (configForm.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    FillData(iFilterColumn, iFilterColumn2, true, FillConfigType.Configs);
                }
        }

        /// <summary>
        /// Maps every selected row back to its configuration. One selection opens the editor in
        /// Modify mode; two or more open it in Mass mode over all of them.
        /// </summary>
        private void tsmiConfigsModify_Click(object sender, EventArgs e)
        {
            if (lvConfigs.SelectedItems.Count == 0)
            {
                MessageBox.Show("Necessita de seleccionar a configuração a modificar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            IListaConfiguracoes[] iLCs = new IListaConfiguracoes[lvConfigs.SelectedItems.Count];
            for (int iCount = 0; iCount < lvConfigs.SelectedItems.Count; iCount++)
                iLCs[iCount] = dicConfigs[lvConfigs.SelectedItems[iCount].Name];
            using (SRConfig configForm = new SRConfig(iLCs, iLCs.Length == 1 ? SRConfig.ConfigFormOpenType.Modify : SRConfig.ConfigFormOpenType.Mass))
                if (configForm.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    FillData(iFilterColumn, iFilterColumn2, true, FillConfigType.Configs);
                }
        }

        /// <summary>
        /// After a confirmation, deletes the selected configurations on bwRemove and shows a
        /// loading message until it finishes.
        /// </summary>
        private void tsmiConfigsRemove_Click(object sender, EventArgs e)
        {
            if (lvConfigs.SelectedItems.Count == 0)
            {
                MessageBox.Show("Necessita de seleccionar a(s) configuração(ões) que deseja remover.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MessageBox.Show(this, "Tem a certeza que deseja remover a(s) configuração(ões)?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            bwRemove.RunWorkerAsync(RemoveConfigData.Configs);
            ShowLoadingForm("A remover a(s) configuração(ões)...");
        }
        #endregion

        #region Commands
        /// <summary>
        /// Exactly one configuration must be selected, because the editor receives that single
        /// configuration as the owner of the new command.
        /// </summary>
        private void tsmiConfigCommandsInsert_Click(object sender, EventArgs e)
        {
            if (lvConfigs.SelectedItems.Count == 0)
            {
                MessageBox.Show("Necessita de seleccionar a configuração que deseja inserir comandos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (lvConfigs.SelectedItems.Count > 1)
            {
                MessageBox.Show("Só pode inserir comandos para uma configuração de cada vez.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            using (SRConfigCommand configCommandForm = new SRConfigCommand(dicConfigs[lvConfigs.SelectedItems[0].Name]))
                if (configCommandForm.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    FillData(iFilterColumn, iFilterColumn2, true, FillConfigType.Commands);
                }
        }

        /// <summary>
        /// Edits one command of the selected configuration. The first selected configuration and
        /// the single selected command are handed to the editor, and after OK the commands are
        /// refetched.
        /// </summary>
        private void tsmiConfigCommandsModify_Click(object sender, EventArgs e)
        {
            if (lvConfigs.SelectedItems.Count == 0)
            {
                MessageBox.Show("Necessita de seleccionar a configuração à qual deseja inserir comandos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (lvConfigCommands.SelectedItems.Count == 0)
            {
                MessageBox.Show("Necessita de seleccionar o comando que deseja modificar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (lvConfigCommands.SelectedItems.Count > 1)
            {
                MessageBox.Show("Só é possivel modificar um comando de cada vez.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            using (SRConfigCommand configCommandForm = new SRConfigCommand(dicConfigs[lvConfigs.SelectedItems[0].Name], dicConfigCommands[lvConfigCommands.SelectedItems[0].Name]))
                if (configCommandForm.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    FillData(iFilterColumn, iFilterColumn2, true, FillConfigType.Commands);
                }
        }

        /// <summary>
        /// Needs a selected configuration, at least one selected command and a confirmation before
        /// bwRemove deletes the commands.
        /// </summary>
        private void tsmiConfigCommandsRemove_Click(object sender, EventArgs e)
        {
            if (lvConfigs.SelectedItems.Count == 0)
            {
                MessageBox.Show("Necessita de seleccionar a configuração à qual deseja remover o(s) comando(s).", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (lvConfigCommands.SelectedItems.Count == 0)
            {
                MessageBox.Show("Necessita de seleccionar o(s) comando(s) que deseja remover.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MessageBox.Show(this, "Tem a certeza que deseja remover o(s) comando(s)?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            bwRemove.RunWorkerAsync(RemoveConfigData.Commands);
            ShowLoadingForm("A remover o(s) comando(s)...");
        }

        /// <summary>
        /// The toggle changes only how command strings are masked, so the cached commands are
        /// re-rendered without going back to the business layer.
        /// </summary>
        private void tsbtnConfigCMDShowCMD_Click(object sender, EventArgs e)
        {
            FillData(iFilterColumn, iFilterColumn2, false, FillConfigType.Commands);
        }
        #endregion

        #region Common
        private void lvConfigs_KeyUp(object sender, KeyEventArgs e)
        {
            ShowCommands();
        }

        private void lvConfigs_MouseUp(object sender, MouseEventArgs e)
        {
            ShowCommands();
        }

        /// <summary>
        /// An empty or whitespace-only pattern is rejected. Otherwise the configurations are
        /// re-filtered from the cache by the column picked in the combo, and the commands filter is
        /// kept.
        /// </summary>
        private void tsbtnFilter_Click(object sender, EventArgs e)
        {
            if (tstxtFilter.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Precisa de especificar o filtro a aplicar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            FillData(tscbFilterBy.SelectedIndex + 1, iFilterColumn2, false, FillConfigType.Configs);
        }

        private void tsbtnClearFilter_Click(object sender, EventArgs e)
        {
            // Column 0 turns the configuration filter off while leaving the commands filter as it
            // was.
            FillData(0, iFilterColumn2, false, FillConfigType.Configs);
        }

        private void tsbtnFilter2_Click(object sender, EventArgs e)
        {
            if (tstxtFilter2.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Precisa de especificar o filtro a aplicar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Same as the configuration filter, but applied to the commands list with the second
            // combo.
            FillData(iFilterColumn, tscbFilterBy2.SelectedIndex + 1, false, FillConfigType.Commands);
        }

        private void tsbtnClearFilter2_Click(object sender, EventArgs e)
        {
            FillData(iFilterColumn, 0, false, FillConfigType.Commands);
        }
        #endregion
        #endregion

        #region Background Workers Events
        /// <summary>
        /// Rebuilds the configuration and command lists according to fillType and the fillBoth
        /// argument. It works directly on the list views and the filter text boxes.
        /// </summary>
        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true this call ends here; the body below runs only when
            // it returns false.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;

            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            bool fillBoth = (bool)e.Argument;

            try
            {
                log.Info("Filling SRConfigsManager.");

                #region Configs
                if (fillType == FillConfigType.All || fillType == FillConfigType.Configs)
                {
                    // Only a full reload clears and refetches the three configuration caches; a
                    // filter-only pass reuses them.
                    if (fillBoth)
                    {
                        SRODL.Interfaces.IBLListaConfiguracoes iListaConfigs = new BLListaConfiguracoes();
                        SRODL.Interfaces.Protocolos.IBLProtocolo iProtocolos = new BLProtocolo();
                        SRODL.Interfaces.Cartoes.IBLGrupoOperador iGrupoOperador = new BLGrupoOperador();

                        ArrayList iRetConfigs = ((IBLStructure)iListaConfigs).GetAllObjects();

                        dicConfigs.Clear();

                        dicConfigsProtocols.Clear();
                        dicConfigsOperators.Clear();

                        foreach (IListaConfiguracoes iLC in iRetConfigs)
                        {
                            #region Adding Protocols
                            // Each protocol and operator group is fetched once per distinct ID.
                            // For example, five configurations sharing two protocols cause two
                            // GetProtocoloByID calls.
                            if (!dicConfigsProtocols.ContainsKey(iLC.ProtocoloID))
                            {
                                IProtocolo iP = iProtocolos.GetProtocoloByID(iLC.ProtocoloID);
                                dicConfigsProtocols.Add(iLC.ProtocoloID, iP);
                            }
                            #endregion

                            #region Adding Operators
                            if (!dicConfigsOperators.ContainsKey(iLC.GrupoOperadorID))
                            {
                                IGrupoOperador iGO = iGrupoOperador.GetGrupoOperadorByID(iLC.GrupoOperadorID);
                                dicConfigsOperators.Add(iLC.GrupoOperadorID, iGO);
                            }
                            #endregion

                            dicConfigs.Add(iLC.ListaID.ToString(), iLC);
                        }

                        log.DebugFormat("Added {0} configs filling configs data.", dicConfigs.Count);
                        log.DebugFormat("Added {0} protocols filling configs data.", dicConfigsProtocols.Count);
                        log.DebugFormat("Added {0} operators filling configs data.", dicConfigsOperators.Count);
                    }

                    lvConfigs.Items.Clear();
                    lvConfigs.BeginUpdate();

                    foreach (KeyValuePair<string, IListaConfiguracoes> dicConfig in dicConfigs)
                    {
                        #region Apply Filter
                        bool bAdd = false;

                        // The pattern is built again for each entry. On an invalid pattern,
                        // iFilterColumn drops to 0, so the error shows once and every remaining
                        // entry is added unfiltered.
                        Regex regEx = null;
                        try
                        {
                            if (iFilterColumn > 0)
                                regEx = new Regex(tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        }
                        catch (System.ArgumentException aEx)
                        {
                            log.Error("The specified filter is invalid.", aEx);

                            MessageBox.Show(this, "O filtro especificado não é válido, o filtro não será aplicado.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            iFilterColumn = 0;
                        }
                        // Column 1 matches the name, column 2 the protocol's Designacao, and
                        // column 3 the operator group's Description, all without case.
                        switch (iFilterColumn)
                        {
                            case 0: bAdd = true; break;
                            case 1: bAdd = regEx.IsMatch(dicConfig.Value.Nome); break;
                            case 2: bAdd = regEx.IsMatch(dicConfigsProtocols[dicConfig.Value.ProtocoloID].Designacao); break;
                            case 3: bAdd = regEx.IsMatch(dicConfigsOperators[dicConfig.Value.GrupoOperadorID].Description); break;
                        }
                        #endregion

                        if (bAdd)
                        {
                            ListViewItem lvi = new ListViewItem(dicConfig.Value.Nome);
                            // The dictionary key becomes the item Name, which every handler uses
                            // to find the configuration again.
                            lvi.Name = dicConfig.Key;

                            lvi.SubItems.Add(dicConfigsProtocols[dicConfig.Value.ProtocoloID].Designacao);
                            lvi.SubItems.Add(dicConfigsOperators[dicConfig.Value.GrupoOperadorID].Description);

                            lvConfigs.Items.Add(lvi);
                        }
                    }

                    // Selecting the first row here lets a fillType of All load its commands below
                    // in the same pass.
                    if (bFirstRun)
                    {
                        if (lvConfigs.Items.Count > 0)
                        {
                            lvConfigs.Items[0].Selected = true;
                            iLastSelectedItemName = lvConfigs.Items[0].Name;
                        }
                        bFirstRun = false;
                    }
                }
                #endregion

                #region Commands
                if (fillType == FillConfigType.All || fillType == FillConfigType.Commands)
                {
                    // Without exactly one selected configuration, or on a reload, the command
                    // caches are emptied so stale commands cannot be shown or edited.
                    if (fillBoth || lvConfigs.Items.Count == 0 || lvConfigs.SelectedItems.Count == 0 || lvConfigs.SelectedItems.Count > 1)
                    {
                        dicConfigCommands.Clear();
                        dicConfigCommand.Clear();
                        dicFormatedCMDStrs.Clear();
                    }

                    // Commands are fetched only on a reload with exactly one configuration
                    // selected; a filter-only pass keeps the cached commands.
                    if (fillBoth && lvConfigs.Items.Count > 0 && lvConfigs.SelectedItems.Count == 1)
                    {
                        SRODL.Interfaces.IBLConfiguracaoComando iCFC = new BLConfiguracaoComando();
                        SRODL.Interfaces.Protocolos.IBLComando iC = new BLComando();
                        SRODL.Interfaces.IBLConfiguracaoParametro iCP = new BLConfiguracaoParametro();

                        // The lookup uses both the selected configuration's ListaID and its
                        // ProtocoloID.
                        ArrayList iRetConfigCMDs = iCFC.GetConfiguracaoComandoByConfigID(dicConfigs[lvConfigs.SelectedItems[0].Name].ListaID, dicConfigs[lvConfigs.SelectedItems[0].Name].ProtocoloID);

                        dicConfigCommands.Clear();
                        dicConfigCommand.Clear();
                        dicFormatedCMDStrs.Clear();

                        foreach (IConfiguracaoComando iLC in iRetConfigCMDs)
                        {
                            dicConfigCommands.Add(iLC.ComandoID.ToString(), iLC);

                            if (!dicConfigCommand.ContainsKey(iLC.ComandoID))
                            {
                                IComando iC2 = iC.GetComandoByID(iLC.ComandoID, iLC.ProtocoloID);
                                dicConfigCommand.Add(iC2.CommandoID, iC2);
                            }

                            // The parameter values are passed positionally to string.Format. For
                            // example, a CommandSTR of "SET {0},{1}" with values "A" and "B" gives
                            // "SET A,B". Too few values for the placeholders throws, which is
                            // caught just below.
                            if (!dicFormatedCMDStrs.ContainsKey(iLC.ComandoID))
                            {
                                ArrayList iRetCFGCMDPRMs = iCP.GetConfiguracaoParametrosByComandoID(iLC.ListaID, iLC.ComandoID, iLC.ProtocoloID);
                                string[] cmdParams = new string[iRetCFGCMDPRMs.Count];
                                try
                                {
                                    for (int iCount = 0; iCount < iRetCFGCMDPRMs.Count; iCount++)
                                        cmdParams[iCount] = ((IConfiguracaoParametro)iRetCFGCMDPRMs[iCount]).Valor;

                                    dicFormatedCMDStrs.Add(iLC.ComandoID, string.Format(dicConfigCommand[iLC.ComandoID].CommandSTR, cmdParams));
                                }
                                catch (Exception ex)
                                {
                                    log.Error("Unable to format command string.", ex);

                                    // A command that cannot be formatted is still listed, with an
                                    // empty command text.
                                    dicFormatedCMDStrs.Add(iLC.ComandoID, "");
                                }
                            }
                        }

                        log.DebugFormat("Added {0} configcmds filling protocol configcmds data.", dicConfigCommands.Count);
                        log.DebugFormat("Added {0} commands filling protocol configcmds data.", dicConfigCommand.Count);
                    }

                    lvConfigCommands.BeginUpdate();
                    lvConfigCommands.Items.Clear();

                    // The list stays empty unless exactly one configuration is selected, even
                    // though it was cleared above.
                    if (lvConfigs.SelectedItems.Count == 1)
                    {
                        // The order number counts every cached command, including those filtered
                        // out, so a row keeps the number it has in the unfiltered list. Filtering
                        // the Ordem column by "2" shows only the row numbered 2.
                        long lCo = 1;
                        foreach (KeyValuePair<string, IConfiguracaoComando> dicCFGCMD in dicConfigCommands)
                        {
                            #region Apply Filter
                            bool bAdd = false;

                            Regex regEx = null;
                            try
                            {
                                if (iFilterColumn2 > 0)
                                    regEx = new Regex(tstxtFilter2.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                            }
                            catch (System.ArgumentException aEx)
                            {
                                log.Error("The specified filter is invalid.", aEx);

                                MessageBox.Show(this, "O filtro especificado não é válido.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                iFilterColumn2 = 0;
                            }
                            switch (iFilterColumn2)
                            {
                                case 0: bAdd = true; break;
                                case 1: bAdd = regEx.IsMatch(lCo.ToString()); break;
                                case 2: bAdd = regEx.IsMatch(dicConfigCommand[dicCFGCMD.Value.ComandoID].FriendlyName); break;
                                case 3: bAdd = regEx.IsMatch(dicFormatedCMDStrs[dicCFGCMD.Value.ComandoID]); break;
                            }
                            #endregion

                            if (bAdd)
                            {
                                ListViewItem lvi = new ListViewItem(lCo.ToString());
                                lvi.Name = dicCFGCMD.Key;

                                lvi.SubItems.Add(dicConfigCommand[dicCFGCMD.Value.ComandoID].FriendlyName);
                                // The second argument to MaskString is true while the Visualizar
                                // Comando toggle is unchecked.
                                lvi.SubItems.Add(Utils.MaskString(dicFormatedCMDStrs[dicCFGCMD.Value.ComandoID], !tsbtnConfigCMDShowCMD.Checked));

                                lvConfigCommands.Items.Add(lvi);
                            }

                            // Incremented outside the bAdd check so that numbering does not depend
                            // on the filter.
                            lCo++;
                        }
                    }
                }
                #endregion
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException cEx)
            {
                log.Error("Unable to connect to the database.", cEx);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling configs data.", ex);

                // The loading form is closed before the error dialog is shown.
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling configs data.", Text, ex);
            }
            finally
            {
                lvConfigs.EndUpdate();
                lvConfigCommands.EndUpdate();
            }
        }
        
        /// <summary>
        /// Deletes the selected configurations or commands through the business layer, chosen by
        /// the RemoveConfigData argument. After each deletion the entry is dropped from its cache
        /// and its row from the list, with no refetch.
        /// </summary>
        private void bwRemove_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwRemove_DoWork, sender, e)) return;
            try
            {
                RemoveConfigData type = (RemoveConfigData)e.Argument;

                #region Configs
                if (type == RemoveConfigData.Configs)
                {
                    lvConfigs.BeginUpdate();

                    foreach (ListViewItem lvi in lvConfigs.SelectedItems)
                        try
                        {
                            IBLListaConfiguracoes iListaConfigs = new BLListaConfiguracoes(dicConfigs[lvi.Name]);
                            ((IBLStructure)iListaConfigs).Delete();

                            dicConfigs.Remove(lvi.Name);
                            lvConfigs.Items.Remove(lvi);

                            retValue = DialogResult.OK;
                        }
                        catch (SRODL.Exceptions.DAL.CannotConnectException)
                        {
                            // Rethrown so the outer handler reports the lost connection and the
                            // remaining deletions stop.
                            throw;
                        }
                        catch (SRODL.Exceptions.DAL.NotDeletedException notEx)
                        {
                            log.Error("Unable to delete Config.", notEx);

                            // A row whose deletion was refused stays in the list and the cache, so
                            // it can still be named here.
                            MessageBox.Show(this, string.Format("Não foi possivel remover a configuração '{0}', verifique se a configuração não está a ser usada.", dicConfigs[lvi.Name].Nome), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (SRODL.Exceptions.DAL.DBException dbEx)
                        {
                            log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbEx.Message), dbEx);

                            MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbEx.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (Exception ex)
                        {
                            log.Error("Unknown exception caught removing Config data.", ex);

                            CloseLoadingForm();
                            ExceptionMessageBox.Show(this, "Unknown exception caught removing Config data.", Text, ex);
                        }

                    // With no configurations left, the protocol and operator caches have nothing
                    // to describe and are cleared.
                    if (dicConfigs.Count == 0)
                    {
                        this.dicConfigsProtocols.Clear();
                        this.dicConfigsOperators.Clear();
                    }
                }
                #endregion

                #region Commands
                else if (type == RemoveConfigData.Commands)
                {
                    lvConfigCommands.BeginUpdate();

                    foreach (ListViewItem lvi in lvConfigCommands.SelectedItems)
                        try
                        {
                            IBLConfiguracaoComando iFCC = new BLConfiguracaoComando(dicConfigCommands[lvi.Name]);
                            ((IBLStructure)iFCC).Delete();

                            // The ComandoID is read through dicConfigCommands, so these two
                            // removals must come before the entry itself is removed below.
                            dicConfigCommand.Remove(dicConfigCommands[lvi.Name].ComandoID);
                            dicFormatedCMDStrs.Remove(dicConfigCommands[lvi.Name].ComandoID);
                            dicConfigCommands.Remove(lvi.Name);
                            lvConfigCommands.Items.Remove(lvi);

                            retValue = DialogResult.OK;
                        }
                        catch (SRODL.Exceptions.DAL.CannotConnectException)
                        {
                            throw;
                        }
                        catch (SRODL.Exceptions.DAL.NotDeletedException notEx)
                        {
                            log.Error("Unable to delete Config.", notEx);

                            MessageBox.Show(this, string.Format("Não foi possivel remover o command '{0}', verifique se o command não está a ser usado.", dicConfigCommand[dicConfigCommands[lvi.Name].ComandoID].FriendlyName), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (SRODL.Exceptions.DAL.DBException dbEx)
                        {
                            log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbEx.Message), dbEx);

                            MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbEx.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (Exception ex)
                        {
                            log.Error("Unknown exception caught removing configcommand data.", ex);

                            CloseLoadingForm();
                            ExceptionMessageBox.Show(this, "Unknown exception caught removing configcommand data.", Text, ex);
                        }
                }
                #endregion
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException cEx)
            {
                log.Error("Unable to connect to the database.", cEx);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                lvConfigs.EndUpdate();
                lvConfigCommands.EndUpdate();
            }
        }
        
        /// <summary>
        /// Shared by both workers; it closes the loading form opened by the caller that started the
        /// work.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();
        }
        #endregion

        /// <summary>
        /// Prints the selected configurations, or every listed configuration when none is selected.
        /// Each row's name, protocol and operator group are taken from the caches through the item
        /// Name.
        /// </summary>
        private void tsbtnPrintConfig_Click(object sender, EventArgs e)
        {
            IList lvItmens = lvConfigs.SelectedItems;

            if (lvItmens.Count == 0)
                lvItmens = lvConfigs.Items;

            // Reached only when the list itself is empty, because a selection of zero already fell
            // back to all items.
            if (lvItmens.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            List<object> data = new List<object>();

            foreach (ListViewItem lvi in lvItmens)
                data.Add(new ReportConfiguracoes(dicConfigs[lvi.Name].Nome, dicConfigsProtocols[dicConfigs[lvi.Name].ProtocoloID].Designacao, dicConfigsOperators[dicConfigs[lvi.Name].GrupoOperadorID].Description));

            SRAnalysis.Reports.FrmGlobalReports configsform = new SRAnalysis.Reports.FrmGlobalReports(SRAnalysis.Reports.ReportFactory.ReportFiles.ConfigReport, data);
            configsform.Show(this);
        }

        /// <summary>
        /// Prints the selected commands, or every listed command when none is selected. The order
        /// number is taken from the row text, so it matches what the list shows.
        /// </summary>
        private void tsbtnPrintCommands_Click(object sender, EventArgs e)
        {
            IList lvItmens = lvConfigCommands.SelectedItems;

            if (lvItmens.Count == 0)
                lvItmens = lvConfigCommands.Items;

            if (lvItmens.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            List<object> data = new List<object>();

            foreach (ListViewItem lvi in lvItmens)
                data.Add(new ReportConfigComandos(lvi.Text, dicConfigCommand[dicConfigCommands[lvi.Name].ComandoID].FriendlyName, dicFormatedCMDStrs[dicConfigCommands[lvi.Name].ComandoID]));

            // The report title is the name of the first selected configuration. A refill of the
            // configurations alone leaves none selected, and the listed commands print untitled.
            SRAnalysis.Reports.FrmGlobalReports commandsform = lvConfigs.SelectedItems.Count == 0 ?
                new SRAnalysis.Reports.FrmGlobalReports(SRAnalysis.Reports.ReportFactory.ReportFiles.ConfigCommandsReport, data) :
                new SRAnalysis.Reports.FrmGlobalReports(dicConfigs[lvConfigs.SelectedItems[0].Name].Nome, SRAnalysis.Reports.ReportFactory.ReportFiles.ConfigCommandsReport, data);
            commandsform.Show(this);
        }
    }
}
