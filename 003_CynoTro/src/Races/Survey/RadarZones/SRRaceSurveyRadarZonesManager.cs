/*
 * Manages the radar zones of one stage of a race. The user picks a race and then a stage; the
 * stage's route points are listed on the left and its radar zones on the right, and a contiguous
 * range of points becomes a named zone with a top speed. Filling, filtering, removing and saving
 * each start a BackgroundWorker and show a status message, and bwSurvey_RunWorkerCompleted closes
 * that message for all four. The four dictionaries are the shared state. Zones change only in
 * memory and are marked dirty until Save passes the whole set to BLZonaRadar.BulkInsert.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;
using CynoTro.Logger;
using CynoTro.Base;
using CynoTro.Utilities;
using CynoTro.Windows.Forms.Sorters;
using SRBL;
using SRBL.Provas;
using SRBL.Rotas;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Interfaces;
using SRODL.Interfaces.Provas;
using SRODL.Interfaces.Rotas;
using SRODL.Exceptions.DAL;
using SRAnalysis;
using System.Collections.Generic;
using CynoTro.Windows.Forms;

#endregion

namespace CynoTro.Races.Survey.RadarZones
{
    public partial class SRRaceSurveyRadarZonesManager : SRBaseForm
    {
        /// <summary>
        /// Shared logger used for the debug traces of each fill and filter request and for every
        /// caught exception.
        /// </summary>
        private readonly ISRLog log = SRLogManager.GetCommonLogger();

        //Manter estruturas de dados sobre as rotas para possiveis acções
        private Dictionary<string, IRota> dicRoute;
        /// <summary>
        /// Landmarks of the current stage keyed by MarcoID as text. They are filled only with the
        /// route and are used only by the two preview dialogs.
        /// </summary>
        private Dictionary<string, IMarco> dicLandmarks;
        /// <summary>
        /// Image groups referenced by the loaded landmarks, keyed by GrupoImagemID, so that each
        /// group is read from the database once per stage load.
        /// </summary>
        private Dictionary<Int32, IGrupoImagem> dicImageGroups;
        /// <summary>
        /// Radar zones of the current stage. The key, the zone's ZonaID and the Name of its row in
        /// lvSurveyRadarZones are kept equal to the row index plus one; create, load and remove all
        /// preserve this, and modify and remove depend on it to find a zone from its row.
        /// </summary>
        private Dictionary<string, IZonaRadar> dicRadarZones;

        /// <summary>
        /// Creates the form with nothing loaded, no route filter and the save state cleared; the
        /// race list is read later, in the Load event.
        /// </summary>
        public SRRaceSurveyRadarZonesManager()
        {
            // Must run first, because the lines below and every handler use the controls it
            // creates.
            InitializeComponent();

            dicRoute = new Dictionary<string, IRota>();
            dicLandmarks = new Dictionary<string, IMarco>();
            dicImageGroups = new Dictionary<int, IGrupoImagem>();
            dicRadarZones = new Dictionary<string, IZonaRadar>();

            // Starts clean, so opening a race or stage drop-down does not ask to save before any
            // zone has been edited.
            bRadarZonesDirty = false;

            filter = SurveyRouteDataFilterType.None;
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menus and the control renderer,
        /// before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Fill Functions

        /// <summary>
        /// Selects which part of the screen bwSurveyFillData rebuilds; it is boxed as the worker
        /// argument and cast back in DoWork.
        /// </summary>
        private enum SurveyDataFillType
        {
            Races = 0,
            Stages = 1,
            SurveyData = 2
        } ;

        /// <summary>
        /// Starts the fill worker for the chosen level and shows a matching message. RunWorkerAsync
        /// throws InvalidOperationException if the fill worker is still busy, so a second fill
        /// cannot start until the first has finished.
        /// </summary>
        private void FillSurveyData(SurveyDataFillType fillType)
        {
            log.DebugFormat("fillType = {0}", Enum.GetName(fillType.GetType(), fillType));

            // The worker is started before ShowLoadingForm is called. The message text depends
            // only on fillType.
            bwSurveyFillData.RunWorkerAsync(fillType);

            string strLoadingString;
            switch (fillType)
            {
                case SurveyDataFillType.Races:
                    strLoadingString = "A obter a lista de provas...";
                    break;
                case SurveyDataFillType.Stages:
                    strLoadingString = "A obter a lista de etapas...";
                    break;
                // SurveyData is the only value that reaches this branch, so it loads both the
                // route and its radar zones.
                default:
                    strLoadingString = "A obter a rota e a lista de zonas de radar da etapa...";
                    break;
            }
            ShowLoadingForm(strLoadingString);
        }

        #endregion

        #region Remove Functions

        /// <summary>
        /// Starts the remove worker. When bAll is true every zone is dropped; otherwise only the
        /// selected rows are removed and the rest are renumbered.
        /// </summary>
        private void RemoveSurveyData(bool bAll)
        {
            bwSurveyRemove.RunWorkerAsync(bAll);

            ShowLoadingForm("A remover a(s) zona(s) de radar...");
        }

        #endregion

        #region Filter Functions

        /// <summary>
        /// Bit flags that can be combined. Each active bit is one condition a route point must meet
        /// to be listed, and None means that every point is shown.
        /// </summary>
        [Flags]
        enum SurveyRouteDataFilterType
        {
            None = 0,
            IDs = 2,
            Dates = 4,
            Velocity = 8,
            Sensor = 16
        }

        /// <summary>
        /// The currently active set of filters. It grows with each filter the user picks and goes
        /// back to None only through Show All.
        /// </summary>
        private SurveyRouteDataFilterType filter;
        /// <summary>
        /// These fields keep the last parameters of every filter. ShowFilterRoute passes them back
        /// unchanged when another filter is added, so earlier ranges still apply while the new one
        /// is added.
        /// </summary>
        private uint pFilterMinID;
        private uint pFilterMaxID;
        private DateTime pFilterMinDate;
        private DateTime pFilterMaxDate;
        private uint pFilterVelocity;
        private ushort pFilterSensor;

        /// <summary>
        /// Show All: resets every filter bit and its parameters and relists the whole route. Both
        /// the split button and the Show All menu item call this overload.
        /// </summary>
        private void FilterSurveyRouteData()
        {
            FilterSurveyRouteData(SurveyRouteDataFilterType.None, 0, 0, DateTime.MinValue, DateTime.MinValue, 0, 0);
        }

        /// <summary>
        /// Stores the requested filter set and its parameters in the fields, then starts
        /// bwSurveyRouteFilter, which reads those fields to rebuild the route list from dicRoute.
        /// </summary>
        private void FilterSurveyRouteData(SurveyRouteDataFilterType filterType, uint minID, uint maxID, DateTime minDate, DateTime maxDate, uint velocity, ushort sensor)
        {
            log.DebugFormat("filterType = {0}, minID = {1}, maxID = {2}, minDate = {3}, maxDate = {4}, velocity = {5}, sensor = {6}", 
                Enum.GetName(typeof(SurveyRouteDataFilterType), filterType),
                minID,
                maxID,
                minDate,
                maxDate,
                velocity,
                sensor);
            string strStatus = string.Empty;
            switch (filterType)
            {
                // A single-flag value, or None, is handled by these cases. Any value made of two
                // or more flags falls through to default.
                case SurveyRouteDataFilterType.None:
                    strStatus = "A remover o(s) filtro(s) aplicado(s)...";
                    break;
                case SurveyRouteDataFilterType.IDs:
                case SurveyRouteDataFilterType.Dates:
                case SurveyRouteDataFilterType.Velocity:
                case SurveyRouteDataFilterType.Sensor:
                    switch (filterType)
                    {
                        case SurveyRouteDataFilterType.IDs:
                            strStatus = "A aplicar o filtro por IDs...";
                            break;
                        case SurveyRouteDataFilterType.Dates:
                            strStatus = "A aplicar o filtro por Datas...";
                            break;
                        case SurveyRouteDataFilterType.Velocity:
                            strStatus = "A aplicar o filtro por Velocidade...";
                            break;
                        case SurveyRouteDataFilterType.Sensor:
                            strStatus = "A aplicar o filtro por Sensor...";
                            break;
                    }
                    break;
                // Several filters are combined. The status message names the bit that is new
                // compared with the active filter. For example, with filter = IDs (2) and
                // filterType = IDs|Dates (6), addedFilter is 6 & ~2 = 4 (Dates), so the message
                // says that the date filter is being added.
                default:
                    {
                        SurveyRouteDataFilterType addedFilter = filterType & ~filter;
                        switch (addedFilter)
                        {
                            case SurveyRouteDataFilterType.IDs:
                                strStatus = "A acumular o filtro por IDs...";
                                break;
                            case SurveyRouteDataFilterType.Dates:
                                strStatus = "A acumular o filtro por Datas...";
                                break;
                            case SurveyRouteDataFilterType.Velocity:
                                strStatus = "A acumular o filtro por Velocidade...";
                                break;
                            case SurveyRouteDataFilterType.Sensor:
                                strStatus = "A acumular o filtro por Sensor...";
                                break;
                            // The same combination is being applied again, so no bit is new.
                            case SurveyRouteDataFilterType.None:
                                strStatus = "A reaplicar o(s) filtro(s) especificado(s)...";
                                break;
                        }
                    }
                    break;
            }

            // The fields must be set before the worker starts, because bwSurveyRouteFilter_DoWork
            // reads them instead of taking an argument.
            filter = filterType;
            pFilterMinID = minID;
            pFilterMaxID = maxID;
            pFilterMinDate = minDate;
            pFilterMaxDate = maxDate;
            pFilterVelocity = velocity;
            pFilterSensor = sensor;

            bwSurveyRouteFilter.RunWorkerAsync();

            ShowLoadingForm(strStatus);
        }

        /// <summary>
        /// Opens the filter dialog for one mode. On OK it ORs that mode into the active set and
        /// passes the dialog's values only for that mode; stored values are passed for the others.
        /// Cancel leaves the filter and the list unchanged.
        /// </summary>
        private void ShowFilterRoute(SRRaceSurveyRouteDataFilter.FilterMode mode)
        {
            using (SRRaceSurveyRouteDataFilter frmFilter = new SRRaceSurveyRouteDataFilter(mode))
            {
                if (frmFilter.ShowDialog(this) == DialogResult.OK)
                {
                    // Starts from the active set, so each chosen filter adds to the previous ones
                    // instead of replacing them. Choosing a mode that is already active replaces
                    // only its parameters.
                    SurveyRouteDataFilterType filterType = filter;
                    switch (mode)
                    {
                        case SRRaceSurveyRouteDataFilter.FilterMode.IDs:
                            filterType |= SurveyRouteDataFilterType.IDs;
                            FilterSurveyRouteData(filterType, frmFilter.IDFrom, frmFilter.IDTo, pFilterMinDate, pFilterMaxDate, pFilterVelocity, pFilterSensor);
                            break;
                        case SRRaceSurveyRouteDataFilter.FilterMode.Dates:
                            filterType |= SurveyRouteDataFilterType.Dates;
                            FilterSurveyRouteData(filterType, pFilterMinID, pFilterMaxID, frmFilter.DateFrom, frmFilter.DateTo, pFilterVelocity, pFilterSensor);
                            break;
                        case SRRaceSurveyRouteDataFilter.FilterMode.Velocity:
                            filterType |= SurveyRouteDataFilterType.Velocity;
                            FilterSurveyRouteData(filterType, pFilterMinID, pFilterMaxID, pFilterMinDate, pFilterMaxDate, frmFilter.Velocity, pFilterSensor);
                            break;
                        case SRRaceSurveyRouteDataFilter.FilterMode.Sensor:
                            filterType |= SurveyRouteDataFilterType.Sensor;
                            FilterSurveyRouteData(filterType, pFilterMinID, pFilterMaxID, pFilterMinDate, pFilterMaxDate, pFilterVelocity, frmFilter.Sensor);
                            break;
                    }
                }
            }
        }

        #endregion

        #region Overlap Check

        /// <summary>
        /// Returns true if the inclusive position range [iIDBegin, iIDEnd] touches any stored zone.
        /// The first test catches a start inside a zone, the second an end inside a zone, the third
        /// a new range that covers a zone. With a zone 10–20: 5–12 overlaps by its end, 5–25 by
        /// covering, 20–25 because the bounds are inclusive, and 21–30 does not overlap.
        /// </summary>
        private bool OverlapsRadarZone(int iIDBegin, int iIDEnd)
        {
            foreach (var pair in dicRadarZones)
            {
                IZonaRadar zr = pair.Value;
                if (iIDBegin >= zr.PosicaoInicio && iIDBegin <= zr.PosicaoFim ||
                    iIDEnd >= zr.PosicaoInicio && iIDEnd <= zr.PosicaoFim ||
                    iIDBegin <= zr.PosicaoInicio && iIDEnd >= zr.PosicaoFim)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Save Functions

        /// <summary>
        /// Starts the save worker. It writes only if bRadarZonesDirty is set when the worker runs.
        /// </summary>
        private void SaveSurveyData()
        {
            bwSaveSurvey.RunWorkerAsync();

            ShowLoadingForm("A guardar a(s) zona(s) de radar...");
        }

        /// <summary>
        /// True after any add, modify or remove that has not been saved yet; the race and stage
        /// drop-downs check it before the user changes the selection.
        /// </summary>
        private bool bRadarZonesDirty;
        /// <summary>
        /// Keeps the dirty flag and the Save button's enabled state together, so Save can only be
        /// clicked while there are unsaved changes.
        /// </summary>
        private void SetSaveButton(bool dirty)
        {
            bRadarZonesDirty = dirty;
            btnSurveyRadarZonesSave.Enabled = bRadarZonesDirty;
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Only the race list is loaded here. Stages and route data follow from the user's choices
        /// in the combos.
        /// </summary>
        private void SRRaceSurveyRadarZonesManager_Load(object sender, EventArgs e)
        {
            //Preencher as provas todas na combobox 
            FillSurveyData(SurveyDataFillType.Races);
        }

        /// <summary>
        /// Shared by both combos. It runs when a list opens, before a new selection is committed,
        /// so unsaved zones can still be written for the current race and stage. If the user
        /// answers No, the edits stay in memory until the next fill clears them.
        /// </summary>
        private void cbSurvey_DropDown(object sender, EventArgs e)
        {
            if (bRadarZonesDirty)
            {
                if (MessageBox.Show(this, "O dados editados da prova irão ser perdidos, deseja guarda-los?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SaveSurveyData();
                }
            }
        }

        /// <summary>
        /// A committed race choice rebuilds the stage list and clears the route and zone lists, so
        /// zones of the old stage are not shown under the new race.
        /// </summary>
        private void cbSurveyRace_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //Preencher as etapas corespondentes na combobox 
            FillSurveyData(SurveyDataFillType.Stages);
        }

        /// <summary>
        /// A committed stage choice loads that stage's route and zones, with the active route
        /// filter applied as the points are listed.
        /// </summary>
        private void cbSurveyStage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //Preencher a rota e a lista de zonas de radar da etapa correspondente
            FillSurveyData(SurveyDataFillType.SurveyData);
        }

        /// <summary>
        /// The main part of the split button shows the whole route again; the filters themselves
        /// are in its drop-down menu.
        /// </summary>
        private void sbtnSurveyRouteFilter_Click(object sender, EventArgs e)
        {
            FilterSurveyRouteData();
        }

        private void tsmiSurveyRouteFilterFilterByIDs_Click(object sender, EventArgs e)
        {
            ShowFilterRoute(SRRaceSurveyRouteDataFilter.FilterMode.IDs);
        }

        private void tsmiSurveyRouteFilterFilterByDates_Click(object sender, EventArgs e)
        {
            ShowFilterRoute(SRRaceSurveyRouteDataFilter.FilterMode.Dates);
        }

        private void tsmiSurveyRouteFilterFilterByVelocity_Click(object sender, EventArgs e)
        {
            ShowFilterRoute(SRRaceSurveyRouteDataFilter.FilterMode.Velocity);
        }

        private void tsmiSurveyRouteFilterFilterBySensor_Click(object sender, EventArgs e)
        {
            ShowFilterRoute(SRRaceSurveyRouteDataFilter.FilterMode.Sensor);
        }

        /// <summary>
        /// Previews the route with its landmarks and image groups only; the two false arguments are
        /// passed to SRRaceSurveyPreview as given, and no radar zones are passed.
        /// </summary>
        private void btnSurveyRoutePreview_Click(object sender, EventArgs e)
        {
            using (SRRaceSurveyPreview frmSurveyPreview = new SRRaceSurveyPreview(false, false, dicRoute, dicLandmarks, dicImageGroups))
            {
                frmSurveyPreview.ShowDialog(this);
            }
        }

        /// <summary>
        /// Previews the same route data together with the current in-memory radar zones, including
        /// unsaved edits.
        /// </summary>
        private void btnSurveyRadarZonesPreview_Click(object sender, EventArgs e)
        {
            using (SRRaceSurveyPreview frmSurveyPreview = new SRRaceSurveyPreview(dicRoute, dicLandmarks, dicImageGroups, dicRadarZones))
            {
                frmSurveyPreview.ShowDialog(this);
            }
        }

        /// <summary>
        /// Creates one zone from the selected route rows. A stage must be selected and at least two
        /// rows chosen, and the range must not overlap an existing zone. The first and last
        /// selected rows give the start and end positions, so points between them that are hidden
        /// or not selected still fall inside the zone.
        /// </summary>
        private void sbtnSurveyCreateRadarZone_Click(object sender, EventArgs e)
        {
            if (cbSurveyStage.SelectedItem == null)
            {
                MessageBox.Show(this, "Necessita de seleccionar a etapa para a qual está a criar zonas de radar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (lvSurveyRoute.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de seleccionar os pontos da rota para adicionar à zona de radar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (lvSurveyRoute.SelectedItems.Count < 2)
            {
                MessageBox.Show(this, "Não possui pontos suficientes seleccionados para criar a zona de radar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (OverlapsRadarZone(dicRoute[lvSurveyRoute.SelectedItems[0].Name].PosicaoID, dicRoute[lvSurveyRoute.SelectedItems[lvSurveyRoute.SelectedItems.Count - 1].Name].PosicaoID))
            {
                MessageBox.Show(this, "Não pode sobrepor zonas de radar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                using (SRRadarZone frmRadarZone = new SRRadarZone())
                {
                    //abrir o formulário só para executar inserts
                    if (frmRadarZone.ShowDialog(this) == DialogResult.OK)
                    {
                        // In insert mode the dialog returns its new zone as the first element of
                        // SurveyRadarZones.
                        var radarZone = (IZonaRadar)frmRadarZone.SurveyRadarZones[0];
                        // Count + 1 is the next free key under the row-index-plus-one rule, so the
                        // Add below cannot hit a duplicate key.
                        radarZone.ZonaID = lvSurveyRadarZones.Items.Count + 1;
                        radarZone.PosicaoInicio = dicRoute[lvSurveyRoute.SelectedItems[0].Name].PosicaoID;
                        radarZone.PosicaoFim = dicRoute[lvSurveyRoute.SelectedItems[lvSurveyRoute.SelectedItems.Count - 1].Name].PosicaoID;
                        // The zone is added to the dictionary and the list only; nothing reaches
                        // the database until Save.
                        dicRadarZones.Add(radarZone.ZonaID.ToString(), radarZone);

                        var lvItemRadarZone = new ListViewItem(radarZone.PosicaoInicio.ToString())
                        {
                            Name = radarZone.ZonaID.ToString()
                        };
                        // Sub-items follow the zone list's column order: start position, end
                        // position, name and top speed.
                        lvItemRadarZone.SubItems.Add(radarZone.PosicaoFim.ToString());
                        lvItemRadarZone.SubItems.Add(radarZone.ZonaNome);
                        lvItemRadarZone.SubItems.Add(radarZone.VelocidadeZona.ToString());
                        lvSurveyRadarZones.Items.Add(lvItemRadarZone);

                        SetSaveButton(true);
                    }
                }
            }
        }

        /// <summary>
        /// Same as adding a selected range, but it uses the first and last rows currently listed,
        /// so with an active filter the zone spans only the visible part of the route.
        /// </summary>
        private void tsmiSurveyRadarZoneAddAll_Click(object sender, EventArgs e)
        {
            if (cbSurveyStage.SelectedItem == null)
            {
                MessageBox.Show(this, "Necessita de seleccionar a etapa para a qual está a criar zonas de radar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (lvSurveyRoute.Items.Count < 2)
            {
                MessageBox.Show(this, "Não possui pontos suficientes para criar a zona de radar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (OverlapsRadarZone(dicRoute[lvSurveyRoute.Items[0].Name].PosicaoID, dicRoute[lvSurveyRoute.Items[lvSurveyRoute.Items.Count - 1].Name].PosicaoID))
            {
                MessageBox.Show(this, "Não pode sobrepor zonas de radar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                using (SRRadarZone frmRadarZone = new SRRadarZone())
                {
                    //abrir o form para vêr as rotas maximas indidas no texto e guardar o objecto numa estrutura de dados
                    if (frmRadarZone.ShowDialog(this) == DialogResult.OK)
                    {
                        var radarZone = (IZonaRadar)frmRadarZone.SurveyRadarZones[0];
                        radarZone.ZonaID = lvSurveyRadarZones.Items.Count + 1;
                        radarZone.PosicaoInicio = dicRoute[lvSurveyRoute.Items[0].Name].PosicaoID;
                        radarZone.PosicaoFim = dicRoute[lvSurveyRoute.Items[lvSurveyRoute.Items.Count - 1].Name].PosicaoID;
                        dicRadarZones.Add(radarZone.ZonaID.ToString(), radarZone);

                        var lvItemRadarZone = new ListViewItem(radarZone.PosicaoInicio.ToString())
                        {
                            Name = radarZone.ZonaID.ToString()
                        };
                        lvItemRadarZone.SubItems.Add(radarZone.PosicaoFim.ToString());
                        lvItemRadarZone.SubItems.Add(radarZone.ZonaNome);
                        lvItemRadarZone.SubItems.Add(radarZone.VelocidadeZona.ToString());
                        lvSurveyRadarZones.Items.Add(lvItemRadarZone);

                        SetSaveButton(true);
                    }
                }
            }
        }

        /// <summary>
        /// Edits the selected zones in one dialog: EditOne for a single zone, EditSeveral for more.
        /// The dialog returns zones in the same order as the selected rows, and the results are
        /// written back by that index. Only the name and top speed columns change; start and end
        /// positions keep their values.
        /// </summary>
        private void tsmiSurveyRadarZonesModify_Click(object sender, EventArgs e)
        {
            if (lvSurveyRadarZones.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de seleccionar a(s) zona(s) de radar a modificar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var selectedSurveyRadarZones = new IZonaRadar[lvSurveyRadarZones.SelectedItems.Count];
                for (var i = 0; i < lvSurveyRadarZones.SelectedItems.Count; ++i)
                {
                    // Row Name is the dictionary key, so each selected row maps directly to its
                    // zone.
                    selectedSurveyRadarZones[i] = dicRadarZones[lvSurveyRadarZones.SelectedItems[i].Name];
                }
                using (var frmRadarZone = new SRRadarZone(selectedSurveyRadarZones, selectedSurveyRadarZones.Length == 1 ? SRRadarZone.RadarZoneFormOpenType.EditOne : SRRadarZone.RadarZoneFormOpenType.EditSeveral))
                {
                    if (frmRadarZone.ShowDialog(this) == DialogResult.OK)
                    {
                        //modificar as zonas de radar no listview/datagridview e na estrutura de dados
                        for (var i = 0; i < frmRadarZone.SurveyRadarZones.Count; ++i)
                        {
                            var radarZone = (IZonaRadar)frmRadarZone.SurveyRadarZones[i];
                            // The returned zone replaces the stored one under the same key, so
                            // ZonaID and row order stay in line.
                            dicRadarZones[lvSurveyRadarZones.SelectedItems[i].Name] = radarZone;
                            lvSurveyRadarZones.SelectedItems[i].SubItems[2].Text = radarZone.ZonaNome;
                            lvSurveyRadarZones.SelectedItems[i].SubItems[3].Text = radarZone.VelocidadeZona.ToString();
                        }
                        SetSaveButton(true);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the selected zones after a stage and at least one zone are selected and the user
        /// confirms. Anything but No counts as consent; with YesNo buttons that means Yes.
        /// </summary>
        private void sbtnSurveyRadarZoneRemove_Click(object sender, EventArgs e)
        {
            if (cbSurveyStage.SelectedItem == null)
            {
                MessageBox.Show(this, "Necessita de seleccionar a etapa para a qual está a remover a(s) zona(s) de radar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (lvSurveyRadarZones.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de seleccionar a(s) zona(s) de radar a remover.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (MessageBox.Show(this, "Tem a certeza que deseja remover?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
            {
                RemoveSurveyData(false);
            }
        }

        /// <summary>
        /// Removes every zone of the stage from memory after confirmation; no selection is needed.
        /// The database is only changed when the user saves.
        /// </summary>
        private void tsmiSurveyRadarZoneRemoveAll_Click(object sender, EventArgs e)
        {
            if (cbSurveyStage.SelectedItem == null)
            {
                MessageBox.Show(this, "Necessita de seleccionar a etapa para a qual está a remover a(s) zona(s) de radar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (MessageBox.Show(this, "Tem a certeza que deseja remover?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
            {
                RemoveSurveyData(true);
            }
        }

        private void btnSurveyRadarZonesSave_Click(object sender, EventArgs e)
        {
            SaveSurveyData();
        }

        #endregion

        #region BackGroundWorker Events

        /// <summary>
        /// Rebuilds the screen for the requested level: the race list, the stage list of the
        /// selected race, or the route and zones of the selected stage. If RunOnFormThread returns
        /// true, this call ends here, so the control work below runs only when it returns false.
        /// Connection failures and other exceptions are caught and reported; the lists' updates are
        /// ended in finally.
        /// </summary>
        private void bwSurveyFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwSurveyFillData_DoWork, sender, e)) return;
            var worker = sender as BackgroundWorker;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // The argument is the SurveyDataFillType boxed by FillSurveyData.
            var argument = (SurveyDataFillType)e.Argument;
            try
            {
                if (argument == SurveyDataFillType.Races)
                {
                    //limpar os listview's e as variáveis
                    dicRoute.Clear();
                    lvSurveyRoute.Items.Clear();
                    dicRadarZones.Clear();
                    lvSurveyRadarZones.Items.Clear();

                    // The current selection is read before the list is rebuilt and reapplied below
                    // only when it is above -1.
                    var iSelectedRace = cbSurveyRace.GetSelectedValue();

                    //Prova
                    cbSurveyRace.DataSource = null;
                    cbSurveyRace.Items.Clear();
                    // All races are read; when there are none, no data source is set and the combo
                    // stays empty.
                    IBLProva blProva = new BLProva();
                    var alRaces = blProva.GetAllObjects();
                    if (alRaces.Count > 0)
                    {
                        // Sorted by Nome with StringLogicalSorter before binding, and bound with
                        // Nome shown and PK_ID as the value.
                        alRaces.Sort(new StringLogicalSorter("Nome", true));
                        cbSurveyRace.DataSource = alRaces;
                        cbSurveyRace.DisplayMember = "Nome";
                        cbSurveyRace.ValueMember = "PK_ID";
                    }

                    if (iSelectedRace > -1)
                    {
                        cbSurveyRace.SelectedValue = iSelectedRace;
                    }
                    // The combo ends with no selected item. Setting it from code does not raise
                    // SelectionChangeCommitted, so stages load only after the user picks a race.
                    cbSurveyRace.SelectedItem = null;

                    log.DebugFormat("Added {0} races filling Survey data.", alRaces.Count);
                }

                if (argument == SurveyDataFillType.Stages)
                {
                    // A new race drops any unsaved zone edits, so the Save button is switched off
                    // together with the cleared lists.
                    SetSaveButton(false);

                    //limpar os listview's e as variáveis
                    dicRoute.Clear();
                    lvSurveyRoute.Items.Clear();
                    dicRadarZones.Clear();
                    lvSurveyRadarZones.Items.Clear();

                    var iSelectedStage = cbSurveyStage.GetSelectedValue();

                    //Etapa
                    cbSurveyStage.DataSource = null;
                    cbSurveyStage.Items.Clear();
                    var blEtapa = new BLEtapa();
                    // Requires a race to be selected; SelectedItem is cast to IProva for its
                    // PK_ID. This level is reached from the race combo's SelectionChangeCommitted.
                    var alStages = blEtapa.GetEtapasByProvaID(((IProva)cbSurveyRace.SelectedItem).PK_ID);
                    if (alStages.Count > 0)
                    {
                        alStages.Sort(new StringLogicalSorter("Nome", true));
                        cbSurveyStage.DataSource = alStages;
                        cbSurveyStage.DisplayMember = "Nome";
                        cbSurveyStage.ValueMember = "EtapaID";
                    }
                    if (iSelectedStage > -1)
                    {
                        cbSurveyStage.SelectedValue = iSelectedStage;
                    }
                    log.DebugFormat("Added {0} Stages filling Survey data.", alStages.Count);
                    // As with races, the stage combo ends unselected, so the route loads only when
                    // the user commits a stage.
                    cbSurveyStage.SelectedItem = null;
                }

                if (argument == SurveyDataFillType.SurveyData)
                {
                    //limpar os listview's e as variáveis
                    dicRoute.Clear();
                    lvSurveyRoute.Items.Clear();
                    dicLandmarks.Clear();
                    dicImageGroups.Clear();

                    //Fill Landmarks and ImageGroups
                    IBLMarco blMarco = new BLMarco();
                    IBLGrupoImagem blGrupoImagem = new BLGrupoImagem();
                    // Landmarks are read by race and stage. Dictionary.Add throws on a duplicate
                    // MarcoID, which sends the load to the general catch.
                    var alLandmarks = blMarco.GetMarcosByProvaID(cbSurveyRace.GetSelectedValue(), cbSurveyStage.GetSelectedValue());
                    foreach (IMarco mark in alLandmarks)
                    {
                        dicLandmarks.Add(mark.MarcoID.ToString(), mark);

                        // Several landmarks can share one image group; the check reads each group
                        // from the database once.
                        if (!dicImageGroups.ContainsKey(mark.GrupoImagemID))
                        {
                            IGrupoImagem grupoImagem = blGrupoImagem.GetGrupoImagemByID(mark.GrupoImagemID);
                            dicImageGroups.Add(grupoImagem.GrupoImagemID, grupoImagem);
                        }
                    }

                    //Processar a rota
                    dicRadarZones.Clear();
                    lvSurveyRadarZones.Items.Clear();

                    IBLRota blRota = new BLRota();
                    IBLZonaRadar blZonaRadar = new BLZonaRadar();
                    // The selected values are cast to int, so both a race and a stage must be
                    // selected.
                    var alRoutePoints = blRota.GetRotaMainByProvaID((int)cbSurveyRace.SelectedValue, (int)cbSurveyStage.SelectedValue);
                    lvSurveyRoute.BeginUpdate();
                    {
                        var fTmpFilter = filter;
                        var iFilteredID = 1;
                        foreach (IRota route in alRoutePoints)
                        {
                            // Positions are renumbered 1, 2, 3… in the order the points are
                            // returned, overwriting PosicaoID. The dictionary key and the row Name
                            // are that number, and radar zone start and end refer to it.
                            route.PosicaoID = iFilteredID++;
                            // Every point goes into dicRoute, even if the filter hides it, so Show
                            // All and later filters can rebuild the list without reading the
                            // database again.
                            dicRoute.Add(route.PosicaoID.ToString(), route);

                            // Reset for each point: fTmpFilter starts as the active set and each
                            // condition the point meets clears its bit. The point is listed only
                            // when no bit remains, so active filters are combined with AND. For
                            // example, with IDs 10–20 and velocity 50 active, point 15 at velocity
                            // 60 keeps the Velocity bit and is hidden.
                            fTmpFilter = filter;

                            // check if the filter by ids is applied
                            if (((filter & SurveyRouteDataFilterType.IDs) == SurveyRouteDataFilterType.IDs) && (route.PosicaoID >= pFilterMinID && route.PosicaoID <= pFilterMaxID))
                            {
                                fTmpFilter &= ~SurveyRouteDataFilterType.IDs;
                            }

                            // check if the filter by dates is applied
                            if (((filter & SurveyRouteDataFilterType.Dates) == SurveyRouteDataFilterType.Dates) && (route.Data >= pFilterMinDate && route.Data <= pFilterMaxDate))
                            {
                                fTmpFilter &= ~SurveyRouteDataFilterType.Dates;
                            }

                            // check if the filter by velocity is applied
                            if (((filter & SurveyRouteDataFilterType.Velocity) == SurveyRouteDataFilterType.Velocity) && route.VelocidadeLevantamento == pFilterVelocity)
                            {
                                fTmpFilter &= ~SurveyRouteDataFilterType.Velocity;
                            }

                            // check if the filter by sensor is applied
                            if (((filter & SurveyRouteDataFilterType.Sensor) == SurveyRouteDataFilterType.Sensor) && route.Sensores == pFilterSensor)
                            {
                                fTmpFilter &= ~SurveyRouteDataFilterType.Sensor;
                            }

                            if (fTmpFilter == SurveyRouteDataFilterType.None)
                            {
                                //preencher o listview com as rotas
                                var lvItemRoute = new ListViewItem(route.PosicaoID.ToString())
                                {
                                    Name = route.PosicaoID.ToString()
                                };
                                lvItemRoute.SubItems.Add(route.Data.ToString());
                                lvItemRoute.SubItems.Add(route.Longitude.ToString());
                                lvItemRoute.SubItems.Add(route.Latitude.ToString());
                                lvItemRoute.SubItems.Add(route.VelocidadeLevantamento.ToString());
                                lvItemRoute.SubItems.Add(route.Rumo.ToString());
                                lvItemRoute.SubItems.Add(route.Sensores.ToString());
                                lvItemRoute.SubItems.Add(route.Cobertura ? "Sim" : "Não");
                                lvSurveyRoute.Items.Add(lvItemRoute);
                            }
                        }
                    }
                    log.DebugFormat("Added {0} Route Points filling Survey data.", alRoutePoints.Count);

                    //Processar as zonas de radar
                    var alRadarZones = blZonaRadar.GetZonasRadar((int)cbSurveyRace.SelectedValue, (int)cbSurveyStage.SelectedValue);

                    lvSurveyRadarZones.BeginUpdate();
                    {
                        // Zones get IDs 1, 2, 3… in load order, so the key and row Name equal the
                        // row index plus one from the start.
                        var id = 1;
                        foreach (IZonaRadar radarZone in alRadarZones)
                        {
                            //atribuir identificador à zona de radar
                            radarZone.ZonaID = id;
                            dicRadarZones.Add(id.ToString(), radarZone);

                            //preencher o listview com as zonas de radar
                            var lvItemRadarZone = new ListViewItem(radarZone.PosicaoInicio.ToString())
                            {
                                Name = id.ToString()
                            };
                            lvItemRadarZone.SubItems.Add(radarZone.PosicaoFim.ToString());
                            lvItemRadarZone.SubItems.Add(radarZone.ZonaNome);
                            lvItemRadarZone.SubItems.Add(radarZone.VelocidadeZona.ToString());
                            lvSurveyRadarZones.Items.Add(lvItemRadarZone);

                            id++;
                        }
                        bRadarZonesDirty = false;
                        log.DebugFormat("Added {0} radarzones filling Survey data.",
                                        alRadarZones.Count);
                        // A freshly loaded stage has nothing to save, so the Save button is
                        // switched off.
                        SetSaveButton(false);
                    }
                }
            }
            catch (CannotConnectException excCannotConnect)
            {
                // Connection failures get a specific message.
                log.Error("Unable to connect to the database.",
                          excCannotConnect);
                MessageBox.Show(
                                this,
                                "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                                Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                log.Error("Unknown exception caught filling races data.", exc);
                // The loading message is closed before the exception dialog opens;
                // bwSurvey_RunWorkerCompleted will also call CloseLoadingForm when the worker
                // finishes.
                CloseLoadingForm();
                ExceptionMessageBox.Show("Unknown exception caught filling races data.", Text, exc);
            }
            finally
            {
                lvSurveyRoute.EndUpdate();
                lvSurveyRadarZones.EndUpdate();
            }
        }

        /// <summary>
        /// Rebuilds the route list from dicRoute with the current filter fields, without reading
        /// the database. It uses the same AND rule as the stage load: each active filter the point
        /// meets clears its bit, and only points with no bit left are listed. With filter None
        /// every point is shown.
        /// </summary>
        private void bwSurveyRouteFilter_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwSurveyRouteFilter_DoWork, sender, e)) return;
            var worker = sender as BackgroundWorker;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                lvSurveyRoute.BeginUpdate();

                //limpar listview
                lvSurveyRoute.Items.Clear();

                //processar a rota
                SurveyRouteDataFilterType fTmpFilter = filter;
                // Rows are listed in dicRoute's enumeration order.
                foreach (var pair in dicRoute)
                {
                    fTmpFilter = filter;

					// validate route ids
                    if (((filter & SurveyRouteDataFilterType.IDs) == SurveyRouteDataFilterType.IDs) && (pair.Value.PosicaoID >= pFilterMinID && pair.Value.PosicaoID <= pFilterMaxID))
                    {
                        //filter route points by ids
                        fTmpFilter &= ~SurveyRouteDataFilterType.IDs;
                    }

                    // validate route dates
                    if (((filter & SurveyRouteDataFilterType.Dates) == SurveyRouteDataFilterType.Dates) && (pair.Value.Data >= pFilterMinDate && pair.Value.Data <= pFilterMaxDate))
                    {
                        //filter route points by dates
                        fTmpFilter &= ~SurveyRouteDataFilterType.Dates;
                    }

                    // validate route velocity
                    if (((filter & SurveyRouteDataFilterType.Velocity) == SurveyRouteDataFilterType.Velocity) && pair.Value.VelocidadeLevantamento == pFilterVelocity)
                    {
                        //filter route points by velocity
                        fTmpFilter &= ~SurveyRouteDataFilterType.Velocity;
                    }

                    // validate route sensor
                    if (((filter & SurveyRouteDataFilterType.Sensor) == SurveyRouteDataFilterType.Sensor) && pair.Value.Sensores == pFilterSensor)
                    {
                        //filter route points by sensor
                        fTmpFilter &= ~SurveyRouteDataFilterType.Sensor;
                    }

                    if (fTmpFilter == SurveyRouteDataFilterType.None)
                    {
                        //preencher o listview com as rotas
                        var lvItemRoute = new ListViewItem(pair.Value.PosicaoID.ToString())
                        {
                            Name = pair.Value.PosicaoID.ToString()
                        };
                        lvItemRoute.SubItems.Add(pair.Value.Data.ToString());
                        lvItemRoute.SubItems.Add(pair.Value.Longitude.ToString());
                        lvItemRoute.SubItems.Add(pair.Value.Latitude.ToString());
                        lvItemRoute.SubItems.Add(pair.Value.VelocidadeLevantamento.ToString());
                        lvItemRoute.SubItems.Add(pair.Value.Rumo.ToString());
                        lvItemRoute.SubItems.Add(pair.Value.Sensores.ToString());
                        lvItemRoute.SubItems.Add(pair.Value.Cobertura ? "Sim" : "Não");
                        lvSurveyRoute.Items.Add(lvItemRoute);
                    }
                }
            }
            catch (Exception exc)
            {
                log.Error("Unknown exception caught filling route data.", exc);
                CloseLoadingForm();
                ExceptionMessageBox.Show("Unknown exception caught filling route data.", Text, exc);
            }
            finally
            {
                lvSurveyRoute.EndUpdate();
            }
        }

        /// <summary>
        /// Removes zones in memory only and marks the set dirty; nothing is deleted from the
        /// database until Save writes the remaining zones.
        /// </summary>
        private void bwSurveyRemove_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwSurveyRemove_DoWork, sender, e)) return;
            var worker = sender as BackgroundWorker;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                ListViewItem lvi = null;
                // Index of the first removed row; renumbering starts there, because rows above it
                // keep their numbers.
                var iStart = -1;
                lvSurveyRadarZones.BeginUpdate();
                // The argument is the bAll flag boxed by RemoveSurveyData.
                if ((bool)e.Argument)
                {
                    //limpar as estruturas de dados com as zonas de radar
                    dicRadarZones.Clear();
                    lvSurveyRadarZones.Items.Clear();
                }
                else
                {
                    //remover as zonas de radar das estruturas de dados
                    foreach (ListViewItem lvSelectedRadarZone in lvSurveyRadarZones.SelectedItems)
                    {
                        dicRadarZones.Remove(lvSelectedRadarZone.Name);
                        if (iStart == -1)
                        {
                            iStart = lvSelectedRadarZone.Index;
                        }
                        lvSurveyRadarZones.Items.Remove(lvSelectedRadarZone);
                    }

                    // Renumbers the remaining rows so that dictionary keys, ZonaID and item Name
                    // all equal the row's index + 1 again. Example: with zones 1..5,
                    // removing 2 turns 3, 4, 5 into 2, 3, 4. Each entry is removed before it is
                    // re-added under the lower key, and the rows are processed in ascending order,
                    // so each new key has already been freed.
                    for (var i = iStart; i < lvSurveyRadarZones.Items.Count; ++i)
                    {
                        lvi = lvSurveyRadarZones.Items[i];
                        var rz = dicRadarZones[lvi.Name];
                        dicRadarZones.Remove(lvi.Name);
                        rz.ZonaID = i + 1;
                        dicRadarZones.Add((i + 1).ToString(), rz);
                        lvi.Name = (i + 1).ToString();
                    }
                }

                // Any removal, including removing everything, enables Save so the new set can be
                // written.
                SetSaveButton(true);
            }
            catch (Exception exc)
            {
                log.Error("Exception caught removing processed route data.", exc);
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Exception caught removing processed route data.", Text, exc);
            }
            finally
            {
                lvSurveyRoute.EndUpdate();
                lvSurveyRadarZones.EndUpdate();
            }
        }

        /// <summary>
        /// Writes the stage's zones only when they are dirty, in one BulkInsert call for the
        /// selected race and stage. The dirty flag is cleared only after that call returns, so
        /// after any of the caught failures Save stays enabled and can be tried again.
        /// </summary>
        private void bwSaveSurvey_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwSaveSurvey_DoWork, sender, e)) return;
            var worker = sender as BackgroundWorker;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                IBLZonaRadar blZonaRadar = new BLZonaRadar();
                //Verificar se existem alteracoes e actualizar na base de dados
                if (bRadarZonesDirty)
                {
                    //guarda estruturas de dados na tabela das zonas de radar
                    var alRadarZones = new ArrayList(dicRadarZones.Values);
                    blZonaRadar.BulkInsert((int)cbSurveyRace.SelectedValue, (int)cbSurveyStage.SelectedValue, alRadarZones);
                    SetSaveButton(false);
                }
            }
            catch (CannotConnectException excCannotConnect)
            {
                log.Error("Unable to connect to the database.", excCannotConnect);
                MessageBox.Show(this,
                                "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                                Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            catch (ArgumentException excArg)
            {
                // The parameter name carried by the ArgumentException is shown to the user as the
                // invalid value.
                log.Warn(string.Format("Unable to save survey data to the database, invalid parameter {0}.", excArg.ParamName), excArg);
                MessageBox.Show(this,
                                string.Format("O '{0}' não é valido.", excArg.ParamName),
                                Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
            catch (NotInsertedException excNotInserted)
            {
                log.Error("Unable to insert survey data to the database.", excNotInserted);
                MessageBox.Show(this,
                                "Não foi possivel inserir os dados na base de dados, verifique se os dados estão correctos.",
                                Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            catch (NotUpdatedException excNotUpdated)
            {
                log.Error("Unable to update survey data to the database.", excNotUpdated);
                MessageBox.Show(this,
                                "Não foi possivel actualizar os dados na base de dados, verifique se os dados estão correctos.",
                                Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }

            catch (DBException excDB)
            {
                log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", excDB.Message), excDB);
                MessageBox.Show(this,
                                string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", excDB.Message),
                                Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                log.Error("Unknown exception caught saving survey data.", exc);
                CloseLoadingForm();
                ExceptionMessageBox.Show("Unknown exception caught saving survey data.", Text, exc);
            }
        }

        /// <summary>
        /// Completion handler shared by all four workers. It closes the loading message that each
        /// start method showed, whether the work succeeded, failed or was cancelled.
        /// </summary>
        private void bwSurvey_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();
        }

        #endregion
    }
}
