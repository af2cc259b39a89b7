/*
 * Shows live alerts for the race and stage under way: a list of authorised participants with
 * checkboxes, and a list of the newest alerts for the checked ones. On load the form reads the
 * running race engine, then bwFillData fills the participant list and its pilot, team, unit and
 * protocol caches. When that completes, bwCheckAlerts starts a loop that, at the interval set on
 * the trackbar, re-reads the stage in monitor mode, resyncs participants about every 30 seconds,
 * and fetches the latest alerts. New alerts are added on the UI thread, coloured by priority,
 * optionally played as sounds, and raised through the static AlertTriggered event. One window at a
 * time is kept through the static ShowOAA and CloseOAA.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Media;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.ListViews.Sorter;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;
using CynoTro.Logger;
using CynoTro.Base;
using SafetyEngine;
using SafetyEngine.Entities;
using SRODL.Enums;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Pilotos;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.Interfaces.Provas;
using SRODL.Interfaces.Piloto;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces.Protocolos;
using SRODL.Interfaces;
using SRODL.Exceptions.DAL;

namespace CynoTro.Races.Analysis
{
    public partial class SROngoingAlertsAnalyser : SRBaseForm
    {
        /// <summary>
        /// Carries one received alert to AlertTriggered handlers; the setter lets a handler replace
        /// it.
        /// </summary>
        public class AlertEventArgs : EventArgs
        {
            private IAlertaRecebido pAlert;

            public AlertEventArgs (IAlertaRecebido alert)
	        {
                pAlert = alert;
	        }

            public IAlertaRecebido Alert
            {
                set { pAlert = value; }
                get { return pAlert; }
            }
        }

        /// <summary>
        /// Orders participations by VeiculoID ascending, with null entries before any non-null one;
        /// RefreshParticipants sorts with it so that ParticipantFinder can binary-search the same
        /// order.
        /// </summary>
        private class ParticipantSorter : IComparer
        {
            #region IComparer Members
            
            /// <summary>
            /// Example: VeiculoID 12 against 7 gives 1, 7 against 12 gives -1, and equal IDs give
            /// 0.
            /// </summary>
            public int Compare(object x, object y)
            {
                if (x == null && y != null)
                    return -1;
                else if (x != null && y == null)
                    return 1;
                else if (x == null && y == null)
                    return 0;

                if (((IParticipacaoProva)x).VeiculoID > ((IParticipacaoProva)y).VeiculoID)
                    return 1;
                else if (((IParticipacaoProva)x).VeiculoID < ((IParticipacaoProva)y).VeiculoID)
                    return -1;

                return 0;
            }

            #endregion
        }

        /// <summary>
        /// Comparer for ArrayList.BinarySearch with a boxed int key: x is the list element and y
        /// the searched VeiculoID. Its answers only make sense on a list already sorted by
        /// ParticipantSorter.
        /// </summary>
        private class ParticipantFinder : IComparer
        {
            #region IComparer Members
            
            public int Compare(object x, object y)
            {
                // The key is unboxed directly, so it must be passed as an int, not as a string or
                // a long.
                int searchedvalue = (int)y;
                IParticipacaoProva pp = (IParticipacaoProva)x;

                if (pp.VeiculoID > searchedvalue)
                    return 1;
                else if (pp.VeiculoID < searchedvalue)
                    return -1;


                return 0;
            }

            #endregion
        }

        public delegate void AlertEventHandler(object sender, SROngoingAlertsAnalyser.AlertEventArgs e);

        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// The one open window, set by ShowOAA and cleared by CloseOAA and by FormClosing.
        /// </summary>
        private static SROngoingAlertsAnalyser pInstance = null;
        /// <summary>
        /// Running race engine, taken in the Load handler only when it reports that it has started.
        /// </summary>
        private ProvaEngine pe;
        /// <summary>
        /// Race and stage whose IDs drive the participant and alert queries; in monitor mode
        /// RefreshActiveRaceStage replaces them on every pass of the alert loop.
        /// </summary>
        private IProva activeRace;
        private IEtapa activeStage;
        /// <summary>
        /// RaceParticipant, VeiculoID
        /// </summary>
        private Dictionary<string, IParticipacaoProva> dicRaceParticipants;
        /// <summary>
        /// RaceParticipant; Alert Time
        /// </summary>
        private Dictionary<string, DateTime> dicRaceParticipantsLastAlertTime;
        /// <summary>
        /// PilotoID, Piloto
        /// </summary>
        private Dictionary<int, IPiloto> dicPilots;
        /// <summary>
        /// EquipaID, Equipa
        /// </summary>
        private Dictionary<int, IEquipa> dicTeams;
        /// <summary>
        /// SafetyBoxID, SafetyBox
        /// </summary>
        private Dictionary<int, ISafetyBox> dicUnits;
        /// <summary>
        /// ProtocoloID, Protocolo
        /// </summary>
        private Dictionary<int, IProtocolo> dicUnitsProtocol;

        /// <summary>
        /// Seconds counted since the last participant resync: each alert pass adds the trackbar
        /// value, and a resync happens once the count reaches 30.
        /// </summary>
        private short internalTick;
        /// <summary>
        /// True when this process is not the server; only then are the race and stage re-read from
        /// the database.
        /// </summary>
        private bool bMonitorMode = false;

        /// <summary>
        /// Static, so attached handlers stay attached across window instances.
        /// </summary>
        static SROngoingAlertsAnalyser.AlertEventHandler alertTriggered;

        /// <summary>
        /// Raises AlertTriggered with the given alert wrapped in AlertEventArgs; does nothing when
        /// no handler is attached.
        /// </summary>
        protected static void OnAlertTriggered(object sender, IAlertaRecebido alert)
        {
            if (alertTriggered != null)
            {
                alertTriggered(sender, new SROngoingAlertsAnalyser.AlertEventArgs(alert));
            }
        }

        /// <summary>
        /// Handlers are added and removed without a lock: each accessor builds the new delegate
        /// from a snapshot and swaps it in with CompareExchange, retrying if another thread changed
        /// the field between the read and the swap.
        /// </summary>
        public static event SROngoingAlertsAnalyser.AlertEventHandler AlertTriggered
        {
            add
            {
                SROngoingAlertsAnalyser.AlertEventHandler current = alertTriggered;
                SROngoingAlertsAnalyser.AlertEventHandler original;
                do
                {
                    original = current;
                    SROngoingAlertsAnalyser.AlertEventHandler combined = (SROngoingAlertsAnalyser.AlertEventHandler)System.Delegate.Combine(original, value);
                    // CompareExchange returns the value it found; if that differs from the
                    // snapshot, the swap did not happen and the loop repeats with the newer value.
                    current = System.Threading.Interlocked.CompareExchange<SROngoingAlertsAnalyser.AlertEventHandler>(ref alertTriggered, combined, original);
                } while (current != original);
            }
            remove
            {
                SROngoingAlertsAnalyser.AlertEventHandler current = alertTriggered;
                SROngoingAlertsAnalyser.AlertEventHandler original;
                do
                {
                    original = current;
                    SROngoingAlertsAnalyser.AlertEventHandler reduced = (SROngoingAlertsAnalyser.AlertEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange<SROngoingAlertsAnalyser.AlertEventHandler>(ref alertTriggered, reduced, original);
                } while (current != original);
            }
        }

        /// <summary>
        /// Creates the caches before any worker runs, since both workers and the refresh methods
        /// use them without null checks.
        /// </summary>
        public SROngoingAlertsAnalyser()
        {
            InitializeComponent();

            dicRaceParticipants = new Dictionary<string, IParticipacaoProva>();
            dicRaceParticipantsLastAlertTime = new Dictionary<string, DateTime>();
            dicPilots = new Dictionary<int, IPiloto>();
            dicTeams = new Dictionary<int, IEquipa>();
            dicUnits = new Dictionary<int, ISafetyBox>();
            dicUnitsProtocol = new Dictionary<int, IProtocolo>();

            // One sorter type per participant column, in the same order as the five columns.
            listViewSortManager1.Sorters = new System.Type[] {typeof(ListViewInt32Sorter), 
                                                              typeof(ListViewStringLogicalSort), 
                                                              typeof(ListViewStringLogicalSort), 
                                                              typeof(ListViewStringLogicalSort), 
                                                              typeof(ListViewStringLogicalSort)
                                                             };
        }

        /// <summary>
        /// Creates and shows the window the first time, or brings the existing one forward. Show
        /// raises Load, which may close the window again and clear pInstance when no race is
        /// running; exceptions from Show are ignored.
        /// </summary>
        public static void ShowOAA()
        {
            if (pInstance == null)
            {
                pInstance = new SROngoingAlertsAnalyser();

                try
                {
                    pInstance.Show();
                }
                catch (Exception)
                {
                }
            }
            else
            {
                pInstance.BringToFront();
            }
        }

        /// <summary>
        /// Closes the current window, if any, and forgets it so that the next ShowOAA builds a new
        /// one.
        /// </summary>
        public static void CloseOAA()
        {
            if (pInstance != null)
            {
                pInstance.Close();
                pInstance = null;
            }
        }

        private void RefreshActiveRaceStage()
        {
            // Only a client in monitor mode re-reads the race and stage. The first race and stage
            // found in progress are taken. If either has stopped, the window closes, on its own
            // thread.
            if (bMonitorMode)
            {
                IBLProva blp = new SRBL.Provas.BLProva();
                ArrayList alp = blp.GetProvaByEstado(EstadoEtapaProvaEnum.Em_Progresso);

                if (alp.Count == 0)
                {
                    MessageBox.Show(this, "A prova que estava a decorrer foi parada no servidor.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Closing raises FormClosing, which requests cancellation; the alert loop
                    // checks for it right after this method returns.
                    Invoke(new MethodInvoker(CloseOAA));
                    return;
                }

                activeRace = (IProva)alp[0];

                IBLEtapa ble = new SRBL.Provas.BLEtapa();
                alp = ble.GetEtapasByProvaIDAndEstado(activeRace.PK_ID, EstadoEtapaProvaEnum.Em_Progresso);

                if (alp.Count == 0)
                {
                    MessageBox.Show(this, "A etapa que estava a decorrer foi parada no servidor.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    Invoke(new MethodInvoker(CloseOAA));
                    return;
                }

                activeStage = (IEtapa)alp[0];
            }
        }

        /// <summary>
        /// Loading runs in bwFillData; its completion handler closes the loading form and starts
        /// the alert loop, so alerts are only checked once the participant list exists.
        /// </summary>
        private void FillParticipantsData()
        {
            bwFillData.RunWorkerAsync();
            
            ShowLoadingForm("A preencher a lista de participantes...");
        }

        /// <summary>
        /// Brings the participant list in line with the authorised participations in the database
        /// without rebuilding it, so check marks on unchanged rows survive. Rows missing from the
        /// database are unchecked and removed, rows whose pilot, unit or team changed are redrawn,
        /// and participations left over are added as new rows.
        /// </summary>
        private void RefreshParticipants()
        {
            try
            {
                IBLParticipacaoProva blpp = new SRBL.Provas.BLParticipacaoProva();
                ArrayList alpp = blpp.GetParticipacaoProvaByEstadoParticipacao(activeRace.PK_ID, EstadoParticipacaoEnum.Autorizado);

                // BinarySearch below needs this order; each match is then removed from alpp so
                // that only participations not yet shown remain.
                alpp.Sort(new ParticipantSorter());

                // Compare Local with database
                // Prepare ListView for Updates
                foreach (ListViewItem lvi in lvOAAParticipants.Items)
                {
                    // Item names hold the VeiculoID as text, so they are parsed back to the int
                    // key that ParticipantFinder expects.
                    int index = alpp.BinarySearch(int.Parse(lvi.Name), new ParticipantFinder());
                    if (index < 0)
                    {
                        if (lvi.Checked)
                            lvi.Checked = false;

                        lvOAAParticipants.Items.Remove(lvi);
                        dicRaceParticipants.Remove(lvi.Name);
                    }
                    else
                    {
                        IParticipacaoProva pp = (IParticipacaoProva)alpp[index];
                        // Only a change of pilot, unit or team triggers new lookups; the stored
                        // participation is replaced either way.
                        if (dicRaceParticipants[lvi.Name].PilotoID != pp.PilotoID ||
                            dicRaceParticipants[lvi.Name].SafetyBoxID != pp.SafetyBoxID ||
                            dicRaceParticipants[lvi.Name].EquipaID != pp.EquipaID)
                        {
                            UpdateParticipantData(pp, lvi);
                        }

                        dicRaceParticipants[lvi.Name] = pp;
                        alpp.RemoveAt(index);
                    }
                }

                // With no participants left, the lookup caches are emptied so that later fills
                // fetch fresh pilot, team, unit and protocol records.
                if (dicRaceParticipants.Count == 0)
                {
                    dicTeams.Clear();
                    dicPilots.Clear();
                    dicUnits.Clear();
                    dicUnitsProtocol.Clear();
                }

                // Add remaining
                if (alpp.Count > 0)
                {
                    lvOAAParticipants.BeginUpdate();

                    // Adds the new participations to both the dictionary and the list.
                    FillLVParticipants(alpp);
                }

            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught validating participants data.", ex);
            }
            finally
            {
                lvOAAParticipants.EndUpdate();
            }
        }

        /// <summary>
        /// Redraws one participant row, first fetching into the caches any pilot, team, unit or
        /// protocol not yet loaded. An ID of zero or less means nothing is assigned, and the row
        /// shows placeholder text instead.
        /// </summary>
        private void UpdateParticipantData(IParticipacaoProva pp, ListViewItem lvi)
        {
            IBLPiloto blp = new SRBL.Pilotos.BLPiloto();
            IBLEquipa ble = new SRBL.Pilotos.BLEquipa();
            IBLSafetyBox bls = new SRBL.Dispositivos.BLSafetyBox();
            IBLProtocolo blpc = new SRBL.Protocolos.BLProtocolo();

            // Pilot Data
            if (pp.PilotoID > 0 && !dicPilots.ContainsKey(pp.PilotoID))
            {
                IPiloto p = blp.GetPilotoByID(pp.PilotoID);
                dicPilots.Add(p.PK_ID, p);
            }

            // Team Data
            if (pp.EquipaID > 0 && !dicTeams.ContainsKey(pp.EquipaID))
            {
                IEquipa e = ble.GetEquipaByID(pp.EquipaID);

                dicTeams.Add(e.PK_ID, e);
            }

            // SafetyBox Data
            if (pp.SafetyBoxID > 0 && !dicUnits.ContainsKey(pp.SafetyBoxID))
            {
                ISafetyBox o = bls.GetSafetyBoxByID(pp.SafetyBoxID);
                dicUnits.Add(o.PK_ID, o);
            }

            // SafetyBox Protocol Data
            if (pp.SafetyBoxID > 0 && !dicUnitsProtocol.ContainsKey(dicUnits[pp.SafetyBoxID].ProtocoloID))
            {
                // The protocol ID comes from the cached unit, which is why the unit block runs
                // before this one.
                IProtocolo o = blpc.GetProtocoloByID(dicUnits[pp.SafetyBoxID].ProtocoloID);
                dicUnitsProtocol.Add(o.PK_ID, o);
            }

            // Subitem 0 is the row's own text, the vehicle column; indexes 1 to 4 follow the
            // participant column order.
            lvi.SubItems[0].Text = pp.VeiculoID.ToString();
            lvi.SubItems[1].Text = (pp.SafetyBoxID > 0 ? dicUnits[pp.SafetyBoxID].Designacao : "Sem Unidade");
            lvi.SubItems[2].Text = (pp.SafetyBoxID > 0 ? dicUnitsProtocol[dicUnits[pp.SafetyBoxID].ProtocoloID].Designacao : "Sem Unidade");
            lvi.SubItems[3].Text = (pp.PilotoID > 0 ? dicPilots[pp.PilotoID].Nome : "Não Atribuido");
            lvi.SubItems[4].Text = (pp.EquipaID > 0 ? dicTeams[pp.EquipaID].Nome : "Não Atribuida");
        }

        /// <summary>
        /// Appends one row per participation, keyed by the VeiculoID text both in
        /// dicRaceParticipants and in the item Name, and loads missing lookup records the same way
        /// as UpdateParticipantData. Adding a VeiculoID already in the dictionary throws, so
        /// callers pass only participations not yet listed.
        /// </summary>
        private void FillLVParticipants(ArrayList alpp)
        {
            IBLPiloto blp = new SRBL.Pilotos.BLPiloto();
            IBLEquipa ble = new SRBL.Pilotos.BLEquipa();
            IBLSafetyBox bls = new SRBL.Dispositivos.BLSafetyBox();
            IBLProtocolo blpc = new SRBL.Protocolos.BLProtocolo();

            // Prepare ListView for Updates
            foreach (IParticipacaoProva pp in alpp)
            {
                dicRaceParticipants.Add(pp.VeiculoID.ToString(), pp);

                // Pilot Data Update
                if (pp.PilotoID > 0 && !dicPilots.ContainsKey(pp.PilotoID))
                {
                    IPiloto p = blp.GetPilotoByID(pp.PilotoID);

                    dicPilots.Add(p.PK_ID, p);
                }

                // Team Data Update
                if (pp.EquipaID > 0 && !dicTeams.ContainsKey(pp.EquipaID))
                {
                    IEquipa e = ble.GetEquipaByID(pp.EquipaID);
                    
                    dicTeams.Add(e.PK_ID, e);
                }

                // SafetyBox Data Update
                if (pp.SafetyBoxID > 0 && !dicUnits.ContainsKey(pp.SafetyBoxID))
                {
                    ISafetyBox o = bls.GetSafetyBoxByID(pp.SafetyBoxID);

                    dicUnits.Add(o.PK_ID, o);
                }

                // SafetyBox Protocol Data Update
                if (pp.SafetyBoxID > 0 && !dicUnitsProtocol.ContainsKey(dicUnits[pp.SafetyBoxID].ProtocoloID))
                {
                    IProtocolo o = blpc.GetProtocoloByID(dicUnits[pp.SafetyBoxID].ProtocoloID);

                    dicUnitsProtocol.Add(o.PK_ID, o);
                }


                ListViewItem lvi = new ListViewItem(pp.VeiculoID.ToString());
                // Name is the key that RefreshParticipants and the alert loop parse back into a
                // vehicle ID.
                lvi.Name = pp.VeiculoID.ToString();
                lvi.SubItems.Add(pp.SafetyBoxID > 0 ? dicUnits[pp.SafetyBoxID].Designacao : "Sem Unidade");
                lvi.SubItems.Add(pp.SafetyBoxID > 0 ? dicUnitsProtocol[dicUnits[pp.SafetyBoxID].ProtocoloID].Designacao : "Sem Unidade");
                lvi.SubItems.Add(pp.PilotoID > 0 ? dicPilots[pp.PilotoID].Nome : "Não Atribuido");
                lvi.SubItems.Add(pp.EquipaID > 0 ? dicTeams[pp.EquipaID].Nome : "Não Atribuida");

                lvOAAParticipants.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Reads the race engine state; any exception leaves showform false, so the window treats
        /// it as no race started. A server with LevantamentoEnabled set also refuses to open.
        /// </summary>
        private void SROngoingAlertsAnalyser_Load(object sender, EventArgs e)
        {
            bool showform = false;
            bool showformLevy = false;
            try
            {
                if (ProvaEngine.Iniciada)
                {
                    pe = ProvaEngine.GetInstance();
                    activeRace = pe.Prova;
                    activeStage = pe.Etapa;
                    showform = !pe.LevantamentoEnabled;
                    showformLevy = pe.LevantamentoEnabled;

                    // A client that is not the server must re-read the race and stage itself
                    // during the alert loop.
                    bMonitorMode = !pe.Servidor;
                }
            }
            catch (Exception)
            {
            }

            if (!showform)
            {
                MessageBox.Show(
                    (showformLevy ? "O servidor encontra-se em modo de levantamentos, não pode abrir esta janela." : "Ainda não se encontra nenhuma prova/etapa iniciada."),
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // Closing here happens before any worker has started.
                CloseOAA();
                return;
            }

            FillParticipantsData();

            internalTick = 0;

            // Sorts the participant list by its first column, the vehicle.
            listViewSortManager1.Sort(0);

            // Keeps the group title in step when the update frequency setting changes, which the
            // trackbar binding does on every value change.
            Properties.Settings.Default.PropertyChanged += new PropertyChangedEventHandler(Settings_PropertyChanged);
        }

        /// <summary>
        /// Asks the alert loop to stop; it ends after its current pass and sleep, not at once.
        /// </summary>
        private void SROngoingAlertsAnalyser_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bwCheckAlerts.IsBusy)
                bwCheckAlerts.CancelAsync();

            pInstance = null;
        }

        /// <summary>
        /// Only the update frequency setting is handled; other setting changes are ignored.
        /// </summary>
        private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "OAAUpdateFrequence":
                    tbOAAUpdateFrequence_ValueChanged(sender, EventArgs.Empty);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the chosen interval, between 1 and 60 seconds, in the group title.
        /// </summary>
        private void tbOAAUpdateFrequence_ValueChanged(object sender, EventArgs e)
        {
            gbOAAUpdateFrequence.Text = string.Format("Frequencia de Actualização ({0}s)", tbOAAUpdateFrequence.Value);
        }

        /// <summary>
        /// Checks every participant row so that all of them are included in the alert checks.
        /// </summary>
        private void tsmiOAAParticipantsSelectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in lvOAAParticipants.Items)
            {
                if (!lvi.Checked)
                    lvi.Checked = true;
            }
        }

        /// <summary>
        /// Unchecks every row; the alert loop then shows no new alerts until a row is checked
        /// again.
        /// </summary>
        private void tsmiOAAParticipantsSelectNone_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in lvOAAParticipants.Items)
            {
                if (lvi.Checked)
                    lvi.Checked = false;
            }
        }

        #region BackgroundWorker Methods

        /// <summary>
        /// Reloads all authorised participants and rebuilds the list from scratch. When
        /// RunOnFormThread returns true, this call does nothing more.
        /// </summary>
        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                log.Info("Filling Participant data.");

                IBLParticipacaoProva blpp = new SRBL.Provas.BLParticipacaoProva();
                ArrayList alpp = blpp.GetParticipacaoProvaByEstadoParticipacao(activeRace.PK_ID, EstadoParticipacaoEnum.Autorizado);

                // Initialize Dictionaries and ListView
                dicRaceParticipants.Clear();
                // Emptying the participant dictionary first lets FillLVParticipants add every
                // vehicle again without duplicate keys.
                dicTeams.Clear();
                dicUnits.Clear();
                dicUnitsProtocol.Clear();
                lvOAAParticipants.BeginUpdate();

                lvOAAParticipants.Items.Clear();

                FillLVParticipants(alpp);

                log.DebugFormat("Added {0} Participants filling Participants data.", dicRaceParticipants.Count);
                log.DebugFormat("Added {0} Pilots filling Participants data.", dicPilots.Count);
                log.DebugFormat("Added {0} Teams filling Participants data.", dicTeams.Count);
                log.DebugFormat("Added {0} Units filling Participants data.", dicUnits.Count);
                log.DebugFormat("Added {0} Units Protocols filling Participants data.", dicUnitsProtocol.Count);

            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
                // The query runs before anything is cleared, so a connection failure leaves the
                // list and caches as they were; the completion handler still starts the alert
                // loop.
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling Participants data.", ex);
                // The loading form is closed before the error dialog so that it does not cover it.
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling Participants data.", Text, ex);
            }
            finally
            {
                lvOAAParticipants.EndUpdate();
            }
        }

        /// <summary>
        /// Runs after the fill whatever its outcome: it refreshes the interval title and starts the
        /// alert loop, which must not already be running, since RunWorkerAsync throws when the
        /// worker is busy.
        /// </summary>
        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();
            tbOAAUpdateFrequence_ValueChanged(this, EventArgs.Empty);
            bwCheckAlerts.RunWorkerAsync();
        }

        /// <summary>
        /// Each pass optionally refreshes the race and stage, resyncs participants about every 30
        /// seconds, then fetches the latest alert per vehicle and shows the new ones for checked
        /// rows, sleeping the trackbar interval between passes.
        /// </summary>
        private void bwCheckAlerts_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // Cancellation is checked here and after the race and stage refresh, which closes the
            // window when either has stopped; otherwise the worker ends after the current pass
            // and its sleep.
            while (!worker.CancellationPending)
            {
                RefreshActiveRaceStage();
                if (worker.CancellationPending)
                    break;

                // Example at 5 s: the tick reaches 30 after six passes, so the seventh pass
                // resyncs and restarts the count at 5; at 60 s every pass after the first resyncs.
                if (internalTick >= 30)
                {
                    Invoke(new MethodInvoker(RefreshParticipants));
                    internalTick = 0;
                }
                internalTick += (short)tbOAAUpdateFrequence.Value;

                // Check for new Alerts
                try
                {
                    IBLAlertasRecebidos blar = new SRBL.BLAlertasRecebidos();
                    // The result is looked up by the vehicle ID parsed from each checked row, one
                    // alert per vehicle.
                    Dictionary<int, IAlertaRecebido> dicAlertasRecebidos = blar.GetUltimosAlertas(activeRace.PK_ID, activeStage.EtapaID, EstadoParticipacaoEnum.Autorizado);


                    // The lists are changed (and AlertTriggered raised) on the UI thread: GDI+ used by two
                    // threads at once crashes under Mono.
                    Invoke((MethodInvoker)delegate {
                    // Only checked rows are considered; alerts for unchecked vehicles are not
                    // shown and do not update the last alert time.
                    foreach (ListViewItem lvi in lvOAAParticipants.CheckedItems)
                    {
                        int value = 0;
                        bool parsed = true;

                        // A name that is not a number skips the row instead of ending the pass.
                        try { value = int.Parse(lvi.Name); }
                        catch (Exception) { parsed = false; }

                        if (parsed && dicAlertasRecebidos.ContainsKey(value))
                        {
                            bool addAlert = true;

                            // Validation for avoiding UI from presenting alerts already presented.
                            if (!dicRaceParticipantsLastAlertTime.ContainsKey(lvi.Name))
                            {
                                // The first alert seen for a vehicle is always shown and becomes
                                // its reference time.
                                dicRaceParticipantsLastAlertTime.Add(lvi.Name, dicAlertasRecebidos[value].Data);
                            }
                            else if (dicAlertasRecebidos[value].Data > dicRaceParticipantsLastAlertTime[lvi.Name])
                            {
                                dicRaceParticipantsLastAlertTime[lvi.Name] = dicAlertasRecebidos[value].Data;
                            }
                            else
                            {
                                // An alert no newer than the stored time, including the same alert
                                // fetched again, is not shown again.
                                addAlert = false;
                            }

                            if (addAlert)
                            {
                                // For the ListView ('Memory Explosion' Problem Fix)
                                if (lvOAAAlerts.Items.Count >= 500)
                                    lvOAAAlerts.Items.RemoveAt(lvOAAAlerts.Items.Count - 1);

                                // Newest alerts go to the top, so the row dropped once 500 are
                                // shown is the oldest one, at the bottom.
                                ListViewItem lvia = new ListViewItem(dicAlertasRecebidos[value].VeiculoID.ToString());
                                lvia.SubItems.Add(dicAlertasRecebidos[value].Data.ToString());
                                lvia.SubItems.Add(dicAlertasRecebidos[value].Descricao);
                                lvia.SubItems.Add(dicAlertasRecebidos[value].Longitude.ToString());
                                lvia.SubItems.Add(dicAlertasRecebidos[value].Latitude.ToString());
                                lvia.SubItems.Add(dicAlertasRecebidos[value].Velocidade.ToString());
                                lvia.SubItems.Add(dicAlertasRecebidos[value].Rumo.ToString());
                                lvia.SubItems.Add(dicAlertasRecebidos[value].Satelites.ToString());

                                // Priorities 0, 1 and 2 take their colours from the settings; any
                                // other value keeps the default background.
                                switch (dicAlertasRecebidos[value].Prioridade)
                                {
                                    case 0:
                                        lvia.BackColor = Properties.Settings.Default.OAAPriorityHighestColor;
                                        break;
                                    case 1:
                                        lvia.BackColor = Properties.Settings.Default.OAAPriorityHighColor;
                                        break;
                                    case 2:
                                        lvia.BackColor = Properties.Settings.Default.OAAPriorityNormalColor;
                                        break;
                                    default:
                                        break;
                                }

                                lvOAAAlerts.Items.Insert(0, lvia);

                                #region AlertTriggered Event

                                // Handlers run synchronously on the UI thread inside the Invoke,
                                // so a slow handler delays the alert loop.
                                OnAlertTriggered(this, (IAlertaRecebido)dicAlertasRecebidos[value].Clone());
                                #endregion
                                #region Try sounds (Improviso)

                                // Som is used as the sound file location; a failure to play is
                                // logged and does not stop the other alerts.
                                if (chbOAAActivateSounds.Checked && !string.IsNullOrEmpty(dicAlertasRecebidos[value].Som))
                                {
                                    try
                                    {
                                        using (SoundPlayer playerParticipanteInternalAlert = new SoundPlayer(dicAlertasRecebidos[value].Som))
                                        {
                                            playerParticipanteInternalAlert.Play();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        log.Error("Error trying to play sound.", ex);
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    });


                }
                catch (Exception ex)
                {
                    // Any failure in a pass, including a failed query, is logged, and the loop
                    // goes on to sleep and try again.
                    log.Error(ex);
                }

                // The interval is read again on each pass, so a trackbar change applies from the
                // next sleep.
                Thread.Sleep(tbOAAUpdateFrequence.Value * 1000);
            }
        }

        #endregion
    }
}
