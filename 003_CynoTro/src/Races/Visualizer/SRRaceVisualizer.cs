using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using CynoTro.Base;
using CynoTro.Logger;
using CynoTro.Utilities.Win32API;
using CynoTro.Windows.Forms;
using CynoTro.Map;
using CynoTro.Map.Collections;
using CynoTro.Races.Analysis;
using CynoTro.Races.Visualizer.Commands;

using SRBL;
using SRBL.Rotas;
using SRBL.Provas;

using SRODL;
using SRODL.Enums;
using SRODL.ClassDefinition.Rotas;
using SRODL.ClassDefinition.Provas;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Engine.Anomalias;
using SRODL.Interfaces.Rotas;
using SRODL.Interfaces.Provas;
using SafetyEngine;
using SafetyEngine.Anomalias;
using SafetyImporter;

namespace CynoTro.Races.Visualizer
{
    public partial class SRRaceVisualizer : SRBaseForm
    {
        /// <summary>
        /// Holds the one open window. ShowRaceVisualizer sets it, and both CloseRaceVisualizer and
        /// FormClosing set it back to null, so IsVisible and the static helpers act on a window
        /// only while it exists.
        /// </summary>
        static SRRaceVisualizer pInstance = null;
        /// <summary>
        /// Instance logger. The static ShowRaceVisualizer fetches its own in its catch, because
        /// that catch can run when no instance was built.
        /// </summary>
        ISRLog log = CynoTro.Logger.SRLogManager.GetCommonLogger();
        // race engine
        private ProvaEngine pe;
        /// <summary>
        /// Race whose route, participants and landmarks are drawn. It is set from the running
        /// engine on load and from the selector in observer mode, replaced on each pass in monitor
        /// mode, and set to null by the stop button. The landmark insert and centre handlers test
        /// it for null before use.
        /// </summary>
        private IProva activeRace;
        /// <summary>
        /// Stage paired with activeRace. Every route, radar zone, landmark and position query uses
        /// both IDs, so the code sets the two side by side.
        /// </summary>
        private IEtapa activeStage;
        /// <summary>
        /// Pixel location of the last right-click on the empty map, stored by mcMap_MouseClick
        /// before cmsMap opens. The GPS position item and the landmark insert item convert it to
        /// geographic coordinates. It stays Point.Empty until the first right-click.
        /// </summary>
        private System.Drawing.Point landmarkInsertPoint = System.Drawing.Point.Empty;
        /// <summary>
        /// Taken while a right-click on vehicles opens cmsVehicle and records the clicked set.
        /// </summary>
        private object clickedVehiclesLock = new object();
        /// <summary>
        /// Vehicles under the last right-click, set by mcMap_VehicleMouseClick and read by every
        /// cmsVehicle item handler, so it holds the set the open menu refers to. It is null until
        /// the first right-click on a vehicle.
        /// </summary>
        private VehicleCollection clickedVehicles;
        /// <summary>
        /// Taken while a right-click on landmarks opens cmsLandmark and records the clicked set.
        /// </summary>
        private object clickedLandmarsLock = new object();
        /// <summary>
        /// Landmarks under the last right-click, read by the cmsLandmark item handlers. It is null
        /// until the first right-click on a landmark.
        /// </summary>
        private LandmarkCollection clickedLandmars;
        /// <summary>
        /// These four direction images are loaded from the settings paths in InitializeMap and
        /// shared by every Vehicle that RefreshMap creates. InitializeMap loads them before it
        /// calls RefreshMap, so new vehicles never receive null images from it.
        /// </summary>
        private Image StoppedNorthImage;
        private Image StoppedNorthEastImage;
        private Image NorthImage;
        private Image NorthEastImage;
        /// <summary>
        /// Caches image groups by ID, so a group is fetched from the database once even when many
        /// landmarks share it. RefreshMap clears it whenever the map holds no landmarks.
        /// </summary>
        private Dictionary<int, IGrupoImagem> dicLandmarkGroups = new Dictionary<int, IGrupoImagem>();
        /// <summary>
        /// Pass counter for bwFetchData. It moves in steps of 3 and is tested against 6 and 30 to
        /// space out the status bar and full map refreshes.
        /// </summary>
        private int internalTick = 0;
        /// <summary>
        /// Each of these two objects guards one refresh method, so two callers cannot run the same
        /// refresh at the same time.
        /// </summary>
        private object RefreshMapLock = new object();
        private object RefreshStatusBarLock = new object();
        /// <summary>
        /// True when the running engine is not the server (pe.Servidor false). In this mode the
        /// fetch loop keeps running even without a started engine and re-reads the started race and
        /// stage from the database on every pass. Load also disables the GPRS, route extraction and
        /// user-defined command controls.
        /// </summary>
        private bool bMonitorMode = false;

        /// <summary>
        /// Reports whether an instance exists, not whether it is shown on screen. It is true from
        /// ShowRaceVisualizer until the instance is closed.
        /// </summary>
        public static bool IsVisible
        {
            // Reading the static field needs no instance, so other windows can ask before opening
            // one.
            get { return (pInstance != null); }
        }

        /// <summary>
        /// Opens the window if none exists; otherwise brings the existing one forward. A failure in
        /// the constructor or in Show is only logged, and the caller is not told.
        /// </summary>
        public static void ShowRaceVisualizer()
        {
            if (pInstance == null)
            {
                try
                {
                    pInstance = new SRRaceVisualizer();
                    pInstance.Show();
                }
                catch (Exception ex)
                {
                    ISRLog log = SRLogManager.GetCommonLogger();
                    log.Error("Error initializing SRRaceVisualizer", ex);
                }
            }
            else
            {
                pInstance.BringToFront();
            }
        }

        /// <summary>
        /// Close raises FormClosing, which stops the fetch worker and clears the map; this method
        /// then also sets the field to null.
        /// </summary>
        public static void CloseRaceVisualizer()
        {
            if (pInstance != null)
            {
                pInstance.Close();
                pInstance = null;
            }
        }

        /// <summary>
        /// Repaints the map of the open window. Does nothing when no window exists.
        /// </summary>
        public static void RefreshRaceVisualizer()
        {
            if (pInstance != null)
            {
                pInstance.mcMap.Refresh();
            }
        }

        /// <summary>
        /// Only builds the controls. Map data is loaded in the Load handler, after the running
        /// engine has been checked.
        /// </summary>
        public SRRaceVisualizer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts bwEvents with the event type as its argument and shows a loading form, which
        /// bwEvents_RunWorkerCompleted closes. RunWorkerAsync throws InvalidOperationException
        /// while the worker is busy, so a second request must wait for the first to finish.
        /// </summary>
        private void RunEvents(RaceVisualizerEvents type)
        {
            this.bwEvents.RunWorkerAsync(type);
            this.ShowLoadingForm("A parar/pausar a prova/etapa.");
        }

        /// <summary>
        /// Parameterless form used by Load and by observer mode; it passes true.
        /// </summary>
        private void InitializeMap()
        {
            InitializeMap(true);
        }

