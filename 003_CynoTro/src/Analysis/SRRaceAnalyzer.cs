/*
 * Lets the user choose a race, a stage and a participant, then draws on the map the stage's base
 * route, radar zones and landmarks, plus the participant's recorded GPS track with a slider that
 * reveals or hides the track progressively. Every load goes through FillData, which starts
 * bwFillData with a FillMode and shows a loading form. bwFillData_DoWork runs the block for that
 * mode, and RunWorkerCompleted closes the loading form. Choices must be made in order: picking a
 * race fills both the stage and participant lists, picking a stage loads the base route, and
 * picking a participant (or changing the filter or coverage) loads the track.
 * alParticipantRoutePoints sets the slider's range, and iLastPositionIndex marks the edge of the
 * visible segment, so showPositions shows or hides only the part that changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using log4net;
using CynoTro.Logger;
using CynoTro.Map;
using CynoTro.Properties;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;
using SRBL.Provas;
using SRBL.Rotas;
using SRODL;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Provas;
using SRODL.Interfaces.Rotas;

namespace CynoTro.Analysis {
    public partial class SRRaceAnalyzer : MDIChildForm {
        #region Enums
        /// <summary>
        /// Chooses which blocks of bwFillData_DoWork run and which loading text FillData shows; the
        /// value travels to the worker as e.Argument.
        /// </summary>
        private enum FillMode {
            Races,
            Stages,
            Route,
            AllFilterData,
            ParticipantRoute,
            ShowParticipantRoute,
            Close
        }
        #endregion

        /// <summary>
        /// Shared logger used for the debug, info and error messages written while data is loaded.
        /// </summary>
        ISRLog log = SRLogManager.GetCommonLogger();

        #region Private Vars
        /// <summary>
        /// Route position index where the last shown segment ends; showPositions starts from it and
        /// then moves it, and each new stage or participant load resets it to 2.
        /// </summary>
        int iLastPositionIndex;
        /// <summary>
        /// Vehicle icons read from paths in Settings when the form loads; each new participant
        /// Vehicle gets them.
        /// </summary>
        Image StoppedNorth;
        Image StoppedNorthEast;
        Image MovingNorth;
        Image MovingNorthEast;

        /// <summary>
        /// Holds the participant's GPS points (IRotaGPS) for the current race, stage and
        /// participant; the ParticipantRoute fill replaces it with the business-layer result, and
        /// its count sets the slider range.
        /// </summary>
        ArrayList alParticipantRoutePoints;
        /// <summary>
        /// Cache of landmark image groups keyed by GrupoImagemID, kept for the form's lifetime, so
        /// each group is fetched from the business layer only once across stage loads.
        /// </summary>
        Dictionary<int, IGrupoImagem> dicLandmarkGroups;
        /// <summary>
        /// Lock object taken by ChangeVisibleData around the check of the slider against
        /// iLastPositionIndex.
        /// </summary>
        private object oLock;
        #endregion

        #region Construtor e Destrutor
        /// <summary>
        /// Construtor
        /// </summary>
        public SRRaceAnalyzer() {
            // The designer controls must exist first, because the fields below and every handler
            // use them.
            InitializeComponent();
            alParticipantRoutePoints = new ArrayList();
            dicLandmarkGroups = new Dictionary<int, IGrupoImagem>();
            oLock = new object();
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Override para limpar os recursos utilizados.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only the container created by InitializeComponent is disposed here; the base form
            // handles the rest.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Starts one background load for the given mode and shows a loading form with matching
        /// text until bwFillData_RunWorkerCompleted closes it. BackgroundWorker.RunWorkerAsync
        /// throws if the worker is still busy, so a new load can begin only after the previous one
        /// finishes.
        /// </summary>
        private void FillData(FillMode fillMode) {
            log.DebugFormat("fillBoth={0}", Enum.GetName(typeof(FillMode), fillMode));

            bwFillData.RunWorkerAsync(fillMode);

            // Default text for modes that have no case below.
            string sText = "A obter a dados...";
            switch (fillMode) {
                case FillMode.Races: sText = "A obter as provas..."; break;
                case FillMode.Route: sText = "A processar a rota da etapa..."; break;
                case FillMode.Stages: sText = "A obter as etapas da prova..."; break;
                case FillMode.ParticipantRoute: sText = "A obter a rota do participante..."; break;
                case FillMode.ShowParticipantRoute: sText = "A processar a rota do participante no mapa..."; break;
                case FillMode.Close: sText = "A limpar a informação do mapa..."; break;
            }

            // Shown after the worker has started, so the loading form already covers the work
            // while it runs.
            ShowLoadingForm(sText);
        }
        /// <summary>
        /// Sets the slider range to match alParticipantRoutePoints. With fewer than two points the
        /// range and value become 0; otherwise the range runs from 2 to the point count and the
        /// slider sits at the end, for example 2..150 with value 150 for 150 points.
        /// </summary>
        private void SetMinMaxValueTrackBar() {
            if (alParticipantRoutePoints.Count < 2) {
                // Minimum goes first, then Value, then Maximum, so Value stays inside the range at
                // each assignment and TrackBar does not throw.
                tbRoutePos.Minimum = 0;
                tbRoutePos.Value = 0;
                tbRoutePos.Maximum = 0;
            } else {
                tbRoutePos.Minimum = 2;
                tbRoutePos.Maximum = alParticipantRoutePoints.Count;
                tbRoutePos.Value = tbRoutePos.Maximum;
            }

            // Called directly because TrackBar raises ValueChanged only when Value actually
            // changes, and the caption must still show the new maximum when it does not.
            tbRoutePos_ValueChanged(this, EventArgs.Empty);
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Sets the map folder and the four vehicle icons from Settings, then starts loading the
        /// race list.
        /// </summary>
        private void SRRaceAnalyzer_Load(object sender, EventArgs e) {
            try {
                mcAnalyzer.MapPath = Settings.Default.MapPath;

                // If any image fails to load, the exception is swallowed, the icons not yet loaded
                // stay null, and the form still goes on to load races.
                StoppedNorth = Image.FromFile(Settings.Default.MapStoppedVehicleFNImage);
                StoppedNorthEast = Image.FromFile(Settings.Default.MapStoppedVehicleFNEImage);
                MovingNorth = Image.FromFile(Settings.Default.MapVehicleFNImage);
                MovingNorthEast = Image.FromFile(Settings.Default.MapVehicleFNEImage);
            } catch (Exception) {
            }

            FillData(FillMode.Races);
            // 2 matches the slider Minimum set in the designer.
            tbRoutePos.Value = 2;
        }
        private void SRRaceAnalyzer_FormClosing(object sender, FormClosingEventArgs e) {

        }
        #endregion

        #region Map Toolstrip Events
        private void tsbtnMapZoomIn_Click(object sender, EventArgs e) {
            mcAnalyzer.ZoomIn();
        }
        private void tsbtnMapZoomOut_Click(object sender, EventArgs e) {
            mcAnalyzer.ZoomOut();
        }
        private void tsbtnMapZoomTotal_Click(object sender, EventArgs e) {
            mcAnalyzer.ZoomTotal();
        }
        private void tsbtnMapHistoryBack_Click(object sender, EventArgs e) {
            // -1 steps back through the map's view history and 1 steps forward.
            mcAnalyzer.History(-1);
        }
        private void tsbtnMapHistoryNext_Click(object sender, EventArgs e) {
            mcAnalyzer.History(1);
        }

        /// <summary>
        /// Applies the toggle's checked state to every landmark on the map; Route mode adds
        /// landmarks hidden, so they show only after this button is checked.
        /// </summary>
        private void tsbtnMapShowHideLandmarks_Click(object sender, EventArgs e) {
            foreach (Landmark oLandmark in mcAnalyzer.Landmarks) {
                oLandmark.Visible = tsbtnMapShowHideLandmarks.Checked;
            }
        }
        /// <summary>
        /// With race, stage and participant all chosen, turning coverage on disables the
        /// time-filter controls, because in coverage mode the ParticipantRoute fill ignores the
        /// filter and loads the whole track. The track is then reloaded, and the toggle is
        /// unchecked again if the reload could not start.
        /// </summary>
        private void tsbtnShowParticipantCoverage_Click(object sender, EventArgs e) {
            if (cbRaces.SelectedItem != null && cbStages.SelectedItem != null && cbParticipants.SelectedItem != null) {
                chbEnableTimeFilter.Enabled = !tsbtnShowParticipantCoverage.Checked;
                dtpFilterFrom.Enabled = !tsbtnShowParticipantCoverage.Checked;
                chbFilterTo.Enabled = !tsbtnShowParticipantCoverage.Checked;
                dtpFilterTo.Enabled = !tsbtnShowParticipantCoverage.Checked;
                btnApplyFilter.Enabled = false;
            }
            if (!GetParticipanteData()) {
                tsbtnShowParticipantCoverage.Checked = false;
            }
        }
        /// <summary>
        /// Picks the export format from the chosen file's lower-cased extension. Only the six
        /// listed extensions are accepted; any other (for example .jpg) shows a warning and nothing
        /// is exported.
        /// </summary>
        private void tsbtnMapScreenshot_Click(object sender, EventArgs e) {
            if (sfdExport.ShowDialog(this) == DialogResult.OK) {
                ExportFormat oExportFormat = ExportFormat.Jpeg;
                switch (Path.GetExtension(sfdExport.FileName).ToLower()) {
                    case ".bmp": oExportFormat = ExportFormat.BMP; break;
                    case ".emf": oExportFormat = ExportFormat.EMF; break;
                    case ".gif": oExportFormat = ExportFormat.Gif; break;
                    case ".jpeg": oExportFormat = ExportFormat.Jpeg; break;
                    case ".svg": oExportFormat = ExportFormat.Svg; break;
                    case ".wmf": oExportFormat = ExportFormat.WMF; break;
                    default:
                        MessageBox.Show(this, "Formato invalido, escolha um dos disponiveis.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                }

                mcAnalyzer.Export(sfdExport.FileName, oExportFormat);
            }
        }
        #endregion

        #region ToogleGroupBox Event
        /// <summary>
        /// The data group box can collapse, so the map height is set to the bottom panel's top edge
        /// and the map fills whatever space is left above it.
        /// </summary>
        private void gbData_ToggleButtonClick(object sender, EventArgs e) {
            mcAnalyzer.Height = panel1.Top;
        }
        #endregion

        #region Race Events
        /// <summary>
        /// Clears the previous track and resets the slider, then loads this race's stages; the same
        /// Stages pass also refills the participant list.
        /// </summary>
        private void cbRaces_SelectionChangeCommitted(object sender, EventArgs e) {
            alParticipantRoutePoints.Clear();
            SetMinMaxValueTrackBar();
            FillData(FillMode.Stages);
        }
        #endregion

        #region Stage Events
        /// <summary>
        /// A stage needs a race already chosen, because the Route fill reads both selections to
        /// load the base route, radar zones and landmarks.
        /// </summary>
        private void cbStages_SelectionChangeCommitted(object sender, EventArgs e) {
            if (cbRaces.SelectedItem == null) {
                MessageBox.Show(this, "Necessita de seleccionar a prova a analisar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Restarts the reveal at index 2, the slider's minimum.
            iLastPositionIndex = 2;
            alParticipantRoutePoints.Clear();
            SetMinMaxValueTrackBar();
            FillData(FillMode.Route);
        }
        #endregion

        #region Participant Events
        private void cbParticipants_SelectionChangeCommitted(object sender, EventArgs e) {
            GetParticipanteData();
        }
        #endregion

        #region Time Filter Events
        /// <summary>
        /// Enables the date pickers to match the checkbox. Turning the filter off disables Apply
        /// because there is no filter left to apply. The track is then reloaded, with or without
        /// the time filter, which shows a prompt if race, stage or participant is still missing.
        /// </summary>
        private void chbEnableTimeFilter_CheckedChanged(object sender, EventArgs e) {
            dtpFilterFrom.Enabled = chbEnableTimeFilter.Checked;
            chbFilterTo.Enabled = chbEnableTimeFilter.Checked;
            dtpFilterTo.Enabled = chbEnableTimeFilter.Checked;

            if (!chbEnableTimeFilter.Checked) {
                btnApplyFilter.Enabled = false;
            }

            GetParticipanteData();
        }
        /// <summary>
        /// The end date applies only while "até" is checked; with it unchecked the query's upper
        /// bound becomes one day after now.
        /// </summary>
        private void chbFilterTo_CheckedChanged(object sender, EventArgs e) {
            dtpFilterTo.Enabled = chbFilterTo.Checked;
            btnApplyFilter.Enabled = true;
        }
        /// <summary>
        /// Changing either date only enables Apply; nothing reloads until it is pressed.
        /// </summary>
        private void dtpFilterFrom_ValueChanged(object sender, EventArgs e) {
            btnApplyFilter.Enabled = true;
        }
        private void dtpFilterTo_ValueChanged(object sender, EventArgs e) {
            btnApplyFilter.Enabled = true;
        }
        /// <summary>
        /// Apply is disabled again only when the reload actually started.
        /// </summary>
        private void btnApplyFilter_Click(object sender, EventArgs e) {
            if (GetParticipanteData()) {
                btnApplyFilter.Enabled = false;
            }
        }

        /// <summary>
        /// Checks that race, stage and participant are chosen, telling the user what is missing if
        /// not, then clears the track, resets the slider and starts the ParticipantRoute load.
        /// Returning true means the load was started, not that it has finished.
        /// </summary>
        private bool GetParticipanteData() {
            if (cbRaces.SelectedItem == null || cbStages.SelectedItem == null) {
                MessageBox.Show(this, "Necessita de seleccionar a prova e a etapa a analisar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (cbParticipants.SelectedItem == null) {
                MessageBox.Show(this, "Necessita de seleccionar o participante a analisar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Reset before loading so that showPositions(true) afterwards shows the track from
            // index 2 to its end.
            iLastPositionIndex = 2;
            alParticipantRoutePoints.Clear();
            SetMinMaxValueTrackBar();
            FillData(FillMode.ParticipantRoute);
            return true;
        }
        #endregion      
        
        #region Slider Events
        /// <summary>
        /// Keeps the caption in the form "(value of maximum)", for example "(40 de 150)".
        /// </summary>
        private void tbRoutePos_ValueChanged(object sender, EventArgs e) {
            gbRoutePositions.Text = string.Format("Posições Visiveis ({0} de {1})", tbRoutePos.Value, tbRoutePos.Maximum);
        }
        /// <summary>
        /// Capture changes both when a drag starts and when it ends; redrawing only when no mouse
        /// button is down waits until the user lets go, so the route is not reloaded for every step
        /// of a drag.
        /// </summary>
        private void tbRoutePos_MouseCaptureChanged(object sender, EventArgs e) {
            if (Control.MouseButtons == MouseButtons.None) {
                ChangeVisibleData();
            }
        }
        /// <summary>
        /// Only the four arrow keys trigger a redraw after keyboard movement; other keys that move
        /// the slider, such as PageUp or Home, do not.
        /// </summary>
        private void tbRoutePos_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Left ||
                e.KeyData == Keys.Down ||
                e.KeyData == Keys.Right ||
                e.KeyData == Keys.Up) {
                ChangeVisibleData();
            }
        }

        /// <summary>
        /// Starts a ShowParticipantRoute pass only when the slider's value differs from the last
        /// shown index, so releasing the slider where it already was causes no load.
        /// </summary>
        private void ChangeVisibleData() {
            lock (oLock) {
                if (tbRoutePos.Value != iLastPositionIndex) {
                    FillData(FillMode.ShowParticipantRoute);
                }
            }
        }
        #endregion

        #region Button Events
        private void btnGetData_Click(object sender, EventArgs e) {
            if (cbRaces.SelectedItem == null || cbStages.SelectedItem == null) {
                MessageBox.Show(this, "Necessita de seleccionar a prova e a etapa a analisar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (cbParticipants.SelectedItem == null) {
                MessageBox.Show(this, "Necessita de seleccionar o participante a analisar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            FillData(FillMode.ParticipantRoute);
        }
        private void btnShowRoute_Click(object sender, EventArgs e) {
            if (cbRaces.SelectedItem == null || cbStages.SelectedItem == null) {
                MessageBox.Show(this, "Necessita de seleccionar a prova e a etapa a analisar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (alParticipantRoutePoints.Count < 2) {
                MessageBox.Show(this, "Necessita de pressionar em 'Obter Dados', caso tenha pressionado não existem pontos suficientes para processar uma rota.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            FillData(FillMode.ShowParticipantRoute);
        }
        #endregion

        #region BackgroungWorker Methods
        private void bwFillData_DoWork(object sender, DoWorkEventArgs e) {
            // When RunOnFormThread returns true this call ends at once, so the body below runs
            // only in a call where it returned false. The body reads and sets control properties
            // directly.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            var oWorker = (sender as BackgroundWorker);

            if (oWorker.CancellationPending) { e.Cancel = true; return; }

            try {
                FillMode oFillMode = (FillMode)e.Argument;
                log.Info("Filling Race Analyzer data.");
                #region Fill Races
                // Fills the race list sorted by Nome with a natural string sort, bound to show
                // Nome and return PK_ID. SelectedItem is set to null afterwards so no race looks
                // chosen until the user picks one.
                if (oFillMode == FillMode.Races) {
                    IBLProva oBLProvas = new BLProva();
                    ArrayList alProvas = oBLProvas.GetAllObjects();

                    // DataSource is cleared before Items, because Items cannot be cleared while a
                    // data source is bound.
                    cbRaces.DataSource = null;
                    cbRaces.Items.Clear();
                    if (alProvas.Count > 0) {
                        alProvas.Sort(new StringLogicalSorter("Nome", true));
                        cbRaces.DataSource = alProvas;
                        cbRaces.DisplayMember = "Nome";
                        cbRaces.ValueMember = "PK_ID";
                    }
                    cbRaces.SelectedItem = null;

                    log.DebugFormat("Added {0} Races filling Race Analyzer data.", alProvas.Count);
                }
                #endregion

                #region Fill Stages
                if (oFillMode == FillMode.Stages) {
                    IBLEtapa oBLEtapas = new BLEtapa();
                    // Loads the stages of the race whose selected value
                    // ComboBoxSelectedValueHelper returns; the stage list shows Nome and returns
                    // EtapaID.
                    ArrayList alEtapas = oBLEtapas.GetEtapasByProvaID(ComboBoxSelectedValueHelper.GetSelectedValue(cbRaces));

                    cbStages.DataSource = null;
                    cbStages.Items.Clear();
                    if (alEtapas.Count > 0) {
                        alEtapas.Sort(new StringLogicalSorter("Nome", true));
                        cbStages.DataSource = alEtapas;
                        cbStages.DisplayMember = "Nome";
                        cbStages.ValueMember = "EtapaID";
                    }
                    cbStages.SelectedItem = null;

                    log.DebugFormat("Added {0} Stages filling Race Analyzer data.", alEtapas.Count);
                }
                #endregion

                #region Fill Route
                // Removes any previous participant vehicle and its track, then rebuilds the
                // stage's base route, radar zones and landmarks. Painting is suspended while the
                // map changes; the finally block turns it back on even if this part throws.
                if (oFillMode == FillMode.Route) {
                    if (mcAnalyzer.Vehicles.Count > 0) {
                        mcAnalyzer.Vehicles[0].VehicleRoute.Hide();
                        mcAnalyzer.Vehicles[0].VehicleRoute.Positions.Clear();
                        mcAnalyzer.Vehicles.Clear();
                    }

                    IProva oProva = (cbRaces.SelectedItem as IProva);
                    IEtapa oEtapa = (cbStages.SelectedItem as IEtapa);
                    IBLRota oBLRota = new BLRota();
                    IBLZonaRadar oBLZonaRadar = new BLZonaRadar();

                    mcAnalyzer.EnablePaint = false;

                    mcAnalyzer.VehicleLabelColorInit = Settings.Default.ManualAnalyserVehicleLabelInitColor;
                    mcAnalyzer.VehicleLabelColorEnd = Settings.Default.ManualAnalyserVehicleLabelEndColor;

                    mcAnalyzer.BaseRoute.Hide();
                    mcAnalyzer.BaseRoute.Positions.Clear();
                    // Base route points for the selected race and stage; each point gets the ID of
                    // the radar zone from alRadarZones that Utils.GetRadarZoneID finds for it.
                    ArrayList alRoutePoints = oBLRota.GetRotaMainByProvaID(oProva.PK_ID, oEtapa.EtapaID);
                    mcAnalyzer.BaseRoute.DrawMode = RouteDrawMode.Route;
                    mcAnalyzer.BaseRoute.LineColor = Settings.Default.ManualAnalyserRouteColor;
                    mcAnalyzer.BaseRoute.LineWidth = 4;
                    mcAnalyzer.BaseRoute.NoCoverageLineColor = Settings.Default.ManualAnalyserRouteColor;
                    mcAnalyzer.BaseRoute.PointColor = Color.Green;
                    mcAnalyzer.BaseRoute.RadarZones.Clear();
                    ArrayList alRadarZones = oBLZonaRadar.GetZonasRadar(oProva.PK_ID, oEtapa.EtapaID);
                    foreach (IZonaRadar oRadarZone in alRadarZones) {
                        // Every radar zone of the stage uses the same colour from Settings.
                        mcAnalyzer.BaseRoute.RadarZones.Add(new RadarZone(oRadarZone.ZonaID, Settings.Default.ManualAnalyserRouteRadarZoneColor));
                    }
                    foreach (IRota oRotaData in alRoutePoints) {
                        mcAnalyzer.BaseRoute.Positions.Add(new MapPosition(oRotaData.Data, oRotaData.Longitude, oRotaData.Latitude, 0, oRotaData.Rumo, oRotaData.VelocidadeLevantamento, 0, true, Utils.GetRadarZoneID(alRadarZones, oRotaData)));
                    }
                    mcAnalyzer.BaseRoute.Show();

                    #region Landmarks Representation
                    IBLMarco oBLMarco = new BLMarco();
                    IBLGrupoImagem oBLGrupoImagem = new BLGrupoImagem();
                    ArrayList alMarkers = oBLMarco.GetMarcosByProvaID(oProva.PK_ID, oEtapa.EtapaID);

                    mcAnalyzer.LandmarkLabelColorInit = Color.Azure;
                    mcAnalyzer.LandmarkLabelColorEnd = Color.Coral;
                    mcAnalyzer.LandmarkLabelLayout = LabelLayout.Vertical;
                    mcAnalyzer.Landmarks.Clear();
                    // One failing landmark is logged and skipped, so the others are still added.
                    // The image group is fetched and cached only the first time its GrupoImagemID
                    // appears.
                    foreach (IMarco oMarker in alMarkers) {
                        try {
                            if (!dicLandmarkGroups.ContainsKey(oMarker.GrupoImagemID)) {
                                IGrupoImagem oGrupoImagem = oBLGrupoImagem.GetGrupoImagemByID(oMarker.GrupoImagemID);
                                dicLandmarkGroups.Add(oGrupoImagem.GrupoImagemID, oGrupoImagem);
                            }

                            Landmark oLandmark = new Landmark();
                            oLandmark.ID = oMarker.MarcoID.ToString();
                            oLandmark.Label = oMarker.Label;
                            oLandmark.Location = new Position(oMarker.Longitude, oMarker.Latitude, 0);
                            oLandmark.Picture = Image.FromFile(dicLandmarkGroups[oMarker.GrupoImagemID].Caminho);
                            oLandmark.PictureAlign = ImageAlignType.MiddleCenter;
                            oLandmark.ShowLabel = true;
                            oLandmark.ShowPicture = true;
                            // Landmarks start hidden; the landmark toolbar button makes them
                            // visible.
                            oLandmark.Visible = false;

                            mcAnalyzer.Landmarks.Add(oLandmark);
                        } catch (FileNotFoundException ex) {
                            log.Error(string.Format("Unable to find landmark '{0}' image in '{1}'.", oMarker.Label, dicLandmarkGroups[oMarker.GrupoImagemID].Caminho), ex);
                        } catch (Exception ex) {
                            log.Error(string.Format("Unable to find landmark '{0}' image.", oMarker.Label), ex);
                        }
                    }
                    #endregion

                    mcAnalyzer.EnablePaint = true;
                }
                #endregion

                #region Fill Participant Route
                // The Stages mode also passes through this block, so picking a race refills the
                // participant list as well. It lists only participations whose state is Terminada,
                // sorted by VeiculoID as integers and shown by VeiculoID.
                if (oFillMode == FillMode.Stages) {
                    IBLParticipacaoProva oBLParticipacaoProva = new BLParticipacaoProva();
                    ArrayList alParticipantProvas = oBLParticipacaoProva.GetParticipacaoProvaByEstadoParticipacao(ComboBoxSelectedValueHelper.GetSelectedValue(cbRaces), EstadoParticipacaoEnum.Terminada);

                    cbParticipants.DataSource = null;
                    cbParticipants.Items.Clear();
                    if (alParticipantProvas.Count > 0) {
                        alParticipantProvas.Sort(new Int32Sorter("VeiculoID", true));
                        cbParticipants.DataSource = alParticipantProvas;
                        cbParticipants.DisplayMember = "VeiculoID";
                        cbParticipants.ValueMember = "VeiculoID";
                    }
                    cbParticipants.SelectedItem = null;

                    log.DebugFormat("Added {0} Participants filling Race Analyzer data.", alParticipantProvas.Count);
                }

                // Loads the selected participant's GPS points, resets the slider to their count,
                // replaces the map vehicle with a new one carrying those points, updates the title
                // with coverage when that mode is on, and reveals the whole track.
                if (oFillMode == FillMode.ParticipantRoute) {
                    IBLRotaGPS oBLRotaGPS = new BLRotaGPS();
                    IProva oProva = (cbRaces.SelectedItem as IProva);
                    IEtapa oEtapa = (cbStages.SelectedItem as IEtapa);
                    IParticipacaoProva oParticipantProva = (cbParticipants.SelectedItem as IParticipacaoProva);

                    // Points from the previous participant are dropped before the query result
                    // takes over the field.
                    if (alParticipantRoutePoints != null) {
                        alParticipantRoutePoints.Clear();
                    }

                    // The pickers are read as race-local time and shifted back by the race's GMT
                    // offset; for example, with GMT 1 a picker value of 10:00 is sent as 09:00.
                    DateTime from = dtpFilterFrom.Value.AddHours(oProva.GMT * (-1));
                    DateTime to = dtpFilterTo.Value.AddHours(oProva.GMT * (-1));

                    // The time filter applies only when it is enabled and coverage mode is off;
                    // otherwise the participant's whole track for the stage is loaded.
                    if (chbEnableTimeFilter.Checked && !tsbtnShowParticipantCoverage.Checked) {
                        alParticipantRoutePoints = oBLRotaGPS.GetRotaGPSByDatas(oProva.PK_ID, oEtapa.EtapaID, oParticipantProva.VeiculoID, from, chbFilterTo.Checked ? to : DateTime.Now.AddDays(1));
                    } else {
                        alParticipantRoutePoints = oBLRotaGPS.GetRotaGPSByParticipante(oProva.PK_ID, oEtapa.EtapaID, oParticipantProva.VeiculoID, false);
                    }

                    SetMinMaxValueTrackBar();

                    if (mcAnalyzer.Vehicles.Count > 0) {
                        mcAnalyzer.Vehicles[0].VehicleRoute.Hide();
                        mcAnalyzer.Vehicles[0].VehicleRoute.Positions.Clear();
                    }
                    mcAnalyzer.Vehicles.Clear();

                    // Add the vehicle
                    Vehicle oParticipantVehicle = new Vehicle();
                    oParticipantVehicle.DrawMode = VehicleDrawMode.IconLabelAndRoute;
                    // The vehicle ID and its label both come from the participation's VeiculoID.
                    oParticipantVehicle.ID = (cbParticipants.SelectedItem as IParticipacaoProva).VeiculoID.ToString();
                    oParticipantVehicle.Label = oParticipantVehicle.ID;
                    oParticipantVehicle.IsLabelVisible = true;
                    oParticipantVehicle.ImageAlign = ImageAlignType.MiddleCenter;
                    oParticipantVehicle.IsDateVisible = false;
                    oParticipantVehicle.IsHeadingVisible = false;
                    oParticipantVehicle.IsSatelitesCountVisible = false;
                    oParticipantVehicle.IsSpeedVisible = true;
                    oParticipantVehicle.IsTimeVisible = true;
                    oParticipantVehicle.StoppedNorthImage = StoppedNorth;
                    oParticipantVehicle.StoppedNorthEastImage = StoppedNorthEast;
                    oParticipantVehicle.NorthImage = MovingNorth;
                    oParticipantVehicle.NorthEastImage = MovingNorthEast;
                    oParticipantVehicle.Visible = true;
                    mcAnalyzer.Vehicles.Add(oParticipantVehicle);
                    oParticipantVehicle.VehicleRoute.DrawMode = RouteDrawMode.Route;
                    oParticipantVehicle.VehicleRoute.LineColor = Settings.Default.ManualAnalyserVehicleRouteColor;
                    oParticipantVehicle.VehicleRoute.LineWidth = 3;
                    oParticipantVehicle.VehicleRoute.NoCoverageLineColor = Settings.Default.ManualAnalyserVehicleRouteNoCoverageColor;
                    oParticipantVehicle.VehicleRoute.PointColor = Color.Orange;
                    int iCountCoverage = 0;
                    foreach (IRotaGPS oPoint in alParticipantRoutePoints) {
                        // The point's coverage flag is kept only in coverage mode; otherwise every
                        // point is passed as true.
                        oParticipantVehicle.VehicleRoute.Positions.Add(new MapPosition(oPoint.Data, oPoint.Longitude, oPoint.Latitude, 0, oPoint.Rumo, oPoint.Velocidade, oPoint.Satelites, tsbtnShowParticipantCoverage.Checked ? oPoint.Cobertura : true));
                        if (tsbtnShowParticipantCoverage.Checked && oPoint.Cobertura) {
                            iCountCoverage++;
                        }
                    }

                    if (tsbtnShowParticipantCoverage.Checked) {
                        // Percentage of points flagged as covered, rounded; for example, 45
                        // covered out of 60 points gives 75%. Outside coverage mode the plain
                        // title is restored.
                        this.Text = string.Format("Analisador de Prova - Percentagem de Cobertura: {0}%", Math.Round(((double)(iCountCoverage) / (double)(alParticipantRoutePoints.Count) * 100.0)));
                    } else if (this.Text != "Analisador de Prova") {
                        this.Text = "Analisador de Prova";
                    }
                    // true reveals from iLastPositionIndex up to the last index.
                    showPositions(true);
                }

                if (oFillMode == FillMode.ShowParticipantRoute) {
                    // Shows or hides only the part between the last shown index and the slider's
                    // current value.
                    showPositions(false);
                }

                // Hides the vehicle track and the base route on the map.
                if (oFillMode == FillMode.Close) {
                    if (mcAnalyzer.Vehicles.Count > 0) {
                        mcAnalyzer.Vehicles[0].VehicleRoute.Hide();
                    }
                    mcAnalyzer.BaseRoute.Hide();
                }
                #endregion
            } catch (CannotConnectException cce) {
                log.Error("Unable to connect to the database.", cce);
                // The loading form is closed by the RunWorkerCompleted handler.
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } catch (Exception ex) {
                log.Error("Unknown exception caught filling Race Analyzer data.", ex);
                // Closed before the error dialog is shown; the completion handler closes it again
                // afterwards.
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling Race Analyzer data.", Text, ex);
            } finally {
                // Painting is turned back on whether the work finished or failed, so an error in
                // Route mode does not leave the map with painting switched off.
                mcAnalyzer.EnablePaint = true;
            }
        }

        /// <summary>
        /// Moves the visible edge of the participant's track between iLastPositionIndex and a
        /// target: the last index when bAll is true, otherwise the slider value. A target beyond
        /// the last index shows the gap, a target before it hides the gap, and the vehicle icon
        /// then moves to the new edge.
        /// </summary>
        private void showPositions(bool bAll) {
            int iPosIni = iLastPositionIndex;
            int iPosEnd = bAll ? tbRoutePos.Maximum - 1 : tbRoutePos.Value;
            bool bHide = false;
            // For example, last index 40 with the slider at 25 swaps the values, hides 25..40 and
            // stores 25. From 40 with the slider at 60 it shows 40..60 and stores 60.
            if (iPosIni > iPosEnd) {
                bHide = true;

                int temp = iPosIni;
                iPosIni = iPosEnd;
                iPosEnd = temp;
            }

            mcAnalyzer.EnablePaint = false;
            // Nothing changes and iLastPositionIndex is kept when there is no vehicle or its route
            // is empty.
            if (mcAnalyzer.Vehicles.Count > 0 && mcAnalyzer.Vehicles[0].VehicleRoute.Positions.Count > 0) {
                if (!bHide) {
                    mcAnalyzer.Vehicles[0].VehicleRoute.Show(iPosIni, iPosEnd);
                } else {
                    mcAnalyzer.Vehicles[0].VehicleRoute.Hide(iPosIni, iPosEnd);
                }

                iLastPositionIndex = bHide ? iPosIni : iPosEnd;
                // The vehicle is moved only when the new edge is a valid index into the route's
                // positions.
                if (mcAnalyzer.Vehicles[0].VehicleRoute.Positions.Count > 0 && iLastPositionIndex >= 0 && iLastPositionIndex < mcAnalyzer.Vehicles[0].VehicleRoute.Positions.Count) {
                    mcAnalyzer.Vehicles[0].CurrentPosition = mcAnalyzer.Vehicles[0].VehicleRoute.Positions[iLastPositionIndex];
                }
            }
            mcAnalyzer.EnablePaint = true;
        }

        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // Runs once for each load, whether it succeeded or failed, and removes the loading
            // form that FillData showed.
            CloseLoadingForm();
        }
        #endregion
    }
}
