/*
 * Maintains the protocol and command records behind a two-pane window: the left list holds every
 * protocol, the right list the commands of the one protocol selected there. Every refill goes
 * through FillData, which stores the filter column and fill kind in fields, starts
 * bwFillProtocolData and shows a loading form. Removals run on bwRemoveProtocolData, and both
 * workers close that form when they complete. Dictionaries keyed by the text in each list item's
 * Name hold the loaded records, so the menu, remove and print handlers map selected rows back to
 * records. Any successful insert, modify or remove sets retValue to OK, which becomes the
 * DialogResult when the form closes as a modal dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Resources;
using System.Text.RegularExpressions;
using log4net;
using static ProtocolFactory.Factory;
using CynoTro.Base;
using CynoTro.Devices.Units.Protocols.Commands;
using CynoTro.Devices.Units.Protocols.Commands.Parser;
using CynoTro.Devices.Units.Protocols.Commands.Parser.Exceptions;
using CynoTro.Logger;
using SRAnalysis.Reports;
using static SRAnalysis.Reports.ReportFactory;
using SRAnalysis.Reports.TiposDados;
using SRBL;
using SRBL.Protocolos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Protocolos;
using SRODL;
using CynoTro.Windows.Forms;

namespace CynoTro.Devices.Units.Protocols
{
    public partial class SRProtocolManager : SRBaseForm
    {
        private ISRLog log = SRLogManager.GetCommonLogger();
        /// <summary>
        /// Result reported to a modal caller. It starts as Cancel and becomes OK after the first
        /// insert, modify or remove that succeeds; nothing sets it back.
        /// </summary>
        private DialogResult retValue;
        /// <summary>
        /// 0 means no filter. 1 to 5 pick the command column (name, description, command, example,
        /// type) that the filter regex is tested against. The fill worker resets it to 0 when the
        /// pattern does not compile.
        /// </summary>
        private int iFilterColumn;
        /// <summary>
        /// Which lists the next fill run rebuilds. FillData sets it just before starting the
        /// worker, because the worker argument carries only fillBoth.
        /// </summary>
        private FillProtocolType fillType;
        /// <summary>
        /// Name (the protocol key) of the protocol whose commands were last loaded, or empty when
        /// there is none. ShowCommands compares against it to skip reloading the same protocol, and
        /// an All fill uses it to restore the selection.
        /// </summary>
        private string iLastSelectedItemName;
        /// <summary>
        /// Loaded protocols keyed by PK_ID as text, the same string stored as each protocol list
        /// item's Name.
        /// </summary>
        private Dictionary<string, IProtocolo> dicProtocols;
        /// <summary>
        /// Commands of the selected protocol keyed by CommandoID as text, matching the Name of each
        /// command list item.
        /// </summary>
        private Dictionary<string, IComando> dicCommands;
        /// <summary>
        /// Command types seen among the loaded commands, keyed by type id, so that each type is
        /// fetched from the database once per fill.
        /// </summary>
        private Dictionary<int, ITipoComando> dicCommandTypes;
        /// <summary>
        /// Display form of each command string, keyed by the integer CommandoID and built from the
        /// stored string and its parameters. It is shown in the command column and tested by filter
        /// column 3.
        /// </summary>
        private Dictionary<int, string> dicFormatedCMDStrs;

        /// <summary>
        /// Selects which branches of bwFillProtocolData run. All rebuilds both lists, Protocols
        /// only the left list, and Commands only the right list.
        /// </summary>
        private enum FillProtocolType
        {
            All = 0,
            Protocols = 1,
            Commands = 2
        }

        /// <summary>
        /// Argument handed to bwRemoveProtocolData to choose whether the selected protocols or the
        /// selected commands are deleted.
        /// </summary>
        private enum RemoveType
        {
            Protocol = 0,
            Command = 1
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SRProtocolManager()
        {
            InitializeComponent();

            retValue = DialogResult.Cancel;
            iLastSelectedItemName = "";
            dicProtocols = new Dictionary<string, IProtocolo>();
            dicCommands = new Dictionary<string, IComando>();
            dicCommandTypes = new Dictionary<int, ITipoComando>();
            dicFormatedCMDStrs = new Dictionary<int, string>();

            // One sorter type per column, in column order: two for the protocol list and five for
            // the command list, all using the same string sorter.
            listViewSortManager1.Sorters = new Type[] { 
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort) 
            };

            listViewSortManager2.Sorters = new Type[] { 
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)
            };
        }

        /// <summary>
        /// Starts a fill run. The filter column and fill kind go into fields that the worker reads,
        /// and fillBoth travels as the worker argument. fillBoth decides whether records are
        /// reloaded from the database or the cached dictionaries are only redrawn. The loading form
        /// is shown after the worker has been started.
        /// </summary>
        private void FillData(int filterColumn, bool fillBoth, FillProtocolType fillType)
        {
            log.DebugFormat("filterColumn={0}, fillBoth={1} & fillType={2}", filterColumn, fillBoth, Enum.GetName(typeof(FillProtocolType), fillType));

            iFilterColumn = filterColumn;
            this.fillType = fillType;
            this.bwFillProtocolData.RunWorkerAsync(fillBoth);

            string loadingMessage = "";

            switch (fillType)
            {
                case FillProtocolType.All:
                    loadingMessage = "A preencher a lista de protocolos e comandos...";
                    break;
                case FillProtocolType.Protocols:
                    loadingMessage = "A preencher a lista de protocolos...";
                    break;
                case FillProtocolType.Commands:
                    // With fillBoth false a Commands run only refilters the cached commands, so
                    // the message speaks of filtering rather than filling.
                    loadingMessage = fillBoth ? "A preencher a lista de comandos..." : "A filtrar a lista de comandos...";
                    break;
            }

            base.ShowLoadingForm(loadingMessage);
        }

        /// <summary>
        /// Runs after each key or mouse release in the protocol list. A single selection that
        /// differs from the remembered key reloads that protocol's commands with the current
        /// filter, and a repeat release on the same protocol does nothing. Zero or several selected
        /// protocols clear the command list and forget the key, so selecting the same protocol
        /// again later reloads it.
        /// </summary>
        private void ShowCommands()
        {
            if ((lvProtocols.SelectedItems.Count == 1) && (iLastSelectedItemName != lvProtocols.SelectedItems[0].Name))
            {
                iLastSelectedItemName = lvProtocols.SelectedItems[0].Name;

                FillData(iFilterColumn, true, FillProtocolType.Commands);
            }
            else if ((lvProtocols.SelectedItems.Count == 0) || (lvProtocols.SelectedItems.Count > 1))
            {
                iLastSelectedItemName = "";

                this.lvCommands.Items.Clear();
            }
        }

        #region EVENTS

        #region OPERATIONS

        private void SRProtocolManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SRProtocolManager.");

            // The filter choices are the command column headers in column order, so combo index 0
            // is the name column; tsbtnFilter_Click relies on this order.
            foreach (ColumnHeader col in lvCommands.Columns)
            {
                tscbFilterBy.Items.Add(col.Text);
            }

            tscbFilterBy.SelectedIndex = 0;

            // The first load reads all protocols, selects the first one and loads its commands,
            // with no filter applied.
            FillData(0, true, FillProtocolType.All);

            listViewSortManager1.Sort(0);
            listViewSortManager2.Sort(0);
        }

        private void SRProtocolManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a modal instance reports retValue; when the form is shown modelessly its dialog
            // result is left alone.
            if (this.Modal)
            {
                this.DialogResult = retValue;
            }
        }

        #endregion OPERATIONS

        #region MENU

        private void tsmiInsertProtocol_Click(object sender, EventArgs e)
        {
            using (SRProtocol protocolForm = new SRProtocol())
            {
                // Menus stay disabled while the dialog is open and are re-enabled afterwards
                // whatever its result. On OK both lists are reloaded, and the All fill reselects
                // the remembered protocol.
                this.EnableMenuStrips(this.components, false);

                if (protocolForm.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;

                    FillData(iFilterColumn, true, FillProtocolType.All);
                }
                this.EnableMenuStrips(this.components, true);
            }
        }

        private void tsmiModifyProtocol_Click(object sender, EventArgs e)
        {
            if (this.lvProtocols.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o protocolo a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Each selected row's Name maps back to its protocol record. One record opens the
                // dialog in ViewModify, several open it in BatchViewModify.
                IProtocolo[] protocols = new IProtocolo[this.lvProtocols.SelectedItems.Count];

                for (int i = 0; i < this.lvProtocols.SelectedItems.Count; i++)
                {
                    protocols[i] = dicProtocols[this.lvProtocols.SelectedItems[i].Name];
                }

                using (SRProtocol protocolForm = new SRProtocol(protocols, (protocols.Length==1) ? SRProtocol.ProtocolFormOpenType.ViewModify : SRProtocol.ProtocolFormOpenType.BatchViewModify))
                {
                    this.EnableMenuStrips(this.components, false);

                    if (protocolForm.ShowDialog(this) == DialogResult.OK)
                    {
                        retValue = DialogResult.OK;

                        FillData(iFilterColumn, true, FillProtocolType.All);
                    }

                    this.EnableMenuStrips(this.components, true);
                }
            }
        }

        private void tsmiRemoveProtocol_Click(object sender, EventArgs e)
        {
            if (this.lvProtocols.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o protocolo a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (MessageBox.Show(this, "Tem a certeza que deseja remover o protocolo?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deletion runs on bwRemoveProtocolData with the Protocol kind, and the loading
                // form is closed when that worker completes.
                bwRemoveProtocolData.RunWorkerAsync(RemoveType.Protocol);

                base.ShowLoadingForm("A remover o protocolo...");

                // The first remaining protocol is selected alone (a protocol that could not be
                // removed leaves the selection) and remembered, so the following Commands fill has
                // exactly one selection to load from.
                if (lvProtocols.Items.Count > 0)
                {
                    lvProtocols.SelectedItems.Clear();
                    lvProtocols.Items[0].Selected = true;
                    iLastSelectedItemName = lvProtocols.Items[0].Name;
                }

                // fillBoth true reloads commands from the database for the single selected
                // protocol. When no protocols are left, the command list is only emptied.
                FillData(iFilterColumn, true, FillProtocolType.Commands);
            }
        }

        private void tsmiInsertCommand_Click(object sender, EventArgs e)
        {
            // A command belongs to one protocol, so exactly one protocol must be selected. The new
            // command's parent is looked up through the selected row's Name.
            if (this.lvProtocols.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o protocolo ao qual quer inserir o comando.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.lvProtocols.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Um comando não pode ser inserido em multiplos protocolos, selecione só um protocolo.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                using (SRCommand commandForm = new SRCommand(dicProtocols[this.lvProtocols.SelectedItems[0].Name]))
                {
                    this.EnableMenuStrips(this.components, false);

                    if (commandForm.ShowDialog(this) == DialogResult.OK)
                    {
                        retValue = DialogResult.OK;

                        // Only the commands are reloaded because the protocol list is unchanged;
                        // the current filter column stays in force.
                        FillData(iFilterColumn, true, FillProtocolType.Commands);
                    }

                    this.EnableMenuStrips(this.components, true);
                }
            }
        }

        private void tsmiModifyCommand_Click(object sender, EventArgs e)
        {
            // The checks run in order: exactly one protocol, then exactly one command, each
            // failure with its own message. Only then are both records looked up by row Name and
            // handed to the dialog.
            if (this.lvProtocols.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o protocolo ao qual quer modificar o comando.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.lvProtocols.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Um comando não pode ser modificado em multiplos protocolos, selecione só um protocolo.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.lvCommands.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o comando a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.lvCommands.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode modificar um comando de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                using (SRCommand commandForm = new SRCommand(dicProtocols[this.lvProtocols.SelectedItems[0].Name], dicCommands[this.lvCommands.SelectedItems[0].Name]))
                {
                    this.EnableMenuStrips(this.components, false);

                    if (commandForm.ShowDialog(this) == DialogResult.OK)
                    {
                        retValue = DialogResult.OK;

                        FillData(iFilterColumn, true, FillProtocolType.Commands);
                    }

                    this.EnableMenuStrips(this.components, true);
                }
            }
        }

        private void tsmiRemoveCommand_Click(object sender, EventArgs e)
        {
            // Any number of selected commands may be removed. The worker drops each deleted row
            // from the list itself, so no refill follows.
            if (this.lvCommands.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o(s) comando(s) a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (MessageBox.Show(this, "Tem a certeza que deseja remover o(s) comando(s)?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.bwRemoveProtocolData.RunWorkerAsync(RemoveType.Command);

                base.ShowLoadingForm("A remover o(s) comando(s)...");
            }
        }

        #endregion MENU

        #region TOOLSTRIP

        private void tsbtnFilter_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only filter is refused. The fill worker uses the text itself
            // as a regular expression.
            if (tstxtFilter.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Precisa de especificar o filtro a aplicar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Combo index i is command column i, which the fill tests as filter column i + 1.
            FillData(tscbFilterBy.SelectedIndex + 1, false, FillProtocolType.Commands);
        }

        private void tsbtnClearFilter_Click(object sender, EventArgs e)
        {
            // Column 0 turns filtering off. fillBoth false redraws the cached commands without
            // reading the database.
            FillData(0, false, FillProtocolType.Commands);
        }

        #endregion TOOLSTRIP

        #region LISTVIEW

        private void lvProtocols_KeyUp(object sender, KeyEventArgs e)
        {
            ShowCommands();
        }

        private void lvProtocols_MouseUp(object sender, MouseEventArgs e)
        {
            ShowCommands();
        }

        #endregion LISTVIEW

        #region BACKGROUND WORKER

        /// <summary>
        /// Rebuilds the lists chosen by fillType. Records come from the database only when the
        /// fillBoth argument is true; otherwise the dictionaries from the previous run are redrawn.
        /// The handler returns at once when RunOnFormThread returns true, and it marks the run
        /// cancelled when a cancel is pending.
        /// </summary>
        private void bwFillProtocolData_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwFillProtocolData_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            bool fillBoth = (bool)e.Argument;

            try
            {
                log.Info("Filling SRProtocolManager.");

                if ((fillType == FillProtocolType.All) || (fillType == FillProtocolType.Protocols))
                {
                    if (fillBoth)
                    {
                        // Protocols are reloaded and keyed by PK_ID. A repeated PK_ID would make
                        // Add throw ArgumentException, which the general catch below reports.
                        IBLProtocolo oProtocolBL = new BLProtocolo();
                        ArrayList lstProtocols = oProtocolBL.GetAllObjects();

                        dicProtocols.Clear();

                        foreach (IProtocolo p in lstProtocols)
                        {
                            dicProtocols.Add(p.PK_ID.ToString(), p);
                        }
                    }

                    // Clearing the list also drops any protocol selection, which is why an All run
                    // selects a row again further down.
                    lvProtocols.Items.Clear();
                    lvProtocols.BeginUpdate();

                    foreach (KeyValuePair<string, IProtocolo> p in dicProtocols)
                    {
                        ListViewItem lvItem = new ListViewItem(p.Value.Designacao);
                        lvItem.Name = p.Key;
                        // The second column shows the name of the SafetyVersions member that
                        // matches the protocol's Handler value.
                        lvItem.SubItems.Add(Enum.GetName(typeof(SafetyVersions), p.Value.Handler));

                        lvProtocols.Items.Add(lvItem);
                    }

                    lvProtocols.EndUpdate();
                }

                if ((fillType == FillProtocolType.All) || (fillType == FillProtocolType.Commands))
                {
                    // A database reload of commands needs fillBoth, at least one protocol, and
                    // either an All run, which selects a row itself, or exactly one selected
                    // protocol.
                    if (fillBoth && (lvProtocols.Items.Count > 0))
                    {
                        if ((fillType == FillProtocolType.All) || (lvProtocols.SelectedItems.Count == 1))
                        {
                            IBLComando oCmdBL = new BLComando();
                            IBLTipoComando oCmdTypeBL = new BLTipoComando();
                            IBLParametro oParamBL = new BLParametro();

                            if (fillType == FillProtocolType.All)
                            {
                                // The remembered protocol is restored by key. When no key is
                                // remembered, or the key is gone (IndexOfKey gives -1, as after a
                                // deletion), the first row is used. The list was just rebuilt, so
                                // this is the only selected row.
                                if (string.IsNullOrEmpty(iLastSelectedItemName))
                                {
                                    lvProtocols.Items[0].Selected = true;
                                }
                                else
                                {
                                    int index = lvProtocols.Items.IndexOfKey(iLastSelectedItemName);

                                    lvProtocols.Items[(index > -1) ? index : 0].Selected = true;
                                }
                            }

                            // Commands are fetched by the PK_ID of the single selected protocol.
                            // The three caches are then cleared together so that they all describe
                            // the same protocol.
                            ArrayList lstCommands = oCmdBL.GetComandosByProtocolo(dicProtocols[lvProtocols.SelectedItems[0].Name].PK_ID);

                            dicCommands.Clear();
                            dicCommandTypes.Clear();
                            dicFormatedCMDStrs.Clear();

                            foreach (IComando c in lstCommands)
                            {
                                dicCommands.Add(c.CommandoID.ToString(), c);

                                // Each distinct command type is fetched once and stored under its
                                // own PK_ID.
                                if (!dicCommandTypes.ContainsKey(c.TipoComando))
                                {
                                    ITipoComando o = oCmdTypeBL.GetTipoComandoByID(c.TipoComando);
                                    dicCommandTypes.Add(o.PK_ID, o);
                                }

                                // Parameters are read by protocol and command id and copied into a
                                // typed array for the parser, and ConvertFromDB yields the display
                                // string. When ConvertFromDB raises
                                // CommandOutsideModificationException, a warning is logged and
                                // RepairCommandString builds the string from the same parameters.
                                if (!dicFormatedCMDStrs.ContainsKey(c.CommandoID))
                                {
                                    ArrayList lstCmdParams = oParamBL.GetParametrosByComando(c.ProtocoloID, c.CommandoID);
                                    IParametro[] cmdParams = new IParametro[lstCmdParams.Count];
                                    try
                                    {
                                        for (int i = 0; i < lstCmdParams.Count; i++)
                                        {
                                            cmdParams[i] = (IParametro)lstCmdParams[i];
                                        }

                                        dicFormatedCMDStrs.Add(c.CommandoID, ProtocolCommandParser.ConvertFromDB(c.CommandSTR, cmdParams));
                                    }
                                    catch (CommandOutsideModificationException e5)
                                    {
                                        log.Warn("Protocol Command modified outside application scope.", e5);

                                        dicFormatedCMDStrs.Add(c.CommandoID, ProtocolCommandParser.RepairCommandString(c.CommandSTR, cmdParams));
                                    }
                                }
                            }

                            log.DebugFormat("Added {0} commands filling protocol commands data.", dicCommands.Count);
                            log.DebugFormat("Added {0} command types filling protocol commands data.", dicCommandTypes.Count);
                        }
                    }

                    // Every Commands or All run empties the command list. It is refilled only when
                    // exactly one protocol is selected; otherwise it stays empty.
                    lvCommands.Items.Clear();

                    if (lvProtocols.SelectedItems.Count == 1)
                    {
                        lvCommands.BeginUpdate();

                        foreach (KeyValuePair<string, IComando> c in dicCommands)
                        {
                            bool matchFilter = false;
                            Regex reg = null;

                            // The regex is built for each command from the filter text, ignoring
                            // case and using Singleline. If the pattern does not compile, the
                            // error is shown once: iFilterColumn drops to 0, so later commands
                            // build no regex and are not filtered, and that run shows every
                            // command.
                            try
                            {
                                if (iFilterColumn > 0)
                                {
                                    reg = new Regex(tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                }
                            }
                            catch (ArgumentException e2)
                            {
                                log.Error("The specified filter is invalid.", e2);

                                MessageBox.Show(this, "O filtro especificado não é válido, o filtro não será aplicado.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                iFilterColumn = 0;
                            }

                            // Example: filter text '^get' on column 1 keeps a command named
                            // 'GetStatus', because case is ignored, and drops 'SetMode'. Column 5
                            // is matched against the cached type designation, and a command whose
                            // type is not cached is dropped.
                            switch (iFilterColumn)
                            {
                                case 0:
                                    matchFilter = true;
                                    break;
                                case 1:
                                    matchFilter = reg.IsMatch(c.Value.FriendlyName);
                                    break;
                                case 2:
                                    matchFilter = reg.IsMatch(c.Value.Designacao);
                                    break;
                                case 3:
                                    matchFilter = reg.IsMatch(dicFormatedCMDStrs[c.Value.CommandoID]);
                                    break;
                                case 4:
                                    matchFilter = reg.IsMatch(c.Value.Example);
                                    break;
                                case 5:
                                    matchFilter = dicCommandTypes.ContainsKey(c.Value.TipoComando) ? reg.IsMatch(dicCommandTypes[c.Value.TipoComando].Designacao) : false;
                                    break;
                            }

                            if (matchFilter)
                            {
                                // The row Name holds the command key so that handlers can map
                                // selected rows back to dicCommands. The type column is blank when
                                // the type is not cached.
                                ListViewItem lvItem = new ListViewItem(c.Value.FriendlyName);
                                lvItem.Name = c.Key;
                                lvItem.SubItems.Add(c.Value.Designacao);
                                lvItem.SubItems.Add(dicFormatedCMDStrs[c.Value.CommandoID]);
                                lvItem.SubItems.Add(c.Value.Example);
                                lvItem.SubItems.Add(dicCommandTypes.ContainsKey(c.Value.TipoComando) ? dicCommandTypes[c.Value.TipoComando].Designacao : "");

                                lvCommands.Items.Add(lvItem);
                            }
                        }
                    }
                }
            }
            catch (CannotConnectException e4)
            {
                // A connection failure only shows a message and leaves the loading form for
                // bw_RunWorkerCompleted to close. Any other error closes the loading form before
                // the exception dialog appears.
                log.Error("Unable to connect to the database.", e4);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e5)
            {
                log.Error("Unknown exception caught filling unit data.", e5);

                base.CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling unit data.", this.Text, e5);
            }
            finally
            {
                // Updates are ended in finally so that an exception part-way through a fill does
                // not leave either list with painting suspended.
                lvProtocols.EndUpdate();
                lvCommands.EndUpdate();
            }
        }

        /// <summary>
        /// Deletes the selected protocols or commands one by one through the business layer. A row
        /// leaves its dictionary and its list only after its Delete succeeds, so rows that fail
        /// stay visible. A connection failure is rethrown to the outer catch, which stops the
        /// remaining deletions; other failures show a message and the loop moves on to the next
        /// row.
        /// </summary>
        private void bwRemoveProtocolData_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwRemoveProtocolData_DoWork, sender, e)) return;
            try
            {
                RemoveType removeType = (RemoveType)e.Argument;

                switch (removeType)
                {
                    case RemoveType.Protocol:
                        lvProtocols.BeginUpdate();

                        foreach (ListViewItem item in lvProtocols.SelectedItems)
                        {
                            try
                            {
                                IBLProtocolo oProtocolBL = new BLProtocolo(dicProtocols[item.Name]);
                                oProtocolBL.Delete();

                                dicProtocols.Remove(item.Name);
                                lvProtocols.Items.Remove(item);

                                retValue = DialogResult.OK;
                            }
                            catch (CannotConnectException)
                            {
                                throw;
                            }
                            catch (NotDeletedException e3)
                            {
                                log.Error("Unable to delete protocol.", e3);

                                // The record is still in dicProtocols at this point, so its
                                // designation can name the protocol in the message.
                                MessageBox.Show(this, string.Format("Não foi possivel remover o protocolo '{0}', verifique se o protocolo não está a ser usado.", dicProtocols[item.Name].Designacao), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            catch (DBException e4)
                            {
                                log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", e4.Message), e4);

                                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", e4.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            catch (Exception e5)
                            {
                                log.Error("Unknown exception caught removing protocol data.", e5);

                                ExceptionMessageBox.Show(this, "Unknown exception caught removing protocol data.", this.Text, e5);
                            }
                        }
                        break;

                    case RemoveType.Command:
                        lvCommands.BeginUpdate();

                        foreach (ListViewItem item in lvCommands.SelectedItems)
                        {
                            try
                            {
                                IBLComando oCmdBL = new BLComando(dicCommands[item.Name]);
                                oCmdBL.Delete();

                                dicCommands.Remove(item.Name);
                                lvCommands.Items.Remove(item);

                                retValue = DialogResult.OK;
                            }
                            catch (CannotConnectException)
                            {
                                throw;
                            }
                            catch (NotDeletedException e3)
                            {
                                log.Error("Unable to delete command.", e3);

                                MessageBox.Show(this, string.Format("Não foi possivel remover o comando '{0}', verifique se o comando não está a ser usado.", dicCommands[item.Name].FriendlyName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            catch (DBException e4)
                            {
                                log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", e4.Message), e4);

                                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", e4.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            catch (Exception e5)
                            {
                                log.Error("Unknown exception caught removing command data.", e5);

                                base.CloseLoadingForm();
                                ExceptionMessageBox.Show(this, "Unknown exception caught removing command data.", this.Text, e5);
                            }
                        }

                        if (dicCommands.Count == 0)
                        {
                            dicCommandTypes.Clear();
                        }
                        break;
                }
            }
            catch (CannotConnectException e4)
            {
                log.Error("Unable to connect to the database.", e4);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                lvProtocols.EndUpdate();
                lvCommands.EndUpdate();
            }
        }

        /// <summary>
        /// Completion handler shared by both workers. It closes the loading form that FillData or
        /// the remove handlers opened.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            base.CloseLoadingForm();
        }

        #endregion BACKGROUND WORKER

        #region PRINT

        /// <summary>
        /// Reports the selected protocols, or every listed protocol when none is selected. Each row
        /// becomes a ReportProtocolos with its designation and handler name, and the report window
        /// opens modelessly, owned by this form.
        /// </summary>
        private void tsmiPPrint_Click(object sender, EventArgs e)
        {
            IList rows = lvProtocols.SelectedItems;

            if (rows.Count == 0)
            {
                rows = lvProtocols.Items;
            }

            if (rows.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                List<object> oObject = new List<object>();

                foreach (ListViewItem row in rows)
                {
                    oObject.Add(new ReportProtocolos(dicProtocols[row.Name].Designacao, Enum.GetName(typeof(SafetyVersions), dicProtocols[row.Name].Handler)));
                }

                FrmGlobalReports report = new FrmGlobalReports(ReportFiles.ProtocolReport, oObject);
                report.Show(this);
            }
        }

        /// <summary>
        /// Uses the same row choice as the protocol report, applied to the command list. The report
        /// title is the designation of the first selected protocol, read through its row Name.
        /// </summary>
        private void tsmiCPrint_Click(object sender, EventArgs e)
        {
            IList rows = lvCommands.SelectedItems;

            if (rows.Count == 0)
            {
                rows = lvCommands.Items;
            }

            if (rows.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                List<object> oObject = new List<object>();

                foreach (ListViewItem row in rows)
                {
                    oObject.Add(new ReportComandos(dicCommands[row.Name].FriendlyName, dicCommands[row.Name].Designacao));
                }

                FrmGlobalReports report = new FrmGlobalReports(dicProtocols[this.lvProtocols.SelectedItems[0].Name].Designacao, ReportFiles.CommandReport, oObject);
                report.Show(this);
            }
        }

        #endregion PRINT

        #endregion EVENTS
    }
}