        /// <summary>
        /// Rebuilds the whole map for activeRace and activeStage. It loads the vehicle images,
        /// redraws the base route with its radar zones, empties the vehicles, then calls
        /// RefreshMap(All) and RefreshStatusBar. Both fields must be set before the call, because
        /// their IDs feed every query here.
        /// </summary>
        private void InitializeMap(bool bAll)
        {
            try
            {
                IBLRota blRota = new BLRota();
                IBLZonaRadar blZonaRadar = new BLZonaRadar();
                IBLParticipacaoProva blPProva = new BLParticipacaoProva();

                // Image.FromFile throws for a missing path, and that exception would reach the
                // generic catch below. Load checks that these same four settings paths exist
                // before this runs.
                this.StoppedNorthImage = Image.FromFile(Properties.Settings.Default.MapStoppedVehicleFNImage);
                this.StoppedNorthEastImage = Image.FromFile(Properties.Settings.Default.MapStoppedVehicleFNEImage);
                this.NorthImage = Image.FromFile(Properties.Settings.Default.MapVehicleFNImage);
                this.NorthEastImage = Image.FromFile(Properties.Settings.Default.MapVehicleFNEImage);

                // The route is hidden and emptied first, so it is never shown half-built while
                // points are added below.
                this.mcMap.BaseRoute.Hide();
                this.mcMap.BaseRoute.Positions.Clear();

                this.mcMap.VehicleLabelColorInit = Properties.Settings.Default.VisualizerVehicleLabelStartColor;
                this.mcMap.VehicleLabelColorEnd = Properties.Settings.Default.VisualizerVehicleLabelEndColor;

                // Main route points for the race and stage; the loop further down turns each one
                // into a map position.
                ArrayList alRota = blRota.GetRotaMainByProvaID(activeRace.PK_ID, activeStage.EtapaID);

                this.mcMap.BaseRoute.DrawMode = RouteDrawMode.Linear;
                this.mcMap.BaseRoute.LineColor = Properties.Settings.Default.VisualizerRouteColor;
                this.mcMap.BaseRoute.LineWidth = 3;
                this.mcMap.BaseRoute.NoCoverageLineColor = Properties.Settings.Default.VisualizerRouteColor;
                this.mcMap.BaseRoute.PointColor = Color.Green;

                // Old zones are cleared so that loading another race or stage does not keep the
                // previous zones. Every zone gets the same configured color, keyed by its zone ID.
                this.mcMap.BaseRoute.RadarZones.Clear();
                ArrayList alZonasRadar = blZonaRadar.GetZonasRadar(activeRace.PK_ID, activeStage.EtapaID);
                foreach (IZonaRadar zonaRadar in alZonasRadar)
                {
                    this.mcMap.BaseRoute.RadarZones.Add(
                        new RadarZone(zonaRadar.ZonaID, Properties.Settings.Default.VisualizerRouteRadarZoneColor));
                }
                
                // Each route point becomes a MapPosition tagged with the radar zone ID that
                // Utils.GetRadarZoneID finds for it among the zones loaded above.
                foreach (IRota rota in alRota)
                {
                    this.mcMap.BaseRoute.Positions.Add(
                         new MapPosition(
                            rota.Data, rota.Longitude, rota.Latitude, 0.0, rota.Rumo,
                            rota.VelocidadeLevantamento, 0, true,
                            CynoTro.Utilities.Utils.GetRadarZoneID(alZonasRadar, rota)));
                }
                // The route is shown again only after all points have been added.
                this.mcMap.BaseRoute.Show();
                this.mcMap.LandmarkLabelColorInit = Color.Azure;
                this.mcMap.LandmarkLabelColorEnd = Color.Coral;
                this.mcMap.LandmarkLabelLayout = LabelLayout.Horizontal;
                // Emptying the vehicles makes RefreshMap(All) create a fresh Vehicle for every
                // approved participant, carrying the images loaded above.
                this.mcMap.Vehicles.Clear();
                this.RefreshMap(RefreshType.All);
                this.RefreshStatusBar();
            }
            catch (CannotConnectException ex)
            {
                // A connection failure is logged and reported. The map keeps whatever was built
                // before the failure.
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught initialising map visualizer data.", ex);
                // Unlike the connection path, this generic path calls CloseLoadingForm before it
                // shows the exception.
                this.CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught initialising map visualizer data.", this.Text, ex);
            }
        }

