/*
 * Edits unit records: inserts one new unit, modifies one, or applies shared settings to several at
 * once, as chosen by the open type. On load the form fills the fixed dropdowns, then starts
 * bwFillUnitData, which loads marks and protocols and the unit's SIM group/card links, and in
 * Modify mode it copies the first unit's fields into the controls. Group/card links are kept in
 * dicSIMGroupCards, keyed by group ID, with three lookup caches used to draw the list view rows.
 * The insert, modify and remove handlers change that dictionary and refresh the list, and
 * btnOK_Click writes the controls back into every unit and saves each one through BLSafetyBox.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using log4net;
using CynoTro.Logger;

using CynoTro.Devices.Marks;
using CynoTro.Devices.Units.Protocols;
using CynoTro.SIMCards.SIMGroup;

using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;
using CynoTro.Utilities;

using ODL = SRODL.ClassDefinition;
using IODL = SRODL.Interfaces;
using BL = SRBL;
using ODLEX = SRODL.Exceptions.DAL;

namespace CynoTro.Devices.Units
{
    public partial class SRUnit : global::CynoTro.Windows.Forms.LoadForm
    {
        #region Extended Types

        /// <summary>
        /// Decides which controls are enabled and which save call btnOK_Click makes. SEL_UNIT and
        /// SEL_UNIT_MASS share their values with Modify and ModifyMultiple, so a comparison against
        /// either name gives the same result.
        /// </summary>
        public enum UnitFormOpenType
        {
            Insert,
            Modify,
            ModifyMultiple,
            // Names the manager uses.
            SEL_UNIT = Modify,
            SEL_UNIT_MASS = ModifyMultiple,
        }        

        /// <summary>
        /// Argument passed to bwFillUnitData. All reloads everything from the database, Marks and
        /// Protocols rebind one dropdown each, and SIMGroups only redraws the list from the
        /// in-memory dictionary.
        /// </summary>
        enum UnitDataFillType
        {
            All = 0,
            Marks = 1,
            SIMGroups = 2,
            Protocols = 3            
        }

        #endregion

        ILog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Set once by the constructor and read by every handler to choose between insert,
        /// single-modify and multi-modify behaviour.
        /// </summary>
        UnitFormOpenType openType;
        /// <summary>
        /// Units being edited. The single-unit paths (load, card dialogs, group reload) read only
        /// element 0.
        /// </summary>
        ODL.Dispositivos.ISafetyBox[] pUnits;
        /// <summary>
        /// Protocol value captured when the protocol dropdown opens, or -1 if nothing was selected
        /// then.
        /// </summary>
        Int32 iLastProtocol;

        /// <summary>
        /// Group/card links being edited, keyed by GrupoID.ToString(). The same string is stored as
        /// each list view item's Name, so a selected row maps straight back to its entry, and a
        /// unit can hold at most one entry per group.
        /// </summary>
        Dictionary<String, ODL.Cartoes.ICartaoGrupo> dicSIMGroupCards;
        /// <summary>
        /// Caches of groups, cards and configuration lists, keyed by their IDs. They are filled on
        /// demand, so each object is fetched at most once between full reloads.
        /// </summary>
        Dictionary<Int32, ODL.Cartoes.IGrupoOperador> dicSIMGroups;
        Dictionary<Int32, ODL.Cartoes.ICartaoSIM> dicSIMCards;
        Dictionary<Int32, ODL.IListaConfiguracoes> dicConfigs;

        #region Construtores

        /// <summary>
        /// Opens the form in Insert mode with no units passed in.
        /// </summary>
        public SRUnit()
            : this(null, UnitFormOpenType.Insert)
        {}

        /// <summary>
        /// In Insert mode the units argument is ignored and a new SafetyBox becomes the only entry
        /// in pUnits. Any other mode uses the array it is given.
        /// </summary>
        public SRUnit(ODL.Dispositivos.ISafetyBox[] units, UnitFormOpenType openType)
        {
            InitializeComponent();

            // ----------------------------------------------------------------

            this.openType = openType;
            if (openType == UnitFormOpenType.Insert)
                pUnits = new ODL.Dispositivos.ISafetyBox[] { new ODL.Dispositivos.SafetyBox() };
            else
                pUnits = units;

            // ----------------------------------------------------------------

            dicSIMGroupCards = new Dictionary<String, ODL.Cartoes.ICartaoGrupo>();
            dicSIMGroups = new Dictionary<Int32, ODL.Cartoes.IGrupoOperador>();
            dicSIMCards = new Dictionary<Int32, ODL.Cartoes.ICartaoSIM>();
            dicConfigs = new Dictionary<Int32, ODL.IListaConfiguracoes>();

            // ----------------------------------------------------------------

            this.Text = (openType == UnitFormOpenType.Insert ? "Inserir Unidade" : "Modificar Unidade");

            // ----------------------------------------------------------------

            listViewSortManager1.Sorters = new Type[]{
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)
            };

            // ----------------------------------------------------------------

        }

        #endregion

        #region Fill data

        /// <summary>
        /// Starts the worker with the fill type and then shows the loading form, which
        /// bw_RunWorkerCompleted closes. RunWorkerAsync throws InvalidOperationException if the
        /// worker is still busy with an earlier fill.
        /// </summary>
        void FillUnitData(UnitDataFillType fillType)
        {
            log.DebugFormat("fillType = {0}", Enum.GetName(fillType.GetType(), fillType));

            bwFillUnitData.RunWorkerAsync(fillType);
            ShowLoadingForm("A obter dados...");
        }
        
        #endregion
        
        #region Métodos de suporte dos eventos da classe

        private void SRUnit_Load(object sender, EventArgs e)
        {
            // One chained assignment: the ID, name, protocol and group/card controls are enabled
            // only when a single unit is edited. In ModifyMultiple they stay disabled, and
            // btnOK_Click skips the fields they hold.
            ntxtUnitID.Enabled =
                txtUnitName.Enabled =
                    cbUnitProtocol.Enabled = btnUnitProtocolManager.Enabled =
                        gbSIMGroup.Enabled = lvSIMGroupCards.Enabled = btnInsertSIMGroupCard.Enabled = btnModifySIMGroupCard.Enabled = btnRemoveSIMGroupCard.Enabled = (openType != UnitFormOpenType.ModifyMultiple);

            // ------------------------------------------------------------
            // Filling Constant Dropdowns
            // ------------------------------------------------------------

            cbUnitStatus.Items.Add("Activo");
            cbUnitStatus.Items.Add("Inactivo");
            // New units default to "Activo". btnOK_Click maps index 0 to Activo = true.
            cbUnitStatus.SelectedIndex = 0;

            cbJoinRoute.Items.Add("Sim");
            cbJoinRoute.Items.Add("Não");
            // Join route defaults to "Sim" and remove route to "Não". Index 0 means true when
            // saving.
            cbJoinRoute.SelectedIndex = 0;

            cbRemoveRoute.Items.Add("Sim");
            cbRemoveRoute.Items.Add("Não");
            cbRemoveRoute.SelectedIndex = 1;

            // Baud rates as strings. btnOK_Click parses the selected text back to an integer.
            cbUnitBaudrate.Items.Add("110");
            cbUnitBaudrate.Items.Add("300");
            cbUnitBaudrate.Items.Add("1200");
            cbUnitBaudrate.Items.Add("2400");
            cbUnitBaudrate.Items.Add("4800");
            cbUnitBaudrate.Items.Add("9600");
            cbUnitBaudrate.Items.Add("19200");
            cbUnitBaudrate.Items.Add("38400");
            cbUnitBaudrate.Items.Add("57600");
            cbUnitBaudrate.Items.Add("115200");
            cbUnitBaudrate.Items.Add("230400");
            cbUnitBaudrate.Items.Add("460800");
            cbUnitBaudrate.Items.Add("921600");
            // Index 5 is "9600", the default for new units.
            cbUnitBaudrate.SelectedIndex = 5;

            // ------------------------------------------------------------
            // Filling Dropdowns for Device Mark and Protocol
            // ------------------------------------------------------------

            FillUnitData(UnitDataFillType.All);

            // ------------------------------------------------------------
            // Loading data into form if opentype is Modify
            // ------------------------------------------------------------

            if (openType == UnitFormOpenType.Modify)
            {
                // Only single-unit Modify loads existing values. In ModifyMultiple the controls
                // keep their defaults, and btnOK_Click writes mark, status, password, route and
                // baud settings from them into every unit.
                ntxtUnitID.Text = pUnits[0].UnitID;
                txtUnitName.Text = pUnits[0].Designacao;

                cbUnitMark.SelectedValue = pUnits[0].MarcaID;
                cbUnitStatus.SelectedIndex = (pUnits[0].Activo ? 0 : 1);
                txtUnitPassword.Text = pUnits[0].Password;

                cbUnitProtocol.SelectedValue = pUnits[0].ProtocoloID;
                cbJoinRoute.SelectedIndex = (pUnits[0].UnirRota ? 0 : 1);
                cbRemoveRoute.SelectedIndex = (pUnits[0].ApagarPosicoes ? 0 : 1);
                // FindString returns the first item whose text starts with the given string, for
                // example 9600 gives index 5. A value that is not in the list gives -1, which
                // leaves the dropdown with nothing selected.
                cbUnitBaudrate.SelectedIndex = cbUnitBaudrate.FindString(pUnits[0].Baudrate.ToString());
            }            

            // ------------------------------------------------------------
            // Ordenar a listagem
            // ------------------------------------------------------------

            listViewSortManager1.Sort(0);            

            // ------------------------------------------------------------
        }

        /// <summary>
        /// Marks are reloaded only when the manager dialog closes with OK. The current selection is
        /// kept by the worker.
        /// </summary>
        private void btnUnitMarkManager_Click(object sender, EventArgs e)
        {
            using (SRMarkManager dlgMarkManager = new SRMarkManager())
            {
                if (dlgMarkManager.ShowDialog(this) == DialogResult.OK)
                {
                    FillUnitData(UnitDataFillType.Marks);
                }
            }
        }

        #region cbUnitProtocol Event Handlers

        /// <summary>
        /// Records the protocol before the user picks a new one, so SelectionChangeCommitted can
        /// tell whether it actually changed.
        /// </summary>
        private void cbUnitProtocol_DropDown(object sender, EventArgs e)
        {
            this.iLastProtocol = (cbUnitProtocol.SelectedItem == null ? -1 : ComboBoxSelectedValueHelper.GetSelectedValue(cbUnitProtocol));
        }

        private void cbUnitProtocol_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A changed protocol resets every link's ListaID and ProtocoloID to Int32.MinValue,
            // because configuration lists are looked up per protocol. When the list is drawn,
            // ListaID > 0 then fails and each row shows "Não atribuida".
            if (iLastProtocol != ComboBoxSelectedValueHelper.GetSelectedValue(cbUnitProtocol))
            {
                foreach (KeyValuePair<String, SRODL.ClassDefinition.Cartoes.ICartaoGrupo> pair in dicSIMGroupCards)
                {
                    pair.Value.ListaID = Int32.MinValue;
                    pair.Value.ProtocoloID = Int32.MinValue;
                }
            }

            // Redraws from the in-memory dictionary whether or not the protocol changed.
            FillUnitData(UnitDataFillType.SIMGroups);            
        }

        #endregion

        #region SIM Groups Event Handlers

        /// <summary>
        /// Needs a selected protocol because the card dialog is built with it.
        /// </summary>
        private void btnInsertSIMGroupCard_Click(object sender, EventArgs e)
        {
            if (cbUnitProtocol.SelectedItem == null)
            {
                MessageBox.Show(this, "Necessita de seleccionar o protocolo da unidade.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // In Insert mode this is the new, unsaved box. In Modify mode it is the unit being
            // edited.
            ODL.Dispositivos.ISafetyBox box = pUnits[0];

            using (CynoTro.SIMCards.SIMGroup.SRSIMGroupCard dlgGroupCard = new SRSIMGroupCard(false, (SRODL.ClassDefinition.Protocolos.IProtocolo)cbUnitProtocol.SelectedItem, box))
            {
                if (dlgGroupCard.ShowDialog(this) == DialogResult.OK)
                {
                    // Rejects a second card for a group already in the list, since the dictionary
                    // key is the group ID.
                    if (!dicSIMGroupCards.ContainsKey(dlgGroupCard.SIMGroupCard.GrupoID.ToString()))
                    {
                        dicSIMGroupCards.Add(dlgGroupCard.SIMGroupCard.GrupoID.ToString(), dlgGroupCard.SIMGroupCard);

                        FillUnitData(UnitDataFillType.SIMGroups);
                    }
                    else
                    {
                        MessageBox.Show("O grupo que pretende adicionar já exite na lista.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Needs exactly one selected row and a selected protocol before the dialog opens.
        /// </summary>
        private void btnModifySIMGroupCard_Click(object sender, EventArgs e)
        {
            if (lvSIMGroupCards.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o cartão a modificar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (lvSIMGroupCards.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode modificar um cartão de cada vez.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (cbUnitProtocol.SelectedItem == null)
            {
                MessageBox.Show(this, "Necessita de seleccionar o protocolo da unidade.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ODL.Dispositivos.ISafetyBox box = pUnits[0];

            // The selected row's Name is the dictionary key of the link passed to the dialog for
            // editing.
            using (CynoTro.SIMCards.SIMGroup.SRSIMGroupCard dlgGroupCard = new SRSIMGroupCard(false,
                (SRODL.ClassDefinition.Protocolos.IProtocolo)cbUnitProtocol.SelectedItem, box, dicSIMGroupCards[lvSIMGroupCards.SelectedItems[0].Name]))
            {
                if (dlgGroupCard.ShowDialog(this) == DialogResult.OK)
                {
                    // Stores the result under the key made from the returned link's GrupoID, then
                    // redraws from memory.
                    dicSIMGroupCards[dlgGroupCard.SIMGroupCard.GrupoID.ToString()] = dlgGroupCard.SIMGroupCard;

                    FillUnitData(UnitDataFillType.SIMGroups);
                }
            }
        }

        /// <summary>
        /// Removal runs in bwRemoveGroupCards over all selected rows. In Modify mode it deletes
        /// from the database at once, not when OK is pressed.
        /// </summary>
        private void btnRemoveSIMGroupCard_Click(object sender, EventArgs e)
        {
            if (lvSIMGroupCards.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o cartão a remover.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            bwRemoveGroupCards.RunWorkerAsync();
            ShowLoadingForm("A Remover o(s) cartão(ões)...");
        }

        #endregion

        private void chkShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows the password in plain text, and unchecked masks it again.
            txtUnitPassword.UseSystemPasswordChar = !chkShowPassword.Checked;
        }

        /// <summary>
        /// Protocols are reloaded only on OK. The worker restores the selected protocol by its ID.
        /// </summary>
        private void btnUnitProtocolManager_Click(object sender, EventArgs e)
        {
            using (SRProtocolManager dlgProtocolManager = new SRProtocolManager())
            {
                if (dlgProtocolManager.ShowDialog(this) == DialogResult.OK)
                {
                    FillUnitData(UnitDataFillType.Protocols);
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves each unit in turn. If one fails, the exception leaves the loop, so units
                // saved before it stay saved and later units are not attempted.
                foreach (ODL.Dispositivos.ISafetyBox box in pUnits)
                {
                    // --------------------------------------------------------
                    // Set new Data
                    // --------------------------------------------------------

                    if (openType != UnitFormOpenType.ModifyMultiple)
                    {
                        box.Designacao = txtUnitName.Text;
                        box.UnitID = ntxtUnitID.Text;
                        box.ProtocoloID = ComboBoxSelectedValueHelper.GetSelectedValue(cbUnitProtocol);
                    }

                    box.MarcaID = ComboBoxSelectedValueHelper.GetSelectedValue(cbUnitMark);
                    box.Activo = (cbUnitStatus.SelectedIndex == 0);
                    box.Password = txtUnitPassword.Text;
                    box.UnirRota = (cbJoinRoute.SelectedIndex == 0);
                    box.ApagarPosicoes = (cbRemoveRoute.SelectedIndex == 0);
                    // Parses the selected baud text, for example "9600" becomes 9600. If nothing
                    // is selected, the cast gives null and Parse throws ArgumentNullException,
                    // which the ArgumentException handler below catches.
                    box.Baudrate = Int32.Parse((String)cbUnitBaudrate.SelectedItem);

                    // --------------------------------------------------------

                    SRODL.Interfaces.Dispositivos.IBLSafetyBox iBoxWithCards = new BL.Dispositivos.BLSafetyBox(box);
                    // Every unit gets the same card list. In Insert and Modify there is only one
                    // unit.
                    List<ODL.Cartoes.ICartaoGrupo> cardList = new List<ODL.Cartoes.ICartaoGrupo>(dicSIMGroupCards.Values);

                    // --------------------------------------------------------

                    if (openType == UnitFormOpenType.Insert)
                    {
                        // Insert and Modify save the unit together with its card links.
                        // ModifyMultiple updates only the unit fields and leaves cards untouched.
                        iBoxWithCards.InsertWithCards(cardList);
                    }
                    else if (openType == UnitFormOpenType.Modify)
                    {
                        iBoxWithCards.UpdateWithCards(cardList);
                    }
                    else
                    {
                        iBoxWithCards.Update();
                    }

                    // --------------------------------------------------------
                }
            }
            catch (ODLEX.CannotConnectException ex)
            {
                // Each failure path clears AllowClose, which the form's CheckAllowClose closing
                // action consults, so that a failed save can keep the dialog open for correction.
                AllowClose = false;

                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException ex)
            {
                AllowClose = false;

                // ParamName names the argument the business layer rejected and is shown to the
                // user in the message.
                log.Warn(String.Format("Unable to {0} Unit data to the database, invalid parameter {1}.", (openType == UnitFormOpenType.Insert ? "insert" : "update"), ex.ParamName), ex);
                MessageBox.Show(this, String.Format("O '{0}' não é valido.", ex.ParamName), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (ODLEX.NotInsertedException ex)
            {
                AllowClose = false;

                log.Error("Unable to insert Unit data to the database.", ex);
                MessageBox.Show(this, "Não foi possivel inserir a unidade na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ODLEX.NotUpdatedException ex)
            {
                AllowClose = false;

                log.Error("Unable to update Unit data to the database.", ex);
                MessageBox.Show(this, "Não foi possivel actualizar os dados da unidade na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ODLEX.DBException ex)
            {
                AllowClose = false;

                log.Error(String.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
                MessageBox.Show(this, String.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                AllowClose = false;

                log.Error(String.Format("Unknown exception caught {0} a Unit.", (openType == UnitFormOpenType.Insert ? "inserting" : "modifying")), ex);
                ExceptionMessageBox.Show(this, String.Format("Unknown exception caught {0} a Unit.", (openType == UnitFormOpenType.Insert ? "inserting" : "modifying")), Text, ex);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Background Workers

        private void bwFillUnitData_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true, this call returns at once. The code below reads
            // and writes controls directly.
            if (RunOnFormThread(bwFillUnitData_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;

            // Cancellation is checked only here, before any loading begins.
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            UnitDataFillType fillType = (UnitDataFillType)e.Argument;

            try
            {
                #region Filling Mark Combobox

                if (fillType == UnitDataFillType.All || fillType == UnitDataFillType.Marks)
                {
                    // Saves the current selection (-1 for none) so it can be restored after the
                    // rebind.
                    Int32 selectedValue = ComboBoxSelectedValueHelper.GetSelectedValue(cbUnitMark);

                    // DataSource is cleared first because WinForms does not allow Items to be
                    // changed while a DataSource is bound.
                    cbUnitMark.DataSource = null;
                    cbUnitMark.Items.Clear();

                    SRODL.Interfaces.Dispositivos.IBLMarca blMarca = new BL.Dispositivos.BLMarca();
                    ArrayList marks = blMarca.GetAllObjects();

                    // With no marks the dropdown stays unbound and empty.
                    if (marks.Count > 0)
                    {
                        marks.Sort(new CynoTro.Windows.Forms.Sorters.StringLogicalSorter("MarcaValue", true));

                        cbUnitMark.DataSource = marks;
                        cbUnitMark.DisplayMember = "MarcaValue";
                        cbUnitMark.ValueMember = "PK_ID";
                    }

                    // Restores the earlier choice by PK_ID, the value member set above.
                    if (selectedValue > -1)
                    {
                        cbUnitMark.SelectedValue = selectedValue;
                    }

                    log.DebugFormat("Added {0} marks filling Unit data.", marks.Count);
                }                                    

                #endregion

                #region Filling Protocol Combobox

                if (fillType == UnitDataFillType.All || fillType == UnitDataFillType.Protocols)
                {
                    // Same save, rebind and restore sequence as for marks, keyed by protocol PK_ID
                    // and shown by Designacao.
                    Int32 selectedValue = ComboBoxSelectedValueHelper.GetSelectedValue(cbUnitProtocol);

                    cbUnitProtocol.DataSource = null;
                    cbUnitProtocol.Items.Clear();

                    SRODL.Interfaces.Protocolos.IBLProtocolo blProtocolo = new BL.Protocolos.BLProtocolo();
                    ArrayList protocols = blProtocolo.GetAllObjects();

                    if (protocols.Count > 0)
                    {
                        protocols.Sort(new CynoTro.Windows.Forms.Sorters.StringLogicalSorter("Designacao", true));

                        cbUnitProtocol.DataSource = protocols;
                        cbUnitProtocol.DisplayMember = "Designacao";
                        cbUnitProtocol.ValueMember = "PK_ID";
                    }

                    if (selectedValue > -1)
                    {
                        cbUnitProtocol.SelectedValue = selectedValue;
                    }

                    log.DebugFormat("Added {0} protocols filling Unit data.", protocols.Count);
                }

                #endregion

                #region Filling SIM Group/Card Listview

                // The group/card list is never filled when several units are edited at once.
                if (openType != UnitFormOpenType.ModifyMultiple)
                {
                    if (fillType == UnitDataFillType.All || fillType == UnitDataFillType.SIMGroups)
                    {
                        SRODL.Interfaces.Cartoes.IBLGrupoOperador blGrupoOperador = new BL.Cartoes.BLGrupoOperador();
                        SRODL.Interfaces.Cartoes.IBLCartao blCartao = new BL.Cartoes.BLCartao();
                        SRODL.Interfaces.IBLListaConfiguracoes blListaConfiguracoes = new BL.BLListaConfiguracoes();

                        // All discards the in-memory links and caches and reloads the links for
                        // pUnits[0] from the database. The else branch redraws from the dictionary
                        // and fetches only the cache entries that are missing.
                        if (fillType == UnitDataFillType.All)
                        {
                            SRODL.Interfaces.Cartoes.IBLCartaoGrupo blCartaoGrupo = new BL.Cartoes.BLCartaoGrupo();
                            ArrayList groupCards = blCartaoGrupo.GetCartaoGrupoByID(pUnits[0].PK_ID);

                            dicSIMGroupCards.Clear();
                            dicSIMGroups.Clear();
                            dicSIMCards.Clear();
                            dicConfigs.Clear();

                            lvSIMGroupCards.BeginUpdate();
                            lvSIMGroupCards.Items.Clear();

                            foreach (ODL.Cartoes.ICartaoGrupo cg in groupCards)
                            {
                                // Add throws on a repeated GrupoID, so a unit's links must have
                                // distinct groups. That exception goes to the general handler.
                                dicSIMGroupCards.Add(cg.GrupoID.ToString(), cg);

                                if (!dicSIMGroups.ContainsKey(cg.GrupoID))
                                {
                                    ODL.Cartoes.IGrupoOperador go = blGrupoOperador.GetGrupoOperadorByID(cg.GrupoID);

                                    dicSIMGroups.Add(go.PK_ID, go);
                                }
                                if (!dicSIMCards.ContainsKey(cg.CartaoID))
                                {
                                    ODL.Cartoes.ICartaoSIM sc = blCartao.GetCartaoByID(cg.CartaoID);

                                    dicSIMCards.Add(sc.PK_ID, sc);
                                }
                                // Only links with a positive ListaID have a configuration list to
                                // fetch, and the fetch needs the link's protocol.
                                if (cg.ListaID > 0 && !dicConfigs.ContainsKey(cg.ListaID))
                                {
                                    ODL.IListaConfiguracoes lc = blListaConfiguracoes.GetListaConfiguracoesByID(cg.ListaID, cg.ProtocoloID);

                                    dicConfigs.Add(lc.ListaID, lc);
                                }

                                ListViewItem item = new ListViewItem(dicSIMGroups[cg.GrupoID].Description);
                                // The group ID string becomes the row's Name and links the row to
                                // its dictionary entry.
                                item.Name = cg.GrupoID.ToString();
                                item.SubItems.Add(dicSIMCards[cg.CartaoID].Nome);
                                // Third column shows the configuration name, or "Não atribuida"
                                // when no list is assigned.
                                item.SubItems.Add((cg.ListaID > 0 ? dicConfigs[cg.ListaID].Nome : "Não atribuida"));

                                lvSIMGroupCards.Items.Add(item);
                            }
                        }
                        else
                        {
                            lvSIMGroupCards.BeginUpdate();
                            lvSIMGroupCards.Items.Clear();

                            foreach (KeyValuePair<String, SRODL.ClassDefinition.Cartoes.ICartaoGrupo> cg in dicSIMGroupCards)
                            {
                                if (!dicSIMGroups.ContainsKey(cg.Value.GrupoID))
                                {
                                    ODL.Cartoes.IGrupoOperador go = blGrupoOperador.GetGrupoOperadorByID(cg.Value.GrupoID);

                                    dicSIMGroups.Add(go.PK_ID, go);
                                }
                                if (!dicSIMCards.ContainsKey(cg.Value.CartaoID))
                                {
                                    ODL.Cartoes.ICartaoSIM sc = blCartao.GetCartaoByID(cg.Value.CartaoID);

                                    dicSIMCards.Add(sc.PK_ID, sc);
                                }
                                if (cg.Value.ListaID > 0 && !dicConfigs.ContainsKey(cg.Value.ListaID))
                                {
                                    ODL.IListaConfiguracoes lc = blListaConfiguracoes.GetListaConfiguracoesByID(cg.Value.ListaID, cg.Value.ProtocoloID);

                                    dicConfigs.Add(lc.ListaID, lc);
                                }

                                ListViewItem item = new ListViewItem(dicSIMGroups[cg.Value.GrupoID].Description);
                                // The dictionary key is used directly as the row Name, keeping the
                                // row-to-entry link after edits.
                                item.Name = cg.Key;
                                item.SubItems.Add(dicSIMCards[cg.Value.CartaoID].Nome);
                                item.SubItems.Add((cg.Value.ListaID > 0 ? dicConfigs[cg.Value.ListaID].Nome : "Não atribuida"));

                                lvSIMGroupCards.Items.Add(item);
                            }
                        }

                        log.DebugFormat("Added {0} SIMCardGroups filling unit data.", dicSIMGroupCards.Count);
                    }
                }                

                #endregion
            }
            catch (ODLEX.CannotConnectException ex)
            {
                // Shows only the message here. The loading form is closed later by
                // bw_RunWorkerCompleted.
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling Unit data.", ex);
                // Closes the loading form before the exception dialog appears, instead of waiting
                // for the completion handler.
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling Unit data.", Text, ex);
            }
            finally
            {
                // Ends the list update on every exit path, including after an exception.
                lvSIMGroupCards.EndUpdate();
            }                               
        }        

        private void bwRemoveGroupCards_DoWork(object sender, DoWorkEventArgs e)
        {
            // Same RunOnFormThread check as the fill worker, since the code below changes the list
            // view and the dictionary.
            if (RunOnFormThread(bwRemoveGroupCards_DoWork, sender, e)) return;
            try
            {
                lvSIMGroupCards.BeginUpdate();

                foreach (ListViewItem item in lvSIMGroupCards.SelectedItems)
                {
                    try
                    {
                        SRODL.Interfaces.Cartoes.IBLCartaoGrupo blCartaoGrupo = new BL.Cartoes.BLCartaoGrupo(dicSIMGroupCards[item.Name]);

                        // In Insert mode the links are not yet in the database, so they are only
                        // dropped from memory.
                        if (openType != UnitFormOpenType.Insert)
                            blCartaoGrupo.Delete();

                        // The entry and row are removed only after the delete succeeds. If the
                        // delete fails, the row stays and the error messages below can still look
                        // up its group description.
                        dicSIMGroupCards.Remove(item.Name);
                        lvSIMGroupCards.Items.Remove(item);
                    }
                    catch (ODLEX.CannotConnectException)
                    {
                        // Rethrows to the outer handler, which stops processing any remaining
                        // selected rows.
                        throw;
                    }
                    catch (ODLEX.NotDeletedException ex)
                    {
                        log.Error("Unable to delete SIMGroupCard.", ex);
                        MessageBox.Show(this, String.Format("Não foi possivel remover o grupo '{0}', verifique se o grupo não está a ser usado.", dicSIMGroups[dicSIMGroupCards[item.Name].GrupoID].Description), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (ODLEX.DBException ex)
                    {
                        log.Error("Unable to delete SIMGroupCard.", ex);
                        MessageBox.Show(this, String.Format("Não foi possivel apagar o grupo {0}. A base de dados enviou a seguinte mensagem: '{1}'", dicSIMGroups[dicSIMGroupCards[item.Name].GrupoID].Description, ex.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Unknown exception caught removing SIMGroupCard data.", ex);
                        CloseLoadingForm();
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing SIMGroupCard data.", Text, ex);
                    }
                }
            }
            catch (ODLEX.CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                lvSIMGroupCards.EndUpdate();
            }
        }

        /// <summary>
        /// Shared by both workers. Closes the loading form whatever the outcome.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();
        }

        #endregion
    }
}
