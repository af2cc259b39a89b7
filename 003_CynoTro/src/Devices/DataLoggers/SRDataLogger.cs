/*
 * Edits one or more data logger records in a dialog. In Insert mode it builds a new data logger
 * and its list of SIM group cards, in Modify mode it edits one existing logger, and in
 * ModifyMultiple mode it applies mark, status and protocol to every logger passed in. Lookup data
 * for the mark and protocol combo boxes and the card list is loaded by a background worker started
 * through FillDataLoggerData, which shows a loading form that the shared completion handler
 * closes. Three dictionaries cache cards by group id, groups and SIM cards, and each list row is
 * named with its group id so a selection maps back to a dictionary key. Insert keeps new cards
 * only in memory until OK saves the logger with them, while the other modes delete removed cards
 * at once and reload the list from the database.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using SRBL.Dispositivos;
using SRBL.Cartoes;
using SRBL.Protocolos;

using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces.Cartoes;
using SRODL.Interfaces.Protocolos;
using SRODL.Exceptions.DAL;

using CynoTro.Logger;
using CynoTro.Windows.Forms.Sorters;
using CynoTro.Windows.Forms.ListViews;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;
using CynoTro.Devices.Marks;
using CynoTro.Devices.Units.Protocols;
using CynoTro.SIMCards.SIMGroup;
using CynoTro.Utilities;

namespace CynoTro.Devices.DataLoggers
{
    /// <summary>
    /// ShowLoadingForm, CloseLoadingForm, RunOnFormThread and AllowClose are inherited from
    /// LoadForm, since this class declares none of them.
    /// </summary>
    public class SRDataLogger : Windows.Forms.LoadForm
    {
        #region Private Member Fields

        /// <summary>
        /// Chosen once in the constructor; it decides which controls are enabled, whether cards
        /// live only in memory, and whether OK inserts or updates.
        /// </summary>
        private readonly DataLoggerFormOpenType openType;
        /// <summary>
        /// In Insert mode a single new DataLogger, otherwise the caller's array, which must hold at
        /// least one entry because Load, the card dialogs and the card reload read element 0.
        /// </summary>
        private IDataLogger[] pDataLoggers;

        /// <summary>
        /// Cards of the list keyed by their group id as a string, the same text stored in each
        /// row's Name, so the list holds at most one card per group.
        /// </summary>
        private Dictionary<string, ICartaoGrupo> dicSIMGroupCards;
        /// <summary>
        /// Groups fetched for the card list, keyed by id, so each group is fetched once per reload
        /// and its Description can label rows and error messages.
        /// </summary>
        private Dictionary<int, IGrupoOperador> dicSIMGroups;
        /// <summary>
        /// SIM cards fetched for the card list, keyed by id, supplying the Nome shown in the second
        /// column.
        /// </summary>
        private Dictionary<int, ICartaoSIM> dicSIMCards;

        private readonly ISRLog log;

        #endregion

        #region Designer Fields

        private System.ComponentModel.IContainer components;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.GroupBox gbSIMGroup;
        private System.Windows.Forms.Button btnRemoveSIMGroupCard;
        private System.Windows.Forms.Button btnModifySIMGroupCard;
        private System.Windows.Forms.Button btnInsertSIMGroupCard;
        private System.Windows.Forms.ListView lvSIMGroupCards;
        private System.Windows.Forms.ColumnHeader chSIMGroup;
        private System.Windows.Forms.ColumnHeader chSIMGroupCard;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnDataLoggerMarkManager;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Sorted, so 'Activo' sits at index 0 and 'Inactivo' at index 1, which Load and btnOK rely
        /// on.
        /// </summary>
        private System.Windows.Forms.ComboBox cbDataLoggerStatus;
        private System.Windows.Forms.Label lblDataLoggerStatus;
        private System.Windows.Forms.ComboBox cbDataLoggerMark;
        private System.Windows.Forms.Label lblDataLoggerMark;
        private System.Windows.Forms.TextBox txtDataLoggerName;
        private System.Windows.Forms.Label lblDataLoggerName;
        private System.Windows.Forms.ContextMenuStrip cmsSIMGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertSIMGroupCard;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifySIMGroupCard;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveSIMGroupCard;
        /// <summary>
        /// Loads marks, cards and protocols; it is started only through FillDataLoggerData and
        /// supports cancellation.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwFillDataLoggerData;
        /// <summary>
        /// Deletes the selected cards and shares bw_RunWorkerCompleted with the fill worker.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwRemoveGroupCards;
        private System.Windows.Forms.Button btnDataLoggerProtocolManager;
        private System.Windows.Forms.ComboBox cbDataLoggerProtocol;
        private System.Windows.Forms.Label lblDataLoggerProtocol;

        #endregion

        #region Public Types

        /// <summary>
        /// ModifyAll has the same value as ModifyMultiple, so every comparison with ModifyMultiple
        /// also matches it.
        /// </summary>
        public enum DataLoggerFormOpenType
        {
            Insert,
            Modify,
            ModifyMultiple,
            // Name the manager uses.
            ModifyAll = ModifyMultiple,
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Opens an empty Insert dialog; the null array is never used because Insert mode creates
        /// its own DataLogger.
        /// </summary>
        public SRDataLogger()
            : this(null, DataLoggerFormOpenType.Insert)
        {
            // NOP
        }

        public SRDataLogger(IDataLogger[] dataloggers, DataLoggerFormOpenType openType)
        {
            log = SRLogManager.GetCommonLogger();

            // Must run before the sorter setup below, which uses listViewSortManager1 created
            // here.
            InitializeComponent();

            this.openType = openType;

            if (openType == DataLoggerFormOpenType.Insert)
            {
                // The dataloggers argument is ignored in this mode; the new logger is saved only
                // when OK is pressed.
                pDataLoggers = new IDataLogger[] { new DataLogger() };
            }
            else
            {
                pDataLoggers = dataloggers;
            }

            // These start empty; Insert fills them from the card dialog, and the other modes fill
            // them from the database on each card reload.
            dicSIMGroupCards = new Dictionary<string, ICartaoGrupo>();
            dicSIMGroups = new Dictionary<int, IGrupoOperador>();
            dicSIMCards = new Dictionary<int, ICartaoSIM>();

            // Every mode other than Insert, ModifyMultiple included, gets the modify title.
            this.Text = (openType == DataLoggerFormOpenType.Insert ? "Inserir Datalogger" : "Modificar Datalogger");

            // One sorter per list column, Grupo and Cartão, both comparing text in logical order;
            // Load sorts on column 0.
            listViewSortManager1.Sorters = new Type[]
            {
                typeof(ListViewStringLogicalSort),
                typeof(ListViewStringLogicalSort)
            };
        }

        #endregion

        #region Events

        /// <summary>
        /// Prepares the controls for the mode, fills the status combo, starts the background load
        /// of all lookup data, and in Modify mode copies the first logger's values into the
        /// controls.
        /// </summary>
        private void SRDataLogger_Load(object sender, EventArgs e)
        {
            // In ModifyMultiple the name and card list stay disabled, since OK leaves names alone
            // and the fill worker skips the card list in that mode.
            txtDataLoggerName.Enabled = (openType != DataLoggerFormOpenType.ModifyMultiple);

            gbSIMGroup.Enabled = lvSIMGroupCards.Enabled = btnInsertSIMGroupCard.Enabled =
                btnModifySIMGroupCard.Enabled = btnRemoveSIMGroupCard.Enabled = (openType != DataLoggerFormOpenType.ModifyMultiple);       

            // Index 0 means active throughout, because the combo is Sorted and 'Activo' sorts
            // before 'Inactivo'.
            cbDataLoggerStatus.Items.Add("Activo");
            cbDataLoggerStatus.Items.Add("Inactivo");
            cbDataLoggerStatus.SelectedIndex = 0;

            // Starts the asynchronous load of marks, cards and protocols and shows the loading
            // form.
            FillDataLoggerData(DataLoggerDataFillType.All);

            // Only Modify preloads values; ModifyMultiple starts from the defaults, so OK writes
            // the shown mark, status and protocol to every logger.
            if (openType == DataLoggerFormOpenType.Modify)
            {
                txtDataLoggerName.Text = pDataLoggers[0].Designacao;
                cbDataLoggerMark.SelectedValue = pDataLoggers[0].MarcaID;
                cbDataLoggerStatus.SelectedIndex = (pDataLoggers[0].Activo) ? 0 : 1;
                cbDataLoggerProtocol.SelectedValue = pDataLoggers[0].ProtocoloID;
            }

            // Sorts the card list by its first column, the group.
            listViewSortManager1.Sort(0);
        }

        /// <summary>
        /// After the mark manager closes with OK, only the marks are reloaded, and the worker
        /// restores the current selection.
        /// </summary>
        private void btnDataLoggerMarkManager_Click(object sender, EventArgs e)
        {
            using (SRMarkManager f = new SRMarkManager())
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    FillDataLoggerData(DataLoggerDataFillType.Marks);
                }
            }
        }

        /// <summary>
        /// Opens the card dialog for the first logger, passing true outside Insert mode. In Insert
        /// mode the returned card is kept in memory and refused when its group is already listed;
        /// in the other modes the dictionary is left alone and the SIMGroups refill reloads the
        /// stored cards.
        /// </summary>
        private void btnInsertSIMGroupCard_Click(object sender, EventArgs e)
        {
            using (SRSIMGroupCard f = new SRSIMGroupCard((openType != DataLoggerFormOpenType.Insert), pDataLoggers[0]))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    if (openType == DataLoggerFormOpenType.Insert)
                    {
                        if (!dicSIMGroupCards.ContainsKey(f.SIMGroupCard.GrupoID.ToString()))
                        {
                            dicSIMGroupCards.Add(f.SIMGroupCard.GrupoID.ToString(), f.SIMGroupCard);
                        }
                        else
                        {
                            MessageBox.Show("O grupo que pretende adicionar já exite na lista.", this.Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }

                    // Runs even after a refused duplicate; in Insert mode it rebuilds the rows
                    // from the dictionary.
                    FillDataLoggerData(DataLoggerDataFillType.SIMGroups);
                }
            }
        }

        /// <summary>
        /// Requires exactly one selected row; the row's Name is the group key, so the dialog gets
        /// that card from dicSIMGroupCards.
        /// </summary>
        private void btnModifySIMGroupCard_Click(object sender, EventArgs e)
        {
            if (lvSIMGroupCards.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o cartão a modificar.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (lvSIMGroupCards.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode modificar um cartão de cada vez.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            using (SRSIMGroupCard f = new SRSIMGroupCard(
                (openType != DataLoggerFormOpenType.Insert), pDataLoggers[0], dicSIMGroupCards[lvSIMGroupCards.SelectedItems[0].Name]))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // In Insert mode the dialog only checks the card and hands back the edited
                    // copy, which replaces the listed card.
                    if (openType == DataLoggerFormOpenType.Insert)
                    {
                        dicSIMGroupCards[f.SIMGroupCard.GrupoID.ToString()] = f.SIMGroupCard;
                    }

                    FillDataLoggerData(DataLoggerDataFillType.SIMGroups);
                }
            }
        }

        /// <summary>
        /// Needs at least one selected row; the deletion runs on bwRemoveGroupCards, and the
        /// loading form stays up until the shared completion handler closes it.
        /// </summary>
        private void btnRemoveSIMGroupCard_Click(object sender, EventArgs e)
        {
            if (lvSIMGroupCards.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o cartão a remover.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            bwRemoveGroupCards.RunWorkerAsync();

            ShowLoadingForm("A Remover o(s) cartão(ões)...");
        }

        /// <summary>
        /// Same pattern as the mark manager, reloading only the protocols.
        /// </summary>
        private void btnDataLoggerProtocolManager_Click(object sender, EventArgs e)
        {
            using (SRProtocolManager f = new SRProtocolManager())
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    FillDataLoggerData(DataLoggerDataFillType.Protocols);
                }
            }
        }

        /// <summary>
        /// Writes the dialog values to each logger in pDataLoggers and saves it. Insert sends the
        /// one new logger with every card held in dicSIMGroupCards, and the other modes call Update
        /// on a clone. An exception stops the loop, so in ModifyMultiple the loggers earlier in the
        /// array have already had Update called.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (IDataLogger oldDataLogger in pDataLoggers)
                {
                    // A modify saves a copy, so a failed save leaves the caller's data logger as
                    // stored.
                    IDataLogger dataLogger = oldDataLogger;
                    if (openType != DataLoggerFormOpenType.Insert)
                    {
                        dataLogger = (IDataLogger)oldDataLogger.Clone();
                    }

                    // ModifyMultiple never changes names, so each logger keeps its own Designacao.
                    if (openType != DataLoggerFormOpenType.ModifyMultiple)
                    {
                        dataLogger.Designacao = txtDataLoggerName.Text;
                    }

                    // The mark and protocol written are the combo values, which are the PK_ID
                    // members bound by the fill worker.
                    dataLogger.MarcaID = ComboBoxSelectedValueHelper.GetSelectedValue(cbDataLoggerMark);
                    // Index 0 is 'Activo' in the sorted status combo, so picking index 1 saves the
                    // logger as inactive.
                    dataLogger.Activo = (cbDataLoggerStatus.SelectedIndex == 0);
                    dataLogger.ProtocoloID = ComboBoxSelectedValueHelper.GetSelectedValue(cbDataLoggerProtocol);

                    IBLDataLogger dlBL = new BLDataLogger(dataLogger);

                    if (openType == DataLoggerFormOpenType.Insert)
                    {
                        // The dictionary's values become the card list, so at most one card per
                        // group is inserted.
                        List<ICartaoGrupo> cartoes_grupo = new List<ICartaoGrupo>();

                        foreach (KeyValuePair<string, ICartaoGrupo> cg_dic in dicSIMGroupCards)
                        {
                            cartoes_grupo.Add(cg_dic.Value);
                        }

                        dlBL.InsertWithCards(cartoes_grupo);
                    }
                    else
                    {
                        dlBL.Update();
                    }
                }
            }
            catch (CannotConnectException ex)
            {
                // Every failure clears AllowClose before logging and warning the user; a pass
                // without exceptions leaves it as it was.
                AllowClose = false;

                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException ex)
            {
                // The user sees the exception's ParamName inside the quotes of the message.
                AllowClose = false;

                log.Warn(string.Format("Unable to {0} DataLogger data to the database, invalid parameter {1}.",
                    (openType == DataLoggerFormOpenType.Insert ? "insert" : "update"), ex.ParamName), ex);
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", ex.ParamName),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (NotInsertedException ex)
            {
                AllowClose = false;

                log.Error("Unable to insert DataLogger data to the database.", ex);
                MessageBox.Show(this, "Não foi possivel inserir o datalogger na base de dados, verifique se os dados estão correctos.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NotUpdatedException ex)
            {
                AllowClose = false;

                log.Error("Unable to update DataLogger data to the database.", ex);
                MessageBox.Show(this, "Não foi possivel actualizar os dados do datalogger na base de dados, verifique se os dados estão correctos.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (DBException ex)
            {
                // Catch clauses are tried in order, so this one only gets database exceptions not
                // matched by the clauses above.
                AllowClose = false;

                log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.",
                    ex.Message), ex);
                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.",
                    ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Anything else is logged and shown with the full exception.
                AllowClose = false;

                log.Error(string.Format("Unknown exception caught {0} a DataLogger.",
                    (openType == DataLoggerFormOpenType.Insert ? "inserting" : "modifying")), ex);
                Windows.Forms.ExceptionMessageBox.Show(this, string.Format("Unknown exception caught {0} a DataLogger.",
                    (openType == DataLoggerFormOpenType.Insert ? "inserting" : "modifying")), this.Text, ex);
            }
        }

        /// <summary>
        /// Clicking Ajuda does nothing.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // NOP
        }

        #endregion

        #region BackgroundWorker Events

        /// <summary>
        /// Selects which lookup data the fill worker reloads; All covers the other three.
        /// </summary>
        private enum DataLoggerDataFillType
        {
            All,
            Marks,
            SIMGroups,
            Protocols
        }

        /// <summary>
        /// Starts the fill worker with the fill type as its argument and shows the loading form,
        /// which bw_RunWorkerCompleted closes. Calling this while the worker is still busy makes
        /// RunWorkerAsync throw InvalidOperationException.
        /// </summary>
        private void FillDataLoggerData(DataLoggerDataFillType fillType)
        {
            log.DebugFormat("fillType = {0}", Enum.GetName(fillType.GetType(), fillType));

            bwFillDataLoggerData.RunWorkerAsync(fillType);
            ShowLoadingForm("A obter dados...");
        }

        /// <summary>
        /// Reloads the parts chosen by the fill type. When RunOnFormThread returns true the handler
        /// returns at once, so the body only runs on the pass where it returns false; the body
        /// reads and writes controls directly.
        /// </summary>
        private void bwFillDataLoggerData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwFillDataLoggerData_DoWork, sender, e)) return;
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;

            // A cancel request before the load starts ends the work with e.Cancel set and leaves
            // every control as it was.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            DataLoggerDataFillType fillType = (DataLoggerDataFillType)e.Argument;

            try
            {
                if (fillType == DataLoggerDataFillType.All || fillType == DataLoggerDataFillType.Marks)
                {
                    // The current mark id is read before rebinding so it can be chosen again
                    // afterwards; only values above -1 are restored.
                    int selValue = ComboBoxSelectedValueHelper.GetSelectedValue(cbDataLoggerMark);

                    // DataSource is cleared first because WinForms refuses changes to Items while
                    // a combo box is bound.
                    cbDataLoggerMark.DataSource = null;
                    cbDataLoggerMark.Items.Clear();

                    IBLMarca marcaBL = new BLMarca();

                    ArrayList marcas = marcaBL.GetAllObjects();

                    // With no marks the combo stays unbound and empty.
                    if (marcas.Count > 0)
                    {
                        marcas.Sort(new CynoTro.Windows.Forms.Sorters.StringLogicalSorter("MarcaValue", true));

                        cbDataLoggerMark.DataSource = marcas;
                        cbDataLoggerMark.DisplayMember = "MarcaValue";
                        // Binding PK_ID as the value makes SelectedValue the mark id that Load
                        // sets and OK saves.
                        cbDataLoggerMark.ValueMember = "PK_ID";
                    }

                    if (selValue > -1)
                    {
                        cbDataLoggerMark.SelectedValue = selValue;
                    }

                    log.DebugFormat("Added {0} marks filling DataLogger data.", marcas.Count);
                }

                // ModifyMultiple has no card list, so the SIM group part is skipped.
                if (openType != DataLoggerFormOpenType.ModifyMultiple)
                {
                    if (fillType == DataLoggerDataFillType.All || fillType == DataLoggerDataFillType.SIMGroups)
                    {
                        IBLGrupoOperador grupoOpBL = new BLGrupoOperador();
                        IBLCartao cartaoBL = new BLCartao();

                        // Outside Insert mode the cards come from the database for the first
                        // logger, and all three caches are rebuilt.
                        if (openType != DataLoggerFormOpenType.Insert)
                        {
                            IBLCartaoGrupo ccBL = new BLCartaoGrupo();

                            ArrayList cartoes_grupo = ccBL.GetCartaoGrupoByID(pDataLoggers[0].PK_ID);

                            dicSIMGroupCards.Clear();
                            dicSIMGroups.Clear();
                            dicSIMCards.Clear();

                            lvSIMGroupCards.Items.Clear();
                            lvSIMGroupCards.BeginUpdate();

                            foreach (ICartaoGrupo cg in cartoes_grupo)
                            {
                                // Add throws when two cards share a group id, which ends the
                                // reload through the general catch.
                                dicSIMGroupCards.Add(cg.GrupoID.ToString(), cg);

                                // Groups and SIM cards are fetched only the first time they are
                                // met, so three cards of one group make a single group lookup.
                                if (!dicSIMGroups.ContainsKey(cg.GrupoID))
                                {
                                    IGrupoOperador grupoOp = grupoOpBL.GetGrupoOperadorByID(cg.GrupoID);

                                    // The group is cached under the returned PK_ID while the row
                                    // below looks it up by cg.GrupoID, so the two must be equal.
                                    dicSIMGroups.Add(grupoOp.PK_ID, grupoOp);
                                }

                                if (!dicSIMCards.ContainsKey(cg.CartaoID))
                                {
                                    ICartaoSIM cartao = cartaoBL.GetCartaoByID(cg.CartaoID);

                                    dicSIMCards.Add(cartao.PK_ID, cartao);
                                }

                                ListViewItem lvi = new ListViewItem(dicSIMGroups[cg.GrupoID].Description);

                                // The row's Name is the dictionary key used by the modify and
                                // remove handlers.
                                lvi.Name = cg.GrupoID.ToString();
                                lvi.SubItems.Add(dicSIMCards[cg.CartaoID].Nome);

                                lvSIMGroupCards.Items.Add(lvi);
                            }
                        }
                        else
                        {
                            // Insert keeps all three dictionaries, since dicSIMGroupCards holds
                            // the only copy of the unsaved cards; only the rows are rebuilt.
                            lvSIMGroupCards.Items.Clear();
                            lvSIMGroupCards.BeginUpdate();

                            foreach (KeyValuePair<string, ICartaoGrupo> cg_dic in dicSIMGroupCards)
                            {
                                if (!dicSIMGroups.ContainsKey(cg_dic.Value.GrupoID))
                                {
                                    IGrupoOperador grupoOp = grupoOpBL.GetGrupoOperadorByID(cg_dic.Value.GrupoID);

                                    dicSIMGroups.Add(grupoOp.PK_ID, grupoOp);
                                }

                                if (!dicSIMCards.ContainsKey(cg_dic.Value.CartaoID))
                                {
                                    ICartaoSIM cartao = cartaoBL.GetCartaoByID(cg_dic.Value.CartaoID);

                                    dicSIMCards.Add(cartao.PK_ID, cartao);
                                }

                                ListViewItem lvi = new ListViewItem(dicSIMGroups[cg_dic.Value.GrupoID].Description);

                                lvi.Name = cg_dic.Key;
                                lvi.SubItems.Add(dicSIMCards[cg_dic.Value.CartaoID].Nome);

                                lvSIMGroupCards.Items.Add(lvi);
                            }
                        }

                        log.DebugFormat("Added {0} SIMCardGroups filling DataLogger data.", dicSIMGroupCards.Count);
                    }
                }

                // Same rebind pattern as the marks, sorted and shown by Designacao.
                if (fillType == DataLoggerDataFillType.All || fillType == DataLoggerDataFillType.Protocols)
                {
                    int selValue = ComboBoxSelectedValueHelper.GetSelectedValue(cbDataLoggerProtocol);

                    cbDataLoggerProtocol.DataSource = null;
                    cbDataLoggerProtocol.Items.Clear();

                    IBLProtocolo protocolBL = new BLProtocolo();

                    ArrayList protocols = protocolBL.GetAllObjects();

                    if (protocols.Count > 0)
                    {
                        protocols.Sort(new CynoTro.Windows.Forms.Sorters.StringLogicalSorter("Designacao", true));

                        cbDataLoggerProtocol.DataSource = protocols;
                        cbDataLoggerProtocol.DisplayMember = "Designacao";
                        cbDataLoggerProtocol.ValueMember = "PK_ID";
                    }

                    if (selValue > -1)
                    {
                        cbDataLoggerProtocol.SelectedValue = selValue;
                    }

                    log.DebugFormat("Added {0} protocols filling DataLogger data.", protocols.Count);
                }
            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Closes the loading form before showing the error box; the connection case above
                // leaves the closing to bw_RunWorkerCompleted.
                log.Error("Unknown exception caught filling DataLogger data.", ex);

                CloseLoadingForm();
                Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught filling DataLogger data.", this.Text, ex);
            }
            finally
            {
                // Runs on every exit so that a failed load does not leave list drawing suspended.
                lvSIMGroupCards.EndUpdate();
            }
        }

        /// <summary>
        /// Outside Insert mode, deletes each selected card from the database, then drops it from
        /// the dictionary and the list; Insert mode only drops it from memory.
        /// </summary>
        private void bwRemoveGroupCards_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwRemoveGroupCards_DoWork, sender, e)) return;
            try
            {
                lvSIMGroupCards.BeginUpdate();

                foreach (ListViewItem lvi in lvSIMGroupCards.SelectedItems)
                {
                    try
                    {
                        IBLCartaoGrupo ccBL = new BLCartaoGrupo((dicSIMGroupCards[lvi.Name]));

                        if (openType != DataLoggerFormOpenType.Insert)
                        {
                            // The delete comes before the removals, so a failed delete leaves the
                            // card in the dictionary and the list, and the catches below can still
                            // read its group for the message.
                            ccBL.Delete();
                        }

                        dicSIMGroupCards.Remove(lvi.Name);
                        lvSIMGroupCards.Items.Remove(lvi);
                    }
                    catch (CannotConnectException)
                    {
                        // A lost connection is rethrown to the outer catch, which stops the loop
                        // for the remaining rows.
                        throw;
                    }
                    catch (NotDeletedException ex)
                    {
                        log.Error("Unable to delete SIMGroupCard.", ex);
                        MessageBox.Show(this, string.Format("Não foi possivel remover o grupo '{0}', verifique se o grupo não está a ser usado.",
                            dicSIMGroups[dicSIMGroupCards[lvi.Name].GrupoID].Description),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (DBException ex)
                    {
                        log.Error("Unable to delete SIMGroupCard.", ex);
                        MessageBox.Show(this, string.Format("Não foi possivel apagar o grupo {0}. A base de dados enviou a seguinte mensagem: '{1}'",
                            dicSIMGroups[dicSIMGroupCards[lvi.Name].GrupoID].Description, ex.Message), this.Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        // Other errors close the loading form and show the exception, and then the
                        // loop goes on with the next row.
                        log.Error("Unknown exception caught removing SIMGroupCard data.", ex);

                        CloseLoadingForm();
                        Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught removing SIMGroupCard data.", this.Text, ex);
                    }
                }
            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                lvSIMGroupCards.EndUpdate();
            }
        }

        /// <summary>
        /// Completion handler for both workers; it closes the loading form opened when each worker
        /// was started.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container and the components registered in it, such as the
        /// renderer, the sort manager and the context menu.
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
        /// Builds the controls. The context menu items reuse the button handlers, only
        /// bwFillDataLoggerData supports cancellation, and btnOK returns DialogResult.OK with
        /// ClosingAction set to CheckAllowClose. listViewSortManager1 is bound to lvSIMGroupCards,
        /// whose two columns match the two sorters set in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.lblDataLoggerStatus = new System.Windows.Forms.Label();
            this.lblDataLoggerMark = new System.Windows.Forms.Label();
            this.lblDataLoggerName = new System.Windows.Forms.Label();
            this.lblDataLoggerProtocol = new System.Windows.Forms.Label();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.lvSIMGroupCards = new System.Windows.Forms.ListView();
            this.chSIMGroup = new System.Windows.Forms.ColumnHeader();
            this.chSIMGroupCard = new System.Windows.Forms.ColumnHeader();
            this.cmsSIMGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertSIMGroupCard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifySIMGroupCard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveSIMGroupCard = new System.Windows.Forms.ToolStripMenuItem();
            this.gbSIMGroup = new System.Windows.Forms.GroupBox();
            this.btnRemoveSIMGroupCard = new System.Windows.Forms.Button();
            this.btnModifySIMGroupCard = new System.Windows.Forms.Button();
            this.btnInsertSIMGroupCard = new System.Windows.Forms.Button();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnDataLoggerMarkManager = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.cbDataLoggerStatus = new System.Windows.Forms.ComboBox();
            this.cbDataLoggerMark = new System.Windows.Forms.ComboBox();
            this.txtDataLoggerName = new System.Windows.Forms.TextBox();
            this.bwFillDataLoggerData = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveGroupCards = new System.ComponentModel.BackgroundWorker();
            this.btnDataLoggerProtocolManager = new System.Windows.Forms.Button();
            this.cbDataLoggerProtocol = new System.Windows.Forms.ComboBox();
            this.cmsSIMGroup.SuspendLayout();
            this.gbSIMGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataLoggerStatus
            // 
            this.lblDataLoggerStatus.AutoSize = true;
            this.lblDataLoggerStatus.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblDataLoggerStatus.Location = new System.Drawing.Point(12, 68);
            this.lblDataLoggerStatus.Name = "lblDataLoggerStatus";
            this.controlRenderer1.SetRenderMode(this.lblDataLoggerStatus, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblDataLoggerStatus.Size = new System.Drawing.Size(43, 13);
            this.lblDataLoggerStatus.TabIndex = 25;
            this.lblDataLoggerStatus.Text = "&Estado:";
            // 
            // lblDataLoggerMark
            // 
            this.lblDataLoggerMark.AutoSize = true;
            this.lblDataLoggerMark.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblDataLoggerMark.Location = new System.Drawing.Point(12, 41);
            this.lblDataLoggerMark.Name = "lblDataLoggerMark";
            this.controlRenderer1.SetRenderMode(this.lblDataLoggerMark, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblDataLoggerMark.Size = new System.Drawing.Size(40, 13);
            this.lblDataLoggerMark.TabIndex = 22;
            this.lblDataLoggerMark.Text = "&Marca:";
            // 
            // lblDataLoggerName
            // 
            this.lblDataLoggerName.AutoSize = true;
            this.lblDataLoggerName.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblDataLoggerName.Location = new System.Drawing.Point(12, 15);
            this.lblDataLoggerName.Name = "lblDataLoggerName";
            this.controlRenderer1.SetRenderMode(this.lblDataLoggerName, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblDataLoggerName.Size = new System.Drawing.Size(38, 13);
            this.lblDataLoggerName.TabIndex = 20;
            this.lblDataLoggerName.Text = "&Nome:";
            // 
            // lblDataLoggerProtocol
            // 
            this.lblDataLoggerProtocol.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblDataLoggerProtocol.AutoSize = true;
            this.lblDataLoggerProtocol.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblDataLoggerProtocol.Location = new System.Drawing.Point(12, 332);
            this.lblDataLoggerProtocol.Name = "lblDataLoggerProtocol";
            this.controlRenderer1.SetRenderMode(this.lblDataLoggerProtocol, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblDataLoggerProtocol.Size = new System.Drawing.Size(55, 13);
            this.lblDataLoggerProtocol.TabIndex = 38;
            this.lblDataLoggerProtocol.Text = "Pro&tocolo:";
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvSIMGroupCards;
            // 
            // lvSIMGroupCards
            // 
            this.lvSIMGroupCards.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSIMGroupCards.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSIMGroup,
            this.chSIMGroupCard});
            this.lvSIMGroupCards.ContextMenuStrip = this.cmsSIMGroup;
            this.lvSIMGroupCards.FullRowSelect = true;
            this.lvSIMGroupCards.GridLines = true;
            this.lvSIMGroupCards.Location = new System.Drawing.Point(6, 19);
            this.lvSIMGroupCards.Name = "lvSIMGroupCards";
            this.lvSIMGroupCards.Size = new System.Drawing.Size(353, 176);
            this.lvSIMGroupCards.TabIndex = 0;
            this.lvSIMGroupCards.UseCompatibleStateImageBehavior = false;
            this.lvSIMGroupCards.View = System.Windows.Forms.View.Details;
            // 
            // chSIMGroup
            // 
            this.chSIMGroup.Text = "Grupo";
            this.chSIMGroup.Width = 195;
            // 
            // chSIMGroupCard
            // 
            this.chSIMGroupCard.Text = "Cartão";
            this.chSIMGroupCard.Width = 150;
            // 
            // cmsSIMGroup
            // 
            this.cmsSIMGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertSIMGroupCard,
            this.tsmiModifySIMGroupCard,
            this.tsmiRemoveSIMGroupCard});
            this.cmsSIMGroup.Name = "cmsSIMGroup";
            this.cmsSIMGroup.Size = new System.Drawing.Size(118, 70);
            // 
            // tsmiInsertSIMGroupCard
            // 
            this.tsmiInsertSIMGroupCard.Name = "tsmiInsertSIMGroupCard";
            this.tsmiInsertSIMGroupCard.Size = new System.Drawing.Size(117, 22);
            this.tsmiInsertSIMGroupCard.Text = "&Inserir";
            this.tsmiInsertSIMGroupCard.Click += new System.EventHandler(this.btnInsertSIMGroupCard_Click);
            // 
            // tsmiModifySIMGroupCard
            // 
            this.tsmiModifySIMGroupCard.Name = "tsmiModifySIMGroupCard";
            this.tsmiModifySIMGroupCard.Size = new System.Drawing.Size(117, 22);
            this.tsmiModifySIMGroupCard.Text = "&Modificar";
            this.tsmiModifySIMGroupCard.Click += new System.EventHandler(this.btnModifySIMGroupCard_Click);
            // 
            // tsmiRemoveSIMGroupCard
            // 
            this.tsmiRemoveSIMGroupCard.Name = "tsmiRemoveSIMGroupCard";
            this.tsmiRemoveSIMGroupCard.Size = new System.Drawing.Size(117, 22);
            this.tsmiRemoveSIMGroupCard.Text = "&Remover";
            this.tsmiRemoveSIMGroupCard.Click += new System.EventHandler(this.btnRemoveSIMGroupCard_Click);
            // 
            // gbSIMGroup
            // 
            this.gbSIMGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSIMGroup.Controls.Add(this.btnRemoveSIMGroupCard);
            this.gbSIMGroup.Controls.Add(this.btnModifySIMGroupCard);
            this.gbSIMGroup.Controls.Add(this.btnInsertSIMGroupCard);
            this.gbSIMGroup.Controls.Add(this.lvSIMGroupCards);
            this.gbSIMGroup.Location = new System.Drawing.Point(15, 92);
            this.gbSIMGroup.Name = "gbSIMGroup";
            this.gbSIMGroup.Size = new System.Drawing.Size(365, 230);
            this.gbSIMGroup.TabIndex = 27;
            this.gbSIMGroup.TabStop = false;
            this.gbSIMGroup.Text = "Cartões";
            // 
            // btnRemoveSIMGroupCard
            // 
            this.btnRemoveSIMGroupCard.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnRemoveSIMGroupCard.Location = new System.Drawing.Point(226, 201);
            this.btnRemoveSIMGroupCard.Name = "btnRemoveSIMGroupCard";
            this.btnRemoveSIMGroupCard.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveSIMGroupCard.TabIndex = 3;
            this.btnRemoveSIMGroupCard.Text = "&Remover";
            this.btnRemoveSIMGroupCard.UseVisualStyleBackColor = true;
            this.btnRemoveSIMGroupCard.Click += new System.EventHandler(this.btnRemoveSIMGroupCard_Click);
            // 
            // btnModifySIMGroupCard
            // 
            this.btnModifySIMGroupCard.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnModifySIMGroupCard.Location = new System.Drawing.Point(145, 201);
            this.btnModifySIMGroupCard.Name = "btnModifySIMGroupCard";
            this.btnModifySIMGroupCard.Size = new System.Drawing.Size(75, 23);
            this.btnModifySIMGroupCard.TabIndex = 2;
            this.btnModifySIMGroupCard.Text = "M&odificar";
            this.btnModifySIMGroupCard.UseVisualStyleBackColor = true;
            this.btnModifySIMGroupCard.Click += new System.EventHandler(this.btnModifySIMGroupCard_Click);
            // 
            // btnInsertSIMGroupCard
            // 
            this.btnInsertSIMGroupCard.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnInsertSIMGroupCard.Location = new System.Drawing.Point(64, 201);
            this.btnInsertSIMGroupCard.Name = "btnInsertSIMGroupCard";
            this.btnInsertSIMGroupCard.Size = new System.Drawing.Size(75, 23);
            this.btnInsertSIMGroupCard.TabIndex = 1;
            this.btnInsertSIMGroupCard.Text = "&Inserir";
            this.btnInsertSIMGroupCard.UseVisualStyleBackColor = true;
            this.btnInsertSIMGroupCard.Click += new System.EventHandler(this.btnInsertSIMGroupCard_Click);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 360);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(368, 2);
            this.lineSeparator1.TabIndex = 34;
            // 
            // btnDataLoggerMarkManager
            // 
            this.btnDataLoggerMarkManager.Location = new System.Drawing.Point(357, 38);
            this.btnDataLoggerMarkManager.Name = "btnDataLoggerMarkManager";
            this.btnDataLoggerMarkManager.Size = new System.Drawing.Size(23, 23);
            this.btnDataLoggerMarkManager.TabIndex = 24;
            this.btnDataLoggerMarkManager.Text = "...";
            this.btnDataLoggerMarkManager.UseVisualStyleBackColor = true;
            this.btnDataLoggerMarkManager.Click += new System.EventHandler(this.btnDataLoggerMarkManager_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnHelp.Location = new System.Drawing.Point(240, 370);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 37;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(159, 370);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 36;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(78, 370);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 35;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cbDataLoggerStatus
            // 
            this.cbDataLoggerStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDataLoggerStatus.FormattingEnabled = true;
            this.cbDataLoggerStatus.Location = new System.Drawing.Point(80, 65);
            this.cbDataLoggerStatus.Name = "cbDataLoggerStatus";
            this.cbDataLoggerStatus.Size = new System.Drawing.Size(300, 21);
            this.cbDataLoggerStatus.Sorted = true;
            this.cbDataLoggerStatus.TabIndex = 26;
            // 
            // cbDataLoggerMark
            // 
            this.cbDataLoggerMark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDataLoggerMark.FormattingEnabled = true;
            this.cbDataLoggerMark.Location = new System.Drawing.Point(80, 38);
            this.cbDataLoggerMark.Name = "cbDataLoggerMark";
            this.cbDataLoggerMark.Size = new System.Drawing.Size(270, 21);
            this.cbDataLoggerMark.TabIndex = 23;
            // 
            // txtDataLoggerName
            // 
            this.txtDataLoggerName.Location = new System.Drawing.Point(80, 12);
            this.txtDataLoggerName.Name = "txtDataLoggerName";
            this.txtDataLoggerName.Size = new System.Drawing.Size(300, 20);
            this.txtDataLoggerName.TabIndex = 21;
            // 
            // bwFillDataLoggerData
            // 
            this.bwFillDataLoggerData.WorkerSupportsCancellation = true;
            this.bwFillDataLoggerData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillDataLoggerData_DoWork);
            this.bwFillDataLoggerData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveGroupCards
            // 
            this.bwRemoveGroupCards.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveGroupCards_DoWork);
            this.bwRemoveGroupCards.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // btnDataLoggerProtocolManager
            // 
            this.btnDataLoggerProtocolManager.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDataLoggerProtocolManager.Location = new System.Drawing.Point(357, 329);
            this.btnDataLoggerProtocolManager.Name = "btnDataLoggerProtocolManager";
            this.btnDataLoggerProtocolManager.Size = new System.Drawing.Size(23, 23);
            this.btnDataLoggerProtocolManager.TabIndex = 40;
            this.btnDataLoggerProtocolManager.Text = "...";
            this.btnDataLoggerProtocolManager.UseVisualStyleBackColor = true;
            this.btnDataLoggerProtocolManager.Click += new System.EventHandler(this.btnDataLoggerProtocolManager_Click);
            // 
            // cbDataLoggerProtocol
            // 
            this.cbDataLoggerProtocol.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cbDataLoggerProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDataLoggerProtocol.Location = new System.Drawing.Point(74, 329);
            this.cbDataLoggerProtocol.Name = "cbDataLoggerProtocol";
            this.cbDataLoggerProtocol.Size = new System.Drawing.Size(276, 21);
            this.cbDataLoggerProtocol.TabIndex = 39;
            // 
            // SRDataLogger
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 404);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CheckAllowClose;
            this.Controls.Add(this.btnDataLoggerProtocolManager);
            this.Controls.Add(this.cbDataLoggerProtocol);
            this.Controls.Add(this.lblDataLoggerProtocol);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtDataLoggerName);
            this.Controls.Add(this.cbDataLoggerStatus);
            this.Controls.Add(this.lblDataLoggerName);
            this.Controls.Add(this.lblDataLoggerStatus);
            this.Controls.Add(this.lblDataLoggerMark);
            this.Controls.Add(this.gbSIMGroup);
            this.Controls.Add(this.cbDataLoggerMark);
            this.Controls.Add(this.btnDataLoggerMarkManager);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRDataLogger";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRDataLogger_Load);
            this.cmsSIMGroup.ResumeLayout(false);
            this.gbSIMGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
