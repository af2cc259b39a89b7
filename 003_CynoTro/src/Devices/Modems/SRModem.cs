/*
 * Inserts one modem, edits one, or edits several at once, and saves them through the BL modem
 * classes. The constructor fixes the open mode and the modem array. The Load handler fills the
 * fixed lists, starts a background fill of marks and SIM group cards, and in Modify mode copies
 * the first modem into the fields. dicSIMGroupCards holds the card list keyed by group id text,
 * while dicSIMGroups and dicSIMCards cache the group and card looked up for display. In Insert
 * mode those cards stay in memory until OK saves them with the new modem; in the other modes the
 * list is re-read from the database after each change, and removal deletes rows there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using log4net;

using ModemFactory.Factory;

using CynoTro.Logger;
using CynoTro.Map;
using CynoTro.SIMCards.SIMGroup;
using CynoTro.Windows.Forms;
using CynoTro.Utilities;

using SRBL;
using SRBL.Cartoes;
using SRBL.Dispositivos;

using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Cartoes;
using SRODL.Interfaces.Dispositivos;

namespace CynoTro.Devices.Modems
{
    /// <summary>
    /// The Modem dialog class
    /// </summary>
    public class SRModem : LoadForm
    {
        /// <summary>
        /// Possible ModemFormOpenTypes
        /// </summary>
        public enum ModemFormOpenType
        {
            /// <summary>
            /// Inserting the Modem
            /// </summary>
            Insert,
            /// <summary>
            /// Modifying the Modem
            /// </summary>
            Modify,
            /// <summary>
            /// Modifying more then one Modem
            /// </summary>
            ModifyMultiple,
            // Names the manager uses.
            EDIT = Modify,
            /// <summary>
            /// Each alias shares the value of the member it names, so a form opened with EDIT
            /// compares equal to Modify everywhere below, and EDIT_MULTI compares equal to
            /// ModifyMultiple.
            /// </summary>
            EDIT_MULTI = ModifyMultiple,
        }

        /// <summary>
        /// Possible ModemDataFillTypes
        /// </summary>
        private enum ModemDataFillType
        {
            /// <summary>
            /// Fills all Modem data
            /// </summary>
            All,
            /// <summary>
            /// Fills all Mark data
            /// </summary>
            Marks,
            /// <summary>
            /// Fills all SIMCard data
            /// </summary>
            SIMCards
        }

        /// <summary>
        /// The open form type
        /// </summary>
        private ModemFormOpenType openType;
        /// <summary>
        /// The Modems to modify
        /// </summary>
        private IModem[] pModems;
        /// <summary>
        /// All SIMGroup cards data (that are to use)
        /// </summary>
        private Dictionary<string, ICartaoGrupo> dicSIMGroupCards;
        /// <summary>
        /// All SIMGroups data
        /// </summary>
        private Dictionary<int, IGrupoOperador> dicSIMGroups;
        /// <summary>
        /// All SIMCards data
        /// </summary>
        private Dictionary<int, ICartaoSIM> dicSIMCards;

        /// <summary>
        /// The Log
        /// </summary>
        private ISRLog log;

        /// <summary>
        /// Holds controlRenderer1, cmsSIMGroup and listViewSortManager1, which are created with it,
        /// and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblModemName;
        private System.Windows.Forms.TextBox txtModemName;
        private System.Windows.Forms.Label lblModemMark;
        private System.Windows.Forms.ComboBox cbModemMark;
        private System.Windows.Forms.Label lblModemStatus;
        private System.Windows.Forms.ComboBox cbModemStatus;
        private System.Windows.Forms.Button btnModemMarkManager;
        private System.Windows.Forms.Label lblModemIMEI;
        /// <summary>
        /// Limited in InitializeComponent to 15 characters and to unsigned numbers.
        /// </summary>
        private CynoTro.Windows.Forms.NumberTextBox ntxtModemIMEI;
        private System.Windows.Forms.Label lblModemCOMPort;
        private System.Windows.Forms.TextBox txtModemCOMPort;
        private System.Windows.Forms.Button btnModemDetectCOMPort;
        private System.Windows.Forms.Label lblModemBaudRate;
        private System.Windows.Forms.ComboBox cbModemBaudRate;
        private System.Windows.Forms.Label lblModemHandler;
        private System.Windows.Forms.ComboBox cbModemHandler;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnHelp;
        /// <summary>
        /// Runs bwFillModemData_DoWork with a ModemDataFillType as its argument; its completion
        /// closes the loading form.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwFillModemData;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.GroupBox gbSIMGroup;
        private System.Windows.Forms.Button btnRemoveSIMGroup;
        private System.Windows.Forms.Button btnModifySIMGroup;
        private System.Windows.Forms.Button btnInsertSIMGroup;
        /// <summary>
        /// Each item's Name is the group id text, which is the key of that item's card in
        /// dicSIMGroupCards; the modify and remove paths look cards up by it.
        /// </summary>
        private System.Windows.Forms.ListView lvSIMGroup;
        private System.Windows.Forms.ColumnHeader chSIMGroup;
        private System.Windows.Forms.ColumnHeader chSIMCard;
        private System.Windows.Forms.ContextMenuStrip cmsSIMGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertSIMGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifySIMGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveSIMGroup;
        /// <summary>
        /// Runs bwRemoveSIMGroupCard_DoWork over the selected list items and shares
        /// bw_RunWorkerCompleted with the fill worker.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwRemoveSIMGroupCard;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;

        /// <summary>
        /// Defaults constructor
        /// </summary>
        public SRModem() : this(null, ModemFormOpenType.Insert) { }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="modems">The Modems to modify</param>
        /// <param name="openType">The form open type</param>
        public SRModem(IModem[] modems, ModemFormOpenType openType)
        {
            // The logger is taken before InitializeComponent so that it exists before any handler
            // can run.
            log = SRLogManager.GetCommonLogger();
            InitializeComponent();

            this.openType = openType;
            if (openType == ModemFormOpenType.Insert)
            {
                // Insert ignores the modems argument and works on one fresh Modem. This is why
                // pModems[0] exists in Insert mode even from the parameterless constructor, which
                // passes null.
                pModems = new IModem[] { new Modem() };
            }
            else
            {
                // In Modify the form reads and writes only pModems[0]; in ModifyMultiple every
                // element is updated by btnOK_Click.
                pModems = modems;
            }
            this.dicSIMGroupCards = new Dictionary<string, ICartaoGrupo>();
            this.dicSIMGroups = new Dictionary<int, IGrupoOperador>();
            this.dicSIMCards = new Dictionary<int, ICartaoSIM>();
            // The title only separates Insert from both modify modes.
            this.Text = (openType == ModemFormOpenType.Insert ? "Inserir modem" : "Modificar modem");

            // One sorter type per list column (group, then card), both comparing text in logical
            // order.
            listViewSortManager1.Sorters = new System.Type[] {
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
            };
        }

        /// <summary>
        /// Fills form data
        /// </summary>
        /// <param name="fillType">The fill data type to fill</param>
        private void FillModemData(ModemDataFillType fillType)
        {

            // Logs the fill type by its enum name, for example "Marks".
            this.log.DebugFormat("fillType = {0}", Enum.GetName(fillType.GetType(), fillType));

            // The fill type reaches the worker as e.Argument, and the loading form opened next is
            // closed by bw_RunWorkerCompleted. BackgroundWorker throws InvalidOperationException
            // if RunWorkerAsync is called while a fill is still running.
            this.bwFillModemData.RunWorkerAsync(fillType);
            this.ShowLoadingForm("A obter dados...");
        }

        /// <summary>
        /// When the dialog is loaded
        /// </summary>
        private void SRModem_Load(object sender, EventArgs e)
        {
            // Name and IMEI belong to a single modem; btnOK_Click also skips copying them when
            // several modems are edited.
            if (this.openType == ModemFormOpenType.ModifyMultiple)
            {
                this.txtModemName.Enabled = false;
                this.ntxtModemIMEI.Enabled = false;
            }

            if (this.openType == ModemFormOpenType.ModifyMultiple)
            {
                // The SIM group list is only filled and edited for a single modem, because the
                // fill worker skips it in ModifyMultiple mode.
                this.gbSIMGroup.Enabled = this.lvSIMGroup.Enabled = this.btnInsertSIMGroup.Enabled = this.btnModifySIMGroup.Enabled = this.btnRemoveSIMGroup.Enabled = false;
            }

            // The COM port identifies one modem, so it is editable only when a single modem is
            // inserted or modified. Detection updates a saved modem, so it needs Modify mode.
            this.txtModemCOMPort.Enabled = (this.openType != ModemFormOpenType.ModifyMultiple);
            this.btnModemDetectCOMPort.Enabled = (this.openType == ModemFormOpenType.Modify);

            // The items are the exact ModemVersions names, because btnOK_Click turns the selected
            // text back into a value with Enum.Parse.
            this.cbModemHandler.Items.AddRange(Enum.GetNames(typeof(ModemVersions)));
            this.cbModemHandler.SelectedIndex = 0;

            // Index 0 means active and index 1 inactive; btnOK_Click saves Activo as SelectedIndex
            // == 0, and Modify mode maps it back the same way.
            this.cbModemStatus.Items.Add("Activo");
            this.cbModemStatus.Items.Add("Inactivo");
            this.cbModemStatus.SelectedIndex = 0;

            // Baud rates are kept as strings, because btnOK_Click stores the selected item as a
            // string in Baudrate.
            this.cbModemBaudRate.Items.Add("110");
            this.cbModemBaudRate.Items.Add("300");
            this.cbModemBaudRate.Items.Add("1200");
            this.cbModemBaudRate.Items.Add("2400");
            this.cbModemBaudRate.Items.Add("4800");
            this.cbModemBaudRate.Items.Add("9600");
            this.cbModemBaudRate.Items.Add("19200");
            this.cbModemBaudRate.Items.Add("38400");
            this.cbModemBaudRate.Items.Add("57600");
            this.cbModemBaudRate.Items.Add("115200");
            this.cbModemBaudRate.Items.Add("230400");
            this.cbModemBaudRate.Items.Add("460800");
            this.cbModemBaudRate.Items.Add("921600");
            // Index 5 in the list above is "9600", the default for a new modem.
            this.cbModemBaudRate.SelectedIndex = 5;

            // The fill is started before the Modify fields are set. The mark worker reads the
            // current mark selection through ComboBoxSelectedValueHelper before rebinding, then
            // reapplies it when the value is above -1.
            this.FillModemData(ModemDataFillType.All);
            if (this.openType == ModemFormOpenType.Modify)
            {
                this.txtModemName.Text = this.pModems[0].Designacao;
                this.ntxtModemIMEI.Text = this.pModems[0].IMEI;
                // This selects the stored mark by its PK_ID, the ValueMember the fill worker
                // binds.
                this.cbModemMark.SelectedValue = this.pModems[0].MarcaID;
                this.cbModemStatus.SelectedIndex = (this.pModems[0].Activo ? 0 : 1);
                this.txtModemCOMPort.Text = this.pModems[0].PortaCOM;
                // The stored string is matched against the string items, so a value such as "9600"
                // selects its entry.
                this.cbModemBaudRate.SelectedItem = this.pModems[0].Baudrate;
                // FindString matches the first item that starts with the enum name, ignoring case,
                // and returns -1 when nothing matches.
                this.cbModemHandler.SelectedIndex = this.cbModemHandler.FindString(Enum.GetName(typeof(ModemVersions), this.pModems[0].Handler));
            }

            // Sorts the SIM group list by its first column, the group description.
            this.listViewSortManager1.Sort(0);
        }

        /// <summary>
        /// When we want to manage the Modem marks
        /// </summary>
        private void btnModemMarkManager_Click(object sender, EventArgs e)
        {
            // After the mark manager closes with OK, only the mark list is reloaded; the SIM card
            // list stays as it is.
            using (Marks.SRMarkManager pMark = new Marks.SRMarkManager())
            {
                if (pMark.ShowDialog(this) == DialogResult.OK)
                {
                    this.FillModemData(ModemDataFillType.Marks);
                }
            }
        }

        /// <summary>
        /// When we want to insert a operator group card
        /// </summary>
        private void btnInsertSIMGroup_Click(object sender, EventArgs e)
        {
            // The card dialog is told whether the modem already exists (any mode but Insert) and
            // gets the first modem.
            using (CynoTro.SIMCards.SIMGroup.SRSIMGroupCard pSRSIMGroupCard = new CynoTro.SIMCards.SIMGroup.SRSIMGroupCard((openType != ModemFormOpenType.Insert), pModems[0]))
            {
                if (pSRSIMGroupCard.ShowDialog(this) == DialogResult.OK)
                {
                    // In Insert mode nothing is saved yet, so the chosen card is kept in memory,
                    // keyed by its group id text. Only one card per group is allowed: a second
                    // card for group 7 would hit the existing key "7" and be rejected with a
                    // message.
                    if (this.openType == ModemFormOpenType.Insert)
                    {
                        if (!this.dicSIMGroupCards.ContainsKey(pSRSIMGroupCard.SIMGroupCard.GrupoID.ToString()))
                        {
                            this.dicSIMGroupCards.Add(pSRSIMGroupCard.SIMGroupCard.GrupoID.ToString(), pSRSIMGroupCard.SIMGroupCard);
                        }
                        else
                        {
                            MessageBox.Show("O grupo que pretende adicionar já exite na lista.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }

                    // Refreshes the list. In Insert mode it is rebuilt from dicSIMGroupCards; in
                    // Modify mode it is re-read from the database by the modem's PK_ID.
                    this.FillModemData(ModemDataFillType.SIMCards);
                }
            }
        }

        /// <summary>
        /// When we want to modify the selected operator group card
        /// </summary>
        private void btnModifySIMGroup_Click(object sender, EventArgs e)
        {
            // Exactly one row must be selected, since the dialog below edits a single card.
            if (this.lvSIMGroup.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o cartão a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (this.lvSIMGroup.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode modificar um cartão de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The selected row's Name is the group id key, so the card passed in is the one behind
            // that row.
            using (CynoTro.SIMCards.SIMGroup.SRSIMGroupCard pSRSIMGroupCard = new CynoTro.SIMCards.SIMGroup.SRSIMGroupCard((openType != ModemFormOpenType.Insert), pModems[0], this.dicSIMGroupCards[this.lvSIMGroup.SelectedItems[0].Name]))
            {
                if (pSRSIMGroupCard.ShowDialog(this) == DialogResult.OK)
                {
                    this.FillModemData(ModemDataFillType.SIMCards);
                }
            }
        }

        /// <summary>
        /// When we want to remove the selected operator group card
        /// </summary>
        private void btnRemoveSIMGroup_Click(object sender, EventArgs e)
        {
            // Unlike modify, removal accepts several selected rows; the worker processes each of
            // them.
            if (this.lvSIMGroup.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o cartão a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The removal runs in the worker, and bw_RunWorkerCompleted closes the loading form
            // opened next.
            this.bwRemoveSIMGroupCard.RunWorkerAsync();
            this.ShowLoadingForm("A Remover o(s) cartão(ões)...");
        }

        /// <summary>
        /// When we want to detect the COM Port
        /// </summary>
        private void btnModemDetectCOMPort_Click(object sender, EventArgs e)
        {
            // The detection dialog takes modems keyed by PK_ID, so the single modem being edited
            // is wrapped in a one-entry dictionary.
            Dictionary<int, IModem> dicModems = new Dictionary<int, IModem>();
            dicModems.Add(this.pModems[0].PK_ID, this.pModems[0]);
            // The detection saves the port it finds (or none) on the modem, as in a race's modems.
            using (CynoTro.Races.Modems.SRDetectCOMPorts sdcp = new CynoTro.Races.Modems.SRDetectCOMPorts(dicModems))
            {
                sdcp.ShowDialog(this);
                // The text box is refreshed from the modem object, because the detection dialog
                // writes the port onto that object.
                this.txtModemCOMPort.Text = this.pModems[0].PortaCOM;
            }
        }

        /// <summary>
        /// When we want to save the Modem data to the Database (Insert/Update)
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {

                // One pass per modem: in ModifyMultiple each one is saved in turn. A failure jumps
                // to the catches and stops the loop, so modems already updated stay updated.
                foreach (IModem pMod in this.pModems)
                {
                    IModem pModem = pMod;
                    if (this.openType != ModemFormOpenType.Insert)
                    {
                        // The form's values are applied to a clone, so the objects passed in keep
                        // their old values. Insert uses its own new Modem directly.
                        pModem = (IModem)((ICloneable)pMod).Clone();
                    }

                    // Name, IMEI and COM port are skipped when several modems are edited, so each
                    // one keeps its own values.
                    if (this.openType != ModemFormOpenType.ModifyMultiple)
                    {
                        pModem.Designacao = this.txtModemName.Text;
                        pModem.IMEI = this.ntxtModemIMEI.Text;
                        pModem.PortaCOM = txtModemCOMPort.Text;
                    }
                    pModem.MarcaID = ComboBoxSelectedValueHelper.GetSelectedValue(this.cbModemMark);
                    pModem.Activo = (this.cbModemStatus.SelectedIndex == 0);
                    pModem.Baudrate = this.cbModemBaudRate.SelectedItem as string;
                    // Parses the selected handler name back into its ModemVersions value; the
                    // items were filled from Enum.GetNames in SRModem_Load.
                    pModem.Handler = (int)Enum.Parse(typeof(ModemVersions), (string)this.cbModemHandler.SelectedItem);

                    IBLModem pBLModem = new BLModem(pModem);
                    if (this.openType == ModemFormOpenType.Insert)
                    {
                        // Gathers the in-memory cards so the new modem and its cards are inserted
                        // in one call.
                        List<ICartaoGrupo> lCartaoGrupoInsert = new List<ICartaoGrupo>();
                        foreach (KeyValuePair<string, ICartaoGrupo> kvp in this.dicSIMGroupCards)
                        {
                            lCartaoGrupoInsert.Add(kvp.Value);
                        }
                        pBLModem.InsertWithCards(lCartaoGrupoInsert);
                    }
                    else
                    {
                        ((IBLStructure)pBLModem).Update();
                    }
                }
            }
            catch (CannotConnectException pEx)
            {
                // btnOK carries DialogResult.OK from the designer; every failure path here sets
                // AllowClose to false before logging and showing the message.
                this.AllowClose = false;
                this.log.Error("Unable to connect to the database.", pEx);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException pEx)
            {
                this.AllowClose = false;
                // The parameter name from the exception is logged and shown to the user as the
                // invalid field.
                this.log.Warn(String.Format("Unable to {0} Modem data to the database, invalid parameter {1}.", (this.openType == ModemFormOpenType.Insert ? "insert" : "update"), pEx.ParamName), pEx);
                MessageBox.Show(this, String.Format("O '{0}' não é valido.", pEx.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (NotInsertedException pEx)
            {
                this.AllowClose = false;
                this.log.Error("Unable to insert Modem data to the database.", pEx);
                MessageBox.Show(this, "Não foi possivel inserir o modem na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NotUpdatedException pEx)
            {
                this.AllowClose = false;
                this.log.Error("Unable to update Modem data to the database.", pEx);
                MessageBox.Show(this, "Não foi possivel actualizar os dados do modem na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (DBException pEx)
            {
                this.AllowClose = false;
                // The database's own message is passed on to the user in the dialog text.
                this.log.Error(String.Format("Unable to {0} Unit data to the database.", (this.openType == ModemFormOpenType.Insert ? "insert" : "update")), pEx);
                MessageBox.Show(this, String.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'", pEx.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception pEx)
            {
                this.AllowClose = false;
                // Any other exception is logged and shown with its details through
                // ExceptionMessageBox.
                this.log.Error(String.Format("Unhandled exception {0} modems", (this.openType == ModemFormOpenType.Insert ? "inserting" : "modifying")), pEx);
                ExceptionMessageBox.Show(this, String.Format("Unhandled exception {0} modems", (this.openType == ModemFormOpenType.Insert ? "inserting" : "modifying")), this.Text, pEx);
            }
        }

        /// <summary>
        /// When we want to see the dialog's Help Information (Por enquanto não faz nada)
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
        }
        #region BackGroundWorkers


        /// <summary>
        /// Fills the mark list and the SIM group list for the fill type passed in: All does both,
        /// Marks only the marks, and SIMCards only the cards. Both parts read and write controls.
        /// </summary>
        private void bwFillModemData_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true this call stops at once, so the rest of the body
            // runs only in the call where it returns false.
            if (RunOnFormThread(bwFillModemData_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            ModemDataFillType fillType = (ModemDataFillType)e.Argument;

            try
            {
                if (fillType == ModemDataFillType.All || fillType == ModemDataFillType.Marks)
                {
                    int nId = ComboBoxSelectedValueHelper.GetSelectedValue(this.cbModemMark);
                    // DataSource is cleared first, because a ComboBox does not allow Items to be
                    // changed while it is data-bound.
                    this.cbModemMark.DataSource = null;
                    this.cbModemMark.Items.Clear();

                    IBLMarca pBLMark = new BLMarca();

                    ArrayList aMark = ((IBLStructure)pBLMark).GetAllObjects();
                    // With no marks the list stays unbound and empty, and the earlier selection
                    // cannot be restored.
                    if (aMark.Count > 0)
                    {
                        // Marks are ordered by MarcaValue in logical string order before binding.
                        aMark.Sort(new CynoTro.Windows.Forms.Sorters.StringLogicalSorter("MarcaValue", true));

                        this.cbModemMark.DataSource = aMark;
                        this.cbModemMark.DisplayMember = "MarcaValue";
                        this.cbModemMark.ValueMember = "PK_ID";
                    }

                    // Reapplies the mark selected before the rebind.
                    if (nId > -1)
                    {
                        this.cbModemMark.SelectedValue = nId;
                    }

                    this.log.DebugFormat("Added {0} marks filling modem data.", aMark.Count);
                }

                // Skipped in ModifyMultiple mode, where the SIM group controls are disabled.
                if (this.openType != ModemFormOpenType.ModifyMultiple)
                {
                    if (fillType == ModemDataFillType.All || fillType == ModemDataFillType.SIMCards)
                    {
                        IBLGrupoOperador pBLGrupoOperador = new BLGrupoOperador();
                        IBLCartao pBLSIMCard = new BLCartao();

                        if (this.openType == ModemFormOpenType.Modify)
                        {
                            IBLCartaoGrupo pBLCartaoGrupo = new BLCartaoGrupo();
                            // Modify mode reloads the modem's cards from the database by its PK_ID
                            // and clears all three dictionaries and the list, so the view matches
                            // the stored rows.
                            ArrayList aCartaoGrupo = pBLCartaoGrupo.GetCartaoGrupoByID(this.pModems[0].PK_ID);
                            this.dicSIMGroupCards.Clear();
                            this.dicSIMGroups.Clear();
                            this.dicSIMCards.Clear();
                            this.lvSIMGroup.Items.Clear();
                            this.lvSIMGroup.BeginUpdate();
                            foreach (ICartaoGrupo pCartaoGrupo in aCartaoGrupo)
                            {
                                // Add throws on a repeated key, so two rows for the same GrupoID
                                // end in the generic catch with the list only partly filled.
                                this.dicSIMGroupCards.Add(pCartaoGrupo.GrupoID.ToString(), pCartaoGrupo);

                                // Groups and cards are cached by id, so an id shared by several
                                // rows is fetched only once.
                                if (!this.dicSIMGroups.ContainsKey(pCartaoGrupo.GrupoID))
                                {
                                    IGrupoOperador pGrupoOperador = pBLGrupoOperador.GetGrupoOperadorByID(pCartaoGrupo.GrupoID);
                                    this.dicSIMGroups.Add(pGrupoOperador.PK_ID, pGrupoOperador);
                                }
                                if (!this.dicSIMCards.ContainsKey(pCartaoGrupo.CartaoID))
                                {
                                    ICartaoSIM pCartaoSIM = pBLSIMCard.GetCartaoByID(pCartaoGrupo.CartaoID);
                                    this.dicSIMCards.Add(pCartaoSIM.PK_ID, pCartaoSIM);
                                }

                                // Columns are the group description and the card name; the item
                                // Name keeps the group id key.
                                ListViewItem lvi = new ListViewItem(this.dicSIMGroups[pCartaoGrupo.GrupoID].Description);
                                lvi.Name = pCartaoGrupo.GrupoID.ToString();
                                lvi.SubItems.Add(this.dicSIMCards[pCartaoGrupo.CartaoID].Nome);

                                this.lvSIMGroup.Items.Add(lvi);

                            }
                        }
                        else
                        {
                            // Insert mode clears only the list. The group and card caches are
                            // kept, so ids already fetched are not queried again.
                            this.lvSIMGroup.Items.Clear();
                            this.lvSIMGroup.BeginUpdate();

                            foreach (KeyValuePair<string, ICartaoGrupo> kvp in this.dicSIMGroupCards)
                            {
                                if (!this.dicSIMGroups.ContainsKey(kvp.Value.GrupoID))
                                {
                                    IGrupoOperador pGrupoOperador = pBLGrupoOperador.GetGrupoOperadorByID(kvp.Value.GrupoID);
                                    this.dicSIMGroups.Add(pGrupoOperador.PK_ID, pGrupoOperador);
                                }
                                if (!this.dicSIMCards.ContainsKey(kvp.Value.CartaoID))
                                {
                                    ICartaoSIM pCartaoSIM = pBLSIMCard.GetCartaoByID(kvp.Value.CartaoID);
                                    this.dicSIMCards.Add(pCartaoSIM.PK_ID, pCartaoSIM);
                                }

                                ListViewItem lvi = new ListViewItem(this.dicSIMGroups[kvp.Value.GrupoID].Description);
                                // The dictionary key is the group id text, the same key that
                                // Modify mode uses for the item Name.
                                lvi.Name = kvp.Key;
                                lvi.SubItems.Add(this.dicSIMCards[kvp.Value.CartaoID].Nome);

                                this.lvSIMGroup.Items.Add(lvi);
                            }
                        }

                        this.log.DebugFormat("Added {0} SIMCardGroups filling unit data.", dicSIMGroupCards.Count);
                    }
                }
            }
            catch (CannotConnectException pEx)
            {
                this.log.Error("Unable to connect to the database.", pEx);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception pEx)
            {
                this.log.Error("Unknown exception caught filling modem data.", pEx);
                ExceptionMessageBox.Show(this, "Unknown exception caught filling modem data.", this.Text, pEx);
            }
            finally
            {
                // EndUpdate runs on every path, including when the list was never begun (Marks
                // fills or ModifyMultiple).
                this.lvSIMGroup.EndUpdate();
            }
        }

        /// <summary>
        /// Removes each selected card. Outside Insert mode it is deleted in the database first, and
        /// only then dropped from dicSIMGroupCards and the list, so a failed delete leaves both in
        /// place.
        /// </summary>
        private void bwRemoveSIMGroupCard_DoWork(object sender, DoWorkEventArgs e)
        {
            // Same guard as the fill worker: the body runs only in the call where RunOnFormThread
            // returns false.
            if (RunOnFormThread(bwRemoveSIMGroupCard_DoWork, sender, e)) return;
            try
            {
                this.lvSIMGroup.BeginUpdate();
                foreach (ListViewItem lvi in this.lvSIMGroup.SelectedItems)
                {
                    try
                    {
                        IBLCartaoGrupo pBLSIMGroupCard = new BLCartaoGrupo(this.dicSIMGroupCards[lvi.Name]);
                        // In Insert mode the cards exist only in memory, so removal skips the
                        // database.
                        if (openType != ModemFormOpenType.Insert)
                        {
                            ((IBLStructure)pBLSIMGroupCard).Delete();
                        }
                        this.dicSIMGroupCards.Remove(lvi.Name);
                        this.lvSIMGroup.Items.Remove(lvi);
                    }
                    catch (CannotConnectException)
                    {
                        // A lost connection leaves the per-item loop and is reported once by the
                        // outer catch.
                        throw;
                    }
                    catch (NotDeletedException pEx)
                    {
                        this.log.Error("Unable to delete SIMGroupCard.", pEx);
                        // The card is still in dicSIMGroupCards here, because Remove comes after
                        // Delete, so its group description can be looked up for the message.
                        MessageBox.Show(this, String.Format("Não foi possivel remover o grupo '{0}', verifique se o grupo não está a ser usado.", this.dicSIMGroups[this.dicSIMGroupCards[lvi.Name].GrupoID].Description), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (DBException pEx)
                    {
                        this.log.Error("Unable to delete SIMGroupCard.", pEx);
                        MessageBox.Show(this, String.Format("Não foi possivel apagar o grupo {0}. A base de dados enviou a seguinte mensagem: '{1}'", this.dicSIMGroups[this.dicSIMGroupCards[lvi.Name].GrupoID].Description, pEx.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception pEx)
                    {
                        this.log.Error("Unknown exception caught removing SIMGroupCard data.", pEx);
                        // Closes the loading form before showing the exception box, which is
                        // modal.
                        this.CloseLoadingForm();
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing SIMGroupCard data.", this.Text, pEx);
                    }
                }
            }
            catch (CannotConnectException pEx)
            {
                this.log.Error("Unable to connect to the database.", pEx);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.lvSIMGroup.EndUpdate();
            }
        }

        /// <summary>
        /// Shared completion for both workers: it closes the loading form opened by FillModemData
        /// or btnRemoveSIMGroup_Click.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.CloseLoadingForm();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components in the container are disposed, and only on an explicit
            // Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. The Cancel button is a local variable with
        /// DialogResult.Cancel, and OK carries DialogResult.OK. The three context menu items reuse
        /// the insert, modify and remove button handlers, both workers share bw_RunWorkerCompleted,
        /// the sort manager is attached to lvSIMGroup, and Load is wired to SRModem_Load.
        /// ClosingAction is set to Hide.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblModemName = new System.Windows.Forms.Label();
            this.txtModemName = new System.Windows.Forms.TextBox();
            this.lblModemMark = new System.Windows.Forms.Label();
            this.cbModemMark = new System.Windows.Forms.ComboBox();
            this.lblModemStatus = new System.Windows.Forms.Label();
            this.cbModemStatus = new System.Windows.Forms.ComboBox();
            this.btnModemMarkManager = new System.Windows.Forms.Button();
            this.lblModemIMEI = new System.Windows.Forms.Label();
            this.ntxtModemIMEI = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblModemCOMPort = new System.Windows.Forms.Label();
            this.txtModemCOMPort = new System.Windows.Forms.TextBox();
            this.btnModemDetectCOMPort = new System.Windows.Forms.Button();
            this.lblModemBaudRate = new System.Windows.Forms.Label();
            this.cbModemBaudRate = new System.Windows.Forms.ComboBox();
            this.lblModemHandler = new System.Windows.Forms.Label();
            this.cbModemHandler = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            System.Windows.Forms.Button btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.bwFillModemData = new System.ComponentModel.BackgroundWorker();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.gbSIMGroup = new System.Windows.Forms.GroupBox();
            this.btnRemoveSIMGroup = new System.Windows.Forms.Button();
            this.btnModifySIMGroup = new System.Windows.Forms.Button();
            this.btnInsertSIMGroup = new System.Windows.Forms.Button();
            this.lvSIMGroup = new System.Windows.Forms.ListView();
            this.chSIMGroup = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chSIMCard = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cmsSIMGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertSIMGroup = ((System.Windows.Forms.ToolStripMenuItem)(new System.Windows.Forms.ToolStripMenuItem()));
            this.tsmiModifySIMGroup = ((System.Windows.Forms.ToolStripMenuItem)(new System.Windows.Forms.ToolStripMenuItem()));
            this.tsmiRemoveSIMGroup = ((System.Windows.Forms.ToolStripMenuItem)(new System.Windows.Forms.ToolStripMenuItem()));
            this.bwRemoveSIMGroupCard = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.gbSIMGroup.SuspendLayout();
            this.cmsSIMGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(159, 383);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 20;
            btnCancel.Text = "Cancelar";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblModemName
            // 
            this.lblModemName.AutoSize = true;
            this.lblModemName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblModemName.Location = new System.Drawing.Point(12, 15);
            this.lblModemName.Name = "lblModemName";
            this.controlRenderer1.SetRenderMode(this.lblModemName, CynoTro.Windows.Forms.ControlRenderMode.FormRenderer);
            this.lblModemName.Size = new System.Drawing.Size(38, 13);
            this.lblModemName.TabIndex = 0;
            this.lblModemName.Text = "&Nome:";
            // 
            // txtModemName
            // 
            this.txtModemName.Location = new System.Drawing.Point(81, 12);
            this.txtModemName.Name = "txtModemName";
            this.txtModemName.Size = new System.Drawing.Size(299, 20);
            this.txtModemName.TabIndex = 1;
            // 
            // lblModemMark
            // 
            this.lblModemMark.AutoSize = true;
            this.lblModemMark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblModemMark.Location = new System.Drawing.Point(12, 67);
            this.lblModemMark.Name = "lblModemMark";
            this.controlRenderer1.SetRenderMode(this.lblModemMark, CynoTro.Windows.Forms.ControlRenderMode.FormRenderer);
            this.lblModemMark.Size = new System.Drawing.Size(40, 13);
            this.lblModemMark.TabIndex = 4;
            this.lblModemMark.Text = "&Marca:";
            // 
            // cbModemMark
            // 
            this.cbModemMark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModemMark.FormattingEnabled = true;
            this.cbModemMark.Location = new System.Drawing.Point(81, 64);
            this.cbModemMark.Name = "cbModemMark";
            this.cbModemMark.Size = new System.Drawing.Size(270, 21);
            this.cbModemMark.TabIndex = 5;
            // 
            // lblModemStatus
            // 
            this.lblModemStatus.AutoSize = true;
            this.lblModemStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblModemStatus.Location = new System.Drawing.Point(12, 96);
            this.lblModemStatus.Name = "lblModemStatus";
            this.controlRenderer1.SetRenderMode(this.lblModemStatus, CynoTro.Windows.Forms.ControlRenderMode.FormRenderer);
            this.lblModemStatus.Size = new System.Drawing.Size(43, 13);
            this.lblModemStatus.TabIndex = 7;
            this.lblModemStatus.Text = "&Estado:";
            // 
            // cbModemStatus
            // 
            this.cbModemStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModemStatus.FormattingEnabled = true;
            this.cbModemStatus.Location = new System.Drawing.Point(81, 93);
            this.cbModemStatus.Name = "cbModemStatus";
            this.cbModemStatus.Size = new System.Drawing.Size(299, 21);
            this.cbModemStatus.TabIndex = 8;
            // 
            // btnModemMarkManager
            // 
            this.btnModemMarkManager.Location = new System.Drawing.Point(357, 64);
            this.btnModemMarkManager.Name = "btnModemMarkManager";
            this.btnModemMarkManager.Size = new System.Drawing.Size(23, 23);
            this.btnModemMarkManager.TabIndex = 6;
            this.btnModemMarkManager.Text = "...";
            this.btnModemMarkManager.UseVisualStyleBackColor = true;
            this.btnModemMarkManager.Click += new System.EventHandler(this.btnModemMarkManager_Click);
            // 
            // lblModemIMEI
            // 
            this.lblModemIMEI.AutoSize = true;
            this.lblModemIMEI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblModemIMEI.Location = new System.Drawing.Point(12, 41);
            this.lblModemIMEI.Name = "lblModemIMEI";
            this.controlRenderer1.SetRenderMode(this.lblModemIMEI, CynoTro.Windows.Forms.ControlRenderMode.FormRenderer);
            this.lblModemIMEI.Size = new System.Drawing.Size(32, 13);
            this.lblModemIMEI.TabIndex = 2;
            this.lblModemIMEI.Text = "&IMEI:";
            // 
            // ntxtModemIMEI
            // 
            this.ntxtModemIMEI.AllowSignedNumber = false;
            this.ntxtModemIMEI.Location = new System.Drawing.Point(81, 38);
            this.ntxtModemIMEI.MaxLength = 15;
            this.ntxtModemIMEI.MaxValue = 18446744073709551616D;
            this.ntxtModemIMEI.MinValue = 0;
            this.ntxtModemIMEI.Name = "ntxtModemIMEI";
            this.ntxtModemIMEI.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.sNumber;
            this.ntxtModemIMEI.Size = new System.Drawing.Size(299, 20);
            this.ntxtModemIMEI.TabIndex = 3;
            // 
            // lblModemCOMPort
            // 
            this.lblModemCOMPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblModemCOMPort.AutoSize = true;
            this.lblModemCOMPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblModemCOMPort.Location = new System.Drawing.Point(12, 292);
            this.lblModemCOMPort.Name = "lblModemCOMPort";
            this.controlRenderer1.SetRenderMode(this.lblModemCOMPort, CynoTro.Windows.Forms.ControlRenderMode.FormRenderer);
            this.lblModemCOMPort.Size = new System.Drawing.Size(62, 13);
            this.lblModemCOMPort.TabIndex = 12;
            this.lblModemCOMPort.Text = "Porta C&OM:";
            // 
            // txtModemCOMPort
            // 
            this.txtModemCOMPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModemCOMPort.Location = new System.Drawing.Point(81, 289);
            this.txtModemCOMPort.Name = "txtModemCOMPort";
            this.txtModemCOMPort.Size = new System.Drawing.Size(270, 20);
            this.txtModemCOMPort.TabIndex = 13;
            // 
            // btnModemDetectCOMPort
            // 
            this.btnModemDetectCOMPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModemDetectCOMPort.Location = new System.Drawing.Point(357, 289);
            this.btnModemDetectCOMPort.Name = "btnModemDetectCOMPort";
            this.btnModemDetectCOMPort.Size = new System.Drawing.Size(23, 23);
            this.btnModemDetectCOMPort.TabIndex = 14;
            this.btnModemDetectCOMPort.Text = "...";
            this.btnModemDetectCOMPort.UseVisualStyleBackColor = true;
            this.btnModemDetectCOMPort.Click += new System.EventHandler(this.btnModemDetectCOMPort_Click);
            // 
            // lblModemBaudRate
            // 
            this.lblModemBaudRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblModemBaudRate.AutoSize = true;
            this.lblModemBaudRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblModemBaudRate.Location = new System.Drawing.Point(12, 318);
            this.lblModemBaudRate.Name = "lblModemBaudRate";
            this.controlRenderer1.SetRenderMode(this.lblModemBaudRate, CynoTro.Windows.Forms.ControlRenderMode.FormRenderer);
            this.lblModemBaudRate.Size = new System.Drawing.Size(61, 13);
            this.lblModemBaudRate.TabIndex = 15;
            this.lblModemBaudRate.Text = "&Baud Rate:";
            // 
            // cbModemBaudRate
            // 
            this.cbModemBaudRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbModemBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModemBaudRate.FormattingEnabled = true;
            this.cbModemBaudRate.Location = new System.Drawing.Point(81, 315);
            this.cbModemBaudRate.Name = "cbModemBaudRate";
            this.cbModemBaudRate.Size = new System.Drawing.Size(299, 21);
            this.cbModemBaudRate.TabIndex = 16;
            // 
            // lblModemHandler
            // 
            this.lblModemHandler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblModemHandler.AutoSize = true;
            this.lblModemHandler.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblModemHandler.Location = new System.Drawing.Point(12, 345);
            this.lblModemHandler.Name = "lblModemHandler";
            this.controlRenderer1.SetRenderMode(this.lblModemHandler, CynoTro.Windows.Forms.ControlRenderMode.FormRenderer);
            this.lblModemHandler.Size = new System.Drawing.Size(47, 13);
            this.lblModemHandler.TabIndex = 17;
            this.lblModemHandler.Text = "&Handler:";
            // 
            // cbModemHandler
            // 
            this.cbModemHandler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbModemHandler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModemHandler.FormattingEnabled = true;
            this.cbModemHandler.Location = new System.Drawing.Point(81, 342);
            this.cbModemHandler.Name = "cbModemHandler";
            this.cbModemHandler.Size = new System.Drawing.Size(299, 21);
            this.cbModemHandler.TabIndex = 18;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(78, 383);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 19;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(240, 383);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 21;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // bwFillModemData
            // 
            this.bwFillModemData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillModemData_DoWork);
            this.bwFillModemData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 373);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(368, 2);
            this.lineSeparator1.TabIndex = 22;
            // 
            // gbSIMGroup
            // 
            this.gbSIMGroup.Controls.Add(this.btnRemoveSIMGroup);
            this.gbSIMGroup.Controls.Add(this.btnModifySIMGroup);
            this.gbSIMGroup.Controls.Add(this.btnInsertSIMGroup);
            this.gbSIMGroup.Controls.Add(this.lvSIMGroup);
            this.gbSIMGroup.Location = new System.Drawing.Point(12, 120);
            this.gbSIMGroup.Name = "gbSIMGroup";
            this.gbSIMGroup.Size = new System.Drawing.Size(368, 163);
            this.gbSIMGroup.TabIndex = 23;
            this.gbSIMGroup.TabStop = false;
            this.gbSIMGroup.Text = "Cartões";
            // 
            // btnRemoveSIMGroup
            // 
            this.btnRemoveSIMGroup.Location = new System.Drawing.Point(228, 134);
            this.btnRemoveSIMGroup.Name = "btnRemoveSIMGroup";
            this.btnRemoveSIMGroup.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveSIMGroup.TabIndex = 3;
            this.btnRemoveSIMGroup.Text = "&Remover";
            this.btnRemoveSIMGroup.UseVisualStyleBackColor = true;
            this.btnRemoveSIMGroup.Click += new System.EventHandler(this.btnRemoveSIMGroup_Click);
            // 
            // btnModifySIMGroup
            // 
            this.btnModifySIMGroup.Location = new System.Drawing.Point(147, 134);
            this.btnModifySIMGroup.Name = "btnModifySIMGroup";
            this.btnModifySIMGroup.Size = new System.Drawing.Size(75, 23);
            this.btnModifySIMGroup.TabIndex = 2;
            this.btnModifySIMGroup.Text = "Mo&dificar";
            this.btnModifySIMGroup.UseVisualStyleBackColor = true;
            this.btnModifySIMGroup.Click += new System.EventHandler(this.btnModifySIMGroup_Click);
            // 
            // btnInsertSIMGroup
            // 
            this.btnInsertSIMGroup.Location = new System.Drawing.Point(66, 134);
            this.btnInsertSIMGroup.Name = "btnInsertSIMGroup";
            this.btnInsertSIMGroup.Size = new System.Drawing.Size(75, 23);
            this.btnInsertSIMGroup.TabIndex = 1;
            this.btnInsertSIMGroup.Text = "&Inserir";
            this.btnInsertSIMGroup.UseVisualStyleBackColor = true;
            this.btnInsertSIMGroup.Click += new System.EventHandler(this.btnInsertSIMGroup_Click);
            // 
            // lvSIMGroup
            // 
            this.lvSIMGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSIMGroup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSIMGroup,
            this.chSIMCard});
            this.lvSIMGroup.ContextMenuStrip = this.cmsSIMGroup;
            this.lvSIMGroup.FullRowSelect = true;
            this.lvSIMGroup.GridLines = true;
            this.lvSIMGroup.Location = new System.Drawing.Point(6, 19);
            this.lvSIMGroup.Name = "lvSIMGroup";
            this.lvSIMGroup.Size = new System.Drawing.Size(356, 109);
            this.lvSIMGroup.TabIndex = 0;
            this.lvSIMGroup.UseCompatibleStateImageBehavior = false;
            this.lvSIMGroup.View = System.Windows.Forms.View.Details;
            // 
            // chSIMGroup
            // 
            this.chSIMGroup.Text = "Grupo";
            this.chSIMGroup.Width = 200;
            // 
            // chSIMCard
            // 
            this.chSIMCard.Text = "Cartão";
            this.chSIMCard.Width = 150;
            // 
            // cmsSIMGroup
            // 
            this.cmsSIMGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertSIMGroup,
            this.tsmiModifySIMGroup,
            this.tsmiRemoveSIMGroup});
            this.cmsSIMGroup.Name = "cmsSIMGroup";
            this.cmsSIMGroup.Size = new System.Drawing.Size(118, 70);
            // 
            // tsmiInsertSIMGroup
            // 
            this.tsmiInsertSIMGroup.Name = "tsmiInsertSIMGroup";
            this.tsmiInsertSIMGroup.Size = new System.Drawing.Size(117, 22);
            this.tsmiInsertSIMGroup.Text = "&Inserir";
            this.tsmiInsertSIMGroup.Click += new System.EventHandler(this.btnInsertSIMGroup_Click);
            // 
            // tsmiModifySIMGroup
            // 
            this.tsmiModifySIMGroup.Name = "tsmiModifySIMGroup";
            this.tsmiModifySIMGroup.Size = new System.Drawing.Size(117, 22);
            this.tsmiModifySIMGroup.Text = "&Modificar";
            this.tsmiModifySIMGroup.Click += new System.EventHandler(this.btnModifySIMGroup_Click);
            // 
            // tsmiRemoveSIMGroup
            // 
            this.tsmiRemoveSIMGroup.Name = "tsmiRemoveSIMGroup";
            this.tsmiRemoveSIMGroup.Size = new System.Drawing.Size(117, 22);
            this.tsmiRemoveSIMGroup.Text = "&Remover";
            this.tsmiRemoveSIMGroup.Click += new System.EventHandler(this.btnRemoveSIMGroup_Click);
            // 
            // bwRemoveSIMGroupCard
            // 
            this.bwRemoveSIMGroupCard.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveSIMGroupCard_DoWork);
            this.bwRemoveSIMGroupCard.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvSIMGroup;
            // 
            // SRModem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 418);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.Hide;
            this.Controls.Add(this.gbSIMGroup);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbModemHandler);
            this.Controls.Add(this.lblModemHandler);
            this.Controls.Add(this.cbModemBaudRate);
            this.Controls.Add(this.lblModemBaudRate);
            this.Controls.Add(this.btnModemDetectCOMPort);
            this.Controls.Add(this.txtModemCOMPort);
            this.Controls.Add(this.lblModemCOMPort);
            this.Controls.Add(this.ntxtModemIMEI);
            this.Controls.Add(this.lblModemIMEI);
            this.Controls.Add(this.btnModemMarkManager);
            this.Controls.Add(this.cbModemStatus);
            this.Controls.Add(this.lblModemStatus);
            this.Controls.Add(this.cbModemMark);
            this.Controls.Add(this.lblModemMark);
            this.Controls.Add(this.txtModemName);
            this.Controls.Add(this.lblModemName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRModem";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.FormRenderer);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRModem_Load);
            this.gbSIMGroup.ResumeLayout(false);
            this.cmsSIMGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
