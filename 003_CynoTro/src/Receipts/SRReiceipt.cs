/*
 * Runs a dialog that issues pledge receipts for the participants of one chosen race. The user
 * picks a race, chooses payment by a check or by cash, and builds a participant list; each insert
 * is tested against the pledge total that payment can cover. Printing saves a pledge record for
 * each participant that has none, prints two receipt copies, marks the pledge as printed and drops
 * the row. Combo boxes and the list are refilled by bwFillData according to a
 * ReiceiptDataFillType, removals go through bwRemoveParticipants, and both workers share the
 * participant dictionaries and lookup caches, with bw_RunWorkerCompleted closing the loading form
 * after either one.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Printing;

using CynoTro.Base;
using CynoTro.Logger;
using CynoTro.Races;
using CynoTro.Receipts.Checks;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;
using CynoTro.Windows.Forms.Sorters;

using SRBL;
using SRBL.Dispositivos;
using SRBL.Pilotos;
using SRBL.Provas;
using SRBL.Recibos;

using SRODL;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Pilotos;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Recibos;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces.Piloto;
using SRODL.Interfaces.Provas;
using SRODL.Interfaces.Recibos;

using PrinterSupport;
using CynoTro.Properties;

namespace CynoTro.Receipts {
    /// <summary>
    /// Form that represents the receipts window.
    /// </summary>
    public partial class SRReiceipt : LoadForm {

        #region Enums

        /// <summary>
        /// Chooses which branch of bwFillData_DoWork runs; the worker compares the value by
        /// equality, so the values are not combined as bit flags.
        /// </summary>
        private enum ReiceiptDataFillType {
            All = 0x0,
            Races = 0x1,
            Checks = 0x2,
            Participants = 0x3
        }

        #endregion

        #region Members

        /// <summary>
        /// Result handed back when the form closes as a modal dialog; it starts as Cancel and
        /// becomes OK in btnClose_Click once any receipt has printed.
        /// </summary>
        private DialogResult retValue;
        private ISRLog log = SRLogManager.GetCommonLogger();
        /// <summary>
        /// Set on load and cleared by the first Races fill, which then leaves cbRace with no
        /// selection so the user must choose a race.
        /// </summary>
        private bool bFirstLoad;
        /// <summary>
        /// Becomes true after a receipt is printed and its pledge updated; read only by
        /// btnClose_Click.
        /// </summary>
        private bool bPrintedAny;
        /// <summary>
        /// Participants waiting for a receipt, keyed by the vehicle id as a string. The same key is
        /// the Name of each row in lvParticipants, which is how the handlers go from a selected row
        /// back to its data.
        /// </summary>
        private Dictionary<string, IParticipacaoProva> dicParticipants;
        /// <summary>
        /// Uses the same keys as dicParticipants. A null value means no pledge has been saved for
        /// that participant yet; once printing inserts the pledge, the saved object is stored here
        /// so a later retry reuses it instead of inserting it again.
        /// </summary>
        private Dictionary<string, ICaucao> dicPledgeInserted;
        /// <summary>
        /// Lookup caches keyed by database id. They are rebuilt on each Participants fill and
        /// emptied when the last participant leaves the list.
        /// </summary>
        private Dictionary<int, IVeiculo> dicVehicle;
        private Dictionary<int, IPiloto> dicPilots;
        private Dictionary<int, IEquipa> dicTeams;
        /// <summary>
        /// Also filled during printing with the unit of each pledge, so its name can be printed
        /// even when the last fill did not load that unit.
        /// </summary>
        private Dictionary<int, ISafetyBox> dicUnits;

        /// <summary>
        /// One printer object is reused for every receipt; its device name is set to the first
        /// configured ticket printer before each participant is printed.
        /// </summary>
        private PrinterSupport.EpsonTMT88IV printer = new PrinterSupport.EpsonTMT88IV();

        #endregion

        /// <summary>
        /// Initalizes a new instance of the <see cref="SRReiceipt"/> class.
        /// </summary>
        public SRReiceipt() {
            // Must run first: the sort manager given its sorters below is created here. The first
            // column holds the vehicle id and is sorted as a 64-bit number, the other three as
            // text in logical order.
            InitializeComponent();
            // Setup global dictionaries.
            dicParticipants = new Dictionary<string, IParticipacaoProva>();
            dicPledgeInserted = new Dictionary<string, ICaucao>();
            dicVehicle = new Dictionary<int, IVeiculo>();
            dicPilots = new Dictionary<int, IPiloto>();
            dicTeams = new Dictionary<int, IEquipa>();
            dicUnits = new Dictionary<int, ISafetyBox>();
            // Setup initial variables.
            this.bPrintedAny = false;
            // Cancel is the result when the form closes with nothing printed.
            retValue = DialogResult.Cancel;
            //Setup listview sorters.
            this.listViewSortManager1.Sorters = new Type[] {
                typeof(ListViewInt64Sorter),
                typeof(ListViewStringLogicalSort),
                typeof(ListViewStringLogicalSort),
                typeof(ListViewStringLogicalSort)
            };
        }

        #region Private Methods

        /// <summary>
        /// Starts the fill worker with the requested kind and then shows the loading form, which
        /// bw_RunWorkerCompleted closes. The worker must be idle, as BackgroundWorker throws
        /// InvalidOperationException when RunWorkerAsync is called while it is busy.
        /// </summary>
        private void FillData(ReiceiptDataFillType fillType) {
            log.DebugFormat("fillType = {0}", Enum.GetName(fillType.GetType(), fillType));
            // Begin the operation.
            bwFillData.RunWorkerAsync(fillType);
            ShowLoadingForm("A obter dados...");
        }

        private void SRReiceipt_Load(object sender, EventArgs e) {
            bFirstLoad = true;
            // Only races are loaded on open; checks wait until a race is chosen, because their
            // query takes the selected race id.
            this.FillData(ReiceiptDataFillType.Races);
            this.listViewSortManager1.Sort(0);
            // Subscribes to a static event; SRReiceipt_FormClosing removes the handler again,
            // since a static event would otherwise keep a reference to this form after it closes.
            SRChecksManager.ChecksUpdated += new SRChecksManager.ChecksUpdatedHandler(SRChecksManager_ChecksUpdated);
        }

        private void SRReiceipt_FormClosing(object sender, FormClosingEventArgs e) {
            // Only a modal form has its DialogResult set from retValue; in both cases the checks
            // event is unsubscribed.
            if (this.Modal)
                this.DialogResult = retValue;
            SRChecksManager.ChecksUpdated -= SRChecksManager_ChecksUpdated;
        }

        /// <summary>
        /// Runs when the checks manager reports a change. The IsBusy test skips the refresh instead
        /// of starting the busy worker a second time, and a race must be selected because the
        /// Checks fill reads cbRace.SelectedValue. No loading form is shown here, but
        /// bw_RunWorkerCompleted still calls CloseLoadingForm when the run ends.
        /// </summary>
        private void SRChecksManager_ChecksUpdated(object sender, EventArgs e) {
            if (!bwFillData.IsBusy && cbRace.SelectedItem != null) {
                log.Debug("Refreshing checks data...");
                this.bwFillData.RunWorkerAsync(ReiceiptDataFillType.Checks);
            }
        }

        /// <summary>
        /// Committing a race locks it: the race combo box and its manager button are disabled, and
        /// checking chbReceiptRaceLock keeps the lock button in step with that state. The check
        /// list is then reloaded for the newly chosen race.
        /// </summary>
        private void cbRace_SelectionChangeCommitted(object sender, EventArgs e) {
            cbRace.Enabled = false;
            this.btnRaceManager.Enabled = false;
            this.chbReceiptRaceLock.Checked = true;
            // Participants listed for the race picked before are not this race's: they are dropped.
            this.dicParticipants.Clear();
            this.dicPledgeInserted.Clear();
            this.lvParticipants.Items.Clear();
            this.FillData(ReiceiptDataFillType.Checks);
        }

        /// <summary>
        /// After the race manager closes with OK the race list is reloaded; the Races fill restores
        /// the previous selection by its PK_ID when that race is still listed.
        /// </summary>
        private void btnRaceManager_Click(object sender, EventArgs e) {
            using (SRRaceManager form = new SRRaceManager()) {
                if (form.ShowDialog(this, SRBaseForm.SRShowType.FromForm) == DialogResult.OK) {
                    this.FillData(ReiceiptDataFillType.Races);
                }
            }
        }

        /// <summary>
        /// Unchecking the lock re-enables race choice; the participant list is kept until another
        /// race is committed.
        /// </summary>
        private void chbReceiptRaceLock_CheckedChanged(object sender, EventArgs e) {
            cbRace.Enabled = !chbReceiptRaceLock.Checked;
            this.btnRaceManager.Enabled = !chbReceiptRaceLock.Checked;
        }

        /// <summary>
        /// The check list is reloaded only when a race is selected, as the Checks fill queries the
        /// checks of that race.
        /// </summary>
        private void btnChecksManager_Click(object sender, EventArgs e) {
            using (SRChecksManager form = new SRChecksManager()) {
                if (form.ShowDialog(this, SRBaseForm.SRShowType.FromForm) == DialogResult.OK && cbRace.SelectedItem != null) {
                    this.FillData(ReiceiptDataFillType.Checks);
                }
            }
        }

        /// <summary>
        /// Changing the payment mode selects every row and, when there is any, removes them all
        /// through the same worker as the Remove button, without asking. The list is therefore
        /// empty after each tab change, so the limit tested on insert is measured only against the
        /// payment on the tab now shown.
        /// </summary>
        private void tcPledgeMode_Selected(object sender, TabControlEventArgs e) {
            // Select all the items.
            foreach (ListViewItem item in lvParticipants.Items)
                item.Selected = true;
            // Remove the participant if there's any.
            if (lvParticipants.SelectedItems.Count > 0) {
                bwRemoveParticipants.RunWorkerAsync();
                ShowLoadingForm("A remover o(s) participante(s)...");
            }
        }

        /// <summary>
        /// Adds one participant after testing the pledge limit. The money available is the selected
        /// check's value on tab 0 or the cash value on tab 1, and the race's pledge times the row
        /// count plus one must not exceed it. Example: a pledge of 50 with 3 rows listed needs 200,
        /// so a check of 150 refuses the fourth participant while cash of 200 admits it.
        /// </summary>
        private void btnInsertParticipant_Click(object sender, EventArgs e) {
            if (cbRace.SelectedItem == null) {
                MessageBox.Show(
                    this,
                    "Necessita de seleccionar a prova à qual deseja passar recibos.",
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );
                return;
            }
            
            IProva race = (IProva)cbRace.SelectedItem;
            double dCheckValue = 0;
            
            switch(tcPledgeMode.SelectedIndex) {
                #region Check
                case 0: // Check
                    if (cbCheck.SelectedItem == null) {
                        MessageBox.Show(
                            this,
                            "Necessita de seleccionar o cheque que deseja utilizar no recibo.",
                            this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information
                        );
                        return;
                    } else {
                        // A check whose value is double.MinValue is given double.MaxValue instead,
                        // so the limit test below never refuses it.
                        dCheckValue = ((PledgeCheckComboBoxHelper.PledgeCheckDisplayHelper)cbCheck.SelectedItem).Value.Valor;
                        if (((PledgeCheckComboBoxHelper.PledgeCheckDisplayHelper)cbCheck.SelectedItem).Value.Valor == double.MinValue)
                            dCheckValue = double.MaxValue;
                    }
                    break;
                #endregion
                #region Cash
                case 1: // Cash
                    // Cash is taken from the numeric value of the text box, not from its text.
                    dCheckValue = ntxtCashValue.ValueDouble;
                    break;
                #endregion
            }

            if (race.Caucao * (lvParticipants.Items.Count + 1) > dCheckValue) {
                MessageBox.Show(
                        this,
                        String.Format("Não pode ser adicionado novos participantes devido ao limite do {0} ter sido atingido.", (tcPledgeMode.SelectedIndex == 0 ? "cheque" : "numerário")),
                        this.Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
            } else {
                using (SRParticipantPledge form = new SRParticipantPledge((IProva)cbRace.SelectedItem)) {
                    if (form.ShowDialog(this) == DialogResult.OK) {
                        // A vehicle already listed is refused, since its id string is the key in
                        // both dictionaries. The null stored in dicPledgeInserted marks the
                        // participant as not yet saved, and the Participants fill then rebuilds
                        // the whole list.
                        if (!dicParticipants.ContainsKey(form.Participant.VeiculoID.ToString())) {
                            dicParticipants.Add(form.Participant.VeiculoID.ToString(), form.Participant);
                            dicPledgeInserted.Add(form.Participant.VeiculoID.ToString(), null);
                            this.FillData(ReiceiptDataFillType.Participants);
                        } else {
                            MessageBox.Show(
                                   this,
                                   "O participante já se encontra na lista de participantes.",
                                   this.Text,
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Information
                            );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Edits the one selected participant through the same dialog, seeded with its stored data.
        /// The result is used only when its vehicle id is already a key in dicParticipants; it then
        /// replaces the entry stored under the selected row's name.
        /// </summary>
        private void btnModifyParticipant_Click(object sender, EventArgs e) {
            if (cbRace.SelectedItem == null) {
                MessageBox.Show(
                    this,
                    "Necessita de seleccionar a prova à qual deseja passar recibos.",
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );
                return;
            }

            if (lvParticipants.SelectedItems.Count <= 0) {
                MessageBox.Show(
                    this,
                    "Necessita de seleccionar o participante a modificar.",
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );
                return;
            }

            if (lvParticipants.SelectedItems.Count > 1) {
                MessageBox.Show(
                        this,
                        "Só pode modificar um participante de cada vez.",
                        this.Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                return;
            }

            IProva race = (IProva)cbRace.SelectedItem;

            using (SRParticipantPledge form = new SRParticipantPledge((IProva)cbRace.SelectedItem, dicParticipants[lvParticipants.SelectedItems[0].Name])) {
                if (form.ShowDialog(this) == DialogResult.OK) {
                    if (dicParticipants.ContainsKey(form.Participant.VeiculoID.ToString())) {
                        try {
                            // dicPledgeInserted holds a key for every participant added by Insert,
                            // whether its value is null or not, so the participation is written to
                            // the database for each listed row. On failure the error is shown and
                            // the stored entry stays unchanged, yet the list is still refilled
                            // below.
                            if (dicPledgeInserted.ContainsKey(lvParticipants.SelectedItems[0].Name)) {
                                IBLParticipacaoProva bl = new BLParticipacaoProva(form.Participant);
                                bl.Update();
                            }
                            dicParticipants[lvParticipants.SelectedItems[0].Name] = form.Participant;
                        } catch (Exception ex) {
                            log.Error("Unable to update Participant data to the database.", ex);
                            ExceptionMessageBox.Show(this, "Unable to update Participant data to the database.", this.Text, ex);
                        }
                        this.FillData(ReiceiptDataFillType.Participants);
                    }
                }
            }
        }

        /// <summary>
        /// Removes every selected row after a Yes answer; the work runs on bwRemoveParticipants and
        /// the loading form stays up until it finishes.
        /// </summary>
        private void btnRemoveParticipant_Click(object sender, EventArgs e) {
            if (cbRace.SelectedItem == null) {
                MessageBox.Show(
                    this,
                    "Necessita de seleccionar a prova à qual deseja passar recibos.",
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );
                return;
            }

            if (lvParticipants.SelectedItems.Count == 0) {
                MessageBox.Show(
                    this,
                    "Necessita de selecionar o participante a remover.",
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );
                return;
            }

            if (MessageBox.Show(
                    this,
                    "Tem a certeza que deseja remover o(s) participante(s)",
                    this.Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question
                ) != DialogResult.Yes) return;

            // Remove the participant.
            bwRemoveParticipants.RunWorkerAsync();
            ShowLoadingForm("A remover o(s) participante(s)...");
        }

        /// <summary>
        /// Saves and prints each listed participant in turn. A failure on one row shows its error
        /// and goes on to the next, leaving that row listed; only CannotConnectException is
        /// rethrown to the outer handler, which ends the whole run with a single message.
        /// </summary>
        private void btnPrintSaveReceipt_Click(object sender, EventArgs e) {
            // Let's print them all, shall we?
            try {
                if (cbRace.SelectedItem == null) {
                    MessageBox.Show(
                        this,
                        "Necessita de seleccionar a prova para o qual deseja passar recibos.",
                        this.Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                    return;
                }
                IProva race = null;
                DateTime dtDefine = DateTime.Now;
                ICaucao pledge = null;
                Boolean b = false;
                // A copy: printed rows are removed in the loop (Mono enumerates the live list, not a copy).
                foreach (ListViewItem lviPart in new ArrayList(lvParticipants.Items)) {
                    try {
                        race = (IProva)cbRace.SelectedItem;
                        // Store or get the pledge.
                        if (dicPledgeInserted.ContainsKey(lviPart.Name) && dicPledgeInserted[lviPart.Name] == null) {
                            // The new pledge is dated now and given the race's pledge amount; in
                            // cash mode the cash flag is set and no check id is read from cbCheck.
                            // It is inserted, the participation is updated, and the saved pledge
                            // replaces the null marker before anything prints.
                            dtDefine = DateTime.Now;
                            pledge = new Caucao(int.MinValue,
                                race.PK_ID,
                                dicParticipants[lviPart.Name].VeiculoID,
                                dicParticipants[lviPart.Name].SafetyBoxID,
                                false,
                                dtDefine,
                                race.Caucao,
                                (tcPledgeMode.SelectedIndex == 1),
                                tcPledgeMode.SelectedIndex == 1 ? int.MinValue : (int)cbCheck.SelectedValue,
                                this.ntxtPledgeContact.Text);
                            IBLCaucao bl = new BLCaucao(pledge);
                            bl.Insert();
                            IBLParticipacaoProva blp = new BLParticipacaoProva(this.dicParticipants[lviPart.Name]);
                            blp.Update();
                            dicPledgeInserted[lviPart.Name] = pledge;
                        } else if (dicPledgeInserted.ContainsKey(lviPart.Name)) {
                            // A pledge saved on an earlier try whose print failed is taken back
                            // from the dictionary, so it is not inserted twice.
                            pledge = dicPledgeInserted[lviPart.Name];
                        }
                        // Update the unit info.
                        if (!dicUnits.ContainsKey(pledge.SafetyBoxID)) {
                            // The unit is fetched by the pledge's SafetyBoxID and cached, as the
                            // receipt prints its Designacao.
                            IBLSafetyBox bl = new BLSafetyBox();
                            ISafetyBox unit = bl.GetSafetyBoxByID(pledge.SafetyBoxID);
                            dicUnits.Add(pledge.SafetyBoxID, unit);
                        }
                        // Create the check to be printed.
                        race = (IProva)cbRace.SelectedItem;
                        IParticipacaoProva participant = this.dicParticipants[lviPart.Name];
                        ArrayList alCheck = new ArrayList();
                        // Payment details for the receipt: in check mode the check number followed
                        // by its bank's name, in cash mode the cash text as typed.
                        switch (this.tcPledgeMode.SelectedIndex) {
                            case 0: // Check
                                ICheque check = ((PledgeCheckComboBoxHelper.PledgeCheckDisplayHelper)this.cbCheck.SelectedItem).Value;
                                IBLBanco blb = new BLBanco();
                                IBanco bnk = blb.GetBancoByID(check.BancoID);
                                alCheck.Add(check.Numero);
                                alCheck.Add(bnk.Nome);
                                break;
                            case 1: // Cash
                                alCheck.Add(this.ntxtCashValue.Text);
                                break;
                        }
                        try {
                            // With no ticket printer configured nothing prints, but the steps
                            // below still mark and update the pledge and drop the row, which is
                            // why the message says the receipt was saved.
                            if (Settings.Default.TicketPrinters == null || Settings.Default.TicketPrinters.Count == 0) {
                                MessageBox.Show(
                                    this,
                                    "Não foram encontradas impressoras configuradas, contudo o recibo foi guardado.",
                                    this.Text,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                );
                            } else {
                                // Only the first configured printer is used.
                                printer.DevicePrinterName = Settings.Default.TicketPrinters[0];

                                // Print for the participant.
                                printer.PrintReceipt(Settings.Default.TicketPrinterLogo, race.Nome, true,
                                    pledge.CaucaoID.ToString(),
                                    pledge.VeiculoID.ToString(),
                                    dicUnits[pledge.SafetyBoxID].Designacao,
                                    race.Caucao.ToString(),
                                    alCheck,
                                    this.ntxtPledgeContact.Text,
                                    pledge.Data.ToString());
                                // The second copy differs from the first only in the third
                                // argument.
                                printer.PrintReceipt(Settings.Default.TicketPrinterLogo, race.Nome, false,
                                    pledge.CaucaoID.ToString(),
                                    pledge.VeiculoID.ToString(),
                                    dicUnits[pledge.SafetyBoxID].Designacao,
                                    race.Caucao.ToString(),
                                    alCheck,
                                    this.ntxtPledgeContact.Text,
                                    pledge.Data.ToString());
                            }
                            // Update the database.
                            dicPledgeInserted[lviPart.Name].Original = true;
                            // The Original flag set just above is saved by updating the pledge.
                            // Only when printing and this update both succeed are the row and its
                            // dictionary entries removed; if either throws, the row stays and its
                            // stored pledge is reused on the next try.
                            IBLCaucao blc = new BLCaucao(this.dicPledgeInserted[lviPart.Name]);
                            blc.Update();
                            // Remove the participant.
                            lvParticipants.Items.Remove(lviPart);
                            dicParticipants.Remove(lviPart.Name);
                            dicPledgeInserted.Remove(lviPart.Name);
                            // When the last row goes, the lookup caches are emptied as well.
                            if (dicParticipants.Count == 0) {
                                // Clear all the important data.
                                dicVehicle.Clear();
                                dicPilots.Clear();
                                dicTeams.Clear();
                                dicUnits.Clear();
                            }
                            bPrintedAny = true;
                        } catch (Exception ex) {
                            log.Error("Unable to print the receipt or mark its pledge as printed.", ex);
                            ExceptionMessageBox.Show(this, "Unable to print the receipt or mark its pledge as printed.", this.Text, ex);
                        }
                    } catch (CannotConnectException) {
                        // A lost connection ends the loop here; the outer catch reports it once
                        // instead of once per row.
                        throw;
                    } catch (ArgumentException argEx) {
                        // The message names the parameter the data layer rejected.
                        log.Warn(String.Format("Unable to {0} Participant data to the database, invalid parameter {1}.", "update", argEx.ParamName), argEx);
                        MessageBox.Show(
                            this,
                            String.Format("O '{0}' não é valido.", argEx.ParamName),
                            this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning
                        );
                    } catch (NotInsertedException notEx) {
                        log.Error("Unable to insert Participant data to the database.", notEx);
                        MessageBox.Show(
                            this,
                            "Não foi possivel inserir a participação na base de dados, verifique se os dados estão correctos.",
                            this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                    } catch (NotUpdatedException notEx) {
                        log.Error("Unable to update Participant data to the database.", notEx);
                        MessageBox.Show(
                            this,
                            "Não foi possivel actualizar a participação na base de dados, verifique se os dados estão correctos.",
                            this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                    } catch (DBException dbEx) {
                        log.Error(String.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbEx.Message), dbEx);
                        MessageBox.Show(
                            this,
                            String.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbEx.Message),
                            this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                    } catch (Exception exc) {
                        log.Error(String.Format("Unknown exception caught {0} a Participant.", "modifying"), exc);
                        CloseLoadingForm();
                        ExceptionMessageBox.Show(this,
                                                 string.Format("Unknown exception caught {0} a Participant.", "modifying"),
                                                 this.Text,
                                                 exc);
                    }
                }
                // Once every row has been printed, the contact and cash fields are cleared and the
                // check list is reloaded for the selected race.
                if (dicParticipants.Count == 0 || b) {
                    if (b) {
                        dicParticipants.Clear();
                        dicVehicle.Clear();
                        dicPilots.Clear();
                        dicTeams.Clear();
                        dicUnits.Clear();
                        dicPledgeInserted.Clear();
                    }
                    this.ntxtPledgeContact.Text = "";
                    this.ntxtCashValue.Text = "";
                    FillData(ReiceiptDataFillType.Checks);
                }
            } catch (CannotConnectException ccEx) {
                log.Error("Unable to connect to the database.", ccEx);
                MessageBox.Show(
                    this,
                    "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }

        /// <summary>
        /// The caller sees OK only when at least one receipt was printed; SRReiceipt_FormClosing
        /// hands retValue over when the form is modal.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            if (bPrintedAny)
                retValue = DialogResult.OK;
            this.Close();
        }

        private void btnHelp_Click(object sender, EventArgs e) {

        }
        #endregion

        #region Background Methods

        /// <summary>
        /// Carries out every fill kind. When RunOnFormThread returns true this call returns at
        /// once; the code after it reads and writes controls directly. A pending cancel ends the
        /// run with e.Cancel set.
        /// </summary>
        private void bwFillData_DoWork(object sender, DoWorkEventArgs e) {
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;
            if (worker.CancellationPending) {
                e.Cancel = true;
                return;
            }
            // The kind comes from the RunWorkerAsync argument; each of the three branches below
            // matches a single value.
            ReiceiptDataFillType fillType = (ReiceiptDataFillType)e.Argument;
            try {
                // The selected race id is saved before the data source is cleared and set again
                // after rebinding, so a reload keeps the user's race when it still exists. Races
                // are sorted by Nome; with no races at all cbRace stays unbound and empty.
                if (fillType == ReiceiptDataFillType.Races) {
                    // Get the current value from the comboBox.
                    int currentVal = ComboBoxSelectedValueHelper.GetSelectedValue(cbRace);

                    // The data source should be clear before start browsing.
                    cbRace.DataSource = null;
                    // Clear all the items from the check list.
                    cbRace.Items.Clear();
                    // Get all the races.
                    SRODL.Interfaces.Provas.IBLProva bl = new SRBL.Provas.BLProva();
                    ArrayList list = bl.GetAllObjects();
                    if (list.Count > 0) {
                        list.Sort(new StringLogicalSorter("Nome", true));
                        cbRace.DataSource = list;
                        cbRace.DisplayMember = "Nome";
                        cbRace.ValueMember = "PK_ID";
                    }
                    if (currentVal > -1) {
                        cbRace.SelectedValue = currentVal;
                    }
                    // On the first fill the restored selection is dropped, so the form opens with
                    // no race chosen.
                    if (bFirstLoad) {
                        bFirstLoad = false;
                        cbRace.SelectedItem = null;
                    }
                    log.DebugFormat("Added {0} races filling receipt data.", list.Count);
                }
                // Rebinds the checks of the selected race the same way, keeping the chosen check
                // by id. SelectedValue is cast to int, so a race must be selected before this
                // branch runs. The list is sorted by Titular and wrapped in
                // PledgeCheckComboBoxHelper, whose items show Display and are keyed by ID.
                if (fillType == ReiceiptDataFillType.Checks) {
                    // Get the current value from the comboBox.
                    int currentVal = ComboBoxSelectedValueHelper.GetSelectedValue(cbCheck);
                    // The data source should be clear before start browsing.
                    cbCheck.DataSource = null;
                    // Clear all the items from the check list.
                    cbCheck.Items.Clear();
                    // Get all the checks
                    IBLCheque bl = new BLCheque();
                    ArrayList list = bl.GetChequesValidos((int)cbRace.SelectedValue, 180);
                    if (list.Count > 0) {
                        list.Sort(new StringLogicalSorter("Titular", true));
                        cbCheck.DataSource = new PledgeCheckComboBoxHelper(list);
                        cbCheck.DisplayMember = "Display";
                        cbCheck.ValueMember = "ID";
                    }
                    if (currentVal > -1) {
                        cbCheck.SelectedValue = currentVal;
                    }
                    log.DebugFormat("Added {0} checks filling receipt data.", list.Count);
                }
                // Rebuilds the list from dicParticipants. The caches are cleared first, so every
                // pilot, team, unit and vehicle is read again, once for each distinct id.
                if (fillType == ReiceiptDataFillType.Participants) {
                    IProva prova = (IProva)cbRace.SelectedItem;
                    // Create the business layer objects.
                    IBLPiloto blPilot = new BLPiloto();
                    IBLEquipa blTeam = new BLEquipa();
                    IBLSafetyBox blUnit = new BLSafetyBox();
                    IBLVeiculo blVehicle = new BLVeiculo();
                    BLEstadoParticipacao blState = new BLEstadoParticipacao();
                    // Clear all the data from the cache.
                    dicPilots.Clear();
                    dicTeams.Clear();
                    dicUnits.Clear();
                    dicVehicle.Clear();
                    lvParticipants.Items.Clear();
                    try {
                        lvParticipants.BeginUpdate();
                        // Load all the objects data.
                        foreach (KeyValuePair<string, IParticipacaoProva> kvpValue in dicParticipants) {
                            // Get the pilot.
                            if (kvpValue.Value.PilotoID > 0 && !dicPilots.ContainsKey(kvpValue.Value.PilotoID)) {
                                // Ids of zero or less are not looked up; the row shows "Não
                                // definido" in that column instead.
                                IPiloto pilot = blPilot.GetPilotoByID(kvpValue.Value.PilotoID);
                                dicPilots.Add(pilot.PK_ID, pilot);
                            }
                            // Get the team.
                            if (kvpValue.Value.EquipaID > 0 && !dicTeams.ContainsKey(kvpValue.Value.EquipaID)) {
                                IEquipa team = blTeam.GetEquipaByID(kvpValue.Value.EquipaID);
                                dicTeams.Add(team.PK_ID, team);
                            }
                            // Get the unit.
                            if (kvpValue.Value.SafetyBoxID > 0 && !dicUnits.ContainsKey(kvpValue.Value.SafetyBoxID)) {
                                ISafetyBox unit = blUnit.GetSafetyBoxByID(kvpValue.Value.SafetyBoxID);
                                dicUnits.Add(unit.PK_ID, unit);
                            }
                            // Get the vehicle.
                            if (!dicVehicle.ContainsKey(kvpValue.Value.VeiculoID)) {
                                // The vehicle is always looked up, as it supplies the first
                                // column.
                                IVeiculo vehicle = blVehicle.GetVeiculoByID(kvpValue.Value.VeiculoID);
                                dicVehicle.Add(vehicle.PK_ID, vehicle);
                            }
                            // Insert the items.
                            
                            ListViewItem item = new ListViewItem(dicVehicle[kvpValue.Value.VeiculoID].PK_ID.ToString());
                            // The row's Name is the dictionary key, which Modify, Remove and
                            // printing use to find the row's data.
                            item.Name = kvpValue.Key;
                            item.SubItems.Add((kvpValue.Value.PilotoID > 0 ? dicPilots[kvpValue.Value.PilotoID].Nome : "Não definido"));
                            item.SubItems.Add((kvpValue.Value.EquipaID > 0 ? dicTeams[kvpValue.Value.EquipaID].Nome : "Não definido"));
                            item.SubItems.Add((kvpValue.Value.SafetyBoxID > 0 ? dicUnits[kvpValue.Value.SafetyBoxID].Designacao : "Não definido"));
                            lvParticipants.Items.Add(item);
                        }
                        log.DebugFormat("Added {0} Pilots filling receipt data.", dicPilots.Count);
                        log.DebugFormat("Added {0} Teams filling receipt data.", dicTeams.Count);
                        log.DebugFormat("Added {0} Units filling receipt data.", dicUnits.Count);
                        log.DebugFormat("Added {0} Vehicle filling receipt data.", dicVehicle.Count);
                    } finally {
                        // In finally, so the list redraws even when a lookup throws.
                        lvParticipants.EndUpdate();
                    }
                }
            } catch (CannotConnectException ccEx) {
                log.Error("Unable to connect to the database.", ccEx);
                MessageBox.Show(
                    this,
                    "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            } catch (Exception exc) {
                log.Error("Unknown exception caught filling receipt data.", exc);
                CloseLoadingForm();
                ExceptionMessageBox.Show(this,
                                         "Unknown exception caught filling receipt data.",
                                         this.Text,
                                         exc);
            }
        }

        /// <summary>
        /// Removes each selected row together with its entries in both dictionaries; like the fill
        /// worker, it returns at once when RunOnFormThread returns true.
        /// </summary>
        private void bwRemoveParticipants_DoWork(object sender, DoWorkEventArgs e) {
            if (RunOnFormThread(bwRemoveParticipants_DoWork, sender, e)) return;
            try {
                lvParticipants.BeginUpdate();
                foreach (ListViewItem item in lvParticipants.SelectedItems) {
                    try {
                        dicParticipants.Remove(item.Name);
                        dicPledgeInserted.Remove(item.Name);
                        lvParticipants.Items.Remove(item);
                    } catch (Exception exc) {
                        log.Error("Unknown exception caught removing the check data.", exc);
                        CloseLoadingForm();
                        ExceptionMessageBox.Show(this,
                                                 "Unknown exception caught removing the check data.",
                                                 this.Text,
                                                 exc);
                    }
                }
            } catch (CannotConnectException ccEx) {
                log.Error("Unable to connect to the database.", ccEx);
                MessageBox.Show(
                    this,
                    "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            } finally {
                lvParticipants.EndUpdate();
                // When no participant is left, the lookup caches are emptied too, as after
                // printing the last row.
                if (dicParticipants.Count == 0) {
                    // Clear all the important data.
                    dicVehicle.Clear();
                    dicPilots.Clear();
                    dicTeams.Clear();
                    dicUnits.Clear();
                }
            }
        }

        /// <summary>
        /// Shared completion handler for both workers; it only closes the loading form, whatever
        /// the outcome of the run.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            CloseLoadingForm();
        }

        #endregion
    }
}
