/*
 * A wizard form that starts a race stage, either as the server or as a monitor, and hands the
 * chosen race and stage to SafetyEngine.ProvaEngine on Finish. Each Next step first validates its
 * own input. It then asks bwFillData to load the next step's data, which fills dictionaries keyed
 * by ID strings; those same strings become the ListViewItem Name of each row, so a selected row
 * maps straight back to its record. The chosen race and stage live in pSelectedRace and
 * pSelectedRaceStage; Back and failed fills clear them. Monitor mode jumps from the stage step to
 * the summary, skipping GPRS, modems and participants. The Paint handlers of the race and stage
 * steps move on or back by themselves when a fill leaves exactly one row selected.
 */
#region .NET using(s)

using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Windows.Forms;

#endregion


namespace CynoTro.Races
{
    /// <summary>Class responsavel por mostrar o <i>wizard</i> para iniciar a<i>prova</i> na o<i>base de dados</i>.</summary>
    public partial class SRRaceStarter : CynoTro.Windows.Forms.LoadForm
    {
        #region Wizard Steps
        /// <summary>
        /// Step indices in the order the steps are added to wcRaceStarter.WizardSteps: start mode,
        /// race, stage, GPRS server, modems, participants, then the summary finish step. The
        /// navigation handlers compare CurrentStepIndex with these values and do arithmetic on
        /// them, so changing the step order means changing these numbers too.
        /// </summary>
        private const int wpStartMode = 0;
        private const int wpRace = 1;
        private const int wpStage = 2;
        private const int wpGPRSServer = 3;
        private const int wpConfigModems = 4;
        private const int wpConfigParticipants = 5;
        private const int wpResume = 6;
        #endregion

        /// <summary>
        /// Tells bwFillData_DoWork which step's data to load; FillRaceStarterData passes it to
        /// RunWorkerAsync and DoWork casts it back from e.Argument.
        /// </summary>
        private enum RSDataFillType
        {
            Races,
            Stages,
            GPRS,
            Modems,
            Participants
        };

        /// <summary>
        /// Races shown in lvRaces, keyed by PK_ID as a string, the same string stored in each row's
        /// Name so the Next handler can index this dictionary with the selected row.
        /// </summary>
        private Dictionary<string, SRODL.ClassDefinition.Provas.IProva> dicRaces;
        /// <summary>
        /// This and the next three dictionaries cache the records shown in the race columns, each
        /// keyed by the ID the race refers to; a races fill clears them, so each distinct ID is
        /// fetched once per fill.
        /// </summary>
        private Dictionary<int, SRODL.ClassDefinition.Provas.IOrganizador> dicOrganizer;
        private Dictionary<int, SRRace.GMT> dicGMTs;
        private Dictionary<int, SRODL.ClassDefinition.Cartoes.IGrupoOperador> dicSIMGroup;
        private Dictionary<int, SRODL.ClassDefinition.Provas.IEstadoEtapaProva> dicRaceStatus;
        /// <summary>
        /// Stages of the selected race keyed by EtapaID as a string, matching lvStages row Names;
        /// on Finish in server mode every entry other than the chosen stage is marked finished.
        /// </summary>
        private Dictionary<string, SRODL.ClassDefinition.Provas.IEtapa> dicRaceStages;
        /// <summary>
        /// Stage status cache; unlike dicRaceStages it is never cleared, so a status fetched by one
        /// stage fill is reused by later ones.
        /// </summary>
        private Dictionary<int, SRODL.ClassDefinition.Provas.IEstadoEtapaProva> dicStagesStatus;
        /// <summary>
        /// Assigned by IPAddress.TryParse only while the GPRS checkbox is ticked when leaving the
        /// GPRS step; Finish turns the GPRS server on only when this is not null.
        /// </summary>
        private IPAddress GPRSIPAdress;
        /// <summary>
        /// Parsed GPRS port; 0 stands for empty or unparseable text, and Finish requires a value
        /// above 0.
        /// </summary>
        private ushort GPRSPort;
        /// <summary>
        /// Modems configured for the selected race, keyed by PK_ID as a string to match lvModems
        /// row Names.
        /// </summary>
        private Dictionary<string, SRODL.ClassDefinition.Dispositivos.IModem> dicRaceModems;
        /// <summary>
        /// Participations of the selected race keyed by VeiculoID as a string, which is also the
        /// lvParticipants row Name and the vehicle text shown in the participants-step warnings.
        /// </summary>
        private Dictionary<string, SRODL.ClassDefinition.Provas.IParticipacaoProva> dicRaceParticipants;
        private Dictionary<int, SRODL.ClassDefinition.Pilotos.IVeiculo> dicVehicle;
        private Dictionary<int, SRODL.ClassDefinition.Pilotos.IPiloto> dicPilots;
        private Dictionary<int, SRODL.ClassDefinition.Pilotos.IEquipa> dicTeams;
        /// <summary>
        /// Units keyed by SafetyBoxID; only participants with SafetyBoxID above 0 get an entry, and
        /// tsmiModifyConfig reads ProtocoloID from these.
        /// </summary>
        private Dictionary<int, SRODL.ClassDefinition.Dispositivos.ISafetyBox> dicUnits;
        private Dictionary<int, SRODL.ClassDefinition.Protocolos.IProtocolo> dicUnitProtocols;
        /// <summary>
        /// Group configuration per SafetyBoxID; the stored value may be null, and null or a ListaID
        /// of 0 or less both count as no configuration for the unit.
        /// </summary>
        private Dictionary<int, SRODL.ClassDefinition.Cartoes.ICartaoGrupo> dicUnitGroupConfigs;
        private Dictionary<int, SRODL.ClassDefinition.IListaConfiguracoes> dicUnitConfigs;
        private Dictionary<int, SRODL.ClassDefinition.Provas.IEstadoParticipacao> dicStatus;
        /// <summary>
        /// True after the last fill finished without throwing and false after it threw. The Next
        /// handler copies its negation into args.Cancel, and the Paint handlers only step on their
        /// own while it is true.
        /// </summary>
        private bool bAllowStep;
        /// <summary>
        /// Race chosen on the race step; null until then, and reset when navigation goes back to or
        /// before that step or when a fill or a start fails.
        /// </summary>
        private SRODL.ClassDefinition.Provas.IProva pSelectedRace;
        private SRODL.ClassDefinition.Provas.IEtapa pSelectedRaceStage;

        /// <summary>
        /// Shared logger used for fill tracing and for errors from stage updates and data loading.
        /// </summary>
        private CynoTro.Logger.ISRLog log = Logger.SRLogManager.GetCommonLogger();

