/*
 * Shows a recorded GPS track for one race stage on a map, next to the stage's planned route, radar
 * zones and landmarks, and lets the user reveal the track point by point. On load it checks that
 * the map file and the four vehicle image files exist, sets up the map and a single vehicle, then
 * starts bwLoadData. That worker reads the zones, route and landmarks through the business-layer
 * classes, copies the supplied GPS list into the vehicle route, and pushes every map change onto
 * the UI thread with Invoke. The trackbar picks how far along the track is shown. Releasing the
 * mouse or an arrow key starts bwShowData, which shows or hides the stretch between
 * iLastIndexShown and the new value. Both workers share one completion handler that closes the
 * loading form and reports errors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using CynoTro.Windows.Forms;

using log4net;

namespace CynoTro.BD.Analisis
{
    /// <summary>
    /// Preview de Analise Manual.
    /// </summary>
    public partial class SRAnalisisPreview : LoadForm
    {
        #region Variables

        /// <summary>
        /// Logger for setup failures, landmark image failures and worker errors.
        /// </summary>
        private ILog log = CynoTro.Logger.SRLogManager.GetCommonLogger();

        /// <summary>
        /// Holds the designer components such as the ControlRenderer; Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Copied into DialogResult when a modal form closes; the constructor sets it to Cancel.
        /// </summary>
        private DialogResult retValue;
        /// <summary>
        /// The race and stage ids together select the radar zones, base route and landmarks loaded
        /// by bwLoadData.
        /// </summary>
        private int iRaceID;
        private int iStageID;
        /// <summary>
        /// GPS points passed in by the caller. Trackbar value N refers to the Nth item here, and
        /// bwLoadData copies the items in the same order into the vehicle route.
        /// </summary>
        private List<SRODL.ClassDefinition.Rotas.IRotaGPS> lstRouteGPS;
        /// <summary>
        /// Image groups already fetched, keyed by group id, so landmarks that share a group cause
        /// only one lookup.
        /// </summary>
        private Dictionary<int, SRODL.ClassDefinition.Rotas.IGrupoImagem> dicImageGroup;
        /// <summary>
        /// Taken by ChangeVisibleData while it compares the trackbar value with iLastIndexShown and
        /// starts bwShowData.
        /// </summary>
        private object oLock;
        /// <summary>
        /// Index of the vehicle-route position shown last. -1 means nothing has been shown yet, and
        /// bwShowData then starts from 0.
        /// </summary>
        private int iLastIndexShown;

        /// <summary>
        /// Vehicle images read from the configured files in the Load handler and handed to the
        /// single map vehicle.
        /// </summary>
        private System.Drawing.Image StoppedNorthImage;
        private System.Drawing.Image StoppedNorthEastImage;
        private System.Drawing.Image NorthImage;
        private System.Drawing.Image NorthEastImage;

        #endregion Variables

        #region Construtor

        /// <summary>
        /// Construtor da Forma
        /// </summary>
        /// <param name="iRaceID">Id da prova.</param>
        /// <param name="iStageID">Id da Etapa.</param>
        public SRAnalisisPreview(int iRaceID, int iStageID, List<SRODL.ClassDefinition.Rotas.IRotaGPS> RouteGPS)
        {
            // Must run first, because the workers, trackbar and map control used below are created
            // here.
            InitializeComponent();

            this.retValue = DialogResult.Cancel;
            this.lstRouteGPS = RouteGPS;
            this.dicImageGroup = new Dictionary<int, SRODL.ClassDefinition.Rotas.IGrupoImagem>();

            this.iRaceID = iRaceID;
            this.iStageID = iStageID;

            this.oLock = new object();
            // -1 marks that no part of the track has been revealed yet.
            this.iLastIndexShown = -1;
        }

        /// <summary>
        /// Liberta os recursos que estejam a ser usados.
        /// </summary>
        /// <param name="disposing">true se os recursos geridos devem ser libertados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Construtor

        #region Métodos Privados

        /// <summary>
        /// Preenche os dados a mostrar no preview.
        /// </summary>
        private void FillPreviewData()
        {
            // RunWorkerAsync returns at once, so this method ends before any map data exists.
            // bw_RunWorkerCompleted later closes the loading form shown next.
            this.bwLoadData.RunWorkerAsync();
            base.ShowLoadingForm("A carregar os dados para o mapa...");
        }


        #endregion Métodos Privados

        #region Eventos
        #region SRAnalisisPreview

        private void SRAnalisisPreview_Load(object sender, EventArgs e)
        {
            // Becomes false if a file is missing or setup throws; either case closes the form at
            // the end of the handler.
            bool bLoaded = true;

            // All five configured files must exist: the map and four vehicle images. If any one is
            // missing, the message is shown and the whole setup is skipped.
            if (!System.IO.File.Exists(Properties.Settings.Default.MapPath) ||
                !System.IO.File.Exists(Properties.Settings.Default.MapStoppedVehicleFNImage) ||
                !System.IO.File.Exists(Properties.Settings.Default.MapStoppedVehicleFNEImage) ||
                !System.IO.File.Exists(Properties.Settings.Default.MapVehicleFNImage) ||
                !System.IO.File.Exists(Properties.Settings.Default.MapVehicleFNEImage))
            {
                bLoaded = false;
                MessageBox.Show("As configurações do mapa não são válidas, verifique as configurações.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            if (bLoaded)
            {
                // Any exception during setup is logged and leads to Close instead of a
                // half-configured map.
                try
                {
                    // Mapa
                    mcPreview.MapPath = Properties.Settings.Default.MapPath;

                    // Images
                    StoppedNorthImage = System.Drawing.Image.FromFile(Properties.Settings.Default.MapStoppedVehicleFNImage);
                    StoppedNorthEastImage = System.Drawing.Image.FromFile(Properties.Settings.Default.MapStoppedVehicleFNEImage);
                    NorthImage = System.Drawing.Image.FromFile(Properties.Settings.Default.MapVehicleFNImage);
                    NorthEastImage = System.Drawing.Image.FromFile(Properties.Settings.Default.MapVehicleFNEImage);

                    // Vehicle
                    mcPreview.VehicleLabelColorInit = Properties.Settings.Default.ManualAnalyserVehicleLabelInitColor;
                    mcPreview.VehicleLabelColorEnd = Properties.Settings.Default.ManualAnalyserVehicleLabelEndColor;

                    // Route
                    mcPreview.BaseRoute.DrawMode = CynoTro.Map.RouteDrawMode.Both;
                    // Covered and no-coverage segments of the base route use the same configured
                    // colour, so the base route looks uniform.
                    mcPreview.BaseRoute.LineColor = Properties.Settings.Default.ManualAnalyserRouteColor;
                    mcPreview.BaseRoute.LineWidth = 3;
                    mcPreview.BaseRoute.NoCoverageLineColor = Properties.Settings.Default.ManualAnalyserRouteColor;
                    mcPreview.BaseRoute.PointColor = System.Drawing.Color.Green;

                    // Landmark
                    mcPreview.LandmarkLabelColorInit = System.Drawing.Color.Azure;
                    mcPreview.LandmarkLabelColorEnd = System.Drawing.Color.Coral;
                    mcPreview.LandmarkLabelLayout = CynoTro.Map.LabelLayout.VerticalGradient;

                    // Add Vehicle
                    CynoTro.Map.Vehicle oVehicle = new CynoTro.Map.Vehicle();

                    // Only this one vehicle is ever added, which is why the rest of the form
                    // refers to it as Vehicles[0]. It draws with the four heading images and hides
                    // its label.
                    oVehicle.DrawMode = CynoTro.Map.VehicleDrawMode.Image;
                    oVehicle.ID = "0";
                    oVehicle.Label = string.Empty;
                    oVehicle.IsLabelVisible = false;
                    oVehicle.ImageAlign = CynoTro.Map.ImageAlignType.Center;
                    oVehicle.IsDateVisible = true;
                    oVehicle.IsHeadingVisible = false;
                    oVehicle.IsSatelitesCountVisible = true;
                    oVehicle.IsSpeedVisible = true;
                    oVehicle.IsTimeVisible = false;
                    oVehicle.StoppedNorthImage = StoppedNorthImage;
                    oVehicle.StoppedNorthEastImage = StoppedNorthEastImage;
                    oVehicle.NorthImage = NorthImage;
                    oVehicle.NorthEastImage = NorthEastImage;
                    oVehicle.Visible = true;

                    oVehicle.VehicleRoute.DrawMode = CynoTro.Map.RouteDrawMode.Both;
                    oVehicle.VehicleRoute.LineColor = Properties.Settings.Default.ManualAnalyserVehicleRouteColor;
                    oVehicle.VehicleRoute.LineWidth = 3;
                    oVehicle.VehicleRoute.NoCoverageLineColor = Properties.Settings.Default.ManualAnalyserVehicleRouteNoCoverageColor;
                    oVehicle.VehicleRoute.PointColor = System.Drawing.Color.Green;


                    // Adicionar o veiculo com a rota associada.                    
                    mcPreview.Vehicles.Add(oVehicle);

                    // Colocar os dados no mapa...
                    FillPreviewData();

                    // Moves the vehicle to the first base-route position only if the base route
                    // already holds positions at this moment.
                    if (mcPreview.BaseRoute.Positions.Count > 0)
                    {
                        mcPreview.Vehicles[0].CurrentPosition = mcPreview.BaseRoute.Positions[0];
                    }

                    // Colocar os valores iniciais.
                    tbPreviewPoints_ValueChanged(sender, e);
                }
                catch (Exception ex)
                {
                    bLoaded = false;
                    // The error is only logged here. The user sees the form close, with no message
                    // box.
                    log.Error("Error loading data.", ex);
                }
            }

            if (!bLoaded)
            {
                // Reached on a failed file check or a failed setup.
                Close();
            }
        }

        private void SRAnalisisPreview_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only a form opened with ShowDialog hands retValue back through DialogResult.
            if (this.Modal)
            {
                this.DialogResult = retValue;
            }
        }

        /// <summary>
        /// Only updates the group box caption with the selected point's PK_ID. The map itself
        /// changes through ChangeVisibleData, on key or mouse release, so each step of a drag does
        /// not trigger map work.
        /// </summary>
        private void tbPreviewPoints_ValueChanged(object sender, EventArgs e)
        {
            // Stays 0 if the list is empty or the value is past its end. Example: with points
            // whose PK_IDs are 10, 11 and 12 and Value 2, the counter goes 2, 1, 0 and picks PK_ID
            // 12.
            int iID = 0;
            int iTmpIndex = tbPreviewPoints.Value;

            // Obter o ID do ponto seleccionado.
            foreach (SRODL.ClassDefinition.Rotas.IRotaGPS ponto in this.lstRouteGPS)
            {
                if (iTmpIndex == 0)
                {
                    iID = ponto.PK_ID;
                    break;
                }
                else
                {
                    iTmpIndex--;
                }
            }

            gbPreview.Text = string.Format("Pré-Visualizar (Visivel até ao ponto ID: {0})", iID);
        }

        private void tbPreviewPoints_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the four arrow keys trigger a map update on release.
            if (e.KeyData == Keys.Left || e.KeyData == Keys.Down || e.KeyData == Keys.Right || e.KeyData == Keys.Up)
            {
                ChangeVisibleData();
            }
        }

        private void tbPreviewPoints_MouseCaptureChanged(object sender, EventArgs e)
        {
            // Capture changes both when a drag starts and when it ends. Requiring no mouse button
            // to be held lets only the end of a drag update the map.
            if (MouseButtons == MouseButtons.None)
            {
                ChangeVisibleData();
            }
        }

        private void ChangeVisibleData()
        {
            lock (oLock)
            {
                // Skips the worker when the value equals the position already shown, for example
                // when the user clicks without moving the thumb.
                if (tbPreviewPoints.Value != iLastIndexShown)
                {
                    this.bwShowData.RunWorkerAsync();
                    base.ShowLoadingForm("A processar o pedido...");
                }
            }
        }

        private void tsbtnMapZoomIn_Click(object sender, EventArgs e)
        {
            mcPreview.ZoomIn();
        }

        private void tsbtnMapZoomOut_Click(object sender, EventArgs e)
        {
            mcPreview.ZoomOut();
        }

        private void tsbtnMapZoomTotal_Click(object sender, EventArgs e)
        {
            mcPreview.ZoomTotal();
        }

        private void tsbtnMapHistoryBack_Click(object sender, EventArgs e)
        {
            // Steps one entry back in the map's view history; the Next button passes +1 to step
            // forward.
            mcPreview.History(-1);
        }

        private void tsbtnMapHistoryNext_Click(object sender, EventArgs e)
        {
            mcPreview.History(+1);
        }

        private void tsbtnMapShowHideLandmarks_Click(object sender, EventArgs e)
        {
            foreach (CynoTro.Map.Landmark marco in mcPreview.Landmarks)
            {
                // CheckOnClick flips Checked before Click fires, so every landmark takes the
                // button's new state.
                marco.Visible = tsbtnMapShowHideLandmarks.Checked;
            }
        }

        private void tsbtnMapScreenshot_Click(object sender, EventArgs e)
        {
            if (this.sfdExport.ShowDialog(this) == DialogResult.OK)
            {
                // Jpeg is the starting value, so the ".jpeg" case below needs no assignment.
                CynoTro.Map.ExportFormat oExportFormat = CynoTro.Map.ExportFormat.Jpeg;

                // The extension is lowercased, so "map.JPEG" gives ".jpeg". Any extension outside
                // the six listed, including ".jpg", shows the warning and exports nothing.
                switch (System.IO.Path.GetExtension(this.sfdExport.FileName).ToLower())
                {
                    case ".bmp":
                        oExportFormat = CynoTro.Map.ExportFormat.Bmp;
                        break;
                    case ".emf":
                        oExportFormat = CynoTro.Map.ExportFormat.Emf;
                        break;
                    case ".gif":
                        oExportFormat = CynoTro.Map.ExportFormat.Gif;
                        break;
                    case ".jpeg":
                        break;
                    case ".svg":
                        oExportFormat = CynoTro.Map.ExportFormat.Svg;
                        break;
                    case ".wmf":
                        oExportFormat = CynoTro.Map.ExportFormat.Wmf;
                        break;
                    default:
                        MessageBox.Show(this, "Formato invalido, escolha um dos disponiveis.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                }

                mcPreview.Export(this.sfdExport.FileName, oExportFormat);
            }
        }

        #endregion SRAnalisisPreview
        #region bwLoadData
        private void bwLoadData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread. Database reads happen here, while each change to the map
            // or trackbar is passed to the UI thread through Invoke.
            System.ComponentModel.BackgroundWorker oWorker = sender as System.ComponentModel.BackgroundWorker;

            // Verificar se está a pedir para cancelar o trabalho.
            if (oWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // Preencher as Zonas de Radares.
            SRODL.Interfaces.Rotas.IBLZonaRadar BLZonaRadar = new SRBL.Rotas.BLZonaRadar();
            SRODL.Interfaces.Rotas.IBLRota BLRota = new SRBL.Rotas.BLRota();
            SRODL.Interfaces.Rotas.IBLMarco BLMarco = new SRBL.Rotas.BLMarco();
            SRODL.Interfaces.Rotas.IBLGrupoImagem BLGrupoImagem = new SRBL.Rotas.BLGrupoImagem();

            // Zones are read first because each route position below gets its zone id from
            // GetRadarZoneID over this same list.
            ArrayList alZonasRadar = BLZonaRadar.GetZonasRadar(this.iRaceID, this.iStageID);
            foreach (SRODL.ClassDefinition.Rotas.IZonaRadar oDadosZonaRadar in alZonasRadar)
            {
                // Invoke waits until the delegate has run on the UI thread, so the captured loop
                // variable is used before the next iteration.
                mcPreview.Invoke(new MethodInvoker(() =>
                    {
                        mcPreview.BaseRoute.RadarZones.Add(new CynoTro.Map.RadarZone(oDadosZonaRadar.ZonaID, Properties.Settings.Default.ManualAnalyserRouteRadarZoneColor));
                    }));
            }

            // Preencher a Rota..
            ArrayList alRota = BLRota.GetRotaMainByProvaID(this.iRaceID, this.iStageID);
            foreach (SRODL.ClassDefinition.Rotas.IRota oDadosRota in alRota)
            {
                // Each base-route position is built with altitude 0, the true flag and the id of
                // its radar zone.
                mcPreview.Invoke(new MethodInvoker(() =>
                    {
                        // Adicionar com o ID da Zona de Radar associada
                        mcPreview.BaseRoute.Positions.Add(new CynoTro.Map.MapPosition(oDadosRota.Data,
                                                                                          oDadosRota.Longitude,
                                                                                          oDadosRota.Latitude,
                                                                                          0,
                                                                                          oDadosRota.Rumo,
                                                                                          oDadosRota.VelocidadeLevantamento,
                                                                                          oDadosRota.Sensores,
                                                                                          true,
                                                                                          CynoTro.Utilities.Utils.GetRadarZoneID(alZonasRadar, oDadosRota)));
                    }));
            }


            // Mostrar a rota
            mcPreview.Invoke(new MethodInvoker(() =>
            {
                // The route is shown only after all of its positions have been added.
                mcPreview.BaseRoute.Show();
            }));


            // Preencher os Marcos...
            ArrayList alMarcos = BLMarco.GetMarcosByProvaID(this.iRaceID, this.iStageID);
            foreach (SRODL.ClassDefinition.Rotas.IMarco oDadosMarco in alMarcos)
            {
                // Imagem a mostrar no marco.
                System.Drawing.Image oLandmarkImage = null;

                // If the group lookup or the image load fails, the error is logged and the
                // landmark is still added, with a null image.
                try
                {
                    // Queries the image group only the first time this group id is seen.
                    if (!dicImageGroup.ContainsKey(oDadosMarco.GrupoImagemID))
                    {
                        SRODL.ClassDefinition.Rotas.IGrupoImagem oDadosGrupoImagem = BLGrupoImagem.GetGrupoImagemByID(oDadosMarco.GrupoImagemID);

                        dicImageGroup.Add(oDadosGrupoImagem.GrupoImagemID, oDadosGrupoImagem);
                    }

                    oLandmarkImage = System.Drawing.Image.FromFile(dicImageGroup[oDadosMarco.GrupoImagemID].Caminho);
                }
                catch (Exception ex)
                {
                    log.Error("Error getting image.", ex);
                }

                mcPreview.Invoke(new MethodInvoker(() =>
                {
                    mcPreview.Landmarks.Add(new CynoTro.Map.Landmark(oDadosMarco.MarcoID.ToString(),
                                                                              new CynoTro.Map.Position(oDadosMarco.Longitude, oDadosMarco.Latitude, 0),
                                                                              oLandmarkImage,
                                                                              oDadosMarco.Label));
                }));
            }


            // Preencher o GPS
            foreach (SRODL.ClassDefinition.Rotas.RotaGPS oDadosGPS in lstRouteGPS)
            {
                mcPreview.Invoke(new MethodInvoker(() =>
                {
                    mcPreview.Vehicles[0].VehicleRoute.Positions.Add(new CynoTro.Map.MapPosition(oDadosGPS.Data,
                                                                                                     oDadosGPS.Longitude,
                                                                                                     oDadosGPS.Latitude,
                                                                                                     0,
                                                                                                     oDadosGPS.Rumo,
                                                                                                     oDadosGPS.Velocidade,
                                                                                                     oDadosGPS.Sensores,
                                                                                                     true,
                                                                                                     -1));
                }));
            }

            // Colocar o veiculo no inicio da rota.            
            mcPreview.Invoke(new MethodInvoker(() =>
            {
                // Guards against an empty GPS list, where there is no first position to place the
                // vehicle on.
                if (mcPreview.Vehicles.Count > 0 && mcPreview.Vehicles[0].VehicleRoute.Positions.Count > 0)
                {
                    mcPreview.Vehicles[0].CurrentPosition = mcPreview.Vehicles[0].VehicleRoute.Positions[0];
                }
            }));

            tbPreviewPoints.Invoke(new MethodInvoker(() =>
            {
                tbPreviewPoints.Minimum = 0;
                // One trackbar step per vehicle position. Example: 250 GPS points give a range of
                // 0 to 249, which matches the index walk in tbPreviewPoints_ValueChanged.
                tbPreviewPoints.Maximum = mcPreview.Vehicles[0].VehicleRoute.Positions.Count - 1;
            }));
        }
        #endregion bwLoadData

        #region bwShowData
        private void bwShowData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true, this call ends at once. The code below reads and
            // changes controls directly.
            if (RunOnFormThread(bwShowData_DoWork, sender, e)) return;
            System.ComponentModel.BackgroundWorker oWorker = sender as System.ComponentModel.BackgroundWorker;

            // Verificar se está a pedir para cancelar o trabalho.
            if (oWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // The range runs from the last index shown, or 0 if none, to the trackbar's current
            // value, which is read through Invoke.
            int iMin = iLastIndexShown < 0 ? 0 : iLastIndexShown;
            int iMax = iMin;

            tbPreviewPoints.Invoke(new MethodInvoker(() =>
            {
                iMax = tbPreviewPoints.Value;
            }));

            bool bSwap = false;
            // A lower target means the user moved backwards, so the bounds are swapped and the
            // stretch is hidden instead of shown.
            if (iMin > iMax)
            {
                bSwap = true;
                int iTmpMax = iMin;
                iMin = iMax;
                iMax = iTmpMax;
            }

            // Painting is off while the visibility changes, so the map redraws once instead of
            // once per position.
            mcPreview.EnablePaint = false;

            // Alterar as visibilidades
            if (!bSwap)
            {
                mcPreview.Vehicles[0].VehicleRoute.Show(iMin, iMax);
            }
            else
            {
                // Hiding starts at iMin + 1 so the target point stays visible. Example: last 40,
                // new value 25 hides 26 to 40. Forward from 10 to 30, the branch above shows 10 to
                // 30.
                mcPreview.Vehicles[0].VehicleRoute.Hide(iMin + 1, iMax);
            }

            mcPreview.EnablePaint = true;

            // The new value in both directions: 25 in the backward example and 30 in the forward
            // one.
            iLastIndexShown = bSwap ? iMin : iMax;

            // Update do Veiculo
            if (mcPreview.Vehicles.Count > 0)
            {
                // Moves the vehicle to the position the user selected.
                mcPreview.Vehicles[0].CurrentPosition = mcPreview.Vehicles[0].VehicleRoute.Positions[bSwap ? iMin : iMax];
            }
        }
        #endregion bwShowData

        private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs for both workers. It always closes the loading form, even when the work failed.
            base.CloseLoadingForm();

            if (e.Error != null)
            {
                // A worker exception arrives here through e.Error. It is logged and reported to
                // the user, and the form stays open.
                log.Error("Error processing map data.", e.Error);
                MessageBox.Show(this, "Ocorreu um erro ao processar os dados do mapa.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion Eventos
    }
}
