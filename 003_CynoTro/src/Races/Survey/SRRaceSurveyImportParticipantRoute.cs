/*
 * A modal dialog for picking a race (Prova), one of its stages and one of its participants, which
 * callers read back through read-only properties after OK. Load fills the race list, and
 * committing a race refills the stage and participant lists. Both fills go through FillSurveyData,
 * which starts the shared BackgroundWorker with a fill type and shows a loading form. DoWork loads
 * the data and binds the combo boxes, and RunWorkerCompleted closes the loading form. btnOK_Click
 * keeps the dialog open until all three selections exist, then copies them into the backing
 * fields.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;
using CynoTro.Logger;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;
using SRBL;
using SRBL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Provas;

namespace CynoTro.Races.Survey
{
    public partial class SRRaceSurveyImportParticipantRoute
        : LoadForm
    {
        #region Members

        /// <summary>
        /// Common logger, used for the debug trace of each fill and for the errors caught in
        /// DoWork.
        /// </summary>
        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Passed through RunWorkerAsync to choose what DoWork loads: Races (0) fills the race
        /// list, and StagesAndParticipants (1) fills both dependent lists for the selected race.
        /// </summary>
        private enum SurveyImportDataFillType
        {
            Races = 0,
            StagesAndParticipants
        };

        #endregion

        #region Construtores / Destrutores

        public SRRaceSurveyImportParticipantRoute()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Null until OK passes validation, and so still null after Cancel.
        /// </summary>
        public IProva ImportRace
        {
            get { return pRace; }
        }

        public IEtapa ImportStage
        {
            get { return pStage; }
        }

        /// <summary>
        /// Unwrapped from the ParticipantDisplayHelper item in the participant combo, so callers
        /// get the IParticipacaoProva itself.
        /// </summary>
        public IParticipacaoProva ImportParticipant
        {
            get { return pParticipant; }
        }

        #endregion

        #region Asynchronous Access Accessors/Mutators

        /// <summary>
        /// Backing fields written only at the end of btnOK_Click, after all three selections are
        /// checked.
        /// </summary>
        private IProva pRace;
        private IEtapa pStage;
        private IParticipacaoProva pParticipant;

        #endregion

        #region Methods

        /// <summary>
        /// Starts the worker first and then shows the loading form, whose message depends on
        /// fillType; RunWorkerCompleted closes that form.
        /// </summary>
        private void FillSurveyData(SurveyImportDataFillType fillType)
        {
            log.DebugFormat("fillType = {0}", Enum.GetName(fillType.GetType(), fillType));
            bwFillData.RunWorkerAsync(fillType);

            if (fillType == SurveyImportDataFillType.Races)
                ShowLoadingForm("A obter a lista de provas...");
            else
                ShowLoadingForm("A obter as etapas e participantes da prova...");
        }


        #endregion

        #region Form Events

        private void SRRaceSurveyImportParticipantRoute_Load(object sender, EventArgs e)
        {
            // Only races are loaded at first, so the stage and participant lists stay empty until
            // a race is committed.
            FillSurveyData(SurveyImportDataFillType.Races);
        }

        private void cbImportRace_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted is raised only for a user's choice, not when DoWork rebinds
            // the race list, so rebinding does not start another fill.
            FillSurveyData(SurveyImportDataFillType.StagesAndParticipants);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checks race, stage and participant in that order and stops at the first missing one;
            // AllowClose = false keeps the dialog open under the CheckAllowClose closing action
            // set in the designer.
            if (cbImportRace.SelectedItem == null)
            {
                MessageBox.Show("Necessita de seleccionar a prova à qual deseja importar a rota.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AllowClose = false;
                return;
            }

            if (cbImportStage.SelectedItem == null)
            {
                MessageBox.Show("Necessita de seleccionar a etapa à qual deseja importar a rota.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AllowClose = false;
                return;
            }

            if(cbImportParticipant.SelectedItem == null)
            {
                MessageBox.Show("Necessita de seleccionar o participante à qual deseja importar a rota.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AllowClose = false;
                return;
            }

            pRace = (IProva)cbImportRace.SelectedItem;
            pStage = (IEtapa)cbImportStage.SelectedItem;
            // The participant combo is bound to a ParticipantComboBoxHelper, so its items are
            // display wrappers whose Value holds the participation.
            pParticipant = ((ParticipantComboBoxHelper.ParticipantDisplayHelper)cbImportParticipant.SelectedItem).Value;
        }

        #endregion

        #region Async Access Methods

        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Returns at once when RunOnFormThread reports true, so the combo box work below runs
            // only when it reports false.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;
            // A pending cancellation sets e.Cancel and loads nothing.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            SurveyImportDataFillType fillMode = (SurveyImportDataFillType)e.Argument;
            try
            {
                if (fillMode == SurveyImportDataFillType.Races)
                {
                    // The DataSource is cleared before Items.Clear because a ComboBox rejects
                    // changes to Items while it is data-bound.
                    cbImportRace.DataSource = null;
                    cbImportRace.Items.Clear();

                    IBLProva sRaces = new BLProva();
                    ArrayList arrRaces = sRaces.GetAllObjects();
                    // With no races the DataSource stays null, which leaves the list empty.
                    if (arrRaces.Count > 0)
                    {
                        arrRaces.Sort(new StringLogicalSorter("Nome", true));

                        cbImportRace.DataSource = arrRaces;
                        cbImportRace.DisplayMember = "Nome";
                        cbImportRace.ValueMember = "PK_ID";
                    }
                    // Binding a non-empty list selects its first item, so the selections are
                    // cleared here to make the user pick a race; the stage and participant
                    // selections are cleared too.
                    cbImportRace.SelectedItem = null;
                    cbImportStage.SelectedItem = null;
                    cbImportParticipant.SelectedItem = null;

                    log.DebugFormat("Added {0} races filling ImportParticipantRoute data.", arrRaces.Count);
                }

                if (fillMode == SurveyImportDataFillType.StagesAndParticipants)
                {
                    cbImportStage.DataSource = null;
                    cbImportStage.Items.Clear();

                    IBLEtapa sStages = new BLEtapa();
                    // Needs a selected race, which holds because this mode is requested only after
                    // a race is committed; a null SelectedItem would throw here and land in the
                    // general catch.
                    ArrayList arrStages = sStages.GetEtapasByProvaID(((IProva)cbImportRace.SelectedItem).PK_ID);
                    if (arrStages.Count > 0)
                    {
                        arrStages.Sort(new StringLogicalSorter("Nome", true));

                        cbImportStage.DataSource = arrStages;
                        cbImportStage.DisplayMember = "Nome";
                        cbImportStage.ValueMember = "EtapaID";
                    }
                    // Cleared for the same reason as the race list, so that a stage must be picked
                    // explicitly.
                    cbImportStage.SelectedItem = null;

                    log.DebugFormat("Added {0} Stages filling ImportParticipantRoute data.", arrStages.Count);

                    cbImportParticipant.DataSource = null;
                    cbImportParticipant.Items.Clear();

                    IBLParticipacaoProva sParticipants = new BLParticipacaoProva();
                    ArrayList participants = sParticipants.GetParticipacaoProvaByProvaID(((IProva)cbImportRace.SelectedItem).PK_ID);
                    if (participants.Count > 0)
                    {
                        // Participants are ordered by VeiculoID as 64-bit integers rather than by
                        // name.
                        participants.Sort(new Int64Sorter("VeiculoID", true));

                        // These member names refer to the Display and ID members of the wrapper
                        // items made by ParticipantComboBoxHelper, not to the participations
                        // themselves.
                        cbImportParticipant.DisplayMember = "Display";
                        cbImportParticipant.ValueMember = "ID";
                        cbImportParticipant.DataSource = new ParticipantComboBoxHelper(participants);
                    }
                    cbImportParticipant.SelectedItem = null;

                    log.DebugFormat("Added {0} Participants filling ImportParticipantRoute data.", participants.Count);
                }
            }
            catch (CannotConnectException ex)
            {
                // On a connection failure the error is logged and shown, and the loading form is
                // left for RunWorkerCompleted to close.
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling ImportParticipantRoute data.", ex);
                // Closes the loading form before showing the error box; RunWorkerCompleted calls
                // CloseLoadingForm again once DoWork returns.
                base.CloseLoadingForm();

                ExceptionMessageBox.Show("Unknown exception caught filling ImportParticipantRoute data.", this.Text, ex);
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after every fill, whatever its mode or outcome, because DoWork catches its own
            // exceptions.
            base.CloseLoadingForm();
        }

        #endregion
    }
}
