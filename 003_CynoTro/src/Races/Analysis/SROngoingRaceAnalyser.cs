/*
 * Monitoring window for the race and stage the race engine is running. It lists the participations
 * in state Decorrer and lets the operator tick the ones to watch. For ticked participants it shows
 * vehicles with consecutive stops and vehicles without response; it also shows every vehicle the
 * engine reports without GPS. Loading runs through bwFillData, whose completion starts
 * bwCheckEvents, a loop that sleeps tbFrequence seconds per pass and marshals each list refresh
 * onto the UI thread with Invoke. Rows in every list are keyed by VeiculoID as a string, and that
 * key ties them to dicRaceParticipants and dicPlayedSounds. Only one window is kept at a time,
 * through pInstance, ShowORA and CloseORA.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using SafetyEngine;
using SafetyEngine.Anomalias;
using CynoTro.Logger;
using CynoTro.Races.Analysis.Reports;
using CynoTro.Races.Visualizer.Commands;
using CynoTro.Utilities.Win32API;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;
using SRAnalysis.Reports;
using static SRAnalysis.Reports.ReportFactory;
using SRAnalysis.Reports.TiposDados;
using SRBL.Dispositivos;
using SRBL.Pilotos;
using SRBL.Protocolos;
using SRBL.Provas;
using SRBL.Rotas;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Pilotos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces.Engine.Anomalias;
using SRODL.Interfaces.Piloto;
using SRODL.Interfaces.Protocolos;
using SRODL.Interfaces.Provas;
using SRODL.Interfaces.Rotas;

namespace CynoTro.Races.Analysis
{
    public partial class SROngoingRaceAnalyser : CynoTro.Base.SRBaseForm
    {
        /// <summary>
        /// Shared logger for errors caught in the refresh methods, the loading worker and the
        /// report builders.
        /// </summary>
        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// The one open window; set by ShowORA and cleared by CloseORA and FormClosing, so a second
        /// ShowORA call reuses it.
        /// </summary>
        private static SROngoingRaceAnalyser pInstance;
        /// <summary>
        /// Engine instance fetched in Load only when ProvaEngine.Iniciada is true; it stays null
        /// otherwise, so code that uses it tests Iniciada first.
        /// </summary>
        private ProvaEngine pe;

        /// <summary>
        /// Race and stage whose ids feed every anomaly and participation query; in monitor mode
        /// RefreshActiveRaceStage replaces them on each loop pass.
        /// </summary>
        private IProva activeRace;
        private IEtapa activeStage;

        /// <summary>
        /// Participations keyed by VeiculoID.ToString(), the same string used as ListViewItem.Name
        /// in every list on this form.
        /// </summary>
        private Dictionary<string, IParticipacaoProva> dicRaceParticipants;
        /// <summary>
        /// Lookup caches keyed by database id, filled on demand by FillLVParticipants and
        /// UpdateParticipantData so each record is fetched once; dicUnitsProtocol is keyed by
        /// protocol id, not by unit id.
        /// </summary>
        private Dictionary<int, IPiloto> dicPilots;
        private Dictionary<int, IEquipa> dicTeams;
        private Dictionary<int, ISafetyBox> dicUnits;
        private Dictionary<int, IProtocolo> dicUnitsProtocol;
        private Dictionary<int, IVeiculo> dicVehicle;

        /// <summary>
        /// Per vehicle key, true once the stop sound has played. It is reset when the vehicle's
        /// consecutive stops return to zero, when it leaves the stop data or when it is unticked,
        /// so the sound plays once per stop episode.
        /// </summary>
        private Dictionary<string, bool> dicPlayedSounds;

        #region Thread Locks
        /// <summary>
        /// Locks held around the rebuild of each list and around report reads of those lists; the
        /// bulk check handlers take analyseAllNoneLock.
        /// </summary>
        private object stopEventsLock;
        private object noResponceEventsLock;
        private object analyseAllNoneLock;
        private object noResponceGPSEventsLock;
        #endregion

        /// <summary>
        /// Seconds accumulated since the last participant reload; the loop adds the refresh rate
        /// each pass and reloads participants once it reaches 30.
        /// </summary>
        private short internalTick;
        /// <summary>
        /// True while bwFillData fills the participant list; every refresh method and ItemChecked
        /// return at once while it is set.
        /// </summary>
        private bool bInitializing;
        /// <summary>
        /// Set by the Analyse All/None handlers so ItemChecked skips its per-item refresh while
        /// they tick many rows.
        /// </summary>
        private bool bTooglingALL;

        /// <summary>
        /// True when the engine is not the server; it turns on the per-pass reload of race and
        /// stage and disables the GPRS button.
        /// </summary>
        private bool bMonitorMode;
        /// <summary>
        /// Player for the stop alert; its SoundLocation follows the SoundsStopAlert setting and is
        /// reassigned only when the path differs.
        /// </summary>
        private System.Media.SoundPlayer spAlert;

        #region Constructors
        
        public SROngoingRaceAnalyser()
        {
            // The locks are created first so they are never null when a handler wired in
            // InitializeComponent takes them.
            stopEventsLock = new object();
            noResponceEventsLock = new object();
            analyseAllNoneLock = new object();
            noResponceGPSEventsLock = new object();

            InitializeComponent();

            // Caches start empty; bwFillData_DoWork clears most of them again before each full
            // fill.
            dicRaceParticipants = new Dictionary<string, IParticipacaoProva>();
            dicPilots = new Dictionary<int, IPiloto>();
            dicTeams = new Dictionary<int, IEquipa>();
            dicUnits = new Dictionary<int, ISafetyBox>();
            dicUnitsProtocol = new Dictionary<int, IProtocolo>();
            dicVehicle = new Dictionary<int, IVeiculo>();

            dicPlayedSounds = new Dictionary<string, bool>();

            spAlert = new System.Media.SoundPlayer();

            // bInitializing stays false until bwFillData_DoWork sets it for the fill. The sorter
            // arrays below give one comparer type per column in the Designer's column order; the
            // first column of each list holds the vehicle number and sorts as Int32.
            bInitializing = false;

            // Participants
            listViewSortManager1.Sorters = new Type[] 
            { 
                typeof(ListViewInt32Sorter), 
                typeof(ListViewStringLogicalSort), 
                typeof(ListViewStringLogicalSort), 
                typeof(ListViewStringLogicalSort), 
                typeof(ListViewStringLogicalSort)
            };

            // Stop Events
            listViewSortManager2.Sorters = new Type[]
            {
                typeof(ListViewInt32Sorter), 
                typeof(ListViewDataTimeSort), 
                typeof(ListViewStringLogicalSort)
            };

            // Missing Commucation Events
            listViewSortManager3.Sorters = new Type[]
            {
                typeof(ListViewInt32Sorter), 
                typeof(ListViewStringLogicalSort)
            };
        }
        #endregion

        #region Static Form Methods

        /// <summary>
        /// Show o ORA form
        /// </summary>
        public static void ShowORA()
        {
            // The first call creates and shows the form; later calls only bring the existing
            // window to the front. An exception from Show is swallowed and pInstance stays
            // assigned.
            if (pInstance == null)
            {
                pInstance = new SROngoingRaceAnalyser();

                try
                {
                    pInstance.Show();
                }
                catch (Exception) { } // Catch any unhandled exception
            }
            else
            {							// Caso já esteja aberto vai buscar uma instancia da 
                pInstance.BringToFront();	// janela do ORA e põe em primeiro plano
            }
        }

        /// <summary>
        /// Fecha o ORA Form caso exista
        /// </summary>
        public static void CloseORA()
        {
            // Close runs FormClosing, which cancels the loop, saves settings and also clears
            // pInstance.
            if (pInstance != null)
            {
                pInstance.Close();
                pInstance = null;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Maps the exclusive toolbar toggles to a send mode: SMS gives CommandSendMode.None, Data
        /// gives DATA, GPRS gives GPRS, and anything else, including no toggle checked, gives
        /// GPRS_EXTERNAL. The toggles are tested in that order, so the first checked one wins.
        /// </summary>
        private CommandSendMode GetCommandSendMode()
        {
            CommandSendMode csm = CommandSendMode.None;

            if (tsbtnSMS.Checked)
                csm = CommandSendMode.None;
            else if (tsbtnData.Checked)
                csm = CommandSendMode.DATA;
            else if (tsbtnGPRS.Checked)
                csm = CommandSendMode.GPRS;
            else
                csm = CommandSendMode.GPRS_EXTERNAL;

            return csm;
        }

        /// <summary>
        /// In monitor mode, takes the first race and then the first stage of that race whose state
        /// is Decorrer. If either query returns nothing it warns, ends the engine when it is
        /// running and closes the window. Outside monitor mode the values set in Load stay
        /// unchanged. Called from the loop's worker thread without Invoke.
        /// </summary>
        private void RefreshActiveRaceStage()
        {
            if (bMonitorMode)
            {
                IBLProva blProva = new BLProva();
                ArrayList r = blProva.GetProvaByEstado(EstadoEtapaProvaEnum.Decorrer);

                if (r.Count == 0)
                {
                    MessageBox.Show(this, "A prova que estava a decorrer foi parada no servidor.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (ProvaEngine.Iniciada) if (pe != null) pe.TerminarProva();

                    CloseORA();                    
                    return;
                }
                else
                {
                    // When several races are running, only the first returned is used.
                    activeRace = (IProva)r[0];
                }

                IBLEtapa blEtapa = new BLEtapa();
                r = blEtapa.GetEtapasByProvaIDAndEstado(activeRace.PK_ID, EstadoEtapaProvaEnum.Decorrer);
                if (r.Count == 0)
                {
                    MessageBox.Show(this, "A etapa que estava a decorrer foi parada no servidor.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                                        
                    if (ProvaEngine.Iniciada) if (pe != null) pe.TerminarProva();

                    CloseORA();
                    return;
                }
                else
                {
                    activeStage = (IEtapa)r[0];
                }
            }
        }

        /// <summary>
        /// Starts the fill worker and shows the loading form; bwFillData_RunWorkerCompleted closes
        /// it and starts the event loop.
        /// </summary>
        private void FillParticipantsData()
        {
            bwFillData.RunWorkerAsync();
            this.ShowLoadingForm("A preencher a lista de participantes...");
        }

        /// <summary>
        /// Reconciles the participant list with the participations now in state Decorrer without
        /// rebuilding it. Rows with no match are removed with their dictionary entries. Matched
        /// rows are rewritten if pilot, unit or team changed, and the match is taken out of the
        /// fetched list, so what remains is new and is appended by FillLVParticipants. Errors are
        /// logged, not shown. Runs on the UI thread through Invoke from the loop.
        /// </summary>
        private void RefreshParticipants()
        {
            try
            {
                IBLParticipacaoProva blParticipacaoProva = new BLParticipacaoProva();
                ArrayList al = blParticipacaoProva.GetParticipacaoProvaByEstadoParticipacao(activeRace.PK_ID, EstadoParticipacaoEnum.Decorrer);
                // BinarySearch with ParticipantFinder only works on a list in ascending VeiculoID
                // order, which ParticipantSorter produces.
                al.Sort(new ParticipantSorter());

                foreach (ListViewItem lvi in lvParticipants.Items)
                {
                    // Name holds the VeiculoID string, so it is parsed back to int as the search
                    // key; row "17" finds the participation with VeiculoID 17, or a negative index
                    // if there is none.
                    int find = al.BinarySearch(int.Parse(lvi.Name), new ParticipantFinder());

                    if (find < 0)
                    {
                        // Unticking before removal raises ItemChecked, which refreshes the event
                        // lists while the participant is still in dicRaceParticipants.
                        if (lvi.Checked) lvi.Checked = false;

                        lvParticipants.Items.Remove(lvi);
                        dicRaceParticipants.Remove(lvi.Name);
                        dicPlayedSounds.Remove(lvi.Name);
                        continue;
                    }
                    else
                    {
                        IParticipacaoProva pp = (IParticipacaoProva)al[find];

                        // Only a change of pilot, unit or team triggers a rewrite of the row; the
                        // stored participation is replaced either way.
                        if (dicRaceParticipants[lvi.Name].PilotoID != pp.PilotoID 
                            || dicRaceParticipants[lvi.Name].SafetyBoxID != pp.SafetyBoxID 
                            || dicRaceParticipants[lvi.Name].EquipaID != pp.EquipaID)
                        {
                            UpdateParticipantData(pp, lvi);
                        }

                        dicRaceParticipants[lvi.Name] = pp;
                        // Removing the match leaves only participations that have no existing row.
                        al.RemoveAt(find);
                    }
                }

                // With no participants left, the pilot, team, unit and vehicle caches are emptied
                // so old records are fetched again when reused.
                if (dicRaceParticipants.Count == 0)
                {
                    dicTeams.Clear();
                    dicPilots.Clear();
                    dicUnits.Clear();
                    dicVehicle.Clear();
                }

                // New participations are appended; EndUpdate in finally closes the update.
                if (al.Count > 0)
                {
                    lvParticipants.BeginUpdate();
                    FillLVParticipants(al);
                }
            }
            catch (CannotConnectException exd)
            {
                log.Error("Unable to connect to the database.", exd);
            }
            catch (Exception exc)
            {
                log.Error("Unknown exception caught validating participants data.", exc);
            }
            finally
            {
                lvParticipants.EndUpdate();
            }
        }

        /// <summary>
        /// Loads any pilot, team, unit, protocol or vehicle not yet cached, then rewrites the five
        /// columns of an existing row the same way FillLVParticipants builds a new one. A pilot,
        /// team or unit id of 0 or less means none is assigned and shows a placeholder text instead
        /// of a lookup; the vehicle is always looked up.
        /// </summary>
        private void UpdateParticipantData(IParticipacaoProva pp, ListViewItem lvi)
        {
            IBLPiloto blPiloto = new BLPiloto();
            IBLEquipa blTeam = new BLEquipa();
            IBLSafetyBox blSafetyBox = new BLSafetyBox();
            IBLProtocolo blProtocol = new BLProtocolo();
            IBLVeiculo blVehicle = new BLVeiculo();

            if (pp.PilotoID > 0 && !dicPilots.ContainsKey(pp.PilotoID))
            {
                IPiloto piloto = (IPiloto)blPiloto.GetPilotoByID(pp.PilotoID);
                dicPilots.Add(piloto.PK_ID, piloto);
            }

            if (pp.EquipaID > 0 && !dicTeams.ContainsKey(pp.EquipaID))
            {
                IEquipa equipa = (IEquipa)blTeam.GetEquipaByID(pp.EquipaID);
                dicTeams.Add(equipa.PK_ID, equipa);
            }

            if (pp.SafetyBoxID > 0 && !dicUnits.ContainsKey(pp.SafetyBoxID))
            {
                ISafetyBox sf = blSafetyBox.GetSafetyBoxByID(pp.SafetyBoxID);
                dicUnits.Add(sf.PK_ID, sf);
            }

            // The protocol is reached through the cached unit, so the unit block above must run
            // first; units that share a protocol share one cache entry.
            if (pp.SafetyBoxID > 0 && !dicUnitsProtocol.ContainsKey(dicUnits[pp.SafetyBoxID].ProtocoloID))
            {
                IProtocolo p = blProtocol.GetProtocoloByID(dicUnits[pp.SafetyBoxID].ProtocoloID);
                dicUnitsProtocol.Add(p.PK_ID, p);
            }

            if (!dicVehicle.ContainsKey(pp.VeiculoID))
            {
                IVeiculo vc = blVehicle.GetVeiculoByID(pp.VeiculoID);
                dicVehicle.Add(vc.PK_ID, vc);
            }

            // Column 0 shows the cached vehicle's PK_ID, which equals the VeiculoID used to look
            // it up and as the row key.
            lvi.SubItems[0].Text = dicVehicle[pp.VeiculoID].PK_ID.ToString();
            lvi.SubItems[1].Text = pp.SafetyBoxID > 0 ? dicUnits[pp.SafetyBoxID].Designacao : "Sem Unidade";
            lvi.SubItems[2].Text = pp.SafetyBoxID > 0 ? dicUnitsProtocol[dicUnits[pp.SafetyBoxID].ProtocoloID].Designacao : "Sem Unidade";
            lvi.SubItems[3].Text = pp.PilotoID > 0 ? dicPilots[pp.PilotoID].Nome : "Não Atribuido";
            lvi.SubItems[4].Text = pp.EquipaID > 0 ? dicTeams[pp.EquipaID].Nome : "Não Atribuida";

        }

        /// <summary>
        /// Adds one row per participation and registers it in dicRaceParticipants and
        /// dicPlayedSounds under VeiculoID.ToString(), filling the lookup caches on the way. A
        /// VeiculoID already registered makes Dictionary.Add throw, which both callers catch and
        /// log.
        /// </summary>
        private void FillLVParticipants(ArrayList alpp)
        {
            IBLPiloto blPiloto = new BLPiloto();
            IBLEquipa blTeam = new BLEquipa();
            IBLSafetyBox blSafetyBox = new BLSafetyBox();
            IBLProtocolo blProtocol = new BLProtocolo();
            IBLVeiculo blVehicle = new BLVeiculo();

            foreach (IParticipacaoProva pp in alpp)
            {
                dicRaceParticipants.Add(pp.VeiculoID.ToString(), pp);
                // A new row starts with its stop sound not yet played.
                dicPlayedSounds.Add(pp.VeiculoID.ToString(), false);

                if (pp.PilotoID > 0 && !dicPilots.ContainsKey(pp.PilotoID))
                {
                    IPiloto piloto = (IPiloto)blPiloto.GetPilotoByID(pp.PilotoID);
                    dicPilots.Add(piloto.PK_ID, piloto);
                }

                if (pp.EquipaID > 0 && !dicTeams.ContainsKey(pp.EquipaID))
                {
                    IEquipa equipa = (IEquipa)blTeam.GetEquipaByID(pp.EquipaID);
                    dicTeams.Add(equipa.PK_ID, equipa);
                }

                if (pp.SafetyBoxID > 0 && !dicUnits.ContainsKey(pp.SafetyBoxID))
                {
                    ISafetyBox sf = blSafetyBox.GetSafetyBoxByID(pp.SafetyBoxID);
                    dicUnits.Add(sf.PK_ID, sf);
                }

                if (pp.SafetyBoxID > 0 && !dicUnitsProtocol.ContainsKey(dicUnits[pp.SafetyBoxID].ProtocoloID))
                {
                    IProtocolo p = blProtocol.GetProtocoloByID(dicUnits[pp.SafetyBoxID].ProtocoloID);
                    dicUnitsProtocol.Add(p.PK_ID, p);
                }

                if (!dicVehicle.ContainsKey(pp.VeiculoID))
                {
                    IVeiculo vc = blVehicle.GetVeiculoByID(pp.VeiculoID);
                    dicVehicle.Add(vc.PK_ID, vc);
                }

                // Row text is the vehicle number and Name is the key; the four sub-items follow
                // the Designer's column order Unit, Protocol, Pilot, Team.
                ListViewItem lvi = new ListViewItem(dicVehicle[pp.VeiculoID].PK_ID.ToString());
                lvi.Name = pp.VeiculoID.ToString();
                lvi.SubItems.Add(pp.SafetyBoxID > 0 ? dicUnits[pp.SafetyBoxID].Designacao : "Sem Unidade");
                lvi.SubItems.Add(pp.SafetyBoxID > 0 ? dicUnitsProtocol[dicUnits[pp.SafetyBoxID].ProtocoloID].Designacao : "Sem Unidade");
                lvi.SubItems.Add(pp.PilotoID > 0 ? dicPilots[pp.PilotoID].Nome : "Não Atribuido");
                lvi.SubItems.Add(pp.EquipaID > 0 ? dicTeams[pp.EquipaID].Nome : "Não Atribuida");

                lvParticipants.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Aligns stop rows with the ticked participants. With Always Show All set, each ticked
        /// participant without a row gets a blank placeholder; unticked participants lose their
        /// row. Row colours are reset when Always Show All is off. Skipped during the initial fill.
        /// </summary>
        private void RefillStopEvents()
        {
            if (bInitializing)
                return;

            lock (stopEventsLock) // Trabar a Thread porque vai mexer na lista
            {
                ListViewItem lvi;
                lvStopEvents.BeginUpdate();

                foreach (ListViewItem lv in lvParticipants.Items)
                {
                    // Lookup by key returns null when the participant has no stop row.
                    lvi = lvStopEvents.Items[lv.Name];

                    if (lv.Checked)
                    {
                        if (lvi == null && chkAlwaysShowAll.Checked)
                        {
                            // Placeholder row: vehicle number, empty date and "0x" consecutive
                            // stops.
                            lvi = new ListViewItem(lv.Text);
                            lvi.Name = lv.Name;
                            lvi.SubItems.Add("");
                            lvi.SubItems.Add("0x");
                            lvStopEvents.Items.Add(lvi);
                        }
                        else if (lvi != null) if (!chkAlwaysShowAll.Checked && lvi.SubItems[1].Text == "0x") lvStopEvents.Items.Remove(lvi);
                    }
                    else
                    {
                        if (lvi != null) lvStopEvents.Items.Remove(lvi);
                    }

                    // With Always Show All off, colours are cleared here; RefreshStopEventsData
                    // recolours rows that still have stops.
                    if (lvi != null) if (!chkAlwaysShowAll.Checked) lvi.BackColor = lvStopEvents.BackColor;
                }

                lvStopEvents.EndUpdate();
            }
        }

        /// <summary>
        /// Updates stop rows for ticked participants from the engine's zero-speed anomalies. A
        /// vehicle found gets its last position and consecutive stop count, a colour from the
        /// thresholds below and, once per stop episode, the alert sound. A vehicle absent or at
        /// zero stops is reset or removed, depending on Always Show All. The list is re-sorted at
        /// the end. Called by the loop through Invoke and by the tick, slider and checkbox
        /// handlers.
        /// </summary>
        private void RefreshStopEventsData()
        {
            if (bInitializing)
                return;

            lock (stopEventsLock) // Trabar a Thread porque vai mexer na lista
            {
                try
                {
                    SafetyEngine.Anomalias.Anomalias an = new SafetyEngine.Anomalias.Anomalias(activeRace.PK_ID, activeStage.EtapaID);

                    // Result keyed by VeiculoID, matched through each row's participation.
                    Dictionary<int, IAnomaliaVelocidadeZero> dicStop = an.GetVeiculosByVelocidadeZero(0);

                    ListViewItem lvi;
                    bool bContinue;
                    bool bakeUp;

                    lvStopEvents.BeginUpdate();

                    foreach (ListViewItem lv in lvParticipants.CheckedItems)
                    {
                        lvi = lvStopEvents.Items[lv.Name];

                        // bContinue marks a vehicle with at least one consecutive stop, whose row
                        // is kept as written; bakeUp marks a vehicle present with zero stops,
                        // whose row keeps its last text but loses its colour.
                        bContinue = false;
                        bakeUp = false;

                        if (dicStop.ContainsKey(dicRaceParticipants[lv.Name].VeiculoID))
                        {
                            IAnomaliaVelocidadeZero ms = dicStop[dicRaceParticipants[lv.Name].VeiculoID];

                            if (lvi != null)
                            {
                                lvi.SubItems[1].Text = ms.UltimaPosicao.ToString();
                                lvi.SubItems[2].Text = string.Format("{0}x", ms.ParagensConsecutivas);
                            }
                            else
                            {
                                lvi = new ListViewItem(lv.Text);
                                lvi.Name = lv.Name;
                                lvi.SubItems.Add(ms.UltimaPosicao.ToString());
                                lvi.SubItems.Add(string.Format("{0}x", ms.ParagensConsecutivas));
                                lvStopEvents.Items.Add(lvi);
                            }

                            if (lvi != null)
                            {
                                // Integer thirds of the trigger split the colours: red at or above
                                // the trigger, yellow from two thirds up to it, yellow-green from
                                // 1 below two thirds. Trigger 10 gives divisor 3, so 1 to 5 stops
                                // are yellow-green, 6 to 9 yellow, 10 or more red; at the minimum
                                // trigger 3 the divisor is 1, so 1 is yellow-green and 2 yellow.
                                int divisor = tbStopShot.Value / 3;

                                if (ms.ParagensConsecutivas >= tbStopShot.Value)
                                {
                                    lvi.BackColor = Color.Red;
                                }
                                else if (ms.ParagensConsecutivas >= (divisor * 2) && ms.ParagensConsecutivas < tbStopShot.Value)
                                {
                                    lvi.BackColor = Color.Yellow;
                                }
                                else if (ms.ParagensConsecutivas > 0 && ms.ParagensConsecutivas < (divisor * 2))
                                {
                                    lvi.BackColor = Color.YellowGreen;
                                }
                            }

                            // Zero stops leaves the colour untouched here; the reset further down
                            // handles it.
                            if (ms.ParagensConsecutivas > 0)
                                bContinue = true;
                            else
                                bakeUp = true;

                            // The sound plays on the first pass with stops and not again until
                            // dicPlayedSounds is reset; an empty or missing sound path skips
                            // playing but still marks the vehicle as played.
                            if (ms.ParagensConsecutivas >= 1 && !dicPlayedSounds[lv.Name])
                            {
                                if (spAlert != null)
                                {
                                    if (!string.IsNullOrEmpty(Properties.Settings.Default.SoundsStopAlert))
                                    {
                                        if (System.IO.File.Exists(Properties.Settings.Default.SoundsStopAlert))
                                        {
                                            if (spAlert.SoundLocation != Properties.Settings.Default.SoundsStopAlert)
                                            {
                                                spAlert.SoundLocation = Properties.Settings.Default.SoundsStopAlert;
                                            }

                                            try
                                            {
                                                // Stop then Play restarts the sound if an earlier
                                                // alert is still playing; a playback failure is only
                                                // logged.
                                                spAlert.Stop();
                                                spAlert.Play();
                                            }
                                            catch (Exception ex)
                                            {
                                                log.Info(string.Format("Unable to play sound: {0}", Properties.Settings.Default.SoundsStopAlert), ex);
                                            }
                                        }
                                    }
                                }

                                dicPlayedSounds[lv.Name] = true;
                            }
                            else if (ms.ParagensConsecutivas == 0)
                            {
                                dicPlayedSounds[lv.Name] = false;
                            }
                        }
                        else
                        {
                            // A vehicle absent from the stop data re-arms its alert.
                            dicPlayedSounds[lv.Name] = false;
                        }


                        // With Always Show All, an absent vehicle's row is blanked back to "0x"
                        // while a zero-stop row keeps its last date and count, and both lose their
                        // colour; without it, the row is removed.
                        if (!bContinue)
                        {
                            if (chkAlwaysShowAll.Checked && lvi != null)
                            {
                                if (!bakeUp)
                                {
                                    dicPlayedSounds[lvi.Name] = false;
                                    lvi.SubItems[1].Text = "";
                                    lvi.SubItems[2].Text = "0x";
                                }
                                lvi.BackColor = lvStopEvents.BackColor;
                            }
                            else if (!chkAlwaysShowAll.Checked && lvi != null)
                            {
                                lvStopEvents.Items.Remove(lvi);
                            }
                        }
                    }

                    // New rows were appended at the end, so the current sort is applied again.
                    if (lvStopEvents.Items.Count > 0)
                        listViewSortManager2.Sort();
                }
                catch (Exception exc)
                {
                    // Errors are logged; rows updated before the failure stay as written.
                    this.log.Error("Error validating stop events", exc);
                }
                finally
                {
                    lvStopEvents.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Rebuilds the no-GPS list from scratch on every call, one row per vehicle with the
        /// timestamp the engine returns; unlike the other lists it is not filtered by ticked
        /// participants.
        /// </summary>
        private void RefreshNoGPSEventsData()
        {
            if (bInitializing)
                return;

            lock (noResponceGPSEventsLock) // Trabar a Thread porque vai mexer na lista
            {
                try
                {
                    SafetyEngine.Anomalias.Anomalias an = new SafetyEngine.Anomalias.Anomalias(activeRace.PK_ID, activeStage.EtapaID);
                    Dictionary<int, DateTime> dicNoGPS = an.GetVeiculosWithouGPS(0);

                    ListViewItem lvi;
                    lstNoGPS.BeginUpdate();
                    lstNoGPS.Items.Clear();

                    foreach (var item in dicNoGPS)
                    {
                        lvi = new ListViewItem(item.Key.ToString());
                        lvi.SubItems.Add(item.Value.ToString());
                        lstNoGPS.Items.Add(lvi);
                    }
                }
                catch (Exception exc)
                {
                    log.Error("Error validating no GPS events", exc);
                }
                finally
                {
                    lstNoGPS.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Asks the engine for inactive vehicles using the slider value, shown in minutes. Ticked
        /// participants it reports get or update a row; ticked ones no longer reported lose theirs.
        /// Rows of unticked participants are never visited here, which is why the untick handlers
        /// remove them directly.
        /// </summary>
        private void RefreshNoResponceEventsData()
        {
            if (bInitializing)
                return;

            lock (noResponceEventsLock) // Trabar a Thread porque vai mexer na lista
            {
                try
                {
                    SafetyEngine.Anomalias.Anomalias an = new SafetyEngine.Anomalias.Anomalias(activeRace.PK_ID, activeStage.EtapaID);
                    Dictionary<int, int> dicNoResponce = an.GetVeiculosByInactividade(tbNoResponceTime.Value);

                    ListViewItem lvi;
                    int value;

                    lvNoResponceEvents.BeginUpdate();

                    foreach (ListViewItem lv in lvParticipants.CheckedItems)
                    {
                        lvi = lvNoResponceEvents.Items[lv.Name];

                        if (dicNoResponce.ContainsKey(dicRaceParticipants[lv.Name].VeiculoID))
                        {
                            value = dicNoResponce[dicRaceParticipants[lv.Name].VeiculoID];

                            // A positive value shows as minutes, so 7 becomes "7m"; zero or less
                            // shows "Indefinido", which the inactivity report cannot parse back.
                            if (lvi != null)
                                lvi.SubItems[1].Text = (value > 0 ? string.Format("{0}m", value.ToString()) : "Indefinido");
                            else
                            {
                                lvi = new ListViewItem(lv.Text);
                                lvi.Name = lv.Name;
                                lvi.SubItems.Add((value > 0 ? string.Format("{0}m", value.ToString()) : "Indefinido"));
                                lvNoResponceEvents.Items.Add(lvi);
                            }
                        }
                        else
                        {
                            if (lvi != null)
                                lvNoResponceEvents.Items.Remove(lvi);
                        }
                    }

                    if (lvNoResponceEvents.Items.Count > 0)
                        listViewSortManager3.Sort();
                }
                catch (Exception exc)
                {
                    this.log.Error("Error validating no responce events", exc);
                }
                finally
                {
                    lvNoResponceEvents.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Shows the engine's pending SMS/Data and GPRS queue lengths, or 0 when the engine is not
        /// started; runs on the UI thread, through Invoke from the loop and after sending commands.
        /// </summary>
        private void RefreshStatusBar()
        {
            tsslblPendingComsData.Text = ProvaEngine.Iniciada ? pe.QueueDataCount.ToString() : "0";
            tsslblPendingComsGPRS.Text = ProvaEngine.Iniciada ? pe.QueueGPRSCount.ToString() : "0";
        }

        /// <summary>
        /// Restores window bounds, state, splitter positions and send mode from user settings. An
        /// empty saved location keeps the default position, and a saved Minimized state opens as
        /// Normal.
        /// </summary>
        private void LoadSettings()
        {
            if (Properties.Settings.Default.ORAWindowLocation != Point.Empty)
                Location = Properties.Settings.Default.ORAWindowLocation;

            Size = Properties.Settings.Default.ORAWindowSize;
            WindowState = (Properties.Settings.Default.ORAWindowState == FormWindowState.Minimized) ? FormWindowState.Normal : Properties.Settings.Default.ORAWindowState;

            scORA.SplitterDistance = Properties.Settings.Default.ORASPLT1Distance;
            scORA2.SplitterDistance = Properties.Settings.Default.ORASPLT2Distance;

            // The setting holds one flag: true ticks Data, false ticks SMS; the GPRS toggles are
            // not restored.
            tsbtnSMS.Checked = !(tsbtnData.Checked = Properties.Settings.Default.ORACmdCallMethod);
        }

        /// <summary>
        /// Saves the values LoadSettings reads and persists them. Location and size are stored only
        /// in Normal state, so closing while maximized keeps the last normal bounds.
        /// </summary>
        private void SaveSettings()
        {
            Properties.Settings.Default.ORAWindowState = (WindowState == FormWindowState.Minimized) ? FormWindowState.Normal : WindowState;
            if (WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.ORAWindowLocation = Location;
                Properties.Settings.Default.ORAWindowSize = Size;
            }

            Properties.Settings.Default.ORASPLT1Distance = scORA.SplitterDistance;
            Properties.Settings.Default.ORASPLT2Distance = scORA2.SplitterDistance;

            // Only the Data toggle is stored, so a GPRS selection reopens as SMS.
            Properties.Settings.Default.ORACmdCallMethod = tsbtnData.Checked;

            Properties.Settings.Default.Save();
        }
        #endregion

        #region Private Events Handlers
        /// <summary>
        /// The window opens only when an engine is started and not in survey (levantamento) mode.
        /// showform stays false on any exception, which closes the window with a message.
        /// </summary>
        private void SROngoingRaceAnalyser_Load(object sender, EventArgs e)
        {
            // Settings load first, even when the checks below close the window.
            LoadSettings();

            // showform ends true only when the engine is started and not in levantamento mode;
            // showformLevy picks which message is shown.
            bool showform = false, showformLevy = false;

            try
            {
                // Initialize ORA
                if (ProvaEngine.Iniciada)
                {
                    pe = ProvaEngine.GetInstance();

                    activeRace = pe.Prova;
                    activeStage = pe.Etapa;

                    showform = !pe.LevantamentoEnabled;
                    showformLevy = pe.LevantamentoEnabled;

                    bMonitorMode = !pe.Servidor;

                    // The GPRS toggle follows the engine's GPRS server flag, and is disabled below
                    // in monitor mode.
                    tsbtnGPRS.Enabled = pe.GPRSServerEnabled;
                }
            }
            catch (Exception) { }

            if (!showform)
            {
                MessageBox.Show(showformLevy ? "O servidor encontra-se em modo de levantamentos, não pode abrir esta janela." : "Ainda não se encontra nenhuma prova/etapa iniciada.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CloseORA();
                return;
            }

            if (bMonitorMode)
                tsbtnGPRS.Enabled = false;

            FillParticipantsData();

            // Starts the participant reload count at zero.
            internalTick = 0;

            if (spAlert != null)
            {
                if (!string.IsNullOrEmpty(Properties.Settings.Default.SoundsStopAlert) && System.IO.File.Exists(Properties.Settings.Default.SoundsStopAlert))
                {
                    if (spAlert.SoundLocation != Properties.Settings.Default.SoundsStopAlert)
                    {
                        spAlert.SoundLocation = Properties.Settings.Default.SoundsStopAlert;
                    }
                }
            }

            // Applies the initial sort on the first column, the vehicle number, of each list.
            listViewSortManager1.Sort(0);
            listViewSortManager2.Sort(0);
            listViewSortManager3.Sort(0);

            // The stop and no-response slider maximums are bound to settings, and this handler
            // follows their changes. The alert subscription is to a static event and is removed in
            // FormClosing.
            Properties.Settings.Default.PropertyChanged += new PropertyChangedEventHandler(Settings_PropertyChanged);

            SROngoingAlertsAnalyser.AlertTriggered += new SROngoingAlertsAnalyser.AlertEventHandler(SROngoingAlertsAnalyser_AlertTriggered);
        }

        /// <summary>
        /// Requests loop cancellation, seen at the loop's next check after the current pass and
        /// sleep, then saves settings, clears the singleton and unsubscribes from the static alert
        /// event so the closed form is no longer called.
        /// </summary>
        private void SROngoingRaceAnalyser_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bwCheckEvents.IsBusy)
                bwCheckEvents.CancelAsync();

            SaveSettings();
            pInstance = null;

            SROngoingAlertsAnalyser.AlertTriggered -= new SROngoingAlertsAnalyser.AlertEventHandler(SROngoingAlertsAnalyser_AlertTriggered);
        }

        /// <summary>
        /// When a slider's bound maximum changes, reruns that slider's handler so its label and
        /// list follow the new range.
        /// </summary>
        private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ORAMaxStopValue":
                    tbStopShot_ValueChanged(sender, EventArgs.Empty);
                    break;
                case "ORAMaxNoResponceValue":
                    tbNoResponceTime_ValueChanged(sender, EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// Only the label changes; the loop reads tbFrequence.Value on every pass and sleep, so a
        /// new rate applies from the next pass.
        /// </summary>
        private void tbFrequence_ValueChanged(object sender, EventArgs e)
        {
            gbRefreshRate.Text = string.Format("Frequencia de Actualização ({0}s)", tbFrequence.Value);
        }

        /// <summary>
        /// A new trigger recolours the stop rows at once instead of waiting for the next pass.
        /// </summary>
        private void tbStopShot_ValueChanged(object sender, EventArgs e)
        {
            gbStopShot.Text = string.Format("Disparo ({0}x)", tbStopShot.Value);
            RefreshStopEventsData();
        }

        /// <summary>
        /// A new threshold queries inactivity again at once.
        /// </summary>
        private void tbNoResponceTime_ValueChanged(object sender, EventArgs e)
        {
            gbNoResponceTime.Text = string.Format("Tempo Sem Resposta ({0}m)", tbNoResponceTime.Value);
            RefreshNoResponceEventsData();
        }

        /// <summary>
        /// Any tick change refreshes all three event lists. On untick, the participant's sound flag
        /// is re-armed and its no-response row removed, since RefreshNoResponceEventsData only
        /// visits ticked participants.
        /// </summary>
        private void lvParticipants_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Do not preocess
            if (bInitializing || bTooglingALL)
                return;

            RefillStopEvents();
            RefreshStopEventsData();
            RefreshNoResponceEventsData();
            RefreshNoGPSEventsData();

            if (!e.Item.Checked)
            {
                dicPlayedSounds[e.Item.Name] = false;
                lvNoResponceEvents.Items.RemoveByKey(e.Item.Name);
            }
        }

        /// <summary>
        /// Refill runs first so placeholder rows exist or are pruned before the data pass updates
        /// them.
        /// </summary>
        private void chkAlwaysShowAll_Click(object sender, EventArgs e)
        {
            RefillStopEvents();
            RefreshStopEventsData();
        }

        /// <summary>
        /// Ticks every row with bTooglingALL set so ItemChecked skips its refreshes, then refreshes
        /// the lists once.
        /// </summary>
        private void tsmiParticipantAnalyseAll_Click(object sender, EventArgs e)
        {
            lock (analyseAllNoneLock)
            {
                bTooglingALL = true;
                foreach (ListViewItem lv in lvParticipants.Items)
                {
                    if (!lv.Checked) lv.Checked = true;
                }
                RefillStopEvents();
                RefreshStopEventsData();
                RefreshNoResponceEventsData();
                RefreshNoGPSEventsData();
                bTooglingALL = false;
            }
        }

        /// <summary>
        /// Unticks every ticked row with ItemChecked suppressed, doing its per-item cleanup inline
        /// (sound flag and no-response row), then refreshes the lists once.
        /// </summary>
        private void tsmiParticipantsAnalyseNone_Click(object sender, EventArgs e)
        {
            lock (analyseAllNoneLock)
            {
                bTooglingALL = true;
                foreach (ListViewItem lv in lvParticipants.Items)
                {
                    if (lv.Checked)
                    {
                        lv.Checked = false;
                        dicPlayedSounds[lv.Name] = false;
                        lvNoResponceEvents.Items.RemoveByKey(lv.Name);
                    }
                }
                RefillStopEvents();
                RefreshStopEventsData();
                RefreshNoResponceEventsData();
                RefreshNoGPSEventsData();
                bTooglingALL = false;
            }
        }

        /// <summary>
        /// Opens a ticket report for the selected stop row, built from its vehicle, its pilot and
        /// the vehicle's last position in the running stage; a pilot id below 1 passes null. A
        /// vehicle missing from the last-position result throws KeyNotFoundException, which is
        /// logged and shown like any other error.
        /// </summary>
        private void tsmiSaveTicketReport_Click(object sender, EventArgs e)
        {
            if (lvStopEvents.SelectedItems.Count > 0)
            {
                lock (stopEventsLock)
                {
                    try
                    {
                        IVeiculo veiculo = dicVehicle[dicRaceParticipants[lvStopEvents.SelectedItems[0].Name].VeiculoID];
                        IPiloto piloto = dicRaceParticipants[lvStopEvents.SelectedItems[0].Name].PilotoID < 1 ? null : dicPilots[dicRaceParticipants[lvStopEvents.SelectedItems[0].Name].PilotoID];

                        IBLRotaSMS bLRotaSMS = new BLRotaSMS();
                        // Fetches the last positions of all running participants, from which this
                        // vehicle's is picked by its PK_ID.
                        Dictionary<int, IRotaSMS> r = bLRotaSMS.ObterUltimasPosicoes(activeRace.PK_ID, activeStage.EtapaID, EstadoParticipacaoEnum.Decorrer);

                        if (r.Count > 0)
                        {
                            using (SRReport srr = new SRReport(activeRace, activeStage, veiculo, piloto, r[veiculo.PK_ID]))
                            {
                                srr.ShowDialog(this);
                            }
                        }
                        else MessageBox.Show(this, "Não foi possivel obter os dados necessários para gerar o relatório.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception exc)
                    {
                        log.Error("Unknown exception caught inserting report data.", exc);
                        ExceptionMessageBox.Show("Unknown exception caught inserting report data.", Text, exc);
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Só pode guardar/imprimir o relatório de um evento de paragem.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the report form with no race data passed in.
        /// </summary>
        private void tsmiCustomTicketReport_Click(object sender, EventArgs e)
        {
            using (SRReport srr = new SRReport())
            {
                srr.ShowDialog(this);
            }
        }

        /// <summary>
        /// Stretches the split button over the strip width left after the SMS, Data and GPRS
        /// buttons, minus one pixel.
        /// </summary>
        private void tsCommands_Resize(object sender, EventArgs e)
        {
            tsSplitBtnCommands.Width = tsCommands.Width - tsbtnSMS.Width - tsbtnData.Width - tsbtnGPRS.Width - 1;
        }

        /// <summary>
        /// These four handlers make the toggles exclusive: the clicked one is checked and the other
        /// three are cleared.
        /// </summary>
        private void tsbtnSMS_Click(object sender, EventArgs e)
        {
            tsbtnSMS.Checked = true;
            tsbtnGPRS.Checked = tsbtnData.Checked = tsbtnGPRSExtern.Checked = !tsbtnSMS.Checked;
        }

        private void tsbtnData_Click(object sender, EventArgs e)
        {
            tsbtnData.Checked = true;
            tsbtnGPRS.Checked = tsbtnSMS.Checked = tsbtnGPRSExtern.Checked = !tsbtnData.Checked;
        }

        private void tsbtnGPRS_Click(object sender, EventArgs e)
        {
            tsbtnGPRS.Checked = true;
            tsbtnSMS.Checked = tsbtnData.Checked = tsbtnGPRSExtern.Checked = !tsbtnGPRS.Checked;
        }

        private void tsbtnGPRSExtern_Click(object sender, EventArgs e)
        {
            tsbtnGPRSExtern.Checked = true;
            tsbtnSMS.Checked = tsbtnData.Checked = tsbtnGPRS.Checked = !tsbtnGPRSExtern.Checked;
        }

        /// <summary>
        /// Sends a position request to every participant in the no-response list with the selected
        /// send mode, then updates the queue counters. The last argument is true unless Shift is
        /// down at that moment, read from the high bit (0x8000) of the key state. Nothing is sent
        /// when the list is empty, and a message is shown when the engine is not started. The split
        /// button is wired to this handler too.
        /// </summary>
        private void tsmiGetPosition_Click(object sender, EventArgs e)
        {
            if (ProvaEngine.Iniciada)
            {
                lock (noResponceEventsLock)
                {
                    SRCommandBuilderSender srcbsender = new SRCommandBuilderSender(); 

                    // No Responce Events
                    if (lvNoResponceEvents.Items.Count > 0)
                    {
                        ArrayList alnr = new ArrayList();
                        foreach (ListViewItem lv in lvNoResponceEvents.Items)
                        {
                            // Each row's key maps back to the participation the command is sent
                            // for.
                            alnr.Add(dicRaceParticipants[lv.Name]);
                        }
                        srcbsender.SendCommands(alnr, CommandType.GetPosition, GetCommandSendMode(), (User32.GetAsyncKeyState(Keys.ShiftKey) & 0x8000) != 0x8000);
                        RefreshStatusBar();
                    }
                }
            }
            else
            {
                MessageBox.Show("A prova ainda não foi iniciada, não pode enviar comandos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Loads the participants on the form's thread. bInitializing is set during the fill so
        /// refresh methods and ItemChecked do nothing until it is cleared in finally.
        /// </summary>
        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;

            // Cancellation is checked once, before any work.
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                // Fill the race participants
                log.Info("Filling Participant data.");

                IBLParticipacaoProva blParticipacaoProva = new BLParticipacaoProva();
                ArrayList al = blParticipacaoProva.GetParticipacaoProvaByEstadoParticipacao(activeRace.PK_ID, EstadoParticipacaoEnum.Decorrer);

                // Old rows and cached records are dropped so the fill reflects only the current
                // participations.
                dicRaceParticipants.Clear();
                dicTeams.Clear();
                dicUnits.Clear();
                dicUnitsProtocol.Clear();
                dicVehicle.Clear();
                lvParticipants.Items.Clear();

                lvParticipants.BeginUpdate();
                // Set only after the old rows are gone; finally clears it even when the fill
                // fails.
                bInitializing = true;
                FillLVParticipants(al);

                log.DebugFormat("Added {0} Participants filling Participants data.", dicRaceParticipants.Count);    
                log.DebugFormat("Added {0} Pilots filling Participants data.", dicPilots.Count);    
                log.DebugFormat("Added {0} Teams filling Participants data.", dicTeams.Count);    
                log.DebugFormat("Added {0} Units filling Participants data.", dicUnits.Count);    
                log.DebugFormat("Added {0} Vehicles filling Participants data.", dicVehicle.Count);
            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
                // The loading form is closed by RunWorkerCompleted after this message; the generic
                // branch closes it before showing its dialog.
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling Participants data.", ex);
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling Participants data.", Text, ex);
            }
            finally
            {
                lvParticipants.EndUpdate();
                bInitializing = false;
            }
        }

        /// <summary>
        /// After the fill, closes the loading form, builds stop placeholders, syncs the slider
        /// labels with their bound values, sizes the split button and starts the event loop, which
        /// is started only here.
        /// </summary>
        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();

            RefillStopEvents();
            tbFrequence_ValueChanged(this, EventArgs.Empty);
            tbStopShot_ValueChanged(this, EventArgs.Empty);
            tbNoResponceTime_ValueChanged(this, EventArgs.Empty);
            tsCommands_Resize(this, EventArgs.Empty);

            bwCheckEvents.RunWorkerAsync();
        }

        /// <summary>
        /// Event loop on a worker thread, running until cancelled. Each pass reloads race and stage
        /// in monitor mode, then refreshes the status bar, participants about every 30 seconds, and
        /// the stop, no-response and no-GPS lists, each through Invoke so the lists are touched
        /// only on the UI thread, and finally sleeps the refresh rate in seconds.
        /// </summary>
        private void bwCheckEvents_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;

            while (!worker.CancellationPending)
            {
                // Refresh the active race and stage when in monitor mode
                RefreshActiveRaceStage();

                // Update queues before any action (the lists and labels are changed on the UI thread:
                // GDI+ used by two threads at once crashes under Mono)
                Invoke(new MethodInvoker(RefreshStatusBar));

                // Refresh Race Participant every 30 seconds
                if (internalTick >= 30)
                {
                    // At 5 s per pass the count runs 0, 5, ... 30, so participants reload on the
                    // seventh pass, 30 s after start; at 7 s it reaches 35 and reloads after 35 s;
                    // the count then restarts at 0.
                    Invoke(new MethodInvoker(RefreshParticipants));
                    internalTick = 0;
                }

                // Adding after the check means the first pass never reloads participants, which
                // bwFillData has just filled.
                internalTick += (short)tbFrequence.Value;

                // Refresh Stop Data
                Invoke(new MethodInvoker(RefreshStopEventsData));

                // Refresh Inactive Events
                Invoke(new MethodInvoker(RefreshNoResponceEventsData));
                
                // Refresh No GPS Events
                Invoke(new MethodInvoker(RefreshNoGPSEventsData));

                // Cancellation is seen only after this sleep, up to 60 seconds at the slider
                // maximum.
                System.Threading.Thread.Sleep(tbFrequence.Value * 1000);
            }
        }

        /// <summary>
        /// Clicking the alert label dismisses the alert text and colour.
        /// </summary>
        private void tsslblAlert_Click(object sender, EventArgs e)
        {
            tsslblAlert.Text = "";
            tsslblAlert.BackColor = statusStrip1.BackColor;
        }

        /// <summary>
        /// Shows the newest alert from the alerts analyser: priorities 0, 1 and 2 pick their
        /// configured colours and any other priority keeps the current colour; each alert replaces
        /// the previous text.
        /// </summary>
        private void SROngoingAlertsAnalyser_AlertTriggered(object sender, SROngoingAlertsAnalyser.AlertEventArgs e)
        {
            switch(e.Alert.Prioridade)
            {
                case 0:
                    tsslblAlert.BackColor = Properties.Settings.Default.OAAPriorityHighestColor;
                    break;
                case 1:
                    tsslblAlert.BackColor = Properties.Settings.Default.OAAPriorityHighColor;
                    break;
                case 2:
                    tsslblAlert.BackColor = Properties.Settings.Default.OAAPriorityNormalColor;
                    break;
            }

            tsslblAlert.Text = string.Format("(Novo Alerta) Veículo: {0} Data: {1} Alerta: {2} Vel: {3} Sat: {4}", e.Alert.VeiculoID, e.Alert.Data.ToString(), e.Alert.Descricao, e.Alert.Velocidade, e.Alert.Satelites);
        }

        /// <summary>
        /// Builds the participants report from the selected rows, or from all rows when none is
        /// selected; rows no longer in dicRaceParticipants are skipped, and ids below 1 print a
        /// not-assigned text.
        /// </summary>
        private void tsmiParticipantsReport_Click(object sender, EventArgs e)
        {
            System.Collections.IList smList = lvParticipants.SelectedItems;
            if (smList.Count == 0)
            {
                smList = lvParticipants.Items;
            }

            if (smList.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<object> lstReport = new List<object>();

            foreach (ListViewItem lvi in smList)
            {
                if (dicRaceParticipants.ContainsKey(lvi.Name))
                    lstReport.Add(new ReportParticipantes(dicRaceParticipants[lvi.Name].VeiculoID, 
                        dicRaceParticipants[lvi.Name].SafetyBoxID < 1 ? "Sem Unidade Atribuída" : dicUnits[dicRaceParticipants[lvi.Name].SafetyBoxID].Designacao, 
                        dicRaceParticipants[lvi.Name].SafetyBoxID < 1 ? "Sem Unidade Atribuída" : dicUnitsProtocol[dicUnits[dicRaceParticipants[lvi.Name].SafetyBoxID].ProtocoloID].Designacao, 
                        dicRaceParticipants[lvi.Name].PilotoID < 1 ? "Sem Piloto Actribuído" : dicPilots[dicRaceParticipants[lvi.Name].PilotoID].Nome, 
                        dicRaceParticipants[lvi.Name].EquipaID < 1 ? "Sem Equipa Atribuída" : dicTeams[dicRaceParticipants[lvi.Name].EquipaID].Nome
                        ));
            }

            SRAnalysis.Reports.FrmGlobalReports frmReport = new SRAnalysis.Reports.FrmGlobalReports(activeRace.Nome, activeStage.Nome, "", ReportFiles.xmlParticipantes, lstReport);
            frmReport.Show(this);
        }

        /// <summary>
        /// Builds the stop report from the selected rows or all rows. The date column is parsed
        /// back to DateTime, falling back to the current time for placeholder or unparsable dates,
        /// and the count drops its "x", so "4x" becomes 4. Rows that still fail to parse are logged
        /// and left out.
        /// </summary>
        private void tsmiStopsReport_Click(object sender, EventArgs e)
        {
            System.Collections.IList smList = lvStopEvents.SelectedItems;
            if (smList.Count == 0)
            {
                smList = lvStopEvents.Items;
            }

            if (smList.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<object> lstReport = new List<object>();
            DateTime lvidt;

            lock (stopEventsLock)
            {
                foreach (ListViewItem lvi in smList)
                {
                    try
                    {
                        lvidt = DateTime.Now;
                        try
                        {
                            lvidt = DateTime.Parse(lvi.SubItems[1].Text);
                        }
                        catch (Exception) { }

                        lstReport.Add(new ReportParagensPrntScreen(int.Parse(lvi.SubItems[0].Text), lvidt, int.Parse(lvi.SubItems[2].Text.Replace("x", ""))));
                    }
                    catch (Exception exc)
                    {
                        log.Error("Error creating report data", exc);
                    }
                }
            }

            SRAnalysis.Reports.FrmGlobalReports frmReport = new SRAnalysis.Reports.FrmGlobalReports(activeRace.Nome, activeStage.Nome, "", ReportFiles.xmlParagensPrntScreen, lstReport);
            frmReport.Show(this);
        }

        /// <summary>
        /// Same pattern for the no-response list: "12m" becomes 12.0, while rows showing
        /// "Indefinido" throw on parse and are logged and left out.
        /// </summary>
        private void tsmiEventsReport_Click(object sender, EventArgs e)
        {
            System.Collections.IList smList = lvNoResponceEvents.SelectedItems;
            if (smList.Count == 0)
            {
                smList = lvNoResponceEvents.Items;
            }

            if (smList.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<object> lstReport = new List<object>();

            lock (stopEventsLock)
            {
                foreach (ListViewItem lvi in smList)
                {
                    try
                    {
                        lstReport.Add(new ReportInactividade(int.Parse(lvi.SubItems[0].Text), double.Parse(lvi.SubItems[1].Text.Replace("m", ""))));
                    }
                    catch (Exception exc)
                    {
                        log.Error("Error creating report data", exc);
                    }
                }
            }

            SRAnalysis.Reports.FrmGlobalReports frmReport = new SRAnalysis.Reports.FrmGlobalReports(activeRace.Nome, activeStage.Nome, "", ReportFiles.xmlInactividade, lstReport);
            frmReport.Show(this);
        }
        #endregion

        #region Private Classes
        /// <summary>
        /// Orders participations by ascending VeiculoID with nulls first; RefreshParticipants sorts
        /// with it before its binary searches.
        /// </summary>
        private class ParticipantSorter : IComparer
        {
            public int Compare(object x, object y)
            {
                if (x == null && y != null) return -1;
                if (x != null && y == null) return 1;
                if (x == null && y == null) return 0;

                if (((IParticipacaoProva)x).VeiculoID > ((IParticipacaoProva)y).VeiculoID) return 1;
                if (((IParticipacaoProva)x).VeiculoID < ((IParticipacaoProva)y).VeiculoID) return -1;

                return 0;
            }
        }

        /// <summary>
        /// Comparer for ArrayList.BinarySearch with an int key: the list element arrives as x and
        /// the searched VeiculoID as y, and the sign follows ParticipantSorter's order so the
        /// search narrows the right way.
        /// </summary>
        private class ParticipantFinder : IComparer
        {
            public int Compare(object x, object y)
            {
                int vehicleId = (int)y;
                IParticipacaoProva pp = (IParticipacaoProva)x;

                if (pp.VeiculoID > vehicleId) return 1;
                if (pp.VeiculoID < vehicleId) return -1;

                return 0;
            }
        }
        #endregion
    }
}