        /// <summary>Inicia uma nova instancia da clase <see cref="CynoTro.Races.SRRaceStarter" />.</summary>
        public SRRaceStarter()
        {
            // Must run first, because the sort managers configured below are created here.
            InitializeComponent();

            #region Inits
            dicRaces = new Dictionary<string, SRODL.ClassDefinition.Provas.IProva>();
            dicOrganizer = new Dictionary<int, SRODL.ClassDefinition.Provas.IOrganizador>();
            dicGMTs = new Dictionary<int, SRRace.GMT>();
            dicSIMGroup = new Dictionary<int, SRODL.ClassDefinition.Cartoes.IGrupoOperador>();
            dicRaceStatus = new Dictionary<int, SRODL.ClassDefinition.Provas.IEstadoEtapaProva>();
            dicRaceStages = new Dictionary<string, SRODL.ClassDefinition.Provas.IEtapa>();
            dicStagesStatus = new Dictionary<int, SRODL.ClassDefinition.Provas.IEstadoEtapaProva>();
            dicRaceModems = new Dictionary<string, SRODL.ClassDefinition.Dispositivos.IModem>();
            dicRaceParticipants = new Dictionary<string, SRODL.ClassDefinition.Provas.IParticipacaoProva>();
            dicVehicle = new Dictionary<int, SRODL.ClassDefinition.Pilotos.IVeiculo>();
            dicPilots = new Dictionary<int, SRODL.ClassDefinition.Pilotos.IPiloto>();
            dicTeams = new Dictionary<int, SRODL.ClassDefinition.Pilotos.IEquipa>();
            dicUnits = new Dictionary<int, SRODL.ClassDefinition.Dispositivos.ISafetyBox>();
            dicUnitProtocols = new Dictionary<int, SRODL.ClassDefinition.Protocolos.IProtocolo>();
            dicUnitGroupConfigs = new Dictionary<int, SRODL.ClassDefinition.Cartoes.ICartaoGrupo>();
            dicUnitConfigs = new Dictionary<int, SRODL.ClassDefinition.IListaConfiguracoes>();
            dicStatus = new Dictionary<int, SRODL.ClassDefinition.Provas.IEstadoParticipacao>();

            // Starts true so neither the first Next nor the Paint handlers are blocked before any
            // fill has run.
            bAllowStep = true;
            #endregion

            #region Sorters
            // One sorter type per column, in column order; the race list has six columns, all
            // compared as logical strings.
            listViewSortManager1.Sorters = new Type[]
            {
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
            };
            // Stage columns: name, scheduled start and actual start as date-times, then status.
            listViewSortManager2.Sorters = new Type[]
            {
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewDataTimeSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewDataTimeSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
            };
            // Modem columns: name, IMEI as a 64-bit integer, COM port as a string, baud rate as a
            // 32-bit integer.
            listViewSortManager3.Sorters = new Type[]
            {
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt64Sorter),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt32Sorter),
            };
            // Participant columns: vehicle ID as a 32-bit integer, and the other six as logical
            // strings.
            listViewSortManager4.Sorters = new Type[]
            {
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt32Sorter),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
            };
            #endregion
        }

        /// <summary>Preenche o <i>wizard</i> com os dados do tipo recebido.</summary>
        private void FillRaceStarterData(SRRaceStarter.RSDataFillType fillType)
        {
            // Logs the fill kind by its enum name before the worker starts.
            log.DebugFormat("fillType={0}", Enum.GetName(typeof(SRRaceStarter.RSDataFillType), fillType));

            // Only one fill may run at a time, because RunWorkerAsync throws on a busy
            // BackgroundWorker; the loop pumps messages so a fill already running can complete
            // first.
            while (bwFillData.IsBusy)
                Application.DoEvents();

            bwFillData.RunWorkerAsync(fillType);

            // GPRS has no case in this switch, so no message text is chosen for it before the
            // loading form is shown.
            string format = "";
            switch (fillType)
            {
                case SRRaceStarter.RSDataFillType.Races:
                    format = "A preencher a lista de provas...";
                    break;
                case SRRaceStarter.RSDataFillType.Stages:
                    format = "A preencher a lista de etapas...";
                    break;
                case SRRaceStarter.RSDataFillType.Modems:
                    format = "A preencher a lista de modems...";
                    break;
                case SRRaceStarter.RSDataFillType.Participants:
                    format = "A preencher a lista de participantes...";
                    break;
            }
            // The loading form is shown after the worker has been started;
            // bwFillData_RunWorkerCompleted closes it, and so does the general catch in DoWork.
            ShowLoadingForm(format);
        }

        /// <summary>Retorna a prova e etapa activa no modo <i>monitor</i>.</summary>
        /// <param name="serverMode">Indica de que maneira se bussca a <i>prova/etapa</i>.</param>
        /// <param name="bMultiRace">Indica se existem multiplas <i>provas</i>.</param>
        /// <param name="bMultiStage">Indica se existem multiplas <i>etapas</i>.</param>
        private bool GetMonitorActiveRaceStage(bool serverMode, out bool bMultiRace, out bool bMultiStage)
        {
            try
            {
                bMultiRace = false;
                bMultiStage = false;

                SRODL.ClassDefinition.Provas.IProva pMonitorRace = null;
                SRODL.Interfaces.Provas.IBLProva blProva = new SRBL.Provas.BLProva();
                SRODL.Interfaces.Provas.IBLEtapa blEtapa = new SRBL.Provas.BLEtapa();

                // Races in progress come first. Only in server mode, when there are none, does the
                // search fall back to finished races and then to not-started ones, the same
                // fallback the race fill uses.
                System.Collections.ArrayList alProvasStarted = blProva.GetProvaByEstado(SRODL.Enums.EstadoEtapaProvaEnum.EmCurso);
                if (serverMode && alProvasStarted.Count == 0)
                {
                    alProvasStarted = blProva.GetProvaByEstado(SRODL.Enums.EstadoEtapaProvaEnum.Terminada);
                    if (alProvasStarted.Count == 0)
                        alProvasStarted = blProva.GetProvaByEstado(SRODL.Enums.EstadoEtapaProvaEnum.NaoIniciada);
                }
                // bMultiRace reflects whichever state list was used, so two races in progress give
                // true even though only the first one is examined below.
                bMultiRace = alProvasStarted.Count > 1;
                if (alProvasStarted.Count > 0)
                {

                    // Only the first race of the list is searched for stages.
                    pMonitorRace = (SRODL.ClassDefinition.Provas.IProva)alProvasStarted[0];

                    // The same list variable is reused for that race's stages, with the same state
                    // fallback applied in server mode only.
                    alProvasStarted = blEtapa.GetEtapasByProvaIDAndEstado(pMonitorRace.PK_ID, SRODL.Enums.EstadoEtapaProvaEnum.EmCurso);
                    if (serverMode && alProvasStarted.Count == 0)
                    {
                        alProvasStarted = blEtapa.GetEtapasByProvaIDAndEstado(pMonitorRace.PK_ID, SRODL.Enums.EstadoEtapaProvaEnum.Terminada);
                        if (alProvasStarted.Count == 0)
                            alProvasStarted = blEtapa.GetEtapasByProvaIDAndEstado(pMonitorRace.PK_ID, SRODL.Enums.EstadoEtapaProvaEnum.NaoIniciada);
                    }
                    bMultiStage = alProvasStarted.Count > 1;

                    // True means the first race has at least one stage in the states searched; in
                    // monitor mode the Next handler refuses to leave the start step without it.
                    return alProvasStarted.Count > 0;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                // Any error, such as a failed database call, is reported as nothing active with
                // both flags cleared.
                bMultiRace = false;
                bMultiStage = false;
                return false;
            }
        }

        #region SRRaceStarter events
        private void SRRaceStarter_Load(object sender, EventArgs e)
        {
            // Applies an initial sort on the first column of each of the four lists when the form
            // loads.
            listViewSortManager1.Sort(0);
            listViewSortManager2.Sort(0);
            listViewSortManager3.Sort(0);
            listViewSortManager4.Sort(0);
        }
        #endregion

        #region wcRaceStarter events
        private void wcRaceStarter_BackButtonClick(WizardBase.WizardControl sender, WizardBase.WizardClickEventArgs args)
        {
            // Going back clears the choice made on the step being left and deselects its row.
            // Otherwise the Paint handler of the step returned to would see one selected row with
            // no choice recorded and step forward again.
            switch (wcRaceStarter.CurrentStepIndex)
            {
                // Leaving the stage step back to the race step.
                case wpStage:
                    pSelectedRace = null;
                    if (lvRaces.SelectedItems.Count == 1)
                        lvRaces.SelectedItems[0].Selected = false;
                    break;
                // Leaving the GPRS step back to the stage step.
                case wpGPRSServer:
                    pSelectedRaceStage = null;
                    if (lvStages.SelectedItems.Count == 1)
                        lvStages.SelectedItems[0].Selected = false;
                    break;
                case wpResume:
                    if (rbtnMonitorMode.Checked)
                    {
                        bool bMultiRace;
                        bool bMultiStage;
                        // Inside this branch rbtnServerMode.Checked is false, so only in-progress
                        // races and stages count. iValue is 0 when a stage is found and neither
                        // flag is set; otherwise it is 1 when bMultiRace is set without
                        // bMultiStage, and 2 in every other case.
                        int iValue = GetMonitorActiveRaceStage(rbtnServerMode.Checked, out bMultiRace, out bMultiStage) && !bMultiRace && !bMultiStage ? 0 :
                                (bMultiRace && !bMultiStage ? 1 : 
                                    2);

                        // Subtracts (6 − iValue) − 1 from the index. Starting from 6, iValue 0
                        // gives 6 − 5 = 1 (race step), iValue 1 gives 2 (stage step) and iValue 2
                        // gives 3 (GPRS step).
                        wcRaceStarter.CurrentStepIndex -= (wpResume - iValue) - 1;

                        // Clears the choices the step now reached will make again: both race and
                        // stage for the race or stage step, only the stage for the GPRS step.
                        switch (wcRaceStarter.CurrentStepIndex)
                        {
                            case wpRace:
                            case wpStage:
                                pSelectedRace = null;
                                pSelectedRaceStage = null;
                                break;
                            case wpGPRSServer:
                                pSelectedRaceStage = null;
                                break;
                        }
                    }

                    // Both lists are deselected in either mode, so neither Paint handler moves on
                    // by itself on the way back.
                    if (lvRaces.SelectedItems.Count == 1)
                        lvRaces.SelectedItems[0].Selected = false;
                    if (lvStages.SelectedItems.Count == 1)
                        lvStages.SelectedItems[0].Selected = false;
                    break;
            }
        }

        private void wcRaceStarter_NextButtonClick(WizardBase.WizardControl sender, WizardBase.WizardNextButtonClickEventArgs args)
        {
            switch (wcRaceStarter.CurrentStepIndex)
            {
                case wpStartMode:
                    // The search result is only acted on in monitor mode. Since
                    // rbtnServerMode.Checked is false there, only in-progress races and stages
                    // count; server mode goes on even when nothing is found.
                    bool bMultiRace, bMultiStage, bNextStep = GetMonitorActiveRaceStage(rbtnServerMode.Checked, out bMultiRace, out bMultiStage);
                    if (rbtnMonitorMode.Checked && !bNextStep)
                    {
                        MessageBox.Show(this, "Ainda não foi iniciada nenhuma prova/etapa, não é possivel iniciar o modo de Monitor.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        args.Cancel = true;
                    }
                    else
                    {
                        // Loads the race list for the next step; args.Cancel takes the negation of
                        // bAllowStep as it stands once FillRaceStarterData returns.
                        FillRaceStarterData(SRRaceStarter.RSDataFillType.Races);
                        args.Cancel = !bAllowStep;
                        // Survey mode in server mode turns the GPRS server off and locks its
                        // checkbox. Unchecking it also disables the IP and port fields through
                        // chbStartGPRS_CheckedChanged.
                        if (rbtnServerMode.Checked && chbSurveyMode.Checked)
                        {
                            chbStartGPRS.Checked = false;
                            chbStartGPRS.Enabled = false;
                        }
                    }
                    break;

                case wpRace:
                    if (lvRaces.SelectedItems.Count == 0)
                    {
                        MessageBox.Show("Necessita de seleccionar a prova a iniciar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        args.Cancel = true;
                    }
                    else
                    {
                        // The row Name is the race's PK_ID string, so it indexes dicRaces
                        // directly. The stage, modem and participant fills all read pSelectedRace,
                        // so it must be set before the fill starts.
                        pSelectedRace = dicRaces[lvRaces.SelectedItems[0].Name];
                        FillRaceStarterData(SRRaceStarter.RSDataFillType.Stages);
                        args.Cancel = !bAllowStep;
                    }
                    break;
                case wpStage:
                    if (lvStages.SelectedItems.Count == 0)
                    {
                        MessageBox.Show("Necessita de seleccionar a etapa a iniciar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        args.Cancel = true;
                    }
                    else
                    {
                        // The row Name is the stage's EtapaID string, the key of dicRaceStages.
                        pSelectedRaceStage = dicRaceStages[lvStages.SelectedItems[0].Name];
                        if (rbtnMonitorMode.Checked)
                        {
                            // Monitor mode skips the GPRS, modem and participant steps: index 2
                            // becomes 5. The summary is filled here because FillSumary is
                            // otherwise only called from the participants step.
                            wcRaceStarter.CurrentStepIndex += 3;
                            FillSumary();
                        }
                        else
                        {
                            // Server mode goes on to the GPRS step; the GPRS fill lists local
                            // addresses and restores saved settings.
                            FillRaceStarterData(SRRaceStarter.RSDataFillType.GPRS);
                            args.Cancel = !bAllowStep;
                        }
                    }
                    break;
                case wpGPRSServer:
                    // These checks run only with the GPRS server ticked, in this order: empty IP,
                    // unparseable IP (TryParse stores the result in GPRSIPAdress), empty port,
                    // then port value. The first failure shows a message and cancels the step.
                    if (chbStartGPRS.Checked && cbGPRSServerIP.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Necessita de especificar o IP do servidor GPRS.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        args.Cancel = true;
                    }
                    else if (chbStartGPRS.Checked && !IPAddress.TryParse(cbGPRSServerIP.Text, out GPRSIPAdress))
                    {
                        MessageBox.Show("Necessita de especificar um IP válido para o servidor GPRS.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        args.Cancel = true;
                    }
                    else if (chbStartGPRS.Checked && ntxtGPRSServerPort.Text.Length == 0)
                    {
                        MessageBox.Show("Necessita de especificar o porto do servidor GPRS.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        args.Cancel = true;
                    }
                    else
                    {
                        // The port is parsed even with GPRS off. Text that is not a valid ushort,
                        // e.g. 70000, which overflows, makes Parse throw and leaves 0, and 0 is
                        // then rejected when GPRS is on.
                        GPRSPort = 0;
                        try
                        {
                            GPRSPort = ushort.Parse(ntxtGPRSServerPort.Text);
                        }
                        catch (Exception) { GPRSPort = 0; }

                        if (chbStartGPRS.Checked && (GPRSPort < 1 || GPRSPort > 65535))
                        {
                            MessageBox.Show("Necessita de especificar um porto válido para o servidor GPRS.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            args.Cancel = true;
                        }
                        else
                        {
                            // Loads the race's modems; that fill reads pSelectedRace, which was
                            // set on the race step.
                            FillRaceStarterData(SRRaceStarter.RSDataFillType.Modems);
                            args.Cancel = !bAllowStep;
                        }
                    }
                    break;
                case wpConfigModems:
                    // Loads the participants of pSelectedRace for the next step.
                    FillRaceStarterData(SRRaceStarter.RSDataFillType.Participants);
                    args.Cancel = !bAllowStep;
                    break;
                case wpConfigParticipants:
                    // Only participants waiting for the start or already in the race must have a
                    // unit and a unit configuration; others pass without either. The first
                    // participant missing one gets a warning naming its vehicle key, and the loop
                    // stops there.
                    foreach (KeyValuePair<string, SRODL.ClassDefinition.Provas.IParticipacaoProva> p in dicRaceParticipants)
                    {
                        // Without a unit (SafetyBoxID 0 or less) only the state is checked. With a
                        // unit, the participants fill always added a dicUnitGroupConfigs entry for
                        // it, so the else-if indexer finds the key; a null value or a ListaID of 0
                        // or less counts as unconfigured.
                        if (p.Value.SafetyBoxID <= 0)
                        {
                            if (p.Value.EstadoParticiacaoID == (int)SRODL.Enums.EstadoParticipacaoEnum.A_AGUARDAR_PARTIDA || p.Value.EstadoParticiacaoID == (int)SRODL.Enums.EstadoParticipacaoEnum.EmProva)
                            {
                                MessageBox.Show(string.Format("Necessita de atribuir a unidade ao participante com o veículo: {0}", p.Key), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                args.Cancel = true;
                                break;
                            }
                        }
                        else if (dicUnitGroupConfigs[p.Value.SafetyBoxID] == null || dicUnitGroupConfigs[p.Value.SafetyBoxID].ListaID <= 0)
                        {
                            if (p.Value.EstadoParticiacaoID == (int)SRODL.Enums.EstadoParticipacaoEnum.A_AGUARDAR_PARTIDA || p.Value.EstadoParticiacaoID == (int)SRODL.Enums.EstadoParticipacaoEnum.EmProva)
                            {
                                MessageBox.Show(string.Format("Necessita de atribuir a configuração da unidade para participante com o veículo: {0}", p.Key), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                args.Cancel = true;
                                break;
                            }
                        }
                    }
                    // The summary is filled only when no participant blocked the step.
                    if (!args.Cancel)
                    {
                        FillSumary();
                    }
                    break;
            }
        }

        /// <summary>Preenche o <i>sumário</i>.</summary>
        private void FillSumary()
        {
            // Needs pSelectedRace and pSelectedRaceStage to be set; both are assigned on the race
            // and stage steps before either caller reaches this.
            StringBuilder sbSumary = new StringBuilder();
            sbSumary.AppendFormat("Irá ser iniciada a:{0}", Environment.NewLine);
            sbSumary.AppendFormat("\tProva: {0}{1}", pSelectedRace.Nome, Environment.NewLine);
            sbSumary.AppendFormat("\te a{0}", Environment.NewLine);
            sbSumary.AppendFormat("\tEtapa: {0}{1}", pSelectedRaceStage.Nome, Environment.NewLine);
            // The chosen radio button's text is shown with its & mnemonic marker removed, e.g.
            // "Modo &Servidor" becomes "Modo Servidor"; the survey suffix depends only on
            // chbSurveyMode.Checked.
            sbSumary.AppendFormat("\tno {0} {1}{2}", rbtnServerMode.Checked ? rbtnServerMode.Text.Replace("&", "") : rbtnMonitorMode.Text.Replace("&", "") ,chbSurveyMode.Checked ? " para Levantamentos" : "" , Environment.NewLine);
            // The GPRS on/off line is added in server mode only.
            if (rbtnServerMode.Checked)
                sbSumary.AppendFormat("\tcom o servidor de GPRS {0}", chbStartGPRS.Checked ? "Ligado" : "Desligado");

            txtSumary.Text = sbSumary.ToString();
        }

        private void wcRaceStarter_FinishButtonClick(object sender, EventArgs e)
        {
            // Server mode closes other stages, sets up GPRS and starts the engine with true as its
            // third argument; monitor mode only starts the engine.
            if (rbtnServerMode.Checked)
            {
                try
                {
                    // With more than one stage listed, each stage other than the chosen one is set
                    // to finished and saved on its own. A failed save is logged and the loop goes
                    // on with the next stage.
                    if (dicRaceStages.Count > 1)
                    {
                        foreach (KeyValuePair<string, SRODL.ClassDefinition.Provas.IEtapa> p in dicRaceStages)
                        {
                            if (p.Key != pSelectedRaceStage.EtapaID.ToString())
                            {
                                try
                                {
                                    p.Value.EstadoEtapaID = (int)SRODL.Enums.EstadoEtapaProvaEnum.Terminada;
                                    SRODL.Interfaces.Provas.IBLEtapa bl = new SRBL.Provas.BLEtapa(p.Value);
                                    bl.Update();
                                }
                                catch (Exception ex) { log.Error("Unable to update race status.", ex); }
                            }
                        }
                    }
                    
                    // IniciarEtapa later receives the object returned by Clone, taken here before
                    // the engine is created from pSelectedRaceStage.
                    SRODL.ClassDefinition.Provas.IEtapa startEtapaInstance = (SRODL.ClassDefinition.Provas.IEtapa)pSelectedRaceStage.Clone();

                    SafetyEngine.ProvaEngine pe = SafetyEngine.ProvaEngine.GetInstance(pSelectedRace, pSelectedRaceStage, true);
                    // The GPRS server is on only when the box is ticked and the GPRS step stored
                    // an IP and a port above 0. Only then are IP and port given to the engine and
                    // written to the settings that the GPRS fill reads next time.
                    pe.GPRSServerEnabled = chbStartGPRS.Checked && GPRSIPAdress != null && GPRSPort > 0 && GPRSPort <= 65535;
                    if (pe.GPRSServerEnabled)
                    {
                        pe.IP = GPRSIPAdress;
                        pe.Porta = GPRSPort;

                        Properties.Settings.Default.GPRSIP = GPRSIPAdress.ToString();
                        Properties.Settings.Default.GPRSPort = GPRSPort;
                    }

                    // Engine calls run in this order: pre-start, GPRS ID-changed subscription when
                    // enabled, race log window, race start with the survey flag, then stage start.
                    // The ongoing race analyser opens only outside survey mode.
                    pe.PreIniciarProva();
                    if (pe.GPRSServerEnabled)
                        pe.GPRSEngine.SubscribeIDChangedEventHandler(Visualizer.Commands.SRCommandBuilderSender.GPRSEvent);
                    Races.Log.SRRaceModemLog.ShowRaceLog();
                    pe.IniciarProva(chbSurveyMode.Checked);
                    pe.IniciarEtapa(startEtapaInstance);
                    if (!chbSurveyMode.Checked)
                        Analysis.SROngoingRaceAnalyser.ShowORA();
                }
                catch (Exception) 
                {
                    // Any exception from the stage saves or the engine ends here. The wizard
                    // returns to the first step, both choices are cleared and the form stays open.
                    MessageBox.Show("Não foi possivel iniciar a prova em modo de servidor, verifique as suas escolhas.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    wcRaceStarter.CurrentStepIndex = wpStartMode;
                    pSelectedRace = null;
                    pSelectedRaceStage = null;
                    return;
                }
            }
            else
            {
                try
                {
                    SRODL.ClassDefinition.Provas.IEtapa startEtapaInstance = (SRODL.ClassDefinition.Provas.IEtapa)pSelectedRaceStage.Clone();

                    // Monitor mode passes false as the engine's third argument, sets up no GPRS
                    // and always starts the race without survey mode.
                    SafetyEngine.ProvaEngine pe = SafetyEngine.ProvaEngine.GetInstance(pSelectedRace, pSelectedRaceStage, false);
                    pe.PreIniciarProva();
                    pe.IniciarProva(false);
                    pe.IniciarEtapa(startEtapaInstance);
                }
                catch (Exception)
                {
                    MessageBox.Show("Não foi possivel iniciar a prova em modo monitor, verifique as suas escolhas.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // As in server mode, a failed start returns the wizard to step 0 and the form stays open.
                    wcRaceStarter.CurrentStepIndex = wpStartMode;
                    pSelectedRace = null;
                    pSelectedRaceStage = null;
                    return;
                }
            }
            
            // Reached only after a successful start. The race visualizer opens for monitor mode
            // and for server mode outside survey mode, the ongoing alerts analyser opens for
            // monitor mode only, and then the wizard closes.
            if (rbtnMonitorMode.Checked || (rbtnServerMode.Checked && !chbSurveyMode.Checked))
                Visualizer.SRRaceVisualizer.ShowRaceVisualizer();
            if (rbtnMonitorMode.Checked)
                Analysis.SROngoingAlertsAnalyser.ShowOAA();
            Close();
        }

        private void wcRaceStarter_CancelButtonClick(object sender, EventArgs e)
        {
            // The form closes only when the user answers Yes; No leaves the wizard on its current
            // step.
            if (MessageBox.Show(this, "Tem a certeza que deseja cancelar?",Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information)==DialogResult.Yes)
                Close();
        }

        private void wcRaceStarter_HelpButtonClick(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region rbtnServerMode events
        private void rbtnServerMode_CheckedChanged(object sender, EventArgs e)
        {
            // Survey mode can only be ticked in server mode; switching to monitor disables the box
            // without changing its checked state.
            chbSurveyMode.Enabled = rbtnServerMode.Checked;
        }
        #endregion

        private void isRaceSelect_Paint(object sender, PaintEventArgs e)
        {
            // Automatic navigation: when a fill left exactly one race row selected, e.g. the
            // single race DoWork preselects, painting this step moves forward if no race is chosen
            // yet and back if one is. After a failed fill bAllowStep is false and nothing moves.
            if (bAllowStep && lvRaces.SelectedItems.Count == 1)
            {
                if (pSelectedRace == null)
                    wcRaceStarter.NextStep();
                else
                    wcRaceStarter.BackStep();
            }
        }

        private void isStageSelect_Paint(object sender, PaintEventArgs e)
        {
            // Same rule as the race step, keyed on lvStages and pSelectedRaceStage; a single stage
            // is preselected by the stage fill.
            if (bAllowStep && lvStages.SelectedItems.Count == 1)
            {
                if (pSelectedRaceStage == null)
                    wcRaceStarter.NextStep();
                else
                    wcRaceStarter.BackStep();
            }
        }

        /// <summary>Evento disparado no alterar do estado da <i>checkbox</i> de ligar o servidor de <i>GPRS</i>.</summary>
        private void chbStartGPRS_CheckedChanged(object sender, EventArgs e)
        {
            // The IP and port inputs and their labels are enabled together with the checkbox.
            lblGPRSIP.Enabled = cbGPRSServerIP.Enabled = chbStartGPRS.Checked;
            lblGPRSPort.Enabled = ntxtGPRSServerPort.Enabled = chbStartGPRS.Checked;
        }

        private void btnDetectModems_Click(object sender, EventArgs e)
        {
            // Modems to detect, keyed by PK_ID: the selected rows, or every modem of the race when
            // nothing is selected and the user answers Yes. No returns without opening anything.
            Dictionary<int, SRODL.ClassDefinition.Dispositivos.IModem> dicSelectedModems = new Dictionary<int, SRODL.ClassDefinition.Dispositivos.IModem>();
            if (lvModems.SelectedItems.Count > 0)
            {
                foreach (ListViewItem li in lvModems.SelectedItems)
                {
                    dicSelectedModems.Add(dicRaceModems[li.Name].PK_ID, dicRaceModems[li.Name]);
                }
            }
            else if (MessageBox.Show(this, "Irão ser detectadas a portas COM de todos os modems, tem a certeza?", Text,
                             MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (KeyValuePair<string, SRODL.ClassDefinition.Dispositivos.IModem> p in dicRaceModems)
                {
                    dicSelectedModems.Add(p.Value.PK_ID, p.Value);
                }
            }
            else
                return;
            
            // The modem list is reloaded after the dialog closes, whatever its result, so the rows
            // show the stored modem data again.
            using (CynoTro.Races.Modems.SRDetectCOMPorts f = new CynoTro.Races.Modems.SRDetectCOMPorts(dicSelectedModems))
            {
                f.ShowDialog(this);
                FillRaceStarterData(SRRaceStarter.RSDataFillType.Modems);
            }
        }

        /// <summary>Evento disparado para visualizar/modificar os dados do participante selecionado.</summary>
        private void tsmiModifyParticipant_Click(object sender, EventArgs e)
        {
            // Exactly one participation must be selected; the dialog gets it wrapped in a
            // one-element array together with the chosen race.
            if (lvParticipants.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de seleccionar a participaçao a modificar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (lvParticipants.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode modificar um participante de cada vez.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (CynoTro.Races.Participants.SRParticipant sp = new Participants.SRParticipant(pSelectedRace, new SRODL.ClassDefinition.Provas.IParticipacaoProva[]{dicRaceParticipants[lvParticipants.SelectedItems[0].Name]}, true, false, Participants.SRParticipant.ParticipantFormOpenType.Modify))
            {
                // Participants are reloaded only when the dialog returns OK.
                if (sp.ShowDialog() == DialogResult.OK)
                    FillRaceStarterData(SRRaceStarter.RSDataFillType.Participants);
            }
        }

        /// <summary>Evento disparado para atribuir as configurações às unidades dos participantes selecionados.</summary>
        private void tsmiModifyConfig_Click(object sender, EventArgs e)
        {
            // At least one participation must be selected; several may be configured at once.
            if (lvParticipants.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de seleccionar a(s) participação(ões) a atribuir a(s) configuração(ões).", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            #region Verify the equality of the protocols on the safety box
            // Every selected participation needs a unit, and all their units must share one
            // protocol. SelectedProtocol starts at -1 and takes the first unit's ProtocoloID; e.g.
            // protocols 3, 3, 5 stop at the third row with bDifferentProtocol set.
            bool bDifferentProtocol = false;
            int SelectedProtocol = -1;
            foreach (ListViewItem li in lvParticipants.SelectedItems)
            {
                if (dicRaceParticipants[li.Name].SafetyBoxID <= 0)
                {
                    MessageBox.Show(this, "Para atribuir configurações a(s) unidade(s) necessitam de possuir a(s) unidade(s) atribuida(s).", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (SelectedProtocol == -1)
                    SelectedProtocol = dicUnits[dicRaceParticipants[li.Name].SafetyBoxID].ProtocoloID;
                else if (SelectedProtocol != dicUnits[dicRaceParticipants[li.Name].SafetyBoxID].ProtocoloID)
                {
                    bDifferentProtocol = true;
                    break;
                }
            }
            if (bDifferentProtocol)
            {
                MessageBox.Show(this, "Para atribuir configurações a(s) unidade(s) necessitam de possuir o mesmo protocolo.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            // The race's SIM operator group is fetched from the database here. A connection
            // failure and any other error each show their own message and stop before the dialog
            // opens.
            SRODL.ClassDefinition.Cartoes.IGrupoOperador pRaceSIMGroup = null;
            try
            {
                SRODL.Interfaces.Cartoes.IBLGrupoOperador blSIMGroup = new SRBL.Cartoes.BLGrupoOperador();
                pRaceSIMGroup = blSIMGroup.GetGrupoOperadorByID(pSelectedRace.GrupoOperadorID);
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException exc)
            {
                log.Error("Unable to connect to the database.", exc);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught getting Race operator data.", ex);
                CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught getting Race operator data.", Text, ex);
                return;
            }

            // Units go to the dialog in selection order. The protocol passed with them comes from
            // the first selected row, which the check above made the same for all.
            SRODL.ClassDefinition.Dispositivos.ISafetyBox[] sbSafetyBoxes = new SRODL.ClassDefinition.Dispositivos.ISafetyBox[lvParticipants.SelectedItems.Count];
            int iInsert = 0;
            foreach (ListViewItem li in lvParticipants.SelectedItems)
            {
                sbSafetyBoxes[iInsert++] = dicUnits[dicRaceParticipants[li.Name].SafetyBoxID];
            }
            using (CynoTro.Devices.Units.SRUnitSetConfig sus = new Devices.Units.SRUnitSetConfig(dicUnitProtocols[dicUnits[dicRaceParticipants[lvParticipants.SelectedItems[0].Name].SafetyBoxID].ProtocoloID], pRaceSIMGroup, sbSafetyBoxes))
            {
                // Participants are reloaded only when the configuration dialog returns OK, so the
                // config column shows the new list names.
                if (sus.ShowDialog() == DialogResult.OK)
                    FillRaceStarterData(SRRaceStarter.RSDataFillType.Participants);
            }
        }


        private void bwFillData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // RunOnFormThread from the base form receives this handler and its arguments. When it
            // returns true this call ends at once; otherwise the body below runs here and works
            // directly on the form's controls.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;

            // Determine if we have cancelled this operation.
            if (worker.CancellationPending == true)
            {
                // A pending cancellation ends the work with e.Cancel set, before anything is
                // cleared or loaded.
                e.Cancel = true;
                return;
            }

            // The argument is the RSDataFillType that FillRaceStarterData passed to
            // RunWorkerAsync.
            SRRaceStarter.RSDataFillType fillType = (SRRaceStarter.RSDataFillType)e.Argument;
            log.Info("Filling RaceStarter data.");
            try
            {
                #region RSDataFillType.Races
                // Races fill: each race's organizer, GMT, SIM group and status are looked up for
                // the six columns.
                if (fillType == SRRaceStarter.RSDataFillType.Races)
                {
                    SRODL.Interfaces.Provas.IBLProva blProva = new SRBL.Provas.BLProva();
                    SRODL.Interfaces.Provas.IBLOrganizador blOrganizador = new SRBL.Provas.BLOrganizador();
                    SRODL.Interfaces.Cartoes.IBLGrupoOperador blGrupoOperador = new SRBL.Cartoes.BLGrupoOperador();
                    SRODL.Interfaces.Provas.IBLEstadoEtapaProva blEstadoEtapaProva = new SRBL.Provas.BLEstadoEtapaProva();

                    // Same state fallback as GetMonitorActiveRaceStage in server mode: in
                    // progress, else finished, else not started, so the list always holds a single
                    // state.
                    System.Collections.ArrayList alProvas = blProva.GetProvaByEstado(SRODL.Enums.EstadoEtapaProvaEnum.EmCurso);
                    if (alProvas.Count == 0)
                    {
                        alProvas = blProva.GetProvaByEstado(SRODL.Enums.EstadoEtapaProvaEnum.Terminada);
                        if (alProvas.Count == 0)
                            alProvas = blProva.GetProvaByEstado(SRODL.Enums.EstadoEtapaProvaEnum.NaoIniciada);
                    }

                    // The race caches and rows are cleared so the list matches the database;
                    // BeginUpdate is matched by EndUpdate in the finally block.
                    dicRaces.Clear();
                    dicOrganizer.Clear();
                    dicGMTs.Clear();
                    dicSIMGroup.Clear();
                    dicRaceStatus.Clear();
                    lvRaces.Items.Clear();
                    lvRaces.BeginUpdate();

                    foreach (SRODL.ClassDefinition.Provas.IProva p in alProvas)
                    {
                        // A repeated race PK_ID would make Add throw and end in the general catch.
                        dicRaces.Add(p.PK_ID.ToString(), p);

                        // Each lookup is fetched once per distinct ID. The row code indexes the
                        // caches by the race's own IDs, so each record's key (PK_ID, or ID for
                        // GMT) must equal the ID it was fetched with.
                        if (!dicOrganizer.ContainsKey(p.OrganizadorID))
                        {
                            SRODL.ClassDefinition.Provas.IOrganizador o = blOrganizador.GetOrganizadorByID(p.OrganizadorID);
                            dicOrganizer.Add(o.PK_ID, o);
                        }

                        if (!dicGMTs.ContainsKey(p.GMT))
                        {
                            SRRace.GMT o = SRRace.GMT.GetGMT(p.GMT);
                            dicGMTs.Add(o.ID, o);
                        }

                        if (!dicSIMGroup.ContainsKey(p.GrupoOperadorID))
                        {
                            SRODL.ClassDefinition.Cartoes.IGrupoOperador o = blGrupoOperador.GetGrupoOperadorByID(p.GrupoOperadorID);
                            dicSIMGroup.Add(o.PK_ID, o);
                        }

                        if (!dicRaceStatus.ContainsKey(p.EstadoProvaID))
                        {
                            SRODL.ClassDefinition.Provas.IEstadoEtapaProva ep = blEstadoEtapaProva.GetEstadoEtapaProvaByID(p.EstadoProvaID);
                            dicRaceStatus.Add(ep.PK_ID, ep);
                        }

                        // Row Name carries the race key read by the Next handler; the column order
                        // matches the six headers and sorters.
                        ListViewItem li = new ListViewItem(p.Nome); li.Name = p.PK_ID.ToString();
                        li.SubItems.Add(p.Localizacao);
                        li.SubItems.Add(dicOrganizer[p.OrganizadorID].Nome);
                        li.SubItems.Add(dicGMTs[p.GMT].Description);
                        li.SubItems.Add(dicSIMGroup[p.GrupoOperadorID].Description);
                        li.SubItems.Add(dicRaceStatus[p.EstadoProvaID].Estado);
                        lvRaces.Items.Add(li);
                    }

                    log.DebugFormat("Added {0} Races filling RaceStarter data.", dicRaces.Count);
                    log.DebugFormat("Added {0} Organizers filling RaceStarter data.", dicOrganizer.Count);
                    log.DebugFormat("Added {0} GMTs filling RaceStarter data.", dicGMTs.Count);
                    log.DebugFormat("Added {0} SIMGroups filling RaceStarter data.", dicSIMGroup.Count);
                    log.DebugFormat("Added {0} RaceStatus filling RaceStarter data.", dicRaceStatus.Count);

                    // A single race is preselected, which lets isRaceSelect_Paint move past the
                    // race step by itself.
                    if (lvRaces.Items.Count == 1)
                        lvRaces.Items[0].Selected = true;

                }
                #endregion
                #region RSDataFillType.Stages
                if (fillType == SRRaceStarter.RSDataFillType.Stages)
                {
                    SRODL.Interfaces.Provas.IBLEtapa blEtapa = new SRBL.Provas.BLEtapa();
                    SRODL.Interfaces.Provas.IBLEstadoEtapaProva blEstadoEtapaProva = new SRBL.Provas.BLEstadoEtapaProva();

                    // Stages of pSelectedRace, with the same state fallback as the races.
                    System.Collections.ArrayList alProvas = blEtapa.GetEtapasByProvaIDAndEstado(pSelectedRace.PK_ID, SRODL.Enums.EstadoEtapaProvaEnum.EmCurso);
                    if (alProvas.Count == 0)
                    {
                        alProvas = blEtapa.GetEtapasByProvaIDAndEstado(pSelectedRace.PK_ID, SRODL.Enums.EstadoEtapaProvaEnum.Terminada);
                        if (alProvas.Count == 0)
                            alProvas = blEtapa.GetEtapasByProvaIDAndEstado(pSelectedRace.PK_ID, SRODL.Enums.EstadoEtapaProvaEnum.NaoIniciada);
                    }

                    dicRaceStages.Clear();
                    lvStages.Items.Clear();
                    lvStages.BeginUpdate();

                    foreach (SRODL.ClassDefinition.Provas.IEtapa p in alProvas)
                    {
                        // Keyed by EtapaID as a string, the same key the Finish handler compares
                        // with the chosen stage.
                        dicRaceStages.Add(p.EtapaID.ToString(), p);

                        if (!dicStagesStatus.ContainsKey(p.EstadoEtapaID))
                        {
                            SRODL.ClassDefinition.Provas.IEstadoEtapaProva ep = blEstadoEtapaProva.GetEstadoEtapaProvaByID(p.EstadoEtapaID);
                            dicStagesStatus.Add(ep.PK_ID, ep);
                        }

                        // Row Name is the stage key; the two date columns use ToString text,
                        // parsed back by the date-time sorters.
                        ListViewItem li = new ListViewItem(p.Nome); li.Name = p.EtapaID.ToString();
                        li.SubItems.Add(p.InicioPrevisto.ToString());
                        li.SubItems.Add(p.Inicio.ToString());
                        li.SubItems.Add(dicStagesStatus[p.EstadoEtapaID].Estado);
                        lvStages.Items.Add(li);
                    }

                    log.DebugFormat("Added {0} Stages filling RaceStarter data.", dicRaceStages.Count);

                    // A single stage is preselected so isStageSelect_Paint can move on by itself.
                    if (lvStages.Items.Count == 1)
                        lvStages.Items[0].Selected = true;
                }
                #endregion
                #region RSDataFillType.GPRS
                if (fillType == SRRaceStarter.RSDataFillType.GPRS)
                {
                    // The IP combo lists this machine's addresses from DNS. A saved non-empty IP
                    // replaces the shown text, and a saved port is shown only when it lies between
                    // 1 and 65535.
                    System.Net.IPHostEntry hostEntry = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
                    cbGPRSServerIP.DataSource = hostEntry.AddressList;
                    if (Properties.Settings.Default.GPRSIP != null && Properties.Settings.Default.GPRSIP.Length > 0)
                        cbGPRSServerIP.Text = Properties.Settings.Default.GPRSIP;
                    if (Properties.Settings.Default.GPRSPort > 0 && Properties.Settings.Default.GPRSPort <= 65535)
                        ntxtGPRSServerPort.Text = Properties.Settings.Default.GPRSPort.ToString();
                }
                #endregion
                #region RSDataFillType.Modems
                if (fillType == SRRaceStarter.RSDataFillType.Modems)
                {
                    SRODL.Interfaces.Provas.IBLConfigModem blConfigModem = new SRBL.Provas.BLConfigModem();
                    SRODL.Interfaces.Dispositivos.IBLModem blModem = new SRBL.Dispositivos.BLModem();

                    // Rows come from the race's modem configurations. A device already in
                    // dicRaceModems is not fetched again, but each configuration still adds a row,
                    // so a device in two configurations gets two rows with the same Name.
                    System.Collections.ArrayList alConfigModems = blConfigModem.GetConfigModemByProvaID(pSelectedRace.PK_ID);

                    dicRaceModems.Clear();

                    lvModems.Items.Clear();
                    lvModems.BeginUpdate();
                    foreach (SRODL.ClassDefinition.Provas.IConfigModem configModem in alConfigModems)
                    {
                        if (!dicRaceModems.ContainsKey(configModem.DispositivoID.ToString()))
                        {
                            SRODL.ClassDefinition.Dispositivos.IModem p = blModem.GetModemByID(configModem.DispositivoID);
                            // Stored by the modem's PK_ID while the row code reads it back by
                            // DispositivoID, so the two must be equal.
                            dicRaceModems.Add(p.PK_ID.ToString(), p);
                        }


                        ListViewItem li = new ListViewItem(dicRaceModems[configModem.DispositivoID.ToString()].Designacao); li.Name = configModem.DispositivoID.ToString();
                        li.SubItems.Add(dicRaceModems[li.Name].IMEI);
                        li.SubItems.Add(dicRaceModems[li.Name].PortaCOM);
                        li.SubItems.Add(dicRaceModems[li.Name].Baudrate);
                        lvModems.Items.Add(li);
                    }

                    log.DebugFormat("Added {0} Modems filling RaceStarter data.", dicRaceModems.Count);
                }
                #endregion
                #region RSDataFillType.Participants
                if (fillType == SRRaceStarter.RSDataFillType.Participants)
                {
                    SRODL.Interfaces.Provas.IBLParticipacaoProva blParticipacaoProva = new SRBL.Provas.BLParticipacaoProva();
                    SRODL.Interfaces.Piloto.IBLVeiculo blVeiculo = new SRBL.Pilotos.BLVeiculo();
                    SRODL.Interfaces.Piloto.IBLPiloto blPiloto = new SRBL.Pilotos.BLPiloto();
                    SRODL.Interfaces.Piloto.IBLEquipa blEquipa = new SRBL.Pilotos.BLEquipa();
                    SRODL.Interfaces.Dispositivos.IBLSafetyBox blSafetyBox = new SRBL.Dispositivos.BLSafetyBox();
                    SRODL.Interfaces.Protocolos.IBLProtocolo blProtocolo = new SRBL.Protocolos.BLProtocolo();
                    SRODL.Interfaces.Cartoes.IBLCartaoGrupo blCartaoGrupo = new SRBL.Cartoes.BLCartaoGrupo();
                    SRODL.Interfaces.IBLListaConfiguracoes blListaConfiguracoes = new SRBL.BLListaConfiguracoes();
                    SRODL.Interfaces.Provas.IBLEstadoParticipacao blEstadoParticipacao = new SRBL.Provas.BLEstadoParticipacao();

                    // Participations of pSelectedRace. dicPilots is the one participant cache not
                    // cleared here, so pilots fetched by an earlier fill are reused.
                    System.Collections.ArrayList alParticipations = blParticipacaoProva.GetParticipacaoProvaByProvaID(pSelectedRace.PK_ID);
                    dicRaceParticipants.Clear();
                    dicVehicle.Clear();
                    dicTeams.Clear();
                    dicUnits.Clear();
                    dicUnitProtocols.Clear();
                    dicUnitGroupConfigs.Clear();
                    dicUnitConfigs.Clear();
                    dicStatus.Clear();

                    lvParticipants.Items.Clear();
                    lvParticipants.BeginUpdate();

                    foreach (SRODL.ClassDefinition.Provas.IParticipacaoProva pp in alParticipations)
                    {
                        // Keyed by vehicle: a second participation with the same VeiculoID makes
                        // Add throw, ending in the general catch and sending the wizard back to
                        // the start.
                        dicRaceParticipants.Add(pp.VeiculoID.ToString(), pp);


                        if (!dicVehicle.ContainsKey(pp.VeiculoID))
                        {
                            SRODL.ClassDefinition.Pilotos.IVeiculo v = blVeiculo.GetVeiculoByID(pp.VeiculoID);
                            dicVehicle.Add(v.PK_ID, v);
                        }

                        // An ID of 0 or less means no pilot, team or unit and is never looked up;
                        // the row then shows placeholder text in that column.
                        if (pp.PilotoID > 0 && !dicPilots.ContainsKey(pp.PilotoID))
                        {
                            SRODL.ClassDefinition.Pilotos.IPiloto pi = blPiloto.GetPilotoByID(pp.PilotoID);
                            dicPilots.Add(pi.PK_ID, pi);
                        }


                        if (pp.EquipaID > 0 && !dicTeams.ContainsKey(pp.EquipaID))
                        {
                            SRODL.ClassDefinition.Pilotos.IEquipa team = blEquipa.GetEquipaByID(pp.EquipaID);
                            dicTeams.Add(team.PK_ID, team);
                        }


                        if (pp.SafetyBoxID > 0 && !dicUnits.ContainsKey(pp.SafetyBoxID))
                        {
                            SRODL.ClassDefinition.Dispositivos.ISafetyBox SafetyBox = blSafetyBox.GetSafetyBoxByID(pp.SafetyBoxID);
                            dicUnits.Add(SafetyBox.PK_ID, SafetyBox);
                        }

                        // Protocol, group configuration and configuration list all depend on the
                        // unit fetched just above, so these lookups must stay after it and in this
                        // order.
                        if (pp.SafetyBoxID > 0 && !dicUnitProtocols.ContainsKey(dicUnits[pp.SafetyBoxID].ProtocoloID))
                        {
                            SRODL.ClassDefinition.Protocolos.IProtocolo Protocolo = blProtocolo.GetProtocoloByID(dicUnits[pp.SafetyBoxID].ProtocoloID);
                            dicUnitProtocols.Add(Protocolo.PK_ID, Protocolo);
                        }
                        
                        if (pp.SafetyBoxID > 0 && !dicUnitGroupConfigs.ContainsKey(pp.SafetyBoxID))
                        {
                            // Looked up by unit and the race's operator group, and stored even
                            // when null, so every unit has an entry that the participants-step
                            // check and the row code can index.
                            SRODL.ClassDefinition.Cartoes.ICartaoGrupo cg = blCartaoGrupo.GetCartaoGrupoByIDAndGrupo(pp.SafetyBoxID, pSelectedRace.GrupoOperadorID);
                            dicUnitGroupConfigs.Add(pp.SafetyBoxID, cg);
                        }

                        // Configuration lists are fetched only for a non-null group configuration
                        // with ListaID above 0, keyed by ListaID so units sharing a list share one
                        // fetch.
                        if (pp.SafetyBoxID > 0 && dicUnitGroupConfigs[pp.SafetyBoxID] != null && dicUnitGroupConfigs[pp.SafetyBoxID].ListaID > 0 && !dicUnitConfigs.ContainsKey(dicUnitGroupConfigs[pp.SafetyBoxID].ListaID))
                        {
                            SRODL.ClassDefinition.IListaConfiguracoes lc = blListaConfiguracoes.GetListaConfiguracoesByID(dicUnitGroupConfigs[pp.SafetyBoxID].ListaID, dicUnitGroupConfigs[pp.SafetyBoxID].ProtocoloID);
                            dicUnitConfigs.Add(dicUnitGroupConfigs[pp.SafetyBoxID].ListaID, lc);
                        }
                       
                        if (!dicStatus.ContainsKey(pp.EstadoParticiacaoID))
                        {
                            SRODL.ClassDefinition.Provas.IEstadoParticipacao ep = blEstadoParticipacao.GetEstadoParticipacaoByID(pp.EstadoParticiacaoID);
                            dicStatus.Add(ep.PK_ID, ep);
                        }

                        // Row Name and first column are both the vehicle's PK_ID, which must equal
                        // VeiculoID for the Next and menu handlers to find the participation.
                        ListViewItem li = new ListViewItem(dicVehicle[pp.VeiculoID].PK_ID.ToString()); li.Name = dicVehicle[pp.VeiculoID].PK_ID.ToString();
                        li.SubItems.Add(pp.PilotoID > 0 ? dicPilots[pp.PilotoID].Nome : "Não definido");
                        li.SubItems.Add(pp.EquipaID > 0 ? dicTeams[pp.EquipaID].Nome : "Não definida");
                        li.SubItems.Add(pp.SafetyBoxID > 0 ? dicUnits[pp.SafetyBoxID].Designacao : "Não definida");
                        li.SubItems.Add(pp.SafetyBoxID > 0 ? dicUnitProtocols[dicUnits[pp.SafetyBoxID].ProtocoloID].Designacao : "Unidade não atribuida");
                        // Config column: with no unit it shows "Unidade não atribuida", with a
                        // unit but no usable group configuration "Não definida", and otherwise the
                        // configuration list's name.
                        li.SubItems.Add(pp.SafetyBoxID > 0 ? dicUnitGroupConfigs[pp.SafetyBoxID] != null && dicUnitGroupConfigs[pp.SafetyBoxID].ListaID > 0 ? dicUnitConfigs[dicUnitGroupConfigs[pp.SafetyBoxID].ListaID].Nome : "Não definida" : "Unidade não atribuida");
                        li.SubItems.Add(dicStatus[pp.EstadoParticiacaoID].Estado);
                        lvParticipants.Items.Add(li);
                    }

                    log.DebugFormat("Added {0} Participants filling RaceStarter data.", dicRaceParticipants.Count);
                    log.DebugFormat("Added {0} Vehicle filling RaceStarter data.", dicVehicle.Count);
                    log.DebugFormat("Added {0} Pilots filling RaceStarter data.", dicPilots.Count);
                    log.DebugFormat("Added {0} Teams filling RaceStarter data.", dicTeams.Count);
                    log.DebugFormat("Added {0} Units filling RaceStarter data.", dicUnits.Count);
                    log.DebugFormat("Added {0} UnitProtocols filling RaceStarter data.", dicUnitProtocols.Count);
                    log.DebugFormat("Added {0} UnitGroupConfigs filling RaceStarter data.", dicUnitGroupConfigs.Count);
                    log.DebugFormat("Added {0} UnitConfigs filling RaceStarter data.", dicUnitConfigs.Count);
                    log.DebugFormat("Added {0} Status filling RaceStarter data.", dicStatus.Count);
                }
                #endregion

                // Reached only when the requested fill completed without throwing, which
                // re-enables stepping.
                bAllowStep = true;
            }
            #region Exceptions
            catch (SRODL.Exceptions.DAL.CannotConnectException exc)
            {
                // A connection failure blocks stepping, clears both choices and returns the wizard
                // to the first step; this catch does not close the loading form itself.
                this.log.Error("Unable to connect to the database.", exc);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                bAllowStep = false;
                pSelectedRace = null;
                pSelectedRaceStage = null;
                wcRaceStarter.CurrentStepIndex = wpStartMode;
            }
            catch (Exception ex)
            {
                // Any other error closes the loading form before showing the exception box, then
                // resets the wizard the same way as a connection failure.
                log.Error("Unknown exception caught filling Races data.", ex);

                CloseLoadingForm();
                CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught filling Races data.", Text, ex);
                bAllowStep = false; 
                pSelectedRace = null;
                pSelectedRaceStage = null;
                wcRaceStarter.CurrentStepIndex = wpStartMode;
            }
            #endregion
            finally
            {
                // All four lists get EndUpdate whichever one was filled, so a list put into update
                // mode before an exception is released.
                lvRaces.EndUpdate();
                lvStages.EndUpdate();
                lvModems.EndUpdate();
                lvParticipants.EndUpdate();
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Closes the loading form that FillRaceStarterData opened, once the worker has
            // finished.
            CloseLoadingForm();
        }
    }
}