        /// <summary>
        /// Brings the map's vehicles, landmarks or both into line with the database without
        /// rebuilding objects already drawn. Items on the map that are missing from the query are
        /// removed, matching ones are kept, and only what is left in the query is added. Example:
        /// the map holds vehicles 3 and 7 and the approved participants are 3 and 5; 7 is removed,
        /// 3 matches and is dropped from the list, and 5 is added as a new Vehicle.
        /// </summary>
        private void RefreshMap(RefreshType type)
        {
            lock (RefreshMapLock)
            {
                if (type == RefreshType.All || type == RefreshType.Vehicles)
                {
                    //Race Participants
                    IBLParticipacaoProva blParticipacaoProva = new BLParticipacaoProva();
                    // Only participations in the Aprovada state are drawn. The list is sorted by
                    // VeiculoID so the BinarySearch below can work on it.
                    ArrayList alParticipacaoProva = blParticipacaoProva.GetParticipacaoProvaByEstadoParticipacao(
                        activeRace.PK_ID, EstadoParticipacaoEnum.Aprovada);
                    alParticipacaoProva.Sort(new MapParticipantSorter());

                    foreach (Vehicle v in this.mcMap.Vehicles)
                    {
                        // Vehicle IDs are VeiculoID text, so Int32.Parse turns them back into
                        // numbers. BinarySearch hands each list element to the finder as x and
                        // this ID as y. A negative index means the vehicle no longer has an
                        // approved participation.
                        int index = alParticipacaoProva.BinarySearch(Int32.Parse(v.ID), new MapParticipantFinder());
                        if (index < 0)
                        {
                            this.mcMap.Vehicles.Remove(v);
                        }
                        else
                        {
                            // Removing the match leaves in the list only participants not yet on
                            // the map. The list stays sorted for the next search.
                            alParticipacaoProva.RemoveAt(index);
                        }
                    }

                    // Repaints after the removals and before the additions.
                    this.mcMap.Refresh(true);

                    foreach (IParticipacaoProva participacaoProva in alParticipacaoProva)
                    {
                        // Each new vehicle is labelled with its VeiculoID, which is also the key
                        // that later lookups such as mcMap.Vehicles[...] use. Speed and time are
                        // shown; date, heading and satellite count are hidden.
                        Vehicle p = new Vehicle();
                        p.DrawMode = VehicleDrawMode.Text;
                        p.ID = participacaoProva.VeiculoID.ToString();
                        p.Label = participacaoProva.VeiculoID.ToString();
                        p.IsLabelVisible = true;
                        p.ImageAlign = ImageAlignType.Center;
                        p.IsDateVisible = false;
                        p.IsHeadingVisible = false;
                        p.IsSatelitesCountVisible = false;
                        p.IsSpeedVisible = true;
                        p.IsTimeVisible = true;
                        p.StoppedNorthImage = StoppedNorthImage;
                        p.StoppedNorthEastImage = StoppedNorthEastImage;
                        p.NorthImage = NorthImage;
                        p.NorthEastImage = NorthEastImage;
                        p.Visible = true;
                        mcMap.Vehicles.Add(p);
                    }
                }

                if (type == RefreshType.All || type == RefreshType.Landmarks)
                {
                    IBLMarco blMarco = new BLMarco();
                    IBLGrupoImagem blGrupoImagem = new BLGrupoImagem();
                    // Landmarks for the race and stage, sorted by MarcoID for the binary search
                    // below.
                    ArrayList alMarcos = blMarco.GetMarcosByProvaID(activeRace.PK_ID, activeStage.EtapaID);
                    alMarcos.Sort(new MapLandmarkSorter());

                    foreach (CynoTro.Map.Landmark landmark in this.mcMap.Landmarks)
                    {
                        // As with vehicles, the landmark ID text is parsed and searched for, and a
                        // negative index removes the landmark from the map.
                        int index = alMarcos.BinarySearch(Int32.Parse(landmark.ID), new MapLandmarkFinder());
                        if (index < 0)
                        {
                            this.mcMap.Landmarks.Remove(landmark);
                        }
                        else
                        {
                            // An existing landmark keeps its picture and location, and only a
                            // changed label is copied. The modify handler therefore removes edited
                            // landmarks from the map first, so they come back through the add path
                            // with every field reloaded.
                            if (landmark.Label != ((IMarco)alMarcos[index]).Label)
                                landmark.Label = ((IMarco)alMarcos[index]).Label;
                            alMarcos.RemoveAt(index);
                        }
                    }

                    // When no landmarks remain, the group cache is dropped so images are fetched
                    // again for the next set.
                    if (this.mcMap.Landmarks.Count == 0)
                    {
                        this.dicLandmarkGroups.Clear();
                    }

                    foreach (IMarco marco in alMarcos)
                    {
                        try
                        {
                            // An image group is fetched only on first use. The Add uses the
                            // fetched group's own ID, so the lookup a few lines down relies on
                            // that ID equalling marco.GrupoImagemID.
                            if (!this.dicLandmarkGroups.ContainsKey(marco.GrupoImagemID))
                            {
                                IGrupoImagem grupoImagem = blGrupoImagem.GetGrupoImagemByID(marco.GrupoImagemID);
                                this.dicLandmarkGroups.Add(grupoImagem.GrupoImagemID, grupoImagem);
                            }
                            CynoTro.Map.Landmark v = new CynoTro.Map.Landmark();
                            v.ID = marco.MarcoID.ToString();
                            v.Label = marco.Label;
                            v.Location = new CynoTro.Map.Position(marco.Longitude, marco.Latitude, 0.0);
                            // The picture is read from the group's path. A missing file throws
                            // FileNotFoundException, handled below; that landmark is left off the
                            // map and the rest continue.
                            v.Picture = Image.FromFile(dicLandmarkGroups[marco.GrupoImagemID].Caminho);
                            v.PictureAlign = ImageAlignType.Center;
                            v.ShowLabel = true;
                            v.ShowPicture = true;
                            v.Visible = true;
                            mcMap.Landmarks.Add(v);
                        }
                        catch (FileNotFoundException fe)
                        {
                            // By the time the file is read, the group is already in the cache, so
                            // the lookup here can report the path that failed.
                            log.Error(String.Format("Unable to find landmark '{0}' image in '{1}'.", marco.Label, this.dicLandmarkGroups[marco.GrupoImagemID].Caminho), fe);
                        }
                        catch (Exception ex)
                        {
                            // Any other failure, such as the group fetch, is logged and that
                            // landmark is skipped.
                            log.Error(String.Format("Unable to find landmark '{0}' image.", marco.Label), ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the six counters. The stopped and no-response counts come from a new Anomalias for
        /// the race and stage, and are queried only when the map holds vehicles. The four queue
        /// counts come from pe and show "0" while ProvaEngine.Iniciada is false, so pe is not read
        /// when no engine is running.
        /// </summary>
        private void RefreshStatusBar()
        {
            lock (RefreshStatusBarLock)
            {
                IAnomalias Anomalias = new SafetyEngine.Anomalias.Anomalias(activeRace.PK_ID, activeStage.EtapaID);

                tsslblStopedCarsCount.Text = mcMap.Vehicles.Count == 0 ? "0" : Anomalias.GetVeiculosByVelocidadeZeroCount(0).ToString();
                // The no-response count takes the ORANoResponceTime setting as its argument.
                tsslblNoResponceCarsCount.Text = mcMap.Vehicles.Count == 0 ? "0" : Anomalias.GetVeiculosByInactividadeCount(Properties.Settings.Default.ORANoResponceTime).ToString();
                tsslblOutputComsCount.Text = ProvaEngine.Iniciada ? this.pe.QueueDataCount.ToString() : "0";
                tsslblOutputVoiceComsCount.Text = ProvaEngine.Iniciada ? this.pe.QueueVoiceCount.ToString() : "0";
                tsslbOutputExtractCount.Text = ProvaEngine.Iniciada ? this.pe.QueueRotasCount.ToString() : "0";
                tsslbOutputGPRSCount.Text = ProvaEngine.Iniciada ? this.pe.QueueGPRSCount.ToString() : "0";
            }
        }

        /// <summary>
        /// Hides and empties the route and removes all vehicles and landmarks; FormClosing calls it
        /// after the worker has stopped.
        /// </summary>
        private void CleanMap()
        {
            this.mcMap.BaseRoute.Hide();
            this.mcMap.BaseRoute.Positions.Clear();
            this.mcMap.Vehicles.Clear();
            this.mcMap.Landmarks.Clear();
        }

        /// <summary>
        /// Called by the fetch worker on every pass. Outside monitor mode it returns true without a
        /// query. In monitor mode it reloads the first race in the Iniciada state, then that race's
        /// first started stage. If either is missing, it ends a running engine, posts a message and
        /// a close to the UI thread, and returns false so the worker loop stops.
        /// </summary>
        private bool RefreshActiveRaceStage()
        {
            if (this.bMonitorMode)
            {
                IBLProva blProva = new BLProva();
                ArrayList alProva = blProva.GetProvaByEstado(EstadoEtapaProvaEnum.Iniciada);
                if (alProva.Count == 0)
                {
                    if (ProvaEngine.Iniciada && this.pe != null)
                    {
                        // The local engine is stopped too, since the database shows nothing
                        // started.
                        this.pe.TerminarProva();
                    }
                    // BeginInvoke posts the message and the close without waiting, so this
                    // worker-thread call returns false at once and the loop can end while
                    // FormClosing waits for the worker to become idle.
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        MessageBox.Show(this, "A prova que estava a decorrer foi parada no servidor.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CloseRaceVisualizer();
                    });
                    return false;
                }
                else
                {
                    // Only the first started race is used if several are returned.
                    this.activeRace = (IProva)alProva[0];
                }

                IBLEtapa blEtapa = new BLEtapa();
                // The same list variable now holds the started stages of that race.
                alProva = blEtapa.GetEtapasByProvaIDAndEstado(this.activeRace.PK_ID, EstadoEtapaProvaEnum.Iniciada);
                if (alProva.Count == 0)
                {
                    if (ProvaEngine.Iniciada && this.pe != null)
                    {
                        this.pe.TerminarProva();
                    }
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        MessageBox.Show(this, "A etapa que estava a decorrer foi parada no servidor.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CloseRaceVisualizer();
                    });
                    return false;
                }
                else
                {
                    this.activeStage = (IEtapa)alProva[0];
                }
            }

            return true;
        }

        #region Events Dispatcher

        /// <summary>
        /// Maps the exclusive send-mode buttons to a CommandSendMode by testing SMS, DATA and GPRS
        /// in that order. SMS yields CommandSendMode.None, and when none of those three is checked
        /// the result is GPRS_EXTERNAL.
        /// </summary>
        private CommandSendMode GetCommandSendMode()
        {
            if (this.tsbtnCMDSendModeSMS.Checked)
            {
                return CommandSendMode.None;
            }
            else if (this.tsbtnCMDSendModeDATA.Checked)
            {
                return CommandSendMode.DATA;
            }
            else if (this.tsbtnCMDSendModeGPRS.Checked)
            {
                return CommandSendMode.GPRS;
            }
            else
            {
                return CommandSendMode.GPRS_EXTERNAL;
            }
        }

        /// <summary>
        /// Toolbar entry point: the participant dialog opens with multiple selection allowed.
        /// </summary>
        private void SendCommand(CommandType type, bool bShiftWasPressed)
        {
            this.SendCommand(type, bShiftWasPressed, true);
        }

        /// <summary>
        /// Sends to every approved participant of activeRace without a selection dialog. An empty
        /// list only shows a message.
        /// </summary>
        private void SendCommandToAlls(CommandType type, bool bShiftWasPressed)
        {
            try
            {
                IBLParticipacaoProva blParticipacaoProva = new BLParticipacaoProva();
                ArrayList participants = blParticipacaoProva.GetParticipacaoProvaByEstadoParticipacao(
                            this.activeRace.PK_ID, EstadoParticipacaoEnum.Aprovada);
                if (participants.Count == 0)
                {
                    MessageBox.Show("Não foram encontrados participantes activos na prova.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                this.SendCommand(participants, type, bShiftWasPressed);
            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught initialising map visualizer data.", ex);
                ExceptionMessageBox.Show(this, "Unknown exception caught initialising map visualizer data.", this.Text, ex);
            }
        }

        /// <summary>
        /// Requires a started engine. The participant dialog is built from pe.Prova, not
        /// activeRace. An exception while opening or showing the dialog is treated like a stopped
        /// engine and gives the same warning.
        /// </summary>
        private void SendCommand(CommandType type, bool bShiftWasPressed, bool bAllowMultiSelect)
        {
            bool res = true;
            try
            {
                if (ProvaEngine.Iniciada)
                {
                    using (SRParticipantList pList = new SRParticipantList(this.pe.Prova, bAllowMultiSelect))
                    {
                        if (pList.ShowDialog(this) == DialogResult.OK)
                        {
                            this.SendCommand(pList.SelectedParticipants, type, bShiftWasPressed);
                        }
                    }
                }
                else
                {
                    res = false;
                }
            }
            catch (Exception)
            {
                res = false;
            }

            // res is false only when no engine is started or the dialog path threw.
            if (!res)
                MessageBox.Show("Não podem ser enviados comandos se não estiver uma prova a decorrer.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Builds and sends the commands for the given participants. Voice calls always use VOICE
        /// mode; every other type uses the checked mode button. The last argument is true only when
        /// Shift was not held. The status bar is refreshed afterwards so the queue counters are
        /// read again.
        /// </summary>
        private void SendCommand(ArrayList participants, CommandType type, bool bShiftWasPressed)
        {
            try
            {
                SRCommandBuilderSender commandSender = new SRCommandBuilderSender();
                commandSender.SendCommands(participants, type,
                    type == CommandType.VoiceCall ? CommandSendMode.VOICE : this.GetCommandSendMode(), !bShiftWasPressed);
                RefreshStatusBar();
            }
            catch (Exception ex)
            {
                ExceptionMessageBox.Show("Erro a enviar comando", ex);
            }
        }
        #endregion

        /// <summary>
        /// Decides whether the window can run. All five map settings paths must exist, the engine
        /// must be started, and LevantamentoEnabled must be false. Otherwise a message gives the
        /// reason and the window closes before the alert handler is hooked.
        /// </summary>
        private void SRRaceVisualizer_Load(object sender, EventArgs e)
        {
            bool bRaceStarted = false;
            bool bMapInitSettings = true;
            bool bLevantamentoEnabled = false;

            // Any missing map or vehicle image path stops initialisation; bRaceStarted stays
            // false, so the window closes below.
            if (!File.Exists(Properties.Settings.Default.MapPath) ||
                !File.Exists(Properties.Settings.Default.MapStoppedVehicleFNImage) ||
                !File.Exists(Properties.Settings.Default.MapStoppedVehicleFNEImage) ||
                !File.Exists(Properties.Settings.Default.MapVehicleFNImage) ||
                !File.Exists(Properties.Settings.Default.MapVehicleFNEImage))
            {
                bMapInitSettings = false;
                MessageBox.Show("As configurações do mapa não são válidas, verifique as configurações.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (bMapInitSettings)
            {
                try
                {
                    if (ProvaEngine.Iniciada)
                    {
                        // With a started engine, the race, stage and mode come from the shared
                        // engine instance. Servidor false turns on monitor mode, and the GPRS
                        // button follows the engine's GPRS server flag.
                        this.pe = ProvaEngine.GetInstance();

                        this.tsbtnStartRS.Checked = true;
                        this.activeRace = this.pe.Prova;
                        this.activeStage = this.pe.Etapa;
                        bRaceStarted = !this.pe.LevantamentoEnabled;
                        bLevantamentoEnabled = this.pe.LevantamentoEnabled;
                        this.bMonitorMode = !this.pe.Servidor;
                        this.tsbtnCMDSendModeGPRS.Enabled = this.pe.GPRSServerEnabled;
                    }
                }
                catch (Exception)
                {
                    // An engine failure here is treated as no race started.
                    bRaceStarted = false;
                    this.tsbtnEndRS.Checked = true;
                }

                // Order matters here: the map path and InitializeMap must finish before
                // bwFetchData starts, because the worker reads activeRace, activeStage and
                // mcMap.Vehicles from its first pass.
                if (bRaceStarted)
                {
                    this.mcMap.MapPath = Properties.Settings.Default.MapPath;
                    this.InitializeMap();
                    this.bwFetchData.RunWorkerAsync();
                    // SMS becomes the default send mode. The next two lines uncheck DATA and GPRS
                    // by negating it.
                    this.tsbtnCMDSendModeSMS.Checked = true;
                    this.tsbtnCMDSendModeDATA.Checked = !this.tsbtnCMDSendModeSMS.Checked;
                    this.tsbtnCMDSendModeGPRS.Checked = !this.tsbtnCMDSendModeSMS.Checked;

                    // Monitor mode turns off the GPRS, route extraction and user-defined command
                    // controls on both the toolbar and the vehicle menu.
                    if (this.bMonitorMode)
                    {
                        this.tsbtnCMDSendModeGPRS.Enabled = false;
                        this.tsbtnExtractRoute.Enabled = false;
                        this.tsbtnOtherCMD.Enabled = false;
                        this.tsmiVehicleExtractRoute.Enabled = false;
                        this.tsmiVehicleOtherCMD.Enabled = false;
                    }
                }
            }

            if (!bRaceStarted)
            {
                // The message depends on LevantamentoEnabled, which is why bRaceStarted stayed
                // false even though the engine was running.
                MessageBox.Show(bLevantamentoEnabled ? "O servidor encontra-se em modo de levantamentos, não pode abrir esta janela." : "Ainda não se encontra nenhuma prova/etapa iniciada.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CloseRaceVisualizer();
                return;
            }

            // Hooked only on the success path; FormClosing unhooks it. A new delegate for the same
            // method and target removes the hooked one, and removing a handler that was never
            // added does nothing, so the early-close path needs no special case.
            SROngoingAlertsAnalyser.AlertTriggered += new SROngoingAlertsAnalyser.AlertEventHandler(this.SROngoingAlertsAnalyser_AlertTriggered);
        }

        /// <summary>
        /// CancelAsync is only a request. The loop pumps messages with DoEvents until the worker
        /// exits, which also lets the worker's pending Invoke calls run on this thread. Because the
        /// worker sleeps 2 s per pass, closing can take that long. The map is cleared only after
        /// the worker has stopped.
        /// </summary>
        private void SRRaceVisualizer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.bwFetchData.IsBusy)
            {
                this.bwFetchData.CancelAsync();
                while (this.bwFetchData.IsBusy)
                {
                    Application.DoEvents();
                }
            }
            CleanMap();
            // Clears the singleton so ShowRaceVisualizer will create a new window next time.
            pInstance = null;

            SROngoingAlertsAnalyser.AlertTriggered -= new SROngoingAlertsAnalyser.AlertEventHandler(this.SROngoingAlertsAnalyser_AlertTriggered);
        }

        /// <summary>
        /// Accepts a folder only if it directly contains map.ini (subfolders are not searched),
        /// then points the map control at that file.
        /// </summary>
        private void tsmiSetMap_Click(object sender, EventArgs e)
        {
            if (this.fbdSelectMap.ShowDialog(this) == DialogResult.OK)
            {
                if (Directory.GetFiles(this.fbdSelectMap.SelectedPath, "map.ini", SearchOption.TopDirectoryOnly).Length == 0)
                {
                    MessageBox.Show(this, "A pasta selecionada não contem nenhum mapa, selecione outra.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.mcMap.MapPath = Path.Combine(this.fbdSelectMap.SelectedPath, "map.ini");
                }
            }
        }

        #region Map Options

        /// <summary>
        /// InitializeComponent wires both the toolbar buttons and the Map menu items to these zoom,
        /// history and export handlers, so the two always act alike.
        /// </summary>
        private void tsbtnZoomIn_Click(object sender, EventArgs e)
        {
            this.mcMap.ZoomIn();
        }

        private void tsbtnZoomOut_Click(object sender, EventArgs e)
        {
            this.mcMap.ZoomOut();
        }

        private void tsbtnZoomTotal_Click(object sender, EventArgs e)
        {
            this.mcMap.ZoomTotal();
        }

        /// <summary>
        /// History(-1) steps back through the map's view history, and History(1) steps forward.
        /// </summary>
        private void tsbtnHistoryBack_Click(object sender, EventArgs e)
        {
            this.mcMap.History(-1);
        }

        private void tsbtnHistoryNext_Click(object sender, EventArgs e)
        {
            this.mcMap.History(1);
        }

        /// <summary>
        /// The button has CheckOnClick, so Checked already shows the new state when Click fires.
        /// Turning it on asks for one participant and follows that vehicle; with no vehicles, or a
        /// cancelled dialog, the check is undone. Turning it off stops following.
        /// </summary>
        private void tsbtnFollowVehicle_Click(object sender, EventArgs e)
        {
            if (this.tsbtnFollowVehicle.Checked)
            {
                if (this.mcMap.Vehicles.Count > 0)
                {
                    using (SRParticipantList pList = new SRParticipantList(this.activeRace, false))
                    {
                        if (pList.ShowDialog(this) == DialogResult.OK)
                        {
                            // Vehicles are keyed by VeiculoID text, as set in RefreshMap. The
                            // dialog allows a single selection, so only element 0 is read.
                            Vehicle v = this.mcMap.Vehicles[((IParticipacaoProva)pList.SelectedParticipants[0]).VeiculoID.ToString()];
                            this.mcMap.FollowVehicle = v;
                        }
                        else
                        {
                            this.tsbtnFollowVehicle.Checked = false;
                        }
                    }
                }
                else
                {
                    this.tsbtnFollowVehicle.Checked = false;
                }
            }
            else
            {
                this.mcMap.FollowVehicle = null;
            }
        }

        /// <summary>
        /// Picks one participant and centres the map on its vehicle. Does nothing when the map has
        /// no vehicles.
        /// </summary>
        private void tsbtnCenterParticipant_Click(object sender, EventArgs e)
        {
            if (this.mcMap.Vehicles.Count > 0)
            {
                using (SRParticipantList pList = new SRParticipantList(this.activeRace, false))
                {
                    if (pList.ShowDialog(this) == DialogResult.OK)
                    {
                        Vehicle v = this.mcMap.Vehicles[((IParticipacaoProva)pList.SelectedParticipants[0]).VeiculoID.ToString()];
                        v.CenterInMap();
                    }
                }
            }
        }

        /// <summary>
        /// Picks one landmark from those on the map and centres on it; the map keys landmarks by
        /// MarcoID text.
        /// </summary>
        private void tsbtnCenterLandmark_Click(object sender, EventArgs e)
        {
            if (this.mcMap.Landmarks.Count > 0)
            {
                using (SRLandmarkList lmList = new SRLandmarkList(this.activeRace, this.activeStage, this.mcMap.Landmarks, false))
                {
                    if (lmList.ShowDialog(this) == DialogResult.OK)
                    {
                        Map.Landmark lm = this.mcMap.Landmarks[((IMarco)lmList.SelectedLandmarks[0]).MarcoID.ToString()];
                        lm.CenterInMap();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the visibility dialog with mcMap.Vehicles. On OK the map is repainted so any
        /// visibility changes appear.
        /// </summary>
        private void tsbtnVisibleParticipants_Click(object sender, EventArgs e)
        {
            if (this.mcMap.Vehicles.Count > 0)
            {
                using (SRVisibleParticipants vpList = new SRVisibleParticipants(this.activeRace, this.mcMap.Vehicles))
                {
                    if (vpList.ShowDialog(this) == DialogResult.OK)
                    {
                        this.mcMap.Refresh(true);
                    }
                }
            }
        }

        /// <summary>
        /// The same dialog flow for landmarks.
        /// </summary>
        private void tsbtnVisibleLandmarks_Click(object sender, EventArgs e)
        {
            if (this.mcMap.Landmarks.Count > 0)
            {
                using (SRVisibleLandmarks vlList = new SRVisibleLandmarks(this.activeRace, this.mcMap.Landmarks))
                {
                    if (vlList.ShowDialog(this) == DialogResult.OK)
                    {
                        this.mcMap.Refresh(true);
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the ExportFormat from the chosen file's extension, without regard to case.
        /// Example: "route.JPEG" gives ".jpeg" and so Jpeg. An extension outside the six listed,
        /// such as ".jpg", shows a warning and exports nothing. The dialog's FilterIndex of 4
        /// preselects the Jpeg entry.
        /// </summary>
        private void tsbtnExport_Click(object sender, EventArgs e)
        {
            if (this.sfdExport.ShowDialog(this) == DialogResult.OK)
            {
                ExportFormat format = ExportFormat.Jpeg;
                switch (Path.GetExtension(this.sfdExport.FileName).ToLower())
                {
                    case ".bmp":
                        format = ExportFormat.Bmp;
                        break;
                    case ".emf":
                        format = ExportFormat.Emf;
                        break;
                    case ".gif":
                        format = ExportFormat.Gif;
                        break;
                    case ".jpeg":
                        format = ExportFormat.Jpeg;
                        break;
                    case ".svg":
                        format = ExportFormat.Svg;
                        break;
                    case ".wmf":
                        format = ExportFormat.Wmf;
                        break;
                    default:
                        MessageBox.Show(this, "Formato invalido, escolha um dos disponiveis.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                }
                this.mcMap.Export(this.sfdExport.FileName, format);
            }
        }
        #endregion

        #region Race Controller

        private void tsbtnStartRS_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Acts only when the stop button is not already checked. Outside observer mode the engine
        /// is stopped on bwEvents. Then the fetch worker is cancelled and waited for, the buttons
        /// are set (stop checked; start and observer enabled and unchecked), and the race and stage
        /// are cleared.
        /// </summary>
        private void tsbtnEndRS_Click(object sender, EventArgs e)
        {
            if (!this.tsbtnEndRS.Checked)
            {
                if (!this.tsbtnRSObserver.Checked)
                {
                    this.RunEvents(RaceVisualizerEvents.StopRaceEngine);
                }

                // The worker must be idle before activeRace and activeStage are set to null,
                // because each pass reads their IDs.
                this.bwFetchData.CancelAsync();
                while (this.bwFetchData.IsBusy)
                {
                    Application.DoEvents();
                }

                this.tsbtnEndRS.Checked = true;
                this.tsbtnStartRS.Enabled = this.tsbtnRSObserver.Enabled = true;
                this.tsbtnStartRS.Checked = this.tsbtnRSObserver.Checked = !this.tsbtnEndRS.Checked;
                activeRace = null;
                activeStage = null;
            }
        }

        /// <summary>
        /// Acts only when observer mode is not already on. The chosen race and stage are loaded
        /// onto the map, and the fetch worker starts unless it is already running, since
        /// RunWorkerAsync throws on a busy worker. Observer is then checked, start is disabled, and
        /// start and stop are unchecked.
        /// </summary>
        private void tsbtnRSObserver_Click(object sender, EventArgs e)
        {
            if (!this.tsbtnRSObserver.Checked)
            {
                using (SRRaceSelector raceSelector = new SRRaceSelector(true))
                {
                    if (raceSelector.ShowDialog(this) == DialogResult.OK)
                    {
                        this.activeRace = raceSelector.SelectedRace;
                        this.activeStage = raceSelector.SelectedRaceStage;

                        InitializeMap();
                        if (!bwFetchData.IsBusy)
                        {
                            this.bwFetchData.RunWorkerAsync();
                        }
                        this.tsbtnRSObserver.Checked = true;
                        this.tsbtnStartRS.Enabled = false;
                        this.tsbtnStartRS.Checked = this.tsbtnEndRS.Checked = !this.tsbtnRSObserver.Checked;
                    }
                }
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// The four send-mode buttons act as a radio group: the clicked one is checked and the
        /// chained assignment unchecks the other three. Example: clicking DATA sets DATA to true,
        /// then GPRS, SMS and GPRS External all become !true, which is false.
        /// </summary>
        private void tsbtnCMDSendModeSMS_Click(object sender, EventArgs e)
        {
            this.tsbtnCMDSendModeSMS.Checked = true;
            this.tsbtnCMDSendModeGPRS.Checked = this.tsbtnCMDSendModeDATA.Checked = this.tsbtnCMDSendModeGPRSExternal.Checked = !this.tsbtnCMDSendModeSMS.Checked;
        }

        private void tsbtnCMDSendModeDATA_Click(object sender, EventArgs e)
        {
            this.tsbtnCMDSendModeDATA.Checked = true;
            this.tsbtnCMDSendModeGPRS.Checked = this.tsbtnCMDSendModeSMS.Checked = this.tsbtnCMDSendModeGPRSExternal.Checked = !this.tsbtnCMDSendModeDATA.Checked;
        }

        private void tsbtnCMDSendModeGPRS_Click(object sender, EventArgs e)
        {
            this.tsbtnCMDSendModeGPRS.Checked = true;
            this.tsbtnCMDSendModeSMS.Checked = this.tsbtnCMDSendModeDATA.Checked = this.tsbtnCMDSendModeGPRSExternal.Checked = !this.tsbtnCMDSendModeGPRS.Checked;
        }

        private void tsbtnCMDSendModeGPRSExternal_Click(object sender, EventArgs e)
        {
            this.tsbtnCMDSendModeGPRSExternal.Checked = true;
            this.tsbtnCMDSendModeSMS.Checked = this.tsbtnCMDSendModeDATA.Checked = this.tsbtnCMDSendModeGPRS.Checked = !this.tsbtnCMDSendModeGPRSExternal.Checked;
        }

        /// <summary>
        /// GetAsyncKeyState sets bit 0x8000 while a key is down, so a Shift held during the click
        /// is detected here and passed on.
        /// </summary>
        private void tsbtnGetPosition_Click(object sender, EventArgs e)
        {
            this.SendCommand(CommandType.GetPosition, (User32.GetAsyncKeyState(Keys.ShiftKey) & 0x8000) == 0x8000);
        }

        /// <summary>
        /// Sends to all approved participants without asking which ones.
        /// </summary>
        private void tsbtnGetPositionFromAll_Click(object sender, EventArgs e)
        {
            this.SendCommandToAlls(CommandType.GetPosition, (User32.GetAsyncKeyState(Keys.ShiftKey) & 0x8000) == 0x8000);
        }

        private void tsbtnMakeVoiceCall_Click(object sender, EventArgs e)
        {
            this.SendCommand(CommandType.VoiceCall, (User32.GetAsyncKeyState(Keys.ShiftKey) & 0x8000) == 0x8000);
        }

        private void tsbtnExtractRoute_Click(object sender, EventArgs e)
        {
            this.SendCommand(CommandType.ExtractRoute, (User32.GetAsyncKeyState(Keys.ShiftKey) & 0x8000) == 0x8000);
        }

        /// <summary>
        /// User-defined commands always pass true here, so the send receives false as its last
        /// argument whatever the Shift state.
        /// </summary>
        private void tsbtnOtherCMD_Click(object sender, EventArgs e)
        {
            this.SendCommand(CommandType.UserDefined, true);
        }
        #endregion

        #region Mouse Events

        /// <summary>
        /// On a right-click on the map, the pixel is stored for the GPS and insert items, then the
        /// map menu opens at that spot.
        /// </summary>
        private void mcMap_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.landmarkInsertPoint = e.Location;
                this.cmsMap.Show(this.mcMap, e.Location);
            }
        }

        /// <summary>
        /// A right-click stores the vehicles under the cursor for the cmsVehicle handlers. A left
        /// click on more than one overlapping vehicle opens a list of them; a single vehicle gets
        /// no dialog.
        /// </summary>
        private void mcMap_VehicleMouseClick(object sender, MapControl.VehicleMouseClickArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                lock (clickedVehiclesLock)
                {
                    // Show returns once the menu is open. Its item handlers run later, after
                    // clickedVehicles has been set.
                    this.cmsVehicle.Show(this.mcMap, e.Location);
                    this.clickedVehicles = e.Vehicles;
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (e.Vehicles.Count > 1)
                {
                    using (SRClickedParticipants cpList = new SRClickedParticipants(this.activeRace, e.Vehicles, true))
                    {
                        cpList.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for landmarks: a right-click stores the set for cmsLandmark, and a left
        /// click on several opens a list.
        /// </summary>
        private void mcMap_LandmarkMouseClick(object sender, MapControl.LandmarkMouseClickArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                lock (this.clickedLandmarsLock)
                {
                    this.cmsLandmark.Show(this.mcMap, e.Location);
                    this.clickedLandmars = e.Landmarks;
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (e.Landmarks.Count > 1)
                {
                    using (SRClickedLandmarks clList = new SRClickedLandmarks(this.activeRace, this.activeStage, e.Landmarks, false, true))
                    {
                        clList.ShowDialog(this);
                    }
                }
            }
        }
        #endregion

        #region Menu Events
        /// <summary>
        /// Converts the stored right-click pixel to geographic coordinates and writes them into the
        /// status label. A failed transform writes zeros.
        /// </summary>
        private void tsmiMapGPSPos_Click(object sender, EventArgs e)
        {
            System.Drawing.Point p = this.landmarkInsertPoint;

            Map.Position ptGPS = new Map.Position();
            if (this.mcMap.Transform(TransformType.Pixel, new Map.Position(p.X, p.Y, 0.0), TransformType.Geo, out ptGPS))
            {
                this.tsslblGPSPos.Text = String.Format("GPS: Lon: {0} Lat: {1}", ptGPS.Longitude, ptGPS.Latitude);
            }
            else
            {
                this.tsslblGPSPos.Text = "GPS: Lon: 0 Lat: 0";
            }
        }

        /// <summary>
        /// Needs activeRace. The right-click pixel becomes the geographic point handed to
        /// SRLandmark. On OK only landmarks are refreshed, which adds the new one. A failed
        /// transform does nothing.
        /// </summary>
        private void tsmiMapLandmarkInsert_Click(object sender, EventArgs e)
        {
            if (this.activeRace == null)
            {
                MessageBox.Show("Não se encontra nenhuma prova a decorrer, não pode inserir marcos.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            System.Drawing.Point p = this.landmarkInsertPoint;

            Map.Position pt = new Map.Position();
            if (this.mcMap.Transform(TransformType.Pixel, new Map.Position(p.X, p.Y, 0.0), TransformType.Geo, out pt))
            {
                try
                {
                    using (CynoTro.Races.Survey.Landmarks.SRLandmark fLandmark = new CynoTro.Races.Survey.Landmarks.SRLandmark(
                        this.activeRace, this.activeStage, pt, true))
                    {
                        if (fLandmark.ShowDialog(this) == DialogResult.OK)
                        {
                            RefreshMap(RefreshType.Landmarks);
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Error("Unknown exception caught initialising landmark form.", ex);
                    ExceptionMessageBox.Show("Unknown exception caught initialising landmark form.", this.Text, ex);
                }
            }
        }

        /// <summary>
        /// With one clicked vehicle, that vehicle is used directly. With several, the user picks
        /// one, and cancelling ends the handler. Picking the vehicle already followed stops
        /// following, and the toolbar button's check is then set to match.
        /// </summary>
        private void tsmiFollowVehicle_Click(object sender, EventArgs e)
        {
            if (this.clickedVehicles.Count > 0)
            {
                Vehicle v = this.clickedVehicles[0];
                if (this.clickedVehicles.Count > 1)
                {
                    using (SRClickedParticipants cpList = new SRClickedParticipants(this.activeRace, this.clickedVehicles))
                    {
                        if (cpList.ShowDialog(this) == DialogResult.OK)
                        {
                            v = cpList.SelectedParticipantVehicle;
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                if (v == this.mcMap.FollowVehicle)
                {
                    this.mcMap.FollowVehicle = null;
                }
                else
                {
                    this.mcMap.FollowVehicle = v;
                }
                
                this.tsbtnFollowVehicle.Checked = this.mcMap.FollowVehicle != null;
            }
        }

        /// <summary>
        /// Same selection rule as following; the chosen vehicle is centred.
        /// </summary>
        private void tsmiVehicleCenter_Click(object sender, EventArgs e)
        {
            if (this.clickedVehicles.Count > 0)
            {
                Vehicle v = this.clickedVehicles[0];
                if (this.clickedVehicles.Count > 1)
                {
                    using (SRClickedParticipants cpList = new SRClickedParticipants(this.activeRace, this.clickedVehicles))
                    {
                        if (cpList.ShowDialog(this) == DialogResult.OK)
                        {
                            v = cpList.SelectedParticipantVehicle;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                v.CenterInMap();
            }
        }

        /// <summary>
        /// Unlike centring, this shows the participant dialog even for a single vehicle, and wraps
        /// its SelectedParticipant in a one-element list for SendCommand. Cancel, or a null
        /// selection, sends nothing.
        /// </summary>
        private void tsmiVehicleGetPosition_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.clickedVehicles.Count > 0)
                {
                    IParticipacaoProva p = null;
                    using (SRClickedParticipants cpList = new SRClickedParticipants(this.activeRace, this.clickedVehicles))
                    {
                        if (cpList.ShowDialog(this) == DialogResult.OK)
                        {
                            p = cpList.SelectedParticipant;
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (p != null)
                    {
                        ArrayList participants = new ArrayList();
                        participants.Add(p);

                        this.SendCommand(participants, CommandType.GetPosition, (User32.GetAsyncKeyState(Keys.ShiftKey) & 0x8000) == 0x8000);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow with VoiceCall, which SendCommand always sends in VOICE mode.
        /// </summary>
        private void tsmiMakeVoiceCall_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.clickedVehicles.Count > 0)
                {
                    IParticipacaoProva p = null;
                    using (SRClickedParticipants cpList = new SRClickedParticipants(this.activeRace, this.clickedVehicles))
                    {
                        if (cpList.ShowDialog(this) == DialogResult.OK)
                        {
                            p = cpList.SelectedParticipant;
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (p != null)
                    {
                        ArrayList participants = new ArrayList();
                        participants.Add(p);

                        this.SendCommand(participants, CommandType.VoiceCall, (User32.GetAsyncKeyState(Keys.ShiftKey) & 0x8000) == 0x8000);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow with ExtractRoute, which follows the checked send mode and the Shift state.
        /// </summary>
        private void tsmiVehicleExtractRoute_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.clickedVehicles.Count > 0)
                {
                    IParticipacaoProva p = null;
                    using (SRClickedParticipants cpList = new SRClickedParticipants(this.activeRace, this.clickedVehicles))
                    {
                        if (cpList.ShowDialog(this) == DialogResult.OK)
                        {
                            p = cpList.SelectedParticipant;
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (p != null)
                    {
                        ArrayList participants = new ArrayList();
                        participants.Add(p);

                        this.SendCommand(participants, CommandType.ExtractRoute, (User32.GetAsyncKeyState(Keys.ShiftKey) & 0x8000) == 0x8000);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow with UserDefined, passing true for the Shift flag every time.
        /// </summary>
        private void tsmiVehicleOtherCMD_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.clickedVehicles.Count > 0)
                {
                    IParticipacaoProva p = null;
                    using (SRClickedParticipants cpList = new SRClickedParticipants(this.activeRace, this.clickedVehicles))
                    {
                        if (cpList.ShowDialog(this) == DialogResult.OK)
                        {
                            p = cpList.SelectedParticipant;
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (p != null)
                    {
                        ArrayList participants = new ArrayList();
                        participants.Add(p);

                        this.SendCommand(participants, CommandType.UserDefined, true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Needs activeRace. With several landmarks the user chooses one, then the map centres on
        /// it.
        /// </summary>
        private void tsmiLandmarkCenter_Click(object sender, EventArgs e)
        {
            if (this.activeRace == null)
            {
                MessageBox.Show("Não se encontra nenhuma prova a decorrer, não pode inserir marcos.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (this.clickedLandmars.Count > 0)
            {
                Map.Landmark l = this.clickedLandmars[0];
                if (this.clickedLandmars.Count > 1)
                {
                    using (SRClickedLandmarks clmList = new SRClickedLandmarks(this.activeRace, this.activeStage, this.clickedLandmars))
                    {
                        if (clmList.ShowDialog(this) == DialogResult.OK)
                        {
                            l = clmList.SelectedLandmarks[0];
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                l.CenterInMap();
            }
        }

        /// <summary>
        /// Gathers the IMarco objects to edit. When several landmarks were clicked they come from
        /// the multi-select dialog; when one was, it is read from the database by race, stage and
        /// the parsed landmark ID. The form opens in SingleSelection mode for one landmark and in
        /// GroupSelection mode for more.
        /// </summary>
        private void tsmiLandmarkModify_Click(object sender, EventArgs e)
        {
            if (this.clickedLandmars.Count > 0)
            {
                ArrayList clickedLandmarks = null;
                if (this.clickedLandmars.Count > 1)
                {
                    using (SRClickedLandmarks clmList = new SRClickedLandmarks(this.activeRace, this.activeStage, this.clickedLandmars, true, false))
                    {
                        if (clmList.ShowDialog(this) == DialogResult.OK)
                        {
                            clickedLandmarks = clmList.SelectedLandmarkObjects;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    try
                    {
                        clickedLandmarks = new ArrayList();
                        IBLMarco blLandmark = new BLMarco();
                        clickedLandmarks.Add(blLandmark.GetMarcosByProvaIDAndMarcoID(this.activeRace.PK_ID, this.activeStage.EtapaID, Int32.Parse(this.clickedLandmars[0].ID)));
                    }
                    catch (Exception ex)
                    {
                        this.log.Error("Unable to modify landmark(s).", ex);
                        ExceptionMessageBox.Show("Unable to modify landmark(s).", this.Text, ex);
                        return;
                    }
                }

                using (CynoTro.Races.Survey.Landmarks.SRLandmark fLandmark =
                    new CynoTro.Races.Survey.Landmarks.SRLandmark(this.activeRace, this.activeStage, true,
                     (IMarco[])clickedLandmarks.ToArray(typeof(IMarco)),
                     clickedLandmarks.Count == 1 ? 
                        CynoTro.Races.Survey.Landmarks.SRLandmark.LandmarkFormOpenType.SingleSelection :
                        CynoTro.Races.Survey.Landmarks.SRLandmark.LandmarkFormOpenType.GroupSelection))
                {
                    if (fLandmark.ShowDialog(this) == DialogResult.OK)
                    {
                        // Removing the edited keys before RefreshMap(Landmarks) makes those
                        // landmarks count as new, so they are re-created with a reloaded label,
                        // location and picture rather than only having the label synced.
                        foreach (IMarco l in clickedLandmarks)
                        {
                            mcMap.Landmarks.RemoveKey(l.MarcoID.ToString());
                        }
                        RefreshMap(RefreshType.Landmarks);
                    }
                }
            }
        }

        /// <summary>
        /// Gathers the landmarks the same way as modify, then asks for a Yes/No confirmation.
        /// </summary>
        private void tsmiLandmarkRemove_Click(object sender, EventArgs e)
        {
            if (this.clickedLandmars.Count > 0)
            {
                ArrayList clickedLandmarks = null;
                if (this.clickedLandmars.Count > 1)
                {
                    using (SRClickedLandmarks clmList = new SRClickedLandmarks(this.activeRace, this.activeStage, this.clickedLandmars, true, false))
                    {
                        if (clmList.ShowDialog(this) == DialogResult.OK)
                        {
                            clickedLandmarks = clmList.SelectedLandmarkObjects;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    try
                    {
                        clickedLandmarks = new ArrayList();
                        IBLMarco blLandmark = new BLMarco();
                        clickedLandmarks.Add(blLandmark.GetMarcosByProvaIDAndMarcoID(this.activeRace.PK_ID, this.activeStage.EtapaID, Int32.Parse(this.clickedLandmars[0].ID)));
                    }
                    catch (Exception ex)
                    {
                        this.log.Error("Unable to modify landmark(s).", ex);
                        CynoTro.Windows.Forms.ExceptionMessageBox.Show("Unable to modify landmark(s).", this.Text, ex);
                        return;
                    }
                }

                try
                {
                    if (MessageBox.Show("Tem a certeza que deseja remover o(s) marco(s)?",
                        this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }

                    IBLMarco blLandmark;
                    // Each landmark is deleted and removed from the map on its own. A
                    // NotDeletedException, DBException or other failure is reported for that
                    // landmark and the loop continues. A CannotConnectException is rethrown to the
                    // outer catch, which stops the remaining deletes and skips the final repaint.
                    foreach (IMarco marco in clickedLandmarks)
                    {
                        try
                        {
                            blLandmark = new BLMarco(marco);
                            blLandmark.Delete();
                            this.mcMap.Landmarks.Remove(this.mcMap.Landmarks[marco.MarcoID.ToString()]);
                        }
                        catch (CannotConnectException)
                        {
                            throw;
                        }
                        catch (NotDeletedException ex)
                        {
                            this.log.Error("Unable to delete landmark function.", ex);
                            MessageBox.Show(this, String.Format("Não foi possivel remover o marco '{0}', verifique se o marco não está a ser usado.",
                                marco.Label), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (DBException ex)
                        {
                            this.log.Error(String.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
                            MessageBox.Show(this, String.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message),
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (Exception ex)
                        {
                            log.Error("Unknown exception caught removing landmark.", ex);
                            ExceptionMessageBox.Show(this, "Unknown exception caught removing landmark.", this.Text, ex);
                        }
                    }
                    this.mcMap.Refresh(true);
                }
                catch (CannotConnectException ex)
                {
                    log.Error("Unable to connect to the database.", ex);
                    MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region Status Bar
        
        /// <summary>
        /// A right-click, with a started engine and a non-empty voice queue, asks whether to clear
        /// the queue and then refreshes the counters. ProvaEngine.Iniciada is tested before pe is
        /// read.
        /// </summary>
        private void tsslblOutputVoiceComsCount_MouseUp(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Right) &&
                    ProvaEngine.Iniciada && this.pe.QueueVoiceCount > 0)
            {
                if (MessageBox.Show(this, "Tem a certeza que deseja limpar a lista de pendentes de voz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.pe.ClearQueueVoice();
                    this.RefreshStatusBar();
                }
            }
        }

        /// <summary>
        /// Same rule for the data queue.
        /// </summary>
        private void tsslblOutputComsCount_MouseUp(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Right) &&
                    ProvaEngine.Iniciada && this.pe.QueueDataCount > 0)
            {
                if (MessageBox.Show(this, "Tem a certeza que deseja limpar a lista de pendentes?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.pe.ClearQueueData();
                    this.RefreshStatusBar();
                }
            }
        }

        /// <summary>
        /// Same rule for the route extraction queue.
        /// </summary>
        private void tsslbOutputExtractCount_MouseUp(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Right) &&
                    ProvaEngine.Iniciada && this.pe.QueueRotasCount > 0)
            {
                if (MessageBox.Show(this, "Tem a certeza que deseja limpar a lista de pendentes?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.pe.ClearQueueRotas();
                    this.RefreshStatusBar();
                }
            }
        }

        /// <summary>
        /// The GPRS queue can be cleared only when the engine is also the server.
        /// </summary>
        private void tsslbOutputGPRSCount_MouseUp(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Right) &&
                    ProvaEngine.Iniciada && this.pe.Servidor && this.pe.QueueGPRSCount > 0)
            {
                if (MessageBox.Show(this, "Tem a certeza que deseja limpar a lista de pendentes?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.pe.ClearQueueGPRS();
                    this.RefreshStatusBar();
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Orders participations by VeiculoID, lowest first, with nulls before any value.
        /// RefreshMap sorts with it before the binary search.
        /// </summary>
        class MapParticipantSorter : IComparer
        {
            #region IComparer Members

            public int Compare(object x, object y)
            {
                if (x == null && y != null)
                {
                    return -1;
                }
                else if (x != null && y == null)
                {
                    return 1;
                }
                else if (x == null && y == null)
                {
                    return 0;
                }
                else
                {
                    if (((IParticipacaoProva)x).VeiculoID > ((IParticipacaoProva)y).VeiculoID)
                    {
                        return 1;
                    }
                    else if (((IParticipacaoProva)x).VeiculoID < ((IParticipacaoProva)y).VeiculoID)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Comparer for BinarySearch with an int key: x is the list element and y is the VeiculoID
        /// searched for. It must match MapParticipantSorter's order, or the search may miss entries
        /// that are present.
        /// </summary>
        class MapParticipantFinder : IComparer
        {
            #region IComparer Members

            public int Compare(object x, object y)
            {
                int veiculoID = (int)y;
                IParticipacaoProva participacao = (IParticipacaoProva)x;
                if (x == null && y != null)
                {
                    return -1;
                }
                else if (x != null && y == null)
                {
                    return 1;
                }
                else if (x == null && y == null)
                {
                    return 0;
                }
                else
                {
                    if (participacao.VeiculoID > veiculoID)
                    {
                        return 1;
                    }
                    else if(participacao.VeiculoID < veiculoID)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Orders landmarks by MarcoID, lowest first, with nulls before any value.
        /// </summary>
        class MapLandmarkSorter : IComparer
        {
            #region IComparer Members

            public int Compare(object x, object y)
            {
                if (x == null && y != null)
                {
                    return -1;
                }
                else if (x != null && y == null)
                {
                    return 1;
                }
                else if (x == null && y == null)
                {
                    return 0;
                }
                else
                {
                    if (((IMarco)x).MarcoID > ((IMarco)y).MarcoID)
                    {
                        return 1;
                    }
                    else if (((IMarco)x).MarcoID < ((IMarco)y).MarcoID)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Comparer for BinarySearch with an int key: x is the IMarco element and y is the MarcoID
        /// searched for. It matches MapLandmarkSorter's order.
        /// </summary>
        class MapLandmarkFinder : IComparer
        {
            #region IComparer Members

            public int Compare(object x, object y)
            {
                int marcoID = (int)y;
                IMarco marco = (IMarco)x;
                if (x == null && y != null)
                {
                    return -1;
                }
                else if (x != null && y == null)
                {
                    return 1;
                }
                else if (x == null && y == null)
                {
                    return 0;
                }
                else
                {
                    if (marco.MarcoID > marcoID)
                    {
                        return 1;
                    }
                    else if (marco.MarcoID < marcoID)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Background tasks run by RunEvents on bwEvents; only stopping is defined.
        /// </summary>
        private enum RaceVisualizerEvents
        {
            StopRaceEngine
        }

        /// <summary>
        /// Runs on the worker thread. It ends the engine, then closes the modem log and the ORA
        /// analyser. An exception here is captured by the BackgroundWorker and shown by the
        /// completed handler.
        /// </summary>
        private void bwEvents_DoWork(object sender, DoWorkEventArgs e)
        {
            RaceVisualizerEvents events = (RaceVisualizerEvents)e.Argument;
            switch (events)
            {
                case RaceVisualizerEvents.StopRaceEngine:
                    this.pe.TerminarProva();
                    CynoTro.Races.Log.SRRaceModemLog.CloseRaceLog();
                    CynoTro.Races.Analysis.SROngoingRaceAnalyser.CloseORA();
                    break;
            }
        }

        /// <summary>
        /// Runs on the UI thread after the work ends. It closes the loading form opened by
        /// RunEvents and shows any error message.
        /// </summary>
        private void bwEvents_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.CloseLoadingForm();

            if (e.Error != null)
            {
                MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// What RefreshMap reloads: both collections, vehicles only, or landmarks only.
        /// </summary>
        private enum RefreshType
        {
            All,
            Vehicles,
            Landmarks
        }

        /// <summary>
        /// Polling loop for vehicle positions. It runs while it is not cancelled and either the
        /// engine is started or monitor mode is on, and it sleeps 2 s after each pass.
        /// </summary>
        private void bwFetchData_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = (BackgroundWorker)sender;
            IBLRotaSMS tblRotaSMS = new BLRotaSMS();

            // Race and stage IDs are captured at start and taken again on each pass after
            // RefreshActiveRaceStage, so position queries follow the current race and stage.
            int raceID = activeRace.PK_ID;
            int stageID = activeStage.EtapaID;

            while (!bw.CancellationPending && (ProvaEngine.Iniciada || this.bMonitorMode))
            {
                // In monitor mode this may close the window and return false; the loop then ends.
                if (RefreshActiveRaceStage())
                {
                    raceID = activeRace.PK_ID;
                    stageID = activeStage.EtapaID;
                    // With the tick advancing 0, 3, 6 … 30, a full map refresh happens on the pass
                    // where it reaches 30, about every ten passes. The status bar refreshes when
                    // the tick is a multiple of 6 (0, 6, 12, 18, 24), so it is skipped on the pass
                    // that does the full refresh.
                    // The map and the status bar are changed on the UI thread: GDI+ used by two threads at
                    // once crashes under Mono.
                    if (this.internalTick >= 30)
                    {
                        this.Invoke((MethodInvoker)delegate { RefreshMap(RefreshType.All); });
                    }
                    else if ((this.internalTick % 6) == 0)
                    {
                        this.Invoke(new MethodInvoker(this.RefreshStatusBar));
                    }
                    
                    // The counter advances before the position update. With steps of 3, a multiple
                    // of 6 comes up on every second pass, so the status bar refreshes about every
                    // 4 s plus query time.
                    this.internalTick += 3;
                    
                    // Positions are fetched only when the map holds vehicles.
                    if (this.mcMap.Vehicles.Count > 0)
                    {
                        try
                        {
                            // Last stored position per vehicle ID for the approved participants of
                            // the race and stage taken above.
                            Dictionary<int, IRotaSMS> lastVeiculoPos = tblRotaSMS.ObterUltimasPosicoes(raceID, stageID, EstadoParticipacaoEnum.Aprovada);
                            if (lastVeiculoPos != null && lastVeiculoPos.Count > 0)
                            {
                                // Positions are applied on the UI thread. Only vehicles with an
                                // entry get a new CurrentPosition; the others keep their last one.
                                this.Invoke((MethodInvoker)delegate
                                {
                                    IRotaSMS r;
                                    foreach (Vehicle v in this.mcMap.Vehicles)
                                    {
                                        if (lastVeiculoPos.ContainsKey(Int32.Parse(v.ID)))
                                        {
                                            r = lastVeiculoPos[Int32.Parse(v.ID)];
                                            v.CurrentPosition = new MapPosition(r.Data, r.Longitude, r.Latitude, r.Altitude, r.Rumo, r.Velocidade, r.Satelites, true);
                                        }
                                    }
                                });
                            }
                        }
                        catch (Exception ex)
                        {
                            // A fetch failure is logged at debug level, and the loop tries again
                            // on the next pass.
                            log.Debug("Error fetching vehicles last positions data", ex);
                        }

                        // The map is repainted on every pass that has vehicles, even when the
                        // fetch failed or returned nothing.
                        this.Invoke((MethodInvoker)delegate { this.mcMap.Refresh(true); });
                    }

                    // The counter returns to 0 once the add reaches 30, so the cycle starts again.
                    if (this.internalTick >= 30)
                    {
                        this.internalTick = 0;
                    }

                    // Pause between passes. Cancellation is checked only after this, so stopping
                    // can take up to this long.
                    System.Threading.Thread.Sleep(2000);
                }
                else
                {
                    // RefreshActiveRaceStage returned false, so the loop ends here and the worker
                    // finishes, letting a waiting FormClosing go on.
                    break;
                }
            }
        }

        /// <summary>
        /// A right-click opens the copy menu at the cursor, in screen coordinates.
        /// </summary>
        private void tsslblGPSPos_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.cmsGPSLoc.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// Copies the label text as it stands, including the "GPS: Lon: … Lat: …" prefix. A
        /// clipboard failure is reported and logged.
        /// </summary>
        private void tsmiGPSLocCopy_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Clipboard.SetText(this.tsslblGPSPos.Text, TextDataFormat.UnicodeText);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Não foi possivel copiar os dados para a área de transferencia.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                log.Error(ex);
            }
        }

        /// <summary>
        /// Clicking the alert dismisses it and gives the label the status strip's color again.
        /// </summary>
        private void tsslblAlert_Click(object sender, EventArgs e)
        {
            this.tsslblAlert.Text = "";
            this.tsslblAlert.BackColor = this.ssVisualizer.BackColor;
        }

        /// <summary>
        /// Colors the alert label by priority: 0, 1 and 2 use the highest, high and normal color
        /// settings, and any other value keeps the previous color. The text always shows the newest
        /// alert, replacing the one before.
        /// </summary>
        private void SROngoingAlertsAnalyser_AlertTriggered(object sender, SROngoingAlertsAnalyser.AlertEventArgs e)
        {
            switch (e.Alert.Prioridade)
            {
                case 0:
                    this.tsslblAlert.BackColor = Properties.Settings.Default.OAAPriorityHighestColor;
                    break;
                case 1:
                    this.tsslblAlert.BackColor = Properties.Settings.Default.OAAPriorityHighColor;
                    break;
                case 2:
                    this.tsslblAlert.BackColor = Properties.Settings.Default.OAAPriorityNormalColor;
                    break;
            }
            this.tsslblAlert.Text = String.Format("(Novo Alerta) Veículo: {0} Data: {1} Alerta: {2} Vel: {3} Sat: {4}",
                e.Alert.VeiculoID, e.Alert.Data, e.Alert.Descricao, e.Alert.Velocidade, e.Alert.Satelites);
        }
    }
}
