/*
 * Dialog that pairs a participation in a race with a unit, either creating a new pairing or
 * changing the unit of an existing one. The constructor picks the mode from whether a
 * participation is passed. Load titles the form, locks the participant list in edit mode and asks
 * FillData to load both lists. FillData hands a fill type to the background worker and shows a
 * loading form, which the worker's completion handler closes. The DoWork handler rebinds the
 * requested combo boxes and keeps any earlier selection. On OK the chosen participation is cloned,
 * given the chosen unit and exposed through Participant.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using CynoTro.Base;
using CynoTro.Logger;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;

using SRBL.Dispositivos;
using SRBL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces.Provas;

using CynoTro.Races.Participants;
using CynoTro.Devices.Units;

namespace CynoTro.Receipts
{
    public partial class SRParticipantPledge : LoadForm
    {
        /// <summary>
        /// True when no participation was passed to the constructor; it sets the title, whether the
        /// participant list can change, and which unit query runs.
        /// </summary>
        private bool bInsert;

        private IProva pRace;
        /// <summary>
        /// In edit mode, the participation being changed, used to keep it and its unit in the
        /// lists; after a successful OK it holds the cloned, updated participation instead.
        /// </summary>
        private IParticipacaoProva pParticipant;

        /// <summary>
        /// Tells the worker which lists to reload: All reloads both, the other two values reload
        /// only their own list.
        /// </summary>
        enum ParticipantPledgeDataFillType
        {
            All,
            Participants,
            Units
        }

        private ISRLog log = SRLogManager.GetCommonLogger();
        public SRParticipantPledge(
            IProva race)
            : this(race, null)
        {
        }
        /// <summary>
        /// Passing null for pp puts the form in insert mode.
        /// </summary>
        public SRParticipantPledge(
            IProva race, IParticipacaoProva pp)
        {
            InitializeComponent();

            pRace = race;
            bInsert = pp == null;
            pParticipant = pp;
        }

        private void FillData(ParticipantPledgeDataFillType fillType)
        {
            log.DebugFormat("fillType = {0}", Enum.GetName(fillType.GetType(), fillType));

            // RunWorkerAsync throws InvalidOperationException while the worker is still busy, so a
            // refill must not start before the previous one has completed.
            this.bwFillData.RunWorkerAsync(fillType);
            
            string message;
            switch (fillType)
            {
                case ParticipantPledgeDataFillType.All:
                    message = "A obter dados...";
                    break;
                case ParticipantPledgeDataFillType.Participants:
                    message = "A obter a lista de participantes...";
                    break;
                default: // ParticipantPledgeDataFillType.Units
                    message = "A obter a lista de unidades...";
                    break;
            }

            // The loading form is shown after the worker has started;
            // bwFillData_RunWorkerCompleted closes it.
            this.ShowLoadingForm(message);
        }

        public IParticipacaoProva Participant
        {
            get { return pParticipant; }
        }

        private void SRParticipantPledge_Load(object sender, EventArgs e)
        {
            this.Text = bInsert ? "Inserir Participante" : "Modificar Participante";
            // Editing only changes the unit, so the participant cannot be switched.
            this.cbParticipants.Enabled = bInsert;

            FillData(ParticipantPledgeDataFillType.All);

            if (!bInsert)
            {
                cbParticipants.SelectedValue = pParticipant.VeiculoID;
                cbUnits.SelectedValue = pParticipant.SafetyBoxID;
            }
        }

        private void btnParticipantManager_Click(object sender, EventArgs e)
        {
            using (SRParticipantManager f = new SRParticipantManager(pRace))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // Lists are reloaded only when the manager returns OK; the worker restores the
                    // current selection after rebinding.
                    FillData(ParticipantPledgeDataFillType.Participants);
                }
            }
        }

        private void btnUnitsManager_Click(object sender, EventArgs e)
        {
            using (SRUnitManager f = new SRUnitManager())
            {
                if (f.ShowDialog(this, SRBaseForm.SRShowType.FromForm) == DialogResult.OK)
                {
                    this.FillData(ParticipantPledgeDataFillType.Units);
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A pairing needs items in both lists; otherwise AllowClose is cleared so the OK
                // result does not close the form.
                if (cbParticipants.Items.Count > 0 && cbUnits.Items.Count > 0)
                {
                    // The participation behind the selected display wrapper is cloned, so setting
                    // the unit leaves the bound object, or the one passed in for editing,
                    // unchanged.
                    IParticipacaoProva p = (IParticipacaoProva)((ICloneable)((ParticipantComboBoxHelper.ParticipantDisplayHelper)cbParticipants.SelectedItem).Value).Clone();
                    p.SafetyBoxID = ComboBoxSelectedValueHelper.GetSelectedValue(cbUnits);

                    pParticipant = p;
                }
                else
                {
                    this.AllowClose = false;
                }
            }
            catch (Exception ex)
            {
                // The form stays open after a failure, so the user can retry or cancel.
                this.AllowClose = false;

                log.Error(string.Format("Unhandled exception caught {0} checks", bInsert ? "inserting" : "updating"), ex);
                // The loading form is closed first so it does not sit over the error box.
                this.CloseLoadingForm();
                ExceptionMessageBox.Show(this, string.Format("Unhandled exception {0} checks", bInsert ? "inserting" : "updating"), this.Text, ex);
            }
        }

        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true the handler stops here; the rest of the body reads
            // and rebinds the combo boxes directly.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker bw = (BackgroundWorker)sender;
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            ParticipantPledgeDataFillType fillType = (ParticipantPledgeDataFillType)e.Argument;
            try
            {
                if (fillType == ParticipantPledgeDataFillType.All ||
                    fillType == ParticipantPledgeDataFillType.Participants)
                {
                    // The current selection is read before rebinding so it can be restored
                    // afterwards; a value below zero means there is nothing to restore.
                    int participantID = ComboBoxSelectedValueHelper.GetSelectedValue(cbParticipants);

                    // Process Participants
                    cbParticipants.DataSource = null;
                    // DataSource is cleared first because Items cannot be changed while the combo
                    // box is data-bound.
                    cbParticipants.Items.Clear();
                    IBLParticipacaoProva blp = new BLParticipacaoProva();
                    // Only participations of this race without a pledge are listed, and in edit
                    // mode the edited one, whose pledge may already be stored.
                    ArrayList lp = blp.GetParticipacaoProvaWithoutCaucao(pRace.PK_ID);
                    // In edit mode the edited participation is appended when no entry with its
                    // VeiculoID came back. For example, results 3 and 9 plus an edited 7 become 3,
                    // 9, 7, and the sort below turns them into 3, 7, 9.
                    if (!bInsert && !lp.Cast<IParticipacaoProva>().Any(p => p.VeiculoID == pParticipant.VeiculoID))
                        lp.Add(pParticipant);
                    // With an empty list the combo box stays unbound and empty, which makes OK
                    // refuse to close.
                    if (lp.Count > 0)
                    {
                        lp.Sort(new Int64Sorter("VeiculoID", true));
                        cbParticipants.DataSource = new ParticipantComboBoxHelper(lp);
                        cbParticipants.DisplayMember = "Display";
                        cbParticipants.ValueMember = "ID";
                    }
                    
                    if (participantID > -1)
                    {
                        cbParticipants.SelectedValue = participantID;
                    }

                    log.DebugFormat("Added {0} participants filling participantpledge data.", lp.Count);
                }

                if (fillType == ParticipantPledgeDataFillType.All ||
                    fillType == ParticipantPledgeDataFillType.Units)
                {
                    int selectedUnit = ComboBoxSelectedValueHelper.GetSelectedValue(cbUnits);

                    // Process Units
                    cbUnits.DataSource = null;
                    cbUnits.Items.Clear();
                    IBLSafetyBox blu = new BLSafetyBox();
                    // Only units not already used in this race are offered, and in edit mode the
                    // edited participation's unit.
                    ArrayList lu = bInsert ? blu.GetSafetyBoxNotInProva(pRace.PK_ID) : blu.GetSafetyBoxNotInProva(pRace.PK_ID, pParticipant.SafetyBoxID);
                    if (lu.Count > 0)
                    {
                        // Units are ordered by their Designacao text with StringLogicalSorter.
                        lu.Sort(new StringLogicalSorter("Designacao", true));
                        cbUnits.DataSource = lu;
                        cbUnits.DisplayMember = "Designacao";
                        cbUnits.ValueMember = "PK_ID";
                    }

                    // Restores the unit chosen before the reload, so a refill after the unit
                    // manager keeps the user's choice.
                    if (selectedUnit > -1)
                    {
                        cbUnits.SelectedValue = selectedUnit;
                    }

                    log.DebugFormat("Added {0} units filling participantpledge data.", lu.Count);
                }
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException cae)
            {
                log.Error("Unable to connect to the database.", cae);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling ParticipantPledge data.", ex);

                // Closed before the exception box so the box is not hidden behind it.
                this.CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling ParticipantPledge data.", this.Text, ex);
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs once DoWork has finished, whether it succeeded, failed or was cancelled, so the
            // loading form opened by FillData is closed.
            this.CloseLoadingForm();
        }
    }
}
