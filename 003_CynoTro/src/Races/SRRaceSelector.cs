/*
 * Lets the user pick a race and then one of its stages, and exposes both through SelectedRace and
 * SelectedRaceStage once OK is accepted with a row selected in each list. Loading runs through one
 * BackgroundWorker. FillRaceSelectorData starts it with an RSDataFillType and shows the loading
 * form, bwFillData_DoWork reads the business-layer objects and rebuilds the lookup dictionaries
 * and list views, and bwFillData_RunWorkerCompleted closes the loading form. On Load both lists
 * are filled, with the stage list built from the first race row; entering the stages tab later
 * refills stages for the selected race. Each list row's Name holds the key of its dictionary
 * entry, which is how a selected row is mapped back to its object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CynoTro.Windows.Forms;
using SRODL.ClassDefinition.Provas;
using System.ComponentModel;
using System.Collections;
using CynoTro.Logger;
using SRODL.ClassDefinition.Cartoes;

namespace CynoTro.Races
{
    public partial class SRRaceSelector : LoadForm
    {
        #region Enums, Constants, ...

        /// <summary>
        /// Tells bwFillData_DoWork which lists to rebuild; All covers both races and stages, so
        /// each section below tests for All or its own value.
        /// </summary>
        enum RSDataFillType
        {
            All = 0,
            Races,
            Stages
        }

        #endregion

        #region Private variables

        /// <summary>
        /// Races keyed by PK_ID as text, the same string stored in each lvRS row's Name, so a
        /// selected row indexes this dictionary directly.
        /// </summary>
        Dictionary<string, IProva> dicRaces;
        /// <summary>
        /// Lookup caches keyed by ID, filled while loading races so each organizer, GMT, SIM group
        /// and status is fetched once per race fill even when many races share it; all four are
        /// cleared before each race fill adds rows.
        /// </summary>
        Dictionary<int, SRODL.ClassDefinition.Provas.IOrganizador> dicOrganizer;
        Dictionary<int, SRRace.GMT> dicGMTs;
        Dictionary<int, SRODL.ClassDefinition.Cartoes.IGrupoOperador> dicSIMGroup;
        Dictionary<int, SRODL.ClassDefinition.Provas.IEstadoEtapaProva> dicRaceStatus;

        /// <summary>
        /// Stages of the race currently listed in lvRSS, keyed by EtapaID as text, matching each
        /// lvRSS row's Name.
        /// </summary>
        Dictionary<string, IEtapa> dicRaceStages;
        /// <summary>
        /// Stage statuses are never cleared, so statuses fetched for one race's stages are reused
        /// when another race's stages are loaded.
        /// </summary>
        Dictionary<int, SRODL.ClassDefinition.Provas.IEstadoEtapaProva> dicStagesStatus;

        /// <summary>
        /// Both stay null until button1_Click finds a selection in both lists.
        /// </summary>
        IProva pSelRace;
        IEtapa pSelRaceStage;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SRRaceSelector"/> class.
        /// </summary>
        public SRRaceSelector() :
            this(false)
        {
        }

        /// <summary>
        /// Logger
        /// </summary>
        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Initializes a new instance of the <see cref="SRRaceSelector"/> class.
        /// </summary>
        /// <param name="bObserverMode">if set to <c>true</c> [b observer mode].</param>
        public SRRaceSelector(bool bObserverMode)
        {
            // Creates the designer controls, so it has to precede the btnRaceModems access below.
            InitializeComponent();
            
            dicRaces = new Dictionary<string, IProva>();
            dicOrganizer = new Dictionary<int, SRODL.ClassDefinition.Provas.IOrganizador>();
            dicGMTs = new Dictionary<int, SRRace.GMT>();
            dicSIMGroup = new Dictionary<int, SRODL.ClassDefinition.Cartoes.IGrupoOperador>();
            dicRaceStatus = new Dictionary<int, SRODL.ClassDefinition.Provas.IEstadoEtapaProva>();
            dicRaceStages = new Dictionary<string, IEtapa>();
            dicStagesStatus = new Dictionary<int, SRODL.ClassDefinition.Provas.IEstadoEtapaProva>();

            // In observer mode the modem detection dialog cannot be opened.
            btnRaceModems.Enabled = !bObserverMode;
        }

        /// <summary>
        /// Fills the race selector data.
        /// </summary>
        /// <param name="fillType">Type of the fill.</param>
        void FillRaceSelectorData(RSDataFillType fillType)
        {
            log.DebugFormat("fillType={0}", Enum.GetName(typeof(RSDataFillType), fillType));
 
            // The worker is started before the loading form is shown; a BackgroundWorker throws
            // InvalidOperationException if RunWorkerAsync is called while it is still busy, so a
            // new fill cannot start before the previous one completes.
            bwFillData.RunWorkerAsync(fillType);

            string sAux;

            // Only the loading message depends on fillType; All falls to the default text.
            switch (fillType)
            {
                case RSDataFillType.Races:
                    sAux = "A preencher a lista das provas...";
                    break;

                case RSDataFillType.Stages:
                    sAux = "A preencher a lista das etapas...";
                    break;

                default:
                    sAux = "A preencher a lista das provas e etapas...";
                    break;
            }
            ShowLoadingForm(sAux);
        }

        /// <summary>
        /// Gets the selected race.
        /// </summary>
        /// <value>The selected race.</value>
        public IProva SelectedRace
        {
            get { return pSelRace; }
        }

        /// <summary>
        /// Gets the selected race stage.
        /// </summary>
        /// <value>The selected race stage.</value>
        public IEtapa SelectedRaceStage
        {
            get { return pSelRaceStage; }
        }

        /// <summary>
        /// Handles the Load event of the SRRaceSelector control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SRRaceSelector_Load(object sender, EventArgs e)
        {
            // Fills both lists; with nothing selected yet, the stage list is taken from the first
            // race row.
            FillRaceSelectorData(RSDataFillType.All);
        }

        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Index 1 is the stages tab. Entering it without a selected race is cancelled with a
            // warning; otherwise the stage list is rebuilt for the selected race each time the tab
            // is entered.
            if (e.TabPageIndex == 1)
            {
                if (lvRS.SelectedItems.Count == 0)
                {
                    MessageBox.Show("Necessita de seleccionar a prova para poder seleccionar a etapa a arrancar.",
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
                else
                    FillRaceSelectorData(RSDataFillType.Stages);
            }
        }
        
        private void btnRaceModems_Click(object sender, EventArgs e)
        {
            // The modem manager needs a race, looked up from the selected row's Name in dicRaces;
            // the using block disposes the dialog after it closes.
            if (lvRS.SelectedItems.Count == 0)
                MessageBox.Show("Seleccione a prova à qual deseja detectar as Portas COM.");
            else
            {
                using (CynoTro.Races.Modems.SRUsedModemsManager summ = new CynoTro.Races.Modems.SRUsedModemsManager(dicRaces[lvRS.SelectedItems[0].Name]))
                    summ.ShowDialog(this);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // button1 carries DialogResult.OK; when either list lacks a selection this path sets
            // AllowClose to false and returns, leaving SelectedRace and SelectedRaceStage as they
            // were.
            if (lvRS.SelectedItems.Count == 0 || lvRSS.SelectedItems.Count == 0)
            {
                MessageBox.Show("Seleccione uma prova e uma etapa.");
                ClosingAction = ClosingActionType.User;
                AllowClose = false;
                return;
            }

            // Only the first selected row in each list is used.
            pSelRace = dicRaces[lvRS.SelectedItems[0].Name];
            pSelRaceStage = dicRaceStages[lvRSS.SelectedItems[0].Name];
        }

        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // The handler passes itself to RunOnFormThread and returns when that call reports
            // true, so the body below runs only on the call where it returned false; the body
            // reads and writes list views, which Windows Forms only permits on the thread that
            // created them.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;

            // Cancellation is checked once, before any data is read; a cancelled run leaves lists
            // and dictionaries untouched.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // The argument is the value passed to RunWorkerAsync in FillRaceSelectorData.
            RSDataFillType fillType = (RSDataFillType)e.Argument;
            
            log.InfoFormat("Filling RaceSelector data.");
            try
            {
                #region Race data

                if (fillType == RSDataFillType.All || fillType == RSDataFillType.Races)
                {
                    #region BL data objects

                    SRODL.Interfaces.Provas.IBLProva iBLProva = new SRBL.Provas.BLProva();
                    SRODL.Interfaces.Provas.IBLOrganizador iBLOrganizador = new SRBL.Provas.BLOrganizador();
                    SRODL.Interfaces.Cartoes.IBLGrupoOperador iBLGroupOperator = new SRBL.Cartoes.BLGrupoOperador();
                    SRODL.Interfaces.Provas.IBLEstadoEtapaProva iBLRaceStatus = new SRBL.Provas.BLEstadoEtapaProva();

                    // All races are read before anything is cleared, so a failure in this call
                    // leaves the previous lists and dictionaries in place.
                    ArrayList lsRaces = ((SRBL.IBLStructure)iBLProva).GetAllObjects();

                    #endregion

                    #region Clear data & list

                    dicRaces.Clear();
                    dicOrganizer.Clear();
                    dicGMTs.Clear();
                    dicSIMGroup.Clear();
                    dicRaceStatus.Clear();

                    // Items are cleared before BeginUpdate; the finally block ends the update on
                    // both lists whatever path is taken.
                    lvRS.Items.Clear();
                    lvRS.BeginUpdate();

                    #endregion

                    #region Fill data and list

                    foreach (SRODL.ClassDefinition.Provas.IProva race in lsRaces)
                    {
                        #region Dictionaries

                        // A duplicate PK_ID makes Add throw, which falls into the general catch
                        // and stops the fill partway.
                        dicRaces.Add(race.PK_ID.ToString(), race);
                        // Each cache is keyed by the ID the fetched record reports (PK_ID or ID),
                        // while these checks and the row lookups below use the race's own field,
                        // so both must hold the same value for the cache hit and the lookup to
                        // work.
                        if (!dicOrganizer.ContainsKey(race.OrganizadorID))
                        {
                            SRODL.ClassDefinition.Provas.IOrganizador org = iBLOrganizador.GetOrganizadorByID(race.OrganizadorID);
                            dicOrganizer.Add(org.PK_ID, org);
                        }

                        if (!dicGMTs.ContainsKey(race.GMT))
                        {
                            SRRace.GMT gmt = SRRace.GMT.GetGMT(race.GMT);
                            dicGMTs.Add(gmt.ID, gmt);
                        }

                        if (!dicSIMGroup.ContainsKey(race.GrupoOperadorID))
                        {
                            SRODL.ClassDefinition.Cartoes.IGrupoOperador groupOperator = iBLGroupOperator.GetGrupoOperadorByID(race.GrupoOperadorID);
                            dicSIMGroup.Add(groupOperator.PK_ID, groupOperator);
                        }

                        if (!dicRaceStatus.ContainsKey(race.EstadoProvaID))
                        {
                            SRODL.ClassDefinition.Provas.IEstadoEtapaProva raceStatus = iBLRaceStatus.GetEstadoEtapaProvaByID(race.EstadoProvaID);
                            dicRaceStatus.Add(raceStatus.PK_ID, raceStatus);
                        }
                        #endregion

                        // Columns follow the designer order: name, location, organizer name, GMT
                        // description, SIM group description, status text.
                        ListViewItem lvi = new ListViewItem(race.Nome);

                        lvi.Name = race.PK_ID.ToString();
                        lvi.SubItems.Add(race.Localizacao);
                        lvi.SubItems.Add(dicOrganizer[race.OrganizadorID].Nome);
                        lvi.SubItems.Add(dicGMTs[race.GMT].Description);
                        lvi.SubItems.Add(dicSIMGroup[race.GrupoOperadorID].Description);
                        lvi.SubItems.Add(dicRaceStatus[race.EstadoProvaID].Estado);
                        lvRS.Items.Add(lvi);
                    }

                    #endregion

                    // The GMT cache count is logged under the CountryPhoneID label.
                    log.DebugFormat("Added {0} Races filling RaceSelector data.", dicRaces.Count);
                    log.DebugFormat("Added {0} Organizers filling RaceSelector data.", dicOrganizer.Count);
                    log.DebugFormat("Added {0} CountryPhoneID filling RaceSelector data.", dicGMTs.Count);
                    log.DebugFormat("Added {0} SIMGroups filling RaceSelector data.", dicSIMGroup.Count);
                    log.DebugFormat("Added {0} RaceStatus filling RaceSelector data.", dicRaceStatus.Count);
                }

                #endregion

                #region Stage data

                if (fillType == RSDataFillType.All || fillType == RSDataFillType.Stages)
                {
                    // With no races listed there is no race to take stages from, so the stage list
                    // and dicRaceStages are left as they were.
                    if (lvRS.Items.Count > 0)
                    {
                        #region BLPROVA classes and variables
                        SRODL.Interfaces.Provas.IBLEtapa iBLRaceStage = new SRBL.Provas.BLEtapa();
                        SRODL.Interfaces.Provas.IBLEstadoEtapaProva iBLRaceStatus = new SRBL.Provas.BLEstadoEtapaProva();
                        // On All the first race row is used, on Stages the selected one; the row
                        // Name is the PK_ID text written above, so a row named "7" parses back to
                        // race ID 7 and loads that race's stages.
                        int provaID = int.Parse(fillType == RSDataFillType.All ? lvRS.Items[0].Name : lvRS.SelectedItems[0].Name);
                        ArrayList lsStages = iBLRaceStage.GetEtapasByProvaID(provaID);
                        #endregion

                        #region Stage data
                        // Stages of the previous race are dropped before the new ones are added.
                        dicRaceStages.Clear();
                        lvRSS.Items.Clear();
                        lvRSS.BeginUpdate();

                        foreach (SRODL.ClassDefinition.Provas.IEtapa stage in lsStages)
                        {
                            // Keyed by EtapaID, not PK_ID, matching the Name given to each row
                            // below.
                            dicRaceStages.Add(stage.EtapaID.ToString(), (SRODL.ClassDefinition.Provas.IEtapa)stage);

                            #region Dictionary

                            if (!(dicStagesStatus.ContainsKey(stage.EstadoEtapaID)))
                            {
                                SRODL.ClassDefinition.Provas.IEstadoEtapaProva raceStatus = iBLRaceStatus.GetEstadoEtapaProvaByID(stage.EstadoEtapaID);
                                dicStagesStatus.Add(raceStatus.PK_ID, raceStatus);
                            }
                            #endregion


                            ListViewItem lvi = new ListViewItem(stage.Nome);

                            lvi.Name = stage.EtapaID.ToString();
                            // Planned and actual start are each shown as short time, one space,
                            // then short date, in the current culture's format.
                            lvi.SubItems.Add(stage.InicioPrevisto.ToShortTimeString() + " " + stage.InicioPrevisto.ToShortDateString());
                            lvi.SubItems.Add(stage.Inicio.ToShortTimeString() + " " + stage.Inicio.ToShortDateString());
                            lvi.SubItems.Add(dicStagesStatus[stage.EstadoEtapaID].Estado);
                            lvRSS.Items.Add(lvi);
                        }
                        #endregion

                        log.DebugFormat("Added {0} Stages filling Stages data.", dicRaceStages.Count);
                    }
                }

                #endregion
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException cce)
            {
                // The loading form is not closed here; bwFillData_RunWorkerCompleted closes it
                // after this handler ends.
                log.Error("Unable to connect to the database.", cce);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                log.Error("Unknown exception caught filling Races data.", exc);
                // The loading form is closed before the exception dialog is shown;
                // bwFillData_RunWorkerCompleted calls CloseLoadingForm again afterwards.
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling Races data.", this.Text, exc);
            }
            finally
            {
                lvRS.EndUpdate();
                lvRSS.EndUpdate();
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Called after every fill, whether it succeeded, failed or was cancelled, pairing with
            // the ShowLoadingForm call in FillRaceSelectorData.
            CloseLoadingForm();
        }
    }
}
