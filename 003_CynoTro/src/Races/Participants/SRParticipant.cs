/*
 * Edits the participations of a race, either inserting one new entry, changing one, or changing
 * several at once, depending on the open type given to the constructor. The constructor stores the
 * race, the participations and the mode flags, and the Load handler then reads them to enable or
 * hide controls, fill the lookup combo boxes through the background worker, and preselect values.
 * Each "..." button opens a manager dialog and, when it returns OK, refills only the affected
 * lists. OK copies the chosen combo values onto a clone of each participation and sends it to the
 * business layer to be inserted or updated.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using log4net;

using CynoTro.Base;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;
using CynoTro.Logger;
using CynoTro.Pilots;
using CynoTro.Pilots.Vehicles;
using CynoTro.Pilots.Teams;
using CynoTro.Devices.Units;
using CynoTro.Utilities;

using SRODL.ClassDefinition.Pilotos;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Provas;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Piloto;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces.Provas;

using SRBL.Pilotos;
using SRBL.Dispositivos;
using SRBL.Provas;

namespace CynoTro.Races.Participants
{
	/// <summary>
	/// Representa a janela de edição de uma participação numa prova.
	/// </summary>
	public partial class SRParticipant : LoadForm
	{
        #region Enumarations
        /// <summary>
        /// Tells bwFillData_DoWork which combo boxes to rebuild. All rebuilds every section. Pilots
        /// also rebuilds the vehicle and team lists, and Vehicles, Teams, Units and Status each
        /// rebuild their own list.
        /// </summary>
        private enum ParticipantDataFillType
        {
            All = 0,

            Pilots = 1,
            Teams = 2,
            Units = 3,
            UnitConfigs = 4,
            Vehicles = 5,
            Status = 6
        }
        #endregion

        #region Classes, Constants and Enumerations

        /// <summary>
        /// Especifica a forma de como a janela vai ser aberta.
        /// </summary>
        public enum ParticipantFormOpenType
        {
            /// <summary>
            /// Será para inserir um novo Participante.
            /// </summary>
            Insert,

            /// <summary>
            /// Será para modificar um Participante.
            /// </summary>
            Modify,

            /// <summary>
            /// Será para modificar uma lista de Participantes.
            /// </summary>
            ModifyMultiple,
            // Names the manager uses.
            Details = Modify,
            /// <summary>
            /// Details and Batch share the values of Modify and ModifyMultiple, so every comparison
            /// against Modify or ModifyMultiple in this class also matches them.
            /// </summary>
            Batch = ModifyMultiple,
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Logger shared by the fill, save and error paths of this form.
        /// </summary>
        ISRLog log = SRLogManager.GetCommonLogger();
        /// <summary>
        /// Mode chosen at construction. The Load, fill and OK handlers all branch on it.
        /// </summary>
        SRParticipant.ParticipantFormOpenType openType;
        /// <summary>
        /// Race being edited. Its PK_ID filters the vehicle, pilot and unit lists and becomes the
        /// ProvaID of an inserted participation.
        /// </summary>
        IProva pRace;
        /// <summary>
        /// Participations that OK writes. In Insert mode this holds exactly one new
        /// ParticipacaoProva, so the save loop runs once. In Modify mode only element 0 is read to
        /// preselect values and to widen the lookup lists.
        /// </summary>
        IParticipacaoProva[] pParticipants;
        /// <summary>
        /// When false, the status combo and its checkbox are disabled on Load and the status
        /// checkbox is unchecked unless the mode is Insert.
        /// </summary>
        bool bAllowStatusEdit;
        /// <summary>
        /// When true, the vehicle combo and its manager button start disabled, so the vehicle
        /// cannot be changed.
        /// </summary>
        bool bParticipantFullFillMode;
        #endregion

        #region Constructors and Initializers

        /// <summary>
        /// Construtor para inserção de uma nova participação na prova especificada.
        /// </summary>
        /// <param name="race">Prova onde será inserida a participação.</param>
        public SRParticipant(IProva race) : this(race, null, false, false, SRParticipant.ParticipantFormOpenType.Insert) { }

        /// <summary>
        /// Construtor para modificar os dados das participações de uma prova.
        /// </summary>
        /// <param name="race">Prova onde é que as participações ocorrem.</param>
        /// <param name="participants">As participações cujos dados serão apresentados.</param>
        /// <param name="bParticipantFullFillMode">Se true a selecção do veículo estará bloqueada.</param>
        /// <param name="bAllowStatusEdit">Indica se o estado da participação pode ser modificado.</param>
        /// <param name="openType">
        /// Tipo de abertura da janela:
        /// <list type="bullet">
        /// <item><term>Insert</term>Inserção de uma nova participação.</item>
        /// <item><term>Modify</term>Modificação de uma participação.</item>
        /// <item><term>ModifyMultiple</term>Modificação de multiplas participações de uma prova.</item>
        /// </list>
        /// </param>
        public SRParticipant(IProva race, IParticipacaoProva[] participants, bool bParticipantFullFillMode, bool bAllowStatusEdit, SRParticipant.ParticipantFormOpenType openType)
		{
			// Controls must exist before Load uses them, and the designer's defaults are the
			// starting point Load adjusts. For example, both checkboxes start checked and hidden.
			InitializeComponent();

            this.pRace = race;
            this.openType = openType;
            this.bParticipantFullFillMode = bParticipantFullFillMode;
            this.bAllowStatusEdit = bAllowStatusEdit;
            // For Insert the participants argument is ignored (the single-argument constructor
            // passes null) and a fresh participation is created instead, giving btnOK_Click one
            // object to clone and insert.
            pParticipants = (openType == ParticipantFormOpenType.Insert) ? new ParticipacaoProva[] { new ParticipacaoProva() } : participants;
        }
        #endregion

		#region Methods
        /// <summary>
        /// Preenche os dados da participação.
        /// </summary>
        private void FillParticipantData(ParticipantDataFillType fillType)
        {
            // Logs the fill type by its enum name, for example "Units" for a value of 3.
            log.DebugFormat("fillType={0}",Enum.GetName(typeof(ParticipantDataFillType),fillType));
            // The fill type travels to bwFillData_DoWork as e.Argument. BackgroundWorker rejects a
            // second RunWorkerAsync while a run is still busy, so fills must not overlap.
            bwFillData.RunWorkerAsync(fillType);
            // The loading form shown here is closed by bwFillData_RunWorkerCompleted, or earlier
            // by the generic error path in DoWork.
            ShowLoadingForm("A obter dados...");
        }
        #endregion

		#region Form Events
		/// <summary>
		/// Configures the controls for the current mode before starting the data fill, then
		/// preselects values and sets the title.
		/// </summary>
		private void SRParticipant_Load  (object sender, EventArgs e)
		{
            // The vehicle can be edited only outside ModifyMultiple and only when full-fill mode
            // is off. For example, Modify with bParticipantFullFillMode true leaves both the combo
            // and its button disabled.
            cbVehicle.Enabled = btnVehicleManager.Enabled = (openType != SRParticipant.ParticipantFormOpenType.ModifyMultiple) &&
                                                         ((bParticipantFullFillMode == false) ? true : false);
			// Pilot and unit are per-participation choices, so they are locked whenever several
			// participations are edited at once.
			cbPilot.Enabled    = btnPilotManager.Enabled  = (openType != SRParticipant.ParticipantFormOpenType.ModifyMultiple);
			cbUnit.Enabled     = btnUnitManager.Enabled   = (openType != SRParticipant.ParticipantFormOpenType.ModifyMultiple);
            // In ModifyMultiple the team and status checkboxes become visible, so the user can
            // choose which of these two fields are overwritten on every selected participation.
            if (openType == ParticipantFormOpenType.ModifyMultiple)
            {
                cbxPilotTeam.Visible = true;
                // Shifts the combo 21 pixels right and narrows it by the same amount, so its right
                // edge stays put and the checkbox at x=91 is not covered. The team combo goes from
                // x=91, width 312 to x=112, width 291.
                cbPilotTeam.Left += 21;
                cbPilotTeam.Width -= 21;

                cbxStatus.Visible = true;
                // Same 21-pixel shift for status. Its width goes from 341 to 320.
                cbStatus.Left += 21;
                cbStatus.Width -= 21;
            }
            // Both status controls follow bAllowStatusEdit. A disabled status checkbox keeps its
            // checked state, and that state alone decides whether OK writes the status.
            cbStatus.Enabled = cbxStatus.Enabled = bAllowStatusEdit;
            // The designer starts the checkbox checked. When this line turns it off,
            // CheckedChanged fires and cbxStatus_CheckedChanged also disables the status combo. In
            // Insert mode it stays checked, so a new entry always gets a status.
            cbxStatus.Checked = (bAllowStatusEdit == true || openType == ParticipantFormOpenType.Insert) ? true : false;

            // Starts the background fill of every list before the selections below are set.
            FillParticipantData(ParticipantDataFillType.All);

            // Only a single-participation edit preselects the current values, all taken from
            // element 0.
            if (openType == ParticipantFormOpenType.Modify)
            {
                cbVehicle.SelectedValue  = pParticipants[0].VeiculoID;
                cbPilot.SelectedValue    = pParticipants[0].PilotoID;
                cbPilotTeam.SelectedValue= pParticipants[0].EquipaID;
                cbUnit.SelectedValue     = pParticipants[0].SafetyBoxID;
                cbStatus.SelectedValue   = pParticipants[0].EstadoParticiacaoID;
            }
            else if (openType == ParticipantFormOpenType.Insert)
            {
                // A new entry starts waiting for the start.
                cbStatus.SelectedValue   = (int)SRODL.Enums.EstadoParticipacaoEnum.A_AGUARDAR_PARTIDA;
            }

            // Title chosen from the mode. Any mode other than Insert and Modify shows the plural
            // text.
            this.Text = (openType == ParticipantFormOpenType.Insert) ? "Inserir Participação" :
                        (openType == ParticipantFormOpenType.Modify) ? "Modificar Participação" :
                                                                "Modificar Participações";
		}
		#endregion

		#region Button Events

        /// <summary>
        /// Opens the vehicle manager and, on OK, rebuilds only the vehicle list. DoWork keeps the
        /// previous vehicle selected when its value is above -1.
        /// </summary>
        private void btnVehicleManager_Click(object sender, EventArgs e)
        {
            using (SRVehicleManager frm = new SRVehicleManager())
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    FillParticipantData(ParticipantDataFillType.Vehicles);
                }
            }
        }

        /// <summary>
        /// Team fields are written on OK only while this box is checked, so the combo and its
        /// manager button are enabled or disabled with it.
        /// </summary>
        private void cbxPilotTeam_CheckedChanged(object sender, EventArgs e)
        {
            cbPilotTeam.Enabled = btnTeamManager.Enabled = cbxPilotTeam.Checked;
        }

        /// <summary>
        /// Opens the pilot manager. A Pilots fill also rebuilds the vehicle and team lists.
        /// </summary>
        private void btnPilotManager_Click(object sender, EventArgs e)
        {
            using (SRPilotsManager frm = new SRPilotsManager())
            {
                if (frm.ShowDialog(this, SRBaseForm.SRShowType.FromForm) == DialogResult.OK)
                {
                    FillParticipantData(ParticipantDataFillType.Pilots);
                }
            }
        }

        /// <summary>
        /// Opens the team manager and, on OK, rebuilds only the team list.
        /// </summary>
        private void btnTeamManager_Click(object sender, EventArgs e)
        {
            using (SRTeamsManager frm = new SRTeamsManager())
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    FillParticipantData(ParticipantDataFillType.Teams);
                }
            }
        }

        /// <summary>
        /// Opens the unit manager and, on OK, rebuilds only the unit list.
        /// </summary>
        private void btnUnitManager_Click(object sender, EventArgs e)
        {
            using (SRUnitManager frm = new SRUnitManager())
            {
                if (frm.ShowDialog(this, SRBaseForm.SRShowType.FromForm) == DialogResult.OK)
                {
                    FillParticipantData(ParticipantDataFillType.Units);
                }
            }
        }

        /// <summary>
        /// Status is written on OK only while this box is checked. Unchecking it greys out the
        /// combo.
        /// </summary>
        private void cbxStatus_CheckedChanged(object sender, EventArgs e)
        {
            cbStatus.Enabled = cbxStatus.Checked;
        }

        /// <summary>
        /// Validates the mode, then writes every participation in pParticipants. Each failure is
        /// reported per participation and clears AllowClose, which the designer's CheckAllowClose
        /// closing action relates to.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A batch edit with both checkboxes cleared would change nothing, so a warning is
                // shown instead. Outside ModifyMultiple the team checkbox stays hidden and checked
                // from the designer, so this check never applies there.
                if (openType == ParticipantFormOpenType.ModifyMultiple && cbxPilotTeam.Checked == false && cbxStatus.Checked == false)
                {
                    AllowClose = false;
                    MessageBox.Show("Necessita de seleccionar pelo menos um dos parametros a modificar.", Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Errors inside the loop are caught per participation, so one failure does not
                // stop the others. The exception is a lost connection, which is rethrown to the
                // outer handler and ends the whole loop.
                foreach (IParticipacaoProva pProduction in pParticipants)
                {
                    try
                    {
                        // Form values go onto a clone, so the objects in pParticipants are not
                        // assigned by this method.
                        IParticipacaoProva production = (IParticipacaoProva)pProduction.Clone();
                        if (openType != SRParticipant.ParticipantFormOpenType.ModifyMultiple)
                        {
                            // Vehicle, pilot and unit are written only for single-participation
                            // modes. A selected "(Não Definido)" or "(Não Definida)" entry carries
                            // Int32.MinValue as its value.
                            production.VeiculoID     = ComboBoxSelectedValueHelper.GetSelectedValue(cbVehicle);
                            production.PilotoID      = ComboBoxSelectedValueHelper.GetSelectedValue(cbPilot);
                            production.SafetyBoxID   = ComboBoxSelectedValueHelper.GetSelectedValue(cbUnit);
                        }
                        if (cbxPilotTeam.Checked)
                        {
                            production.EquipaID      = ComboBoxSelectedValueHelper.GetSelectedValue(cbPilotTeam);
                        }
                        if (cbxStatus.Checked)
                        {
                            production.EstadoParticiacaoID   = ComboBoxSelectedValueHelper.GetSelectedValue(cbStatus);
                        }
                        // For Insert the business object wraps the filled clone. For updates it
                        // wraps the unchanged original and is given the clone in Update.
                        IBLParticipacaoProva blRaceParticipant = new BLParticipacaoProva((openType == ParticipantFormOpenType.Insert) ? production : pProduction);

                        if (openType == ParticipantFormOpenType.Insert)
                        {
                            // The race ID is set only for inserts, right before Insert.
                            production.ProvaID = pRace.PK_ID;
                            blRaceParticipant.Insert();
                        }
                        else
                        {
                            // Updates pass the edited clone. The ProvaID comes from the cloned
                            // original.
                            blRaceParticipant.Update(production);
                        }
                    }
                    catch (CannotConnectException) { throw; }
                    catch (ArgumentException exp)
                    {
                        // Catches an ArgumentException from the business layer and shows its
                        // ParamName to the user.
                        AllowClose = false;
                        log.Warn(String.Format("Unable to {0} Participant data to the database, invalid parameter {1}.",
                                                (openType == ParticipantFormOpenType.Insert) ? "insert" : "update", exp.ParamName), exp);
                        MessageBox.Show(this,String.Format("O '{0}' não é valido.",exp.ParamName), Text, 
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    catch (NotInsertedException exp)
                    {
                        AllowClose = false;
                        log.Error("Unable to insert Participant data to the database.", exp);
                        MessageBox.Show(this, "Não foi possivel inserir a participação na base de dados, verifique " +
                            "se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (NotUpdatedException exp)
                    {
                        AllowClose = false;
                        log.Error("Unable to update Participant data to the database.", exp);
                        MessageBox.Show(this, "Não foi possivel actualizar a participação na base de dados, verifique " +
                            "se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (DBException exp)
                    {
                        AllowClose = false;
                        log.Error(String.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", exp.Message), exp);
                        MessageBox.Show(this, String.Format("Não foi possivel realizar a operação pretendida. A base de dados " +
                                        "enviou a seguinte mensagem: '{0}'.", exp.Message),Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (System.Exception exp)
                    {
                        AllowClose = false;
                        log.Error(String.Format("Unknown exception caught {0} a Participant.", (openType == ParticipantFormOpenType.Insert) ? "inserting" : "modifying"), exp);
                        // The generic path also closes the loading form before showing the
                        // exception dialog.
                        CloseLoadingForm();
                        ExceptionMessageBox.Show(this, String.Format("Unknown exception caught {0} a Participant.", (openType == ParticipantFormOpenType.Insert) ? "inserting" : "modifying"), Text, exp);
                    }
                }
            }
            catch (CannotConnectException exp)
            {
                // Reached when any participation's save rethrows CannotConnectException. The
                // remaining participations are skipped and one message is shown.
                AllowClose = false;
                log.Error("Unable to connect to the database.", exp);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço " +
                    "da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Worker Events
        /// <summary>
        /// Rebuilds the combo boxes selected by the fill type. Each section remembers the current
        /// value, unbinds and clears the combo, loads and sorts a list, binds it with PK_ID as the
        /// value, then restores the remembered value.
        /// </summary>
        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true, this invocation ends here. The rest of the body
            // runs only when it returns false.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker bwAsync = sender as BackgroundWorker;
            if (bwAsync.CancellationPending == true)
            {
                e.Cancel = true;
                return;
            }
            // The argument was passed to RunWorkerAsync by FillParticipantData.
            ParticipantDataFillType fillType = (ParticipantDataFillType)e.Argument;

            try
            {
                #region Vehicles
                if (fillType == ParticipantDataFillType.All || fillType == ParticipantDataFillType.Pilots || fillType == ParticipantDataFillType.Vehicles) 
                {
                    // Read before unbinding, because clearing the data source drops the selection.
                    int iVehicleID = ComboBoxSelectedValueHelper.GetSelectedValue(cbVehicle);
                    cbVehicle.DataSource = null; cbVehicle.Items.Clear();
                    IBLVeiculo blPilot = new BLVeiculo();
                    System.Collections.ArrayList arrVehicles = null;

                    // Both Insert and ModifyMultiple ask only for vehicles not in the race. Modify
                    // also passes the participation's current vehicle ID.
                    if (openType == ParticipantFormOpenType.Insert || openType == ParticipantFormOpenType.ModifyMultiple)
                    {
                        arrVehicles = blPilot.GetVeiculosNotInProva(pRace.PK_ID);
                    }
                    else
                    {
                        arrVehicles = blPilot.GetVeiculosNotInProva(pRace.PK_ID,pParticipants[0].VeiculoID);

                    }

                    // Vehicles get no placeholder, so when the list is empty the combo stays
                    // unbound and empty.
                    if (arrVehicles.Count > 0)
                    {
                        // Sorts vehicles by PK_ID, which is also what the combo displays.
                        arrVehicles.Sort(new Int64Sorter("PK_ID", true));
                        cbVehicle.DataSource = arrVehicles;
                        cbVehicle.DisplayMember = "PK_ID";
                        cbVehicle.ValueMember = "PK_ID";
                    }
                    // Restores the remembered value only when it is above -1. A remembered
                    // Int32.MinValue, the value of a placeholder entry, is not restored.
                    if (iVehicleID > -1) cbVehicle.SelectedValue = iVehicleID;
                    log.DebugFormat("Added {0} vehicles filling Participant data.", arrVehicles.Count);
                }
                #endregion

                #region Pilots
                if (fillType == ParticipantDataFillType.All || fillType == ParticipantDataFillType.Pilots)
                {
                    int iPilotCBSelVal = ComboBoxSelectedValueHelper.GetSelectedValue(cbPilot);
                    cbPilot.DataSource = null; cbPilot.Items.Clear();
                    IBLPiloto blPilot = new BLPiloto();
                    System.Collections.ArrayList arrPilots = null;

                    if (openType == ParticipantFormOpenType.Insert || openType == ParticipantFormOpenType.ModifyMultiple)
                    {
                        arrPilots = blPilot.GetPilotosNotInProva(pRace.PK_ID);
                    }
                    else
                    {
                        // For Modify the participation's current pilot ID is passed as a second
                        // argument.
                        arrPilots = blPilot.GetPilotosNotInProva(pRace.PK_ID,pParticipants[0].PilotoID);

                    }

                    // Adds a "(Não Definido)" entry with PK_ID Int32.MinValue. Because it is added
                    // before the count check, the pilot list is always bound.
                    arrPilots.Insert(0, new Piloto(Int32.MinValue, "(Não Definido)", "", "", "", "", "", ""));

                    if (arrPilots.Count > 0)
                    {
                        // The placeholder is sorted with the rest, so its position follows the
                        // logical name ordering.
                        arrPilots.Sort(new StringLogicalSorter("Nome", true));
                        cbPilot.DataSource = arrPilots;
                        cbPilot.DisplayMember = "Nome";
                        cbPilot.ValueMember = "PK_ID";
                    }
                    if (iPilotCBSelVal > -1) cbPilot.SelectedValue = iPilotCBSelVal;
                    log.DebugFormat("Added {0} Pilots filling Participant data.", arrPilots.Count);
                }
                #endregion

                #region Pilot Team
                if (fillType == ParticipantDataFillType.All || fillType == ParticipantDataFillType.Pilots || fillType == ParticipantDataFillType.Teams)
                {
                    int iPilotTeamCBSelVal = ComboBoxSelectedValueHelper.GetSelectedValue(cbPilotTeam);
                    cbPilotTeam.DataSource = null; cbPilotTeam.Items.Clear();
                    IBLEquipa blTeam = new BLEquipa();
                    // Teams are not filtered by race. Every team from GetAllObjects is offered.
                    System.Collections.ArrayList arrPilotTeams = blTeam.GetAllObjects();

                    // Placeholder team with PK_ID Int32.MinValue, inserted before the count check,
                    // so the list is always bound.
                    arrPilotTeams.Insert(0, new Equipa(Int32.MinValue, "(Não Definida)",""));

                    if (arrPilotTeams.Count > 0)
                    {
                        arrPilotTeams.Sort(new StringLogicalSorter("Nome", true));
                        cbPilotTeam.DataSource = arrPilotTeams;
                        cbPilotTeam.DisplayMember = "Nome";
                        cbPilotTeam.ValueMember = "PK_ID";
                    }
                    if (iPilotTeamCBSelVal > -1) cbPilotTeam.SelectedValue = iPilotTeamCBSelVal;
                    log.DebugFormat("Added {0} Teams filling Participant data.", arrPilotTeams.Count);
                }
                #endregion

                #region Units
                if (fillType == ParticipantDataFillType.All || fillType == ParticipantDataFillType.Units)
                {
                    int iUnitCBSelVal = ComboBoxSelectedValueHelper.GetSelectedValue(cbUnit);
                    cbUnit.DataSource = null; cbUnit.Items.Clear();
                    IBLSafetyBox blSafetyBox = new BLSafetyBox();
                    System.Collections.ArrayList arrUnits = null;

                    if (openType == ParticipantFormOpenType.Insert || openType == ParticipantFormOpenType.ModifyMultiple)
                    {
                        arrUnits = blSafetyBox.GetSafetyBoxNotInProva(pRace.PK_ID);
                    }
                    else
                    {
                        // For Modify the participation's current unit ID is passed as a second
                        // argument.
                        arrUnits = blSafetyBox.GetSafetyBoxNotInProva(pRace.PK_ID, pParticipants[0].SafetyBoxID);

                    }
                    // Placeholder unit with PK_ID Int32.MinValue and designation "(Não Definida)",
                    // so the unit list is always bound.
                    arrUnits.Insert(0, new SafetyBox(Int32.MinValue, "(Não Definida)", Int32.MinValue, "", Int32.MinValue, false, "", true, 0));

                    if (arrUnits.Count > 0)
                    {
                        // Units are listed and sorted by Designacao.
                        arrUnits.Sort(new StringLogicalSorter("Designacao", true));
                        cbUnit.DataSource = arrUnits;
                        cbUnit.DisplayMember = "Designacao";
                        cbUnit.ValueMember = "PK_ID";
                    }
                    if (iUnitCBSelVal > -1) cbUnit.SelectedValue = iUnitCBSelVal;
                    log.DebugFormat("Added {0} SafetyBoxes filling Participant data.", arrUnits.Count);
                }
                #endregion

                #region Status
                if (fillType == ParticipantDataFillType.All || fillType == ParticipantDataFillType.Status)
                {
                    int iStatusCBSelVal = ComboBoxSelectedValueHelper.GetSelectedValue(cbStatus);

                    cbStatus.DataSource = null; cbStatus.Items.Clear();
                    IBLEstadoParticipacao blParticipantStatus = new BLEstadoParticipacao();
                    // Status entries are not filtered by race and get no placeholder.
                    System.Collections.ArrayList arrParticipantStatus = blParticipantStatus.GetAllObjects();

                    if (arrParticipantStatus.Count > 0)
                    {
                        // Sorted and displayed by the Estado text, with PK_ID as the value used by
                        // Load and OK.
                        arrParticipantStatus.Sort(new StringLogicalSorter("Estado", true));
                        cbStatus.DataSource = arrParticipantStatus;
                        cbStatus.DisplayMember = "Estado";
                        cbStatus.ValueMember = "PK_ID";
                    }

                    // Restores the remembered status when it is above -1, so a status chosen
                    // before a refill survives it.
                    if (iStatusCBSelVal > -1) cbStatus.SelectedValue = iStatusCBSelVal;

                    log.DebugFormat("Added {0} status filling Participant data.", arrParticipantStatus.Count);
                }
                #endregion
            }
            catch (CannotConnectException exp)
            {
                // A lost connection stops the remaining sections of this fill. Combos already
                // rebuilt keep their new data.
                log.Error("Unable to connect to the database.", exp);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço " +
                    "da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception exp)
            {
                log.Error("Unknown exception caught filling Unit data.", exp);
                // Closes the loading form before the exception dialog appears.
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling Unit data.", Text, exp);
            }
        }

        /// <summary>
        /// Closes the loading form opened by FillParticipantData once the DoWork handler has
        /// returned.
        /// </summary>
        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();
        }
        #endregion
	}
}
