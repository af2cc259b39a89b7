/*
 * Runs a WinForms window where a race's raw survey points are loaded, filtered by unit and by
 * criteria, and then copied into a stage's processed route or its landmarks before being
 * bulk-saved. Each data step goes through one of six BackgroundWorkers. A private helper stores
 * the arguments in fields, starts the worker and shows a loading form, which the shared completion
 * handler closes. The workers read and change five dictionaries and the matching list views, and
 * keep each list item's Name equal to its dictionary key. Two dirty flags, set through
 * SetSaveButton or by the fill worker, drive the Save button and the prompt shown before a combo
 * box drops down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using log4net;

using CynoTro.Base;
using CynoTro.Logger;
using CynoTro.Races.Survey.Landmarks;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;

using SRBL;
using SRBL.Dispositivos;
using SRBL.Rotas;
using SRBL.Provas;

using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces.Provas;
using SRODL.Interfaces.Rotas;

namespace CynoTro.Races.Survey
{
	public partial class SRRaceSurveyManager : SRBaseForm
	{
		#region Enums
		/// <summary>
		/// Each value is a distinct bit, so filters combine with |: IDs plus Dates is 0x06. A raw
		/// point is listed only when it passes every criterion whose bit is set, and None lists all
		/// points of the checked units.
		/// </summary>
		[Flags]
		private enum SurveyRawRouteDataFilterType
		{
			None = 0x00,
			IDs = 0x02,
			Dates = 0x04,
			Velocity = 0x08,
			Sensor = 0x10
		}

		/// <summary>
		/// Selects which blocks of bwSurveyFillData_DoWork run, and values are compared by
		/// equality, not as bits. StagesWithRawData runs the stage and raw-route blocks, SurveyData
		/// runs the route and landmark blocks, and Landmarks runs only the landmark block.
		/// </summary>
		private enum SurveyDataFillType
		{
			Races = 0x00,
			Stages = 0x01,
			RawData = 0x02,
			StagesWithRawData = 0x03,
			SurveyData = 0x04,
			Landmarks = 0x05
		}

		/// <summary>
		/// Passed as the bwImport argument to choose between reading a pipe-separated text file and
		/// copying a participant's recorded GPS route.
		/// </summary>
		private enum SurveyDataImportType
		{
			RotaTXT = 0x00,
			ParticipantRoute = 0x01
		}
		#endregion

		#region Private Fields
		/// <summary>
		/// Common logger used for the debug traces of the worker calls and for the errors they
		/// catch.
		/// </summary>
		private ISRLog log = SRLogManager.GetCommonLogger();

		/// <summary>
		/// Units seen in the raw points, keyed by the unit id as a string. The same string is the
		/// Name of the unit's item in lvUnits and is what each raw point's SafetyID is matched
		/// against.
		/// </summary>
		private Dictionary<string, ISafetyBox> dicRawRouteUnits;
		/// <summary>
		/// Raw points keyed by their PosicaoID as a string. That key is also the Name of the
		/// point's row in lvSurveyRawRoute, which is how add and preview find the point behind a
		/// row.
		/// </summary>
		private Dictionary<string, IRotaRaw> dicRawRoute;
		/// <summary>
		/// Processed route points keyed by a position string. Removal renumbers the keys so they
		/// stay equal to the 1-based row index in lvSurveyRoute.
		/// </summary>
		private Dictionary<string, IRota> dicRoute;
		/// <summary>
		/// Landmarks keyed by a string equal to the Name of their row in lvSurveyLandmarks. Removal
		/// renumbers these keys the same way as the route's.
		/// </summary>
		private Dictionary<string, IMarco> dicLandmarks;
		/// <summary>
		/// Image groups already looked up, keyed by GrupoImagemID. ilLandmarks stores each group's
		/// image under the same id as a string, and rows use that string as ImageKey.
		/// </summary>
		private Dictionary<int, IGrupoImagem> dicImageGroup;

		/// <summary>
		/// The import inputs are kept in fields because RunWorkerAsync only passes the import type
		/// to bwImport.
		/// </summary>
		private string importRotaTXTPath;

		private IProva importRace;
		private IEtapa importStage;
		private IParticipacaoProva importParticipant;

		/// <summary>
		/// Set by FillSurveyData for the fill worker. True reloads data from the database; false
		/// only redraws the lists from the in-memory dictionaries.
		/// </summary>
		private bool fillBoth;

		/// <summary>
		/// Unsaved-change flags for the route and the landmarks. The save worker writes only the
		/// parts whose flag is set.
		/// </summary>
		private bool bRouteDirty;
		private bool bLandmarksDirty;

		/// <summary>
		/// The active filter bits and their parameters. FilterSurveyRawRouteData stores them, and
		/// both the filter worker and the fill worker read them, so a raw-data redraw keeps the
		/// current filter.
		/// </summary>
		private SurveyRawRouteDataFilterType filter;
		private uint pFilterMinID;
		private uint pFilterMaxID;
		private DateTime pFilterMinDate;
		private DateTime pFilterMaxDate;
		private uint pFilterVelocity;
		private ushort pFilterSensor;
		#endregion

		/// <summary>
		/// InitializeComponent runs first so the designer-created controls exist. The dictionaries
		/// start empty and are filled once the Load handler starts the race fill.
		/// </summary>
		public SRRaceSurveyManager()
		{
			InitializeComponent();

			this.dicRawRouteUnits = new Dictionary<string, ISafetyBox>();
			this.dicRawRoute = new Dictionary<string, IRotaRaw>();
			this.dicRoute = new Dictionary<string, IRota>();
			this.dicLandmarks = new Dictionary<string, IMarco>();
			this.dicImageGroup = new Dictionary<int, IGrupoImagem>();

			this.bRouteDirty = false;
			this.bLandmarksDirty = false;
			
			this.filter = SurveyRawRouteDataFilterType.None;
		}

		#region Properties
		/// <summary>
		/// True when either the route or the landmarks have edits that are not yet saved.
		/// </summary>
		public bool IsDirty
		{
			get { return this.bRouteDirty || this.bLandmarksDirty; }
		}
		#endregion

		#region Private/Protected Methods
		/// <summary>
		/// Stores both flags and enables Save when either is set. Callers pass the current value of
		/// the flag they do not mean to change, for example SetSaveButton(this.bRouteDirty, true).
		/// </summary>
		private void SetSaveButton(bool routeDirty, bool landmarksDirty)
		{
			this.bRouteDirty = routeDirty;
			this.bLandmarksDirty = landmarksDirty;
			
			this.btnSurveySave.Enabled = this.bRouteDirty || this.bLandmarksDirty;
		}

		#region WorkerCalls
		/// <summary>
		/// Starts the fill worker with the fill type as its argument, then shows a loading form
		/// whose text depends on that type; Landmarks and SurveyData share the default message.
		/// RunWorkerAsync throws if the worker is still busy, so callers that may overlap check
		/// IsBusy first.
		/// </summary>
		private void FillSurveyData(bool fillBoth, SurveyDataFillType fillType)
		{
			log.DebugFormat("fillBoth = {0}, fillType = {1}", fillBoth, Enum.GetName(fillType.GetType(), fillType));

			// Kept in a field because the worker receives only fillType as its argument.
			this.fillBoth = fillBoth;

			this.bwSurveyFillData.RunWorkerAsync(fillType);
			string msg;
			switch (fillType)
			{
				case SurveyDataFillType.StagesWithRawData:
					msg = "A obter a lista de etapas e a rota não processada...";
					break;
				case SurveyDataFillType.Races:
					msg = "A obter a lista de provas...";
					break;
				case SurveyDataFillType.RawData:
					msg = "A obter a rota não processada...";
					break;
				case SurveyDataFillType.Stages:
					msg = "A obter a lista de etapas...";
					break;
				default:
					msg = "A obter a rota e os marcos da etapa...";
					break;
			}

			this.ShowLoadingForm(msg);
		}

		/// <summary>
		/// Imports survey data from the given source in the background.
		/// </summary>
		/// <param name="importType">Import Type.</param>
		/// <param name="rotaTXTpath">If ImportType is RotaTXT, this parameter specifies the path to the RotaTXT file to be imported.</param>
		/// <param name="race">If ImportType is ParticipantRoute, this parameter specifies the race from the participant to import.</param>
		/// <param name="stage">If ImportType is ParticipantRoute, this parameter specifies the stage from the paricipant to import.</param>
		/// <param name="pp">If ImportType is ParticipantRoute, this parameter specifies the participant from which the route will be imported.</param>
		private void ImportSurveyData(SurveyDataImportType importType, string rotaTXTpath, IProva race, IEtapa stage, IParticipacaoProva pp)
		{
			log.DebugFormat("importType = {0}", Enum.GetName(importType.GetType(), importType));

			// Starts the import worker and then a raw-data fill with fillBoth false. That fill
			// redraws the raw list from dicRawRoute, which the import appends to, instead of
			// reloading the stored points.
			this.importRotaTXTPath = rotaTXTpath;
			this.importRace = race;
			this.importStage = stage;
			this.importParticipant = pp;
			
			this.bwImport.RunWorkerAsync(importType);
			this.ShowLoadingForm(importType == SurveyDataImportType.RotaTXT ? "A importar o rotaTXT..." : "A importar a rota do participante...");

			this.FillSurveyData(false, SurveyDataFillType.RawData);
		}

		/// <summary>
		/// bAll true copies every row shown in the raw list; false copies only the selected rows.
		/// The target is the route or the landmarks, chosen by the selected tab index, 0 or 1.
		/// </summary>
		private void AddSurveyData(bool bAll)
		{
			this.bwSurveyAdd.RunWorkerAsync(bAll);
			this.ShowLoadingForm(this.tcSurveyProcessedRoute.SelectedIndex == 0 ? "A adicionar a lista de pontos à rota..." : "A adicionar a lista de pontos aos marcos...");
		}

		/// <summary>
		/// bAll true empties the route or landmarks of the selected tab; false removes only the
		/// selected rows and renumbers the rest.
		/// </summary>
		private void RemoveSurveyData(bool bAll)
		{
			this.bwSurveyRemove.RunWorkerAsync(bAll);
			this.ShowLoadingForm(this.tcSurveyProcessedRoute.SelectedIndex == 0 ? "A remover a lista de pontos da rota..." : "A remover a lista de marcos...");
		}
		
		/// <summary>
		/// Resets to no filter with zeroed parameters, so every point of a checked unit is listed
		/// again.
		/// </summary>
		private void FilterSurveyRawRouteData()
		{
			FilterSurveyRawRouteData(SurveyRawRouteDataFilterType.None, 0, 0, DateTime.MinValue, DateTime.MinValue, 0, 0);
		}

		/// <summary>
		/// Picks a progress message, stores the filter and its parameters in fields and starts the
		/// filter worker. A single bit matches one case directly. For a combination, the message
		/// names the bit that is new compared with the previous filter: going from IDs (0x02) to
		/// IDs|Dates (0x06) leaves mask 0x04, reported as adding the date filter. A mask of None
		/// means the same bits are reapplied, and a mask with several new bits leaves the message
		/// empty.
		/// </summary>
		private void FilterSurveyRawRouteData(SurveyRawRouteDataFilterType filterType, uint minID, uint maxID, DateTime minDate, DateTime maxDate, uint velocity, ushort sensor)
		{
			log.DebugFormat("filterType = {0}, minID = {1}, maxID = {2}, minDate = {3}, maxDate = {4}, velocity = {5}, sensor = {6}", Enum.GetName(filterType.GetType(), filterType), minID, maxID, minDate, maxDate, velocity, sensor);
			string msg = string.Empty;
			switch (filterType)
			{
				case SurveyRawRouteDataFilterType.None:
					msg = "A remover o(s) filtro(s) aplicado(s)...";
					break;
				case SurveyRawRouteDataFilterType.IDs:
					msg = "A aplicar o filtro por IDs...";
					break;
				case SurveyRawRouteDataFilterType.Dates:
					msg = "A aplicar o filtro por Datas...";
					break;
				case SurveyRawRouteDataFilterType.Velocity:
					msg = "A aplicar o filtro por Velocidade...";
					break;
				case SurveyRawRouteDataFilterType.Sensor:
					msg = "A aplicar o filtro por Sensor...";
					break;
				default:
					SurveyRawRouteDataFilterType mask = filterType;
					mask &= ~this.filter;
					switch (mask)
					{
						case SurveyRawRouteDataFilterType.None:
							msg = "A reaplicar o(s) filtro(s) especificado(s)...";
							break;
						case SurveyRawRouteDataFilterType.IDs:
							msg = "A acumular o filtro por IDs...";
							break;
						case SurveyRawRouteDataFilterType.Dates:
							msg = "A acumular o filtro por Datas...";
							break;
						case SurveyRawRouteDataFilterType.Velocity:
							msg = "A acumular o filtro por Velocidade...";
							break;
						case SurveyRawRouteDataFilterType.Sensor:
							msg = "A acumular o filtro por Sensor...";
							break;
					}
					break;
			}

			// The fields are written before the worker starts because the worker reads them rather
			// than an argument.
			this.filter = filterType;
			this.pFilterMinID = minID;
			this.pFilterMaxID = maxID;
			this.pFilterMinDate = minDate;
			this.pFilterMaxDate = maxDate;
			this.pFilterVelocity = velocity;
			this.pFilterSensor = sensor;

			this.bwSurveyRawRouteFilter.RunWorkerAsync();
			this.ShowLoadingForm(msg);
		}

		/// <summary>
		/// Shows the filter dialog for one criterion. On OK it adds that criterion's bit to the
		/// current filter and passes the other criteria's stored parameters unchanged, so filters
		/// accumulate until Show All resets them. Example: with an ID filter of 10 to 20 active,
		/// choosing velocity 50 gives IDs|Velocity with both sets of bounds kept.
		/// </summary>
		private void ShowFilterRawRoute(SRRaceSurveyRouteDataFilter.FilterMode mode)
		{
			using (SRRaceSurveyRouteDataFilter form = new SRRaceSurveyRouteDataFilter(mode))
			{
				if (form.ShowDialog(this) == DialogResult.OK)
				{
					SurveyRawRouteDataFilterType ft = this.filter;
					switch (mode)
					{
						case SRRaceSurveyRouteDataFilter.FilterMode.IDs:
							ft |= SurveyRawRouteDataFilterType.IDs;
							this.FilterSurveyRawRouteData(ft, form.IDFrom, form.IDTo, this.pFilterMinDate, this.pFilterMaxDate, this.pFilterVelocity, this.pFilterSensor);
							break;
						case SRRaceSurveyRouteDataFilter.FilterMode.Dates:
							ft |= SurveyRawRouteDataFilterType.Dates;
							this.FilterSurveyRawRouteData(ft, this.pFilterMinID, this.pFilterMaxID, form.DateFrom, form.DateTo, this.pFilterVelocity, this.pFilterSensor);
							break;
						case SRRaceSurveyRouteDataFilter.FilterMode.Velocity:
							ft |= SurveyRawRouteDataFilterType.Velocity;
							this.FilterSurveyRawRouteData(ft, this.pFilterMinID, this.pFilterMaxID, this.pFilterMinDate, this.pFilterMaxDate, form.Velocity, this.pFilterSensor);
							break;
						case SRRaceSurveyRouteDataFilter.FilterMode.Sensor:
							ft |= SurveyRawRouteDataFilterType.Sensor;
							this.FilterSurveyRawRouteData(ft, this.pFilterMinID, this.pFilterMaxID, this.pFilterMinDate, this.pFilterMaxDate, this.pFilterVelocity, form.Sensor);
							break;
					}
				}
			}
		}
		
		/// <summary>
		/// Refuses to save while any landmark has a GrupoImagemID of zero or less, the value a
		/// landmark without a group carries. Otherwise it starts the save worker and shows a
		/// message naming what is dirty; the last message covers every remaining case, including
		/// landmarks only.
		/// </summary>
		private void SaveSurveyData()
		{
			foreach (KeyValuePair<string, IMarco> kvp in this.dicLandmarks)
			{
				if (kvp.Value.GrupoImagemID <= 0)
				{
					MessageBox.Show("Necessita de especificar o grupo a todos os marcos antes de poder guardar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
			}

			this.bwSurveySave.RunWorkerAsync();
			this.ShowLoadingForm(
				(this.bRouteDirty && this.bLandmarksDirty) ? "A guardar os pontos da rota e os marcos..." :
				(this.bRouteDirty && !this.bLandmarksDirty) ? "A guardar os pontos da rota..." :
				"A guardar os marcos...");
		}

		/// <summary>
		/// Counts the route points whose Cobertura is set and shows their share rounded to two
		/// decimals: 3 covered out of 8 gives 37.5%. An empty route, or any exception, shows the
		/// insufficient-data text instead of dividing by zero.
		/// </summary>
		private void UpdateCoveragePercentage()
		{
			try
			{
				int cobertos = 0;
				foreach (KeyValuePair<string, IRota> kvp in this.dicRoute)
				{
					if (kvp.Value.Cobertura)
						cobertos++;
				}
				if (this.dicRoute.Count > 0)
					this.tsslblCoveragePercentage.Text = string.Format("Percentagem de Cobertura: {0}%", Math.Round((double)cobertos / (double)this.dicRoute.Count * 100, 2));
				else
					this.tsslblCoveragePercentage.Text = "Percentagem de Cobertura: Dados Insuficientes";
			}
			catch (Exception)
			{
				this.tsslblCoveragePercentage.Text = "Percentagem de Cobertura: Dados Insuficientes";
			}
		}
		#endregion

		#region Form Events
		/// <summary>
		/// The first fill reloads the race list. The landmark list's Click is wired here, outside
		/// the designer, to the handler that shows the clicked item's image key in the status
		/// strip.
		/// </summary>
		private void SRRaceSurveyManager_Load(object sender, EventArgs e)
		{
			this.FillSurveyData(true, SurveyDataFillType.Races);

			this.lvSurveyLandmarks.Click += this.lvSurveyLandmarks_ItemActivate;
		}

		/// <summary>
		/// With no selected item the index throws, and the empty catch leaves the status text as it
		/// was.
		/// </summary>
		private void lvSurveyLandmarks_ItemActivate(object sender, EventArgs e)
		{
			try
			{
				this.tsslblSpring.Text = this.lvSurveyLandmarks.SelectedItems[0].ImageKey.ToString();
			}
			catch (Exception)
			{

			}
		}

		#region MainSurveyButtons
		private void btnSurveySave_Click(object sender, EventArgs e)
		{
			this.SaveSurveyData();
		}
		#endregion

		#region Survey Races / Stages
		/// <summary>
		/// Shared by both combo boxes, so unsaved edits can be saved before another race or stage
		/// is picked. Answering Yes only starts the save worker. Answering No keeps the flags, and
		/// the edits are replaced when the new selection refills the lists.
		/// </summary>
		private void cbSurvey_DropDown(object sender, EventArgs e)
		{
			if (this.IsDirty &&
				MessageBox.Show(this, "O dados editados da prova irão ser perdidos, deseja guarda-los?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				this.btnSurveySave_Click(sender, e);
		}

		/// <summary>
		/// A new race reloads its stages and its raw route from the database and clears the
		/// processed route and landmarks.
		/// </summary>
		private void cbSurveyRace_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.FillSurveyData(true, SurveyDataFillType.StagesWithRawData);
		}

		/// <summary>
		/// When the race manager closes with OK, the race list is rebuilt, which also clears all
		/// loaded route data.
		/// </summary>
		private void btnSurveyRaceManager_Click(object sender, EventArgs e)
		{
			using (SRRaceManager f = new SRRaceManager())
			{
				if (f.ShowDialog(this, SRShowType.FromForm) == DialogResult.OK)
				{
					this.FillSurveyData(true, SurveyDataFillType.Races);
				}
			}
		}

		/// <summary>
		/// Reloads the stored route and landmarks of the chosen stage, replacing any unsaved ones.
		/// </summary>
		private void cbSurveyStage_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.FillSurveyData(true, SurveyDataFillType.SurveyData);
		}

		/// <summary>
		/// The stage manager needs a race, so one must be selected. On OK only the stage list is
		/// refilled.
		/// </summary>
		private void btnSurveyStageManager_Click(object sender, EventArgs e)
		{
			if (this.cbSurveyRace.SelectedItem == null)
			{
				MessageBox.Show(this, "Seleccione uma prova válida.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			using (Races.Stages.SRStageManager f = new Races.Stages.SRStageManager((IProva)this.cbSurveyRace.SelectedItem))
			{
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					this.FillSurveyData(true, SurveyDataFillType.Stages);
				}
			}
		}
		#endregion

		#region ProcessedSurveyData
		/// <summary>
		/// The preview requires a race, a stage, at least one route point or landmark, and a group
		/// on every landmark. bProceed set means a landmark without a group was found, which stops
		/// the preview. The preview receives the same dictionary instances used here, and the first
		/// argument false selects the variant without coverage information.
		/// </summary>
		private void sbtnSurveyPreview_Click(object sender, EventArgs e)
		{
			if (this.cbSurveyRace.SelectedItem == null)
			{
				MessageBox.Show(this, "Seleccione uma prova válida.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			else if (this.cbSurveyStage.SelectedItem == null)
			{
				MessageBox.Show(this, "Seleccione uma etapa válida.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			else if (this.dicRoute.Count == 0 && this.dicLandmarks.Count == 0)
			{
				MessageBox.Show(this, "Não existem dados para se poder efectuar uma pré-visualização.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			else
			{
				bool bProceed = false;
				foreach (KeyValuePair<string, IMarco> kvp in this.dicLandmarks)
				{
					if (kvp.Value.GrupoImagemID <= 0)
					{
						bProceed = true;
						break;
					}
				}

				if (bProceed)
				{
					MessageBox.Show(this, "Necessita de atribuir dados válidos ao(s) marco(s).", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				else
				{
					using (SRRaceSurveyPreview f = new SRRaceSurveyPreview(false, true, this.dicRoute, this.dicLandmarks, this.dicImageGroup))
					{
						// On OK the landmarks are marked dirty and redrawn from dicLandmarks with
						// fillBoth false, without a database reload.
						if (f.ShowDialog(this) == DialogResult.OK)
						{
							this.SetSaveButton(this.bRouteDirty, true);
							this.FillSurveyData(false, SurveyDataFillType.Landmarks);
						}
					}
				}
			}
		}

		/// <summary>
		/// Same checks and follow-up as sbtnSurveyPreview_Click; only the first preview argument
		/// differs, true here for the coverage variant.
		/// </summary>
		private void tsmiSurveyRoutePreviewWithCoverage_Click(object sender, EventArgs e)
		{
			if (this.cbSurveyRace.SelectedItem == null)
			{
				MessageBox.Show(this, "Seleccione uma prova válida.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			else if (this.cbSurveyStage.SelectedItem == null)
			{
				MessageBox.Show(this, "Seleccione uma etapa válida.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			else if (this.dicRoute.Count == 0 && this.dicLandmarks.Count == 0)
			{
				MessageBox.Show(this, "Não existem dados para se poder efectuar uma pré-visualização.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			else
			{
				bool bProceed = false;
				foreach (KeyValuePair<string, IMarco> kvp in this.dicLandmarks)
				{
					if (kvp.Value.GrupoImagemID <= 0)
					{
						bProceed = true;
						break;
					}
				}

				if (bProceed)
				{
					MessageBox.Show(this, "Necessita de atribuir dados válidos ao(s) marco(s).", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				else
				{
					using (SRRaceSurveyPreview f = new SRRaceSurveyPreview(true, true, this.dicRoute, this.dicLandmarks, this.dicImageGroup))
					{
						if (f.ShowDialog(this) == DialogResult.OK)
						{
							this.SetSaveButton(this.bRouteDirty, true);
							this.FillSurveyData(false, SurveyDataFillType.Landmarks);
						}
					}
				}
			}
		}
		#endregion
		
		#region RawSurveyRoute
		/// <summary>
		/// Shared by the context menu entry and the filter split button's main click.
		/// </summary>
		private void tsmiSurveyRawRouteFilterShowAll_Click(object sender, EventArgs e)
		{
			this.FilterSurveyRawRouteData();
		}

		private void tsmiSurveyRawRouteFilterByIDs_Click(object sender, EventArgs e)
		{
			this.ShowFilterRawRoute(SRRaceSurveyRouteDataFilter.FilterMode.IDs);
		}

		private void tsmiSurveyRawRouteFilterByDates_Click(object sender, EventArgs e)
		{
			this.ShowFilterRawRoute(SRRaceSurveyRouteDataFilter.FilterMode.Dates);
		}

		private void tsmiSurveyRawRouteFilterByVelocity_Click(object sender, EventArgs e)
		{
			this.ShowFilterRawRoute(SRRaceSurveyRouteDataFilter.FilterMode.Velocity);
		}

		private void tsmiSurveyRawRouteFilterBySensors_Click(object sender, EventArgs e)
		{
			this.ShowFilterRawRoute(SRRaceSurveyRouteDataFilter.FilterMode.Sensor);
		}

		/// <summary>
		/// Shared by the Add split button and the context menu. A stage must be chosen because new
		/// route points and landmarks carry its id, and at least one raw row must be selected.
		/// </summary>
		private void btnSurveyProcessRawRouteTo_Click(object sender, EventArgs e)
		{
			if (this.cbSurveyStage.SelectedItem == null)
			{
				MessageBox.Show(this, "Necessita de seleccionar a etapa para a qual está a processar o traçado da rota.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			else if (this.lvSurveyRawRoute.SelectedItems.Count == 0)
			{
				MessageBox.Show(this, "Necessita de seleccionar os pontos da rota não processada para adicionar à rota.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			this.AddSurveyData(false);
		}

		/// <summary>
		/// Adds every row visible in the raw list, which is the set left after unit and criterion
		/// filtering, not every point in dicRawRoute.
		/// </summary>
		private void tsmiSurveyRawRouteAddAll_Click(object sender, EventArgs e)
		{
			if (this.cbSurveyStage.SelectedItem == null)
			{
				MessageBox.Show(this, "Necessita de seleccionar a etapa para a qual está a processar o traçado da rota.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			this.AddSurveyData(true);
		}
		#endregion

		#region SurveyRouteManageSurveyData
		/// <summary>
		/// Shared by the split button and both processed-list context menus. The selection check
		/// follows the active tab, and the remove worker depends on it: its renumbering loop starts
		/// at the first removed row's index, which stays -1 when nothing is selected.
		/// </summary>
		private void sbtnSurveyRemove_Click(object sender, EventArgs e)
		{
			if (this.cbSurveyStage.SelectedItem == null)
			{
				MessageBox.Show(this, "Necessita de seleccionar a etapa para a qual está a processar o traçado da rota.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			else if ((this.tcSurveyProcessedRoute.SelectedIndex == 0 && this.lvSurveyRoute.SelectedItems.Count == 0) ||
				(this.tcSurveyProcessedRoute.SelectedIndex == 1 && this.lvSurveyLandmarks.SelectedItems.Count == 0))
			{
				MessageBox.Show(this, this.tcSurveyProcessedRoute.SelectedIndex == 0 ? "Necessita de seleccionar o(s) ponto(s) da rota a remover." : "Necessita de seleccionar o(s) marco(s) a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			else if (MessageBox.Show(this, "Tem a certeza que deseja remover?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;
			
			this.RemoveSurveyData(false);
		}

		/// <summary>
		/// Empties the route or the landmarks of the active tab after confirmation. Nothing is
		/// written to the database here.
		/// </summary>
		private void tsmiSurveyRemoveAll2_Click(object sender, EventArgs e)
		{
			if (this.cbSurveyStage.SelectedItem == null)
			{
				MessageBox.Show(this, "Necessita de seleccionar a etapa para a qual está a processar o traçado da rota.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			else if (MessageBox.Show(this, "Tem a certeza que deseja remover?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			this.RemoveSurveyData(true);
		}
		#endregion

		#region SurveyLandmark Modify
		/// <summary>
		/// Opens the landmark editor for the selected landmarks, in single or multiple mode by
		/// count. On OK it writes each returned landmark back under the key of the selected row
		/// with the same index, so the editor's output order must match the selection order. For
		/// each landmark it looks up the group, loads the image into ilLandmarks once per group,
		/// and updates the row's image key and group column. A failed lookup shows the error and
		/// leaves the landmark with group -1.
		/// </summary>
		private void tsmiSurveyLandmarksModify_Click(object sender, EventArgs e)
		{
			if (this.lvSurveyLandmarks.SelectedItems.Count == 0)
			{
				MessageBox.Show(this, "Necessita de seleccionar o(s) marco(s) a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			
			// Landmarks are looked up by row Name, which is their dictionary key.
			IMarco[] marcos = new IMarco[this.lvSurveyLandmarks.SelectedItems.Count];
			for (int i = 0; i < this.lvSurveyLandmarks.SelectedItems.Count; i++)
			{
				marcos[i] = this.dicLandmarks[this.lvSurveyLandmarks.SelectedItems[i].Name];
			}

			using (SRLandmark f = new SRLandmark((IProva)this.cbSurveyRace.SelectedItem, (IEtapa)this.cbSurveyStage.SelectedItem, false, marcos, marcos.Length == 1 ? SRLandmark.LandmarkFormOpenType.ModifySingle : SRLandmark.LandmarkFormOpenType.ModifyMultiple))
			{
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					for (int i = 0; i < f.SurveyLandmarks.Count; i++)
					{
						IMarco marco = (IMarco)f.SurveyLandmarks[i];
						this.dicLandmarks[this.lvSurveyLandmarks.SelectedItems[i].Name] = marco;
						this.lvSurveyLandmarks.SelectedItems[i].Text = marco.Label;

						try
						{
							IBLGrupoImagem blGrupoImg = new BLGrupoImagem();
							IGrupoImagem gi = null;
							Image img = null;
							if (marco.GrupoImagemID > 0)
							{
								gi = blGrupoImg.GetGrupoImagemByID(marco.GrupoImagemID);
								try
								{
									// A missing or unreadable image file is only logged; the group
									// still counts and the row just gets no icon.
									img = Image.FromFile(gi.Caminho);
								}
								catch (Exception ex)
								{
									log.Error("Unable to get landmark img", ex);
								}
							}
							
							if (marco.GrupoImagemID > 0 && gi != null)
							{
								// The group and its image are cached once per group id. A later
								// landmark of a known group only adds the image if the image list
								// does not have it yet.
								if (!this.dicImageGroup.ContainsKey(marco.GrupoImagemID))
								{
									this.dicImageGroup.Add(marco.GrupoImagemID, gi);
									if (img != null)
										this.ilLandmarks.Images.Add(marco.GrupoImagemID.ToString(), img);
								}
								else
								{
									if (!this.ilLandmarks.Images.ContainsKey(marco.GrupoImagemID.ToString()))
										this.ilLandmarks.Images.Add(marco.GrupoImagemID.ToString(), img);
								}
							}

							if (marco.GrupoImagemID > 0 && this.ilLandmarks.Images.ContainsKey(marco.GrupoImagemID.ToString()))
								this.lvSurveyLandmarks.SelectedItems[i].ImageKey = marco.GrupoImagemID.ToString();
							else
								this.lvSurveyLandmarks.SelectedItems[i].ImageKey = "";
							
							// Every edited landmark marks the landmark set dirty, even if its
							// values did not change.
							this.SetSaveButton(this.bRouteDirty, true);
						}
						catch (Exception ex)
						{
							log.Error("Unable to get Landmark Group Image", ex);
							ExceptionMessageBox.Show(this, "Unable to get Landmark Group Image", ex);
							this.lvSurveyLandmarks.SelectedItems[i].ImageKey = "";
							marco.GrupoImagemID = -1;
						}
						// The group column shows the cached group's description, or Sem Grupo for
						// an id of zero or less.
						this.lvSurveyLandmarks.SelectedItems[i].SubItems[1].Text = marco.GrupoImagemID > 0 ? this.dicImageGroup[marco.GrupoImagemID].Descricao : "Sem Grupo";
					}
				}
			}
		}
		#endregion

		#region ImportSurveyData
		/// <summary>
		/// A race must be chosen because imported points take its id. The chosen file path goes to
		/// the import worker.
		/// </summary>
		private void tsmiSurveyRawRouteImportRouteTXT_Click(object sender, EventArgs e)
		{
			if (this.cbSurveyRace.SelectedItem == null)
			{
				MessageBox.Show(this, "Seleccione uma prova válida.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			if (this.ofdTXTRoute.ShowDialog(this) == DialogResult.OK)
			{
				this.ImportSurveyData(SurveyDataImportType.RotaTXT, this.ofdTXTRoute.FileName, null, null, null);
			}
		}

		/// <summary>
		/// The participant dialog supplies the race, stage and participant whose GPS points are
		/// copied into the raw list.
		/// </summary>
		private void tsmiSurveyRawRouteImportParticipantRoute_Click(object sender, EventArgs e)
		{
			if (this.cbSurveyRace.SelectedItem == null)
			{
				MessageBox.Show(this, "Seleccione uma prova válida.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			
			using (SRRaceSurveyImportParticipantRoute f = new SRRaceSurveyImportParticipantRoute())
			{
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					this.ImportSurveyData(SurveyDataImportType.ParticipantRoute, string.Empty, f.ImportRace, f.ImportStage, f.ImportParticipant);
				}
			}
		}

		/// <summary>
		/// Imported points exist only in dicRawRoute, so reloading the raw route from the database
		/// with fillBoth true drops them.
		/// </summary>
		private void tsmiSurveyRawRouteImportClear_Click(object sender, EventArgs e)
		{
			if (this.cbSurveyRace.SelectedItem == null)
			{
				MessageBox.Show(this, "Seleccione uma prova válida.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			this.FillSurveyData(true, SurveyDataFillType.RawData);
		}
		#endregion

		#region SurveyAndProcessedSurveyRoutePreview
		/// <summary>
		/// Builds a dictionary of just the rows currently listed, so the preview shows only the
		/// filtered, unit-restricted points. The ContainsKey check skips a repeated row name.
		/// </summary>
		private void sbtnSurveyRawRoutePreview_Click(object sender, EventArgs e)
		{
			if (this.cbSurveyRace.SelectedItem == null)
			{
				MessageBox.Show(this, "Seleccione uma prova válida.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			else if (this.dicRawRoute.Count == 0 || this.lvSurveyRawRoute.Items.Count == 0)
			{
				MessageBox.Show(this, "Não existem dados para se poder efectuar uma pré-visualização.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			
			Dictionary<string, IRotaRaw> filtered = new Dictionary<string, IRotaRaw>();
			foreach (ListViewItem lvi in lvSurveyRawRoute.Items)
			{
				if (!filtered.ContainsKey(lvi.Name))
					filtered.Add(lvi.Name, this.dicRawRoute[lvi.Name]);
			}
			using (SRRaceSurveyPreview f = new SRRaceSurveyPreview(false, filtered))
			{
				f.ShowDialog(this);
			}
		}

		/// <summary>
		/// Same as sbtnSurveyRawRoutePreview_Click, with the coverage flag set.
		/// </summary>
		private void tsmiSurveyRawRoutePreviewWithCoverage_Click(object sender, EventArgs e)
		{
			if (this.cbSurveyRace.SelectedItem == null)
			{
				MessageBox.Show(this, "Seleccione uma prova válida.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			else if (this.dicRawRoute.Count == 0 || this.lvSurveyRawRoute.Items.Count == 0)
			{
				MessageBox.Show(this, "Não existem dados para se poder efectuar uma pré-visualização.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			Dictionary<string, IRotaRaw> filtered = new Dictionary<string, IRotaRaw>();
			foreach (ListViewItem lvi in lvSurveyRawRoute.Items)
			{
				if (!filtered.ContainsKey(lvi.Name))
					filtered.Add(lvi.Name, this.dicRawRoute[lvi.Name]);
			}
			using (SRRaceSurveyPreview f = new SRRaceSurveyPreview(true, filtered))
			{
				f.ShowDialog(this);
			}
		}
		#endregion

		/// <summary>
		/// Moves the raw list's top to five pixels below the filter group while keeping its bottom
		/// edge fixed. If the collapsed group ends at 40 and the list starts at 158, gap is 113, so
		/// the list moves up to 45 and grows by 113. On expansion the gap is negative and the list
		/// shrinks back. The filter label and button are hidden and disabled while the group is
		/// collapsed.
		/// </summary>
		private void tgbRawRouteFilters_ToggleButtonClick(object sender, EventArgs e)
		{
			int gap = this.lvSurveyRawRoute.Top - (this.tgbRawRouteFilters.Bottom + 5);
			this.lvSurveyRawRoute.Top -= gap;
			this.lvSurveyRawRoute.Height += gap;

			this.lblSurveyRawRouteFilter.Visible = !this.tgbRawRouteFilters.Collapsed;
			this.lblSurveyRawRouteFilter.Enabled = !this.tgbRawRouteFilters.Collapsed;
			this.sbtnSurveyRawRouteFilter.Visible = !this.tgbRawRouteFilters.Collapsed;
			this.sbtnSurveyRawRouteFilter.Enabled = !this.tgbRawRouteFilters.Collapsed;
		}

		/// <summary>
		/// Checking or unchecking a unit redraws the raw list from memory. The IsBusy checks keep
		/// the redraw from starting while a fill or import runs, since RunWorkerAsync on a busy
		/// worker throws.
		/// </summary>
		private void lvUnits_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			if (!this.bwSurveyFillData.IsBusy && !this.bwImport.IsBusy)
				this.FillSurveyData(false, SurveyDataFillType.RawData);
		}
		#endregion
		#endregion

		#region Workers
		/// <summary>
		/// When RunOnFormThread returns true this call ends at once; the body runs in the call
		/// where it returns false and works directly on the controls and dictionaries. The blocks
		/// run in the order races, stages, raw route, route, landmarks, each gated by fillType.
		/// </summary>
		private void bwSurveyFillData_DoWork(object sender, DoWorkEventArgs e)
		{
			if (RunOnFormThread(bwSurveyFillData_DoWork, sender, e)) return;
			BackgroundWorker worker = sender as BackgroundWorker;
			if (worker.CancellationPending)
			{
				e.Cancel = true;
				return;
			}

			SurveyDataFillType fillType = (SurveyDataFillType)e.Argument;

			try
			{
				if (fillType == SurveyDataFillType.Races)
				{
					#region FillRaces
					// A race reload empties every in-memory set and list, since all of them belong
					// to the previous race.
					this.dicRawRoute.Clear();
					this.lvSurveyRawRoute.Items.Clear();
					this.dicRoute.Clear();
					this.lvSurveyRoute.Items.Clear();
					this.dicLandmarks.Clear();
					this.dicImageGroup.Clear();
					this.lvSurveyLandmarks.Items.Clear();

					// The previous selection is remembered before the data source is reset; -1
					// stands for none and skips restoring it.
					int raceID = ComboBoxSelectedValueHelper.GetSelectedValue(this.cbSurveyRace);
					this.cbSurveyRace.DataSource = null;
					this.cbSurveyRace.Items.Clear();

					IBLProva blRace = new BLProva();
					ArrayList al = blRace.GetAllObjects();
					if (al.Count > 0)
					{
						// StringLogicalSorter on Nome orders the races by name, and the bound
						// items expose PK_ID as the value later passed to the database calls.
						al.Sort(new StringLogicalSorter("Nome", true));
						cbSurveyRace.DataSource = al;
						cbSurveyRace.DisplayMember = "Nome";
						cbSurveyRace.ValueMember = "PK_ID";
					}
					if (raceID > -1) cbSurveyRace.SelectedValue = raceID;
					cbSurveyRace.SelectedItem = null;

					log.DebugFormat("Added {0} races filling Survey data.", al.Count);
					#endregion
				}

				if (fillType == SurveyDataFillType.Stages || fillType == SurveyDataFillType.StagesWithRawData)
				{
					#region FillStages
					// Rebuilding the stage list discards the processed route and landmarks, so
					// both dirty flags are cleared with them.
					this.SetSaveButton(false, false);
					this.dicRoute.Clear();
					this.lvSurveyRoute.Items.Clear();
					this.dicLandmarks.Clear();
					this.dicImageGroup.Clear();
					this.lvSurveyLandmarks.Items.Clear();

					this.cbSurveyStage.DataSource = null;
					this.cbSurveyStage.Items.Clear();

					IBLEtapa blStage = new BLEtapa();
					// Needs a selected race; a null SelectedItem throws here and ends in the
					// generic catch.
					ArrayList al = blStage.GetEtapasByProvaID(((IProva)this.cbSurveyRace.SelectedItem).PK_ID);
					if (al.Count > 0)
					{
						al.Sort(new StringLogicalSorter("Nome", true));
						cbSurveyStage.DataSource = al;
						cbSurveyStage.DisplayMember = "Nome";
						cbSurveyStage.ValueMember = "EtapaID";
					}
					cbSurveyStage.SelectedItem = null;

					log.DebugFormat("Added {0} Stages filling Survey data.", al.Count);
					#endregion
				}

				if (fillType == SurveyDataFillType.RawData || fillType == SurveyDataFillType.StagesWithRawData)
				{
					#region FillRawRoute
					IBLSafetyBox blSafetyBox = new BLSafetyBox();
					// With fillBoth, the raw route is reread for the race and both dicRawRoute and
					// the unit cache are rebuilt. Without it, the existing points, including
					// imported ones, are only redrawn.
					if (this.fillBoth)
					{
						IBLRotaRaw blRotaRaw = new BLRotaRaw();
						ArrayList al = blRotaRaw.GetRotaRawByProvaID((int)cbSurveyRace.SelectedValue);
						
						dicRawRoute.Clear();
						dicRawRouteUnits.Clear();

						// Raw points are renumbered from 1 in the order the database returns them.
						// Import continues from stored point count + 1.
						int i = 1;

						foreach (IRotaRaw rotaRaw in al)
						{
							rotaRaw.PosicaoID = i++;
							dicRawRoute.Add(rotaRaw.PosicaoID.ToString(), rotaRaw);
						}
					}

					lvSurveyRawRoute.BeginUpdate();
					lvSurveyRawRoute.Items.Clear();

					lvUnits.BeginUpdate();
					// Unit items and their check states survive a redraw; only a full reload
					// clears them.
					if (this.fillBoth)
						lvUnits.Items.Clear();

					SurveyRawRouteDataFilterType ft = this.filter;

					foreach (KeyValuePair<string, IRotaRaw> kvp in dicRawRoute)
					{
						// A unit is created once per SafetyID. Real units are fetched by id, and
						// ids of zero or less share one placeholder unit. New units start checked,
						// so their points are listed.
						if (!this.dicRawRouteUnits.ContainsKey(kvp.Value.SafetyID.ToString()))
						{
							ISafetyBox sb = null;
							if (kvp.Value.SafetyID > 0)
								sb = blSafetyBox.GetSafetyBoxByID(kvp.Value.SafetyID);
							else
								//Placeholder unit to show RotaTXT points when no SafetyID is defined
								sb = new SafetyBox(int.MinValue, "RotaTXT", int.MinValue, "", int.MinValue, false, "", false, 0);

							// The later lookups use the point's SafetyID string, so they rely on
							// this key, sb.PK_ID, having that same value.
							this.dicRawRouteUnits.Add(sb.PK_ID.ToString(), sb);

							ListViewItem lvi = new ListViewItem(sb.Designacao);
							lvi.Name = sb.PK_ID.ToString();
							lvi.Checked = true;
							this.lvUnits.Items.Add(lvi);
						}
						
						string safID = kvp.Value.SafetyID.ToString();
						// Only points of a checked unit are candidates. Each active filter bit is
						// cleared when the point satisfies it, and the row is added only if no bit
						// remains. Example: with filter IDs|Velocity, IDs 10 to 20 and velocity
						// 50, point 15 at velocity 40 leaves Velocity set and is skipped.
						if (this.lvUnits.Items.ContainsKey(safID) && this.lvUnits.Items[safID].Checked == true)
						{
							ft = this.filter;
							if (this.filter == SurveyRawRouteDataFilterType.None)
								ft = SurveyRawRouteDataFilterType.None;
							else
							{
								// The ID and date bounds are inclusive; velocity and sensor must
								// match exactly.
								if ((this.filter & SurveyRawRouteDataFilterType.IDs) == SurveyRawRouteDataFilterType.IDs
									&& (kvp.Value.PosicaoID >= this.pFilterMinID && kvp.Value.PosicaoID <= this.pFilterMaxID))
									ft &= ~SurveyRawRouteDataFilterType.IDs;
								if ((this.filter & SurveyRawRouteDataFilterType.Dates) == SurveyRawRouteDataFilterType.Dates
									&& (kvp.Value.Data >= this.pFilterMinDate && kvp.Value.Data <= this.pFilterMaxDate))
									ft &= ~SurveyRawRouteDataFilterType.Dates;
								if ((this.filter & SurveyRawRouteDataFilterType.Velocity) == SurveyRawRouteDataFilterType.Velocity
									&& kvp.Value.VelocidadeLevantamento == this.pFilterVelocity)
									ft &= ~SurveyRawRouteDataFilterType.Velocity;
								if ((this.filter & SurveyRawRouteDataFilterType.Sensor) == SurveyRawRouteDataFilterType.Sensor
									&& kvp.Value.Sensores == this.pFilterSensor)
									ft &= ~SurveyRawRouteDataFilterType.Sensor;
							}
							
							if (ft == SurveyRawRouteDataFilterType.None)
							{
								// Row text and Name are the dictionary key, which equals PosicaoID
								// after the renumbering above or after an import.
								ListViewItem lvi = new ListViewItem(kvp.Key);
								lvi.Name = kvp.Key;
								lvi.SubItems.Add(this.dicRawRouteUnits[kvp.Value.SafetyID.ToString()].Designacao);
								lvi.SubItems.Add(kvp.Value.Data.ToString());
								lvi.SubItems.Add(kvp.Value.Longitude.ToString());
								lvi.SubItems.Add(kvp.Value.Latitude.ToString());
								lvi.SubItems.Add(kvp.Value.VelocidadeLevantamento.ToString());
								lvi.SubItems.Add(kvp.Value.Rumo.ToString());
								lvi.SubItems.Add(kvp.Value.Sensores.ToString());
								lvi.SubItems.Add(kvp.Value.Cobertura ? "Sim" : "Não");
								lvSurveyRawRoute.Items.Add(lvi);
							}
						}
					}
					#endregion
				}
				
				if (fillType == SurveyDataFillType.SurveyData)
				{
					#region FillSurveyData
					// With fillBoth, the stage's route is reread and renumbered from 1, so its
					// keys equal list positions, the layout the add and remove workers rely on.
					if (this.fillBoth)
					{
						this.dicRoute.Clear();
						IBLRota blRota = new BLRota();
						ArrayList al = blRota.GetRotaMainByProvaID((int)cbSurveyRace.SelectedValue, (int)cbSurveyStage.SelectedValue);

						int i = 1;

						foreach (IRota rota in al)
						{
							rota.PosicaoID = i++;
							this.dicRoute.Add(rota.PosicaoID.ToString(), rota);
						}
					}

					this.lvSurveyRoute.BeginUpdate();
					this.lvSurveyRoute.Items.Clear();

					foreach (KeyValuePair<string, IRota> kvp in dicRoute)
					{
						ListViewItem lvi = new ListViewItem(kvp.Key);
						lvi.Name = kvp.Key;
						lvi.SubItems.Add(kvp.Value.Data.ToString());
						lvi.SubItems.Add(kvp.Value.Longitude.ToString());
						lvi.SubItems.Add(kvp.Value.Latitude.ToString());
						lvi.SubItems.Add(kvp.Value.VelocidadeLevantamento.ToString());
						lvi.SubItems.Add(kvp.Value.Rumo.ToString());
						lvi.SubItems.Add(kvp.Value.Sensores.ToString());
						lvi.SubItems.Add(kvp.Value.Cobertura ? "Sim" : "Não");
						lvSurveyRoute.Items.Add(lvi);
					}

					// A reload clears the route flag and Save then follows the landmark flag; a
					// redraw keeps the route flag as it was.
					if (this.fillBoth)
						this.bRouteDirty = false;

					log.DebugFormat("Added {0} Route Points filling Survey data.", dicRoute.Count);					
					this.SetSaveButton(!this.fillBoth && this.bRouteDirty, this.bLandmarksDirty);
					// Coverage is recomputed from dicRoute after every route fill.
					this.UpdateCoveragePercentage();
					#endregion
				}
				
				if (fillType == SurveyDataFillType.SurveyData || fillType == SurveyDataFillType.Landmarks)
				{
					IBLGrupoImagem blGrupoImg = new BLGrupoImagem();
					int i;

					#region FillLandmarks
					// A full reload also clears the image groups and images; a redraw reuses the
					// cached ones.
					if (this.fillBoth)
					{
						IBLMarco blMarco = new BLMarco();
						ArrayList al = blMarco.GetMarcosByProvaID((int)cbSurveyRace.SelectedValue, (int)cbSurveyStage.SelectedValue);

						this.dicLandmarks.Clear();
						this.dicImageGroup.Clear();
						this.ilLandmarks.Images.Clear();

						i = 1;
						foreach (IMarco marco in al)
						{
							marco.MarcoID = i++;
							this.dicLandmarks.Add(marco.MarcoID.ToString(), marco);
						}
					}

					this.lvSurveyLandmarks.BeginUpdate();
					this.lvSurveyLandmarks.Items.Clear();

					// Every landmark's MarcoID is renumbered in dictionary order and given the
					// chosen race and stage ids before it is listed, so saved landmarks carry the
					// current selection.
					i = 1;

					foreach (KeyValuePair<string, IMarco> kvp in dicLandmarks)
					{
						this.dicLandmarks[kvp.Key].MarcoID = i++;					//Send It Back
						this.dicLandmarks[kvp.Key].ProvaID = (int)cbSurveyRace.SelectedValue;
						this.dicLandmarks[kvp.Key].EtapaID = (int)cbSurveyStage.SelectedValue;

						IGrupoImagem gi = null;
						Image img = null;
						// Group lookup and caching follow the same steps as the add and modify
						// paths: a missing image file is logged and the group is kept without an
						// icon.
						if (kvp.Value.GrupoImagemID > 0)
						{
							gi = blGrupoImg.GetGrupoImagemByID(kvp.Value.GrupoImagemID);
							try
							{
								img = Image.FromFile(gi.Caminho);
							}
							catch (Exception ex)
							{
								log.Error("Unable to get landmark img", ex);
							}
						}

						if (kvp.Value.GrupoImagemID > 0 && gi != null)
						{
							if (!this.dicImageGroup.ContainsKey(kvp.Value.GrupoImagemID))
							{
								this.dicImageGroup.Add(kvp.Value.GrupoImagemID, gi);
								if (img != null)
									this.ilLandmarks.Images.Add(kvp.Value.GrupoImagemID.ToString(), img);
							}
							else
							{
								if (!this.ilLandmarks.Images.ContainsKey(kvp.Value.GrupoImagemID.ToString()))
									this.ilLandmarks.Images.Add(kvp.Value.GrupoImagemID.ToString(), img);
							}
						}

						ListViewItem lvi = new ListViewItem(kvp.Value.Label);
						lvi.Name = kvp.Key;
						if (kvp.Value.GrupoImagemID > 0 && this.ilLandmarks.Images.ContainsKey(kvp.Value.GrupoImagemID.ToString()))
							lvi.ImageKey = kvp.Value.GrupoImagemID.ToString();
						lvi.SubItems.Add(this.dicImageGroup[kvp.Value.GrupoImagemID].Descricao);
						lvi.SubItems.Add(kvp.Value.Longitude.ToString());
						lvi.SubItems.Add(kvp.Value.Latitude.ToString());
						// The column shows Exclude when ZonaExcepcao is set, even if Checkpoint is
						// also set, then Checkpoint, and otherwise nothing.
						if (kvp.Value.ZonaExcepcao)
							lvi.SubItems.Add("Exclude");
						else if (kvp.Value.Checkpoint)
							lvi.SubItems.Add("Checkpoint");
						else
							lvi.SubItems.Add("");
						lvi.SubItems.Add(kvp.Value.Raio.ToString());

						lvSurveyLandmarks.Items.Add(lvi);
					}

					if (this.fillBoth)
						this.bLandmarksDirty = false;
					
					log.DebugFormat("Added {0} Landmarks filling Survey data.", dicLandmarks.Count);
					// After a reload the landmark flag is cleared. After a redraw, such as the one
					// following a preview, the flag stays as it was.
					this.SetSaveButton(this.bRouteDirty, this.fillBoth ? false : this.bLandmarksDirty);
					#endregion
				}
			}
			catch (CannotConnectException ex)
			{
				log.Error("Unable to connect to the database.", ex);
				MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex)
			{
				log.Error("Unknown exception caught filling races data.", ex);
				// The loading form is closed before the error dialog; the connection branch leaves
				// that to bw_RunWorkerCompleted.
				this.CloseLoadingForm();
				ExceptionMessageBox.Show("Unknown exception caught filling races data.", this.Text, ex);
			}
			finally
			{
				// Updates are ended on all four lists whichever blocks ran or failed.
				this.lvUnits.EndUpdate();
				this.lvSurveyRawRoute.EndUpdate();
				this.lvSurveyRoute.EndUpdate();
				this.lvSurveyLandmarks.EndUpdate();
			}
		}

		/// <summary>
		/// Copies raw points into the processed set of the active tab: index 0 builds route points
		/// and index 1 builds landmarks. An Argument of true takes every listed raw row and false
		/// only the selected rows; both loops share the same per-item steps.
		/// </summary>
		private void bwSurveyAdd_DoWork(object sender, DoWorkEventArgs e)
		{
			if (RunOnFormThread(bwSurveyAdd_DoWork, sender, e)) return;
			BackgroundWorker worker = sender as BackgroundWorker;
			if (worker.CancellationPending)
			{
				e.Cancel = true;
				return;
			}

			ListViewItem lvi = null;
			try
			{
				bool bAskLandmarkData = false;
				int landmarkErrorCount = 0;

				switch (this.tcSurveyProcessedRoute.SelectedIndex)
				{
					case 0:
						this.lvSurveyRoute.BeginUpdate();
						break;
					case 1:
						this.lvSurveyLandmarks.BeginUpdate();
						// The question is asked once per add, before any landmark is built.
						bAskLandmarkData = MessageBox.Show(this, "Deseja que lhe seja perguntado para preencher os dados de cada um dos marcos a serem adicionados?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
						break;
				}

				if ((bool)e.Argument)
				{
					foreach (ListViewItem lviRaw in this.lvSurveyRawRoute.Items)
					{
						switch (this.tcSurveyProcessedRoute.SelectedIndex)
						{
							case 0:
								// The new point's position is the current row count plus one, so
								// it is appended. With 12 points, three added points get 13, 14
								// and 15, and the same string becomes its key and row Name. Race
								// and stage come from the combos; the other values come from the
								// raw point behind the row.
								IRota rota = new Rota((int)this.cbSurveyRace.SelectedValue, this.lvSurveyRoute.Items.Count + 1, this.dicRawRoute[lviRaw.Name].Data, this.dicRawRoute[lviRaw.Name].Longitude, this.dicRawRoute[lviRaw.Name].Latitude, this.dicRawRoute[lviRaw.Name].VelocidadeLevantamento, this.dicRawRoute[lviRaw.Name].Sensores, this.dicRawRoute[lviRaw.Name].Rumo, (int)this.cbSurveyStage.SelectedValue, this.dicRawRoute[lviRaw.Name].Cobertura);
								this.dicRoute.Add(rota.PosicaoID.ToString(), rota);

								lvi = new ListViewItem(rota.PosicaoID.ToString());
								lvi.Name = rota.PosicaoID.ToString();
								lvi.SubItems.Add(rota.Data.ToString());
								lvi.SubItems.Add(rota.Longitude.ToString());
								lvi.SubItems.Add(rota.Latitude.ToString());
								lvi.SubItems.Add(rota.VelocidadeLevantamento.ToString());
								lvi.SubItems.Add(rota.Rumo.ToString());
								lvi.SubItems.Add(rota.Sensores.ToString());
								lvi.SubItems.Add(rota.Cobertura ? "Sim" : "Não");
								this.lvSurveyRoute.Items.Add(lvi);
								
								// Each added route point marks the route dirty.
								this.SetSaveButton(true, this.bLandmarksDirty);
								break;
							case 1:
								IBLGrupoImagem blGrupoImg = new BLGrupoImagem();
								// A landmark starts at the raw point's position with the label Sem
								// Texto and group -1, meaning no group, so Save and preview stay
								// blocked until a group is set.
								IMarco marco = new Marco((int)this.cbSurveyRace.SelectedValue, this.lvSurveyLandmarks.Items.Count + 1, (int)this.cbSurveyStage.SelectedValue, this.dicRawRoute[lviRaw.Name].Longitude, this.dicRawRoute[lviRaw.Name].Latitude, "Sem Texto", -1, false, 0, false);

								if (bAskLandmarkData)
								{
									using (SRLandmark f = new SRLandmark((IProva)this.cbSurveyRace.SelectedItem, (IEtapa)this.cbSurveyStage.SelectedItem, false, new IMarco[] { marco }, SRLandmark.LandmarkFormOpenType.Modify))
									{
										if (f.ShowDialog(this) == DialogResult.OK)
											marco = (IMarco)f.SurveyLandmarks[0];
										else
										{
											// Each cancelled editor is counted. After five, the
											// user may stop the prompts for the rest of this add;
											// answering No resets the count, so the question
											// returns after five more.
											if (++landmarkErrorCount >= 5)
											{
												if (MessageBox.Show(this, "Deseja cancelar que lhe seja perguntado pelos dados de cada um dos marcos a serem adicionados?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
													bAskLandmarkData = false;
												else
													landmarkErrorCount = 0;
											}
										}
									}
								}

								// The landmark is added even if its editor was cancelled, keeping
								// its default values.
								this.dicLandmarks.Add(marco.MarcoID.ToString(), marco);
																
								IGrupoImagem gi = null;
								Image img = null;
								if (marco.GrupoImagemID > 0)
								{
									gi = blGrupoImg.GetGrupoImagemByID(marco.GrupoImagemID);
									try
									{
										img = Image.FromFile(gi.Caminho);
									}
									catch (Exception ex)
									{
										log.Error("Unable to get landmark img", ex);
									}
								}

								if (marco.GrupoImagemID > 0 && gi != null)
								{
									if (!this.dicImageGroup.ContainsKey(marco.GrupoImagemID))
									{
										this.dicImageGroup.Add(marco.GrupoImagemID, gi);
										if (img != null)
											this.ilLandmarks.Images.Add(marco.GrupoImagemID.ToString(), img);
									}
									else
									{
										if (!this.ilLandmarks.Images.ContainsKey(marco.GrupoImagemID.ToString()))
											this.ilLandmarks.Images.Add(marco.GrupoImagemID.ToString(), img);
									}
								}
								
								lvi = new ListViewItem(marco.Label.ToString());
								// The row Name is the 1-based position of the new row, computed
								// before the row is added.
								lvi.Name = (this.lvSurveyLandmarks.Items.Count + 1).ToString();
								if (marco.GrupoImagemID > 0 && this.ilLandmarks.Images.ContainsKey(marco.GrupoImagemID.ToString()))
									lvi.ImageKey = marco.GrupoImagemID.ToString();
								lvi.SubItems.Add(marco.GrupoImagemID > 0 ? this.dicImageGroup[marco.GrupoImagemID].Descricao : "Sem Grupo");
								lvi.SubItems.Add(marco.Longitude.ToString());
								lvi.SubItems.Add(marco.Latitude.ToString());
								this.lvSurveyLandmarks.Items.Add(lvi);

								this.SetSaveButton(this.bRouteDirty, true);
								break;
						}
					}
				}
				else
				{
					foreach (ListViewItem lviRaw in this.lvSurveyRawRoute.SelectedItems)
					{
						switch (this.tcSurveyProcessedRoute.SelectedIndex)
						{
							case 0:
								IRota rota = new Rota((int)this.cbSurveyRace.SelectedValue, this.lvSurveyRoute.Items.Count + 1, this.dicRawRoute[lviRaw.Name].Data, this.dicRawRoute[lviRaw.Name].Longitude, this.dicRawRoute[lviRaw.Name].Latitude, this.dicRawRoute[lviRaw.Name].VelocidadeLevantamento, this.dicRawRoute[lviRaw.Name].Sensores, this.dicRawRoute[lviRaw.Name].Rumo, (int)this.cbSurveyStage.SelectedValue, this.dicRawRoute[lviRaw.Name].Cobertura);
								this.dicRoute.Add(rota.PosicaoID.ToString(), rota);

								lvi = new ListViewItem(rota.PosicaoID.ToString());
								lvi.Name = rota.PosicaoID.ToString();
								lvi.SubItems.Add(rota.Data.ToString());
								lvi.SubItems.Add(rota.Longitude.ToString());
								lvi.SubItems.Add(rota.Latitude.ToString());
								lvi.SubItems.Add(rota.VelocidadeLevantamento.ToString());
								lvi.SubItems.Add(rota.Rumo.ToString());
								lvi.SubItems.Add(rota.Sensores.ToString());
								lvi.SubItems.Add(rota.Cobertura ? "Sim" : "Não");
								this.lvSurveyRoute.Items.Add(lvi);

								this.SetSaveButton(true, this.bLandmarksDirty);
								// The selection path refreshes the coverage text after each added
								// point.
								this.UpdateCoveragePercentage();
								break;
							case 1:
								IBLGrupoImagem blGrupoImg = new BLGrupoImagem();
								IMarco marco = new Marco((int)this.cbSurveyRace.SelectedValue, this.lvSurveyLandmarks.Items.Count + 1, (int)this.cbSurveyStage.SelectedValue, this.dicRawRoute[lviRaw.Name].Longitude, this.dicRawRoute[lviRaw.Name].Latitude, "Sem Texto", -1, false, 0, false);

								if (bAskLandmarkData)
								{
									using (SRLandmark f = new SRLandmark((IProva)this.cbSurveyRace.SelectedItem, (IEtapa)this.cbSurveyStage.SelectedItem, false, new IMarco[] { marco }, SRLandmark.LandmarkFormOpenType.Modify))
									{
										if (f.ShowDialog(this) == DialogResult.OK)
											marco = (IMarco)f.SurveyLandmarks[0];
										else
										{
											if (++landmarkErrorCount >= 5)
											{
												if (MessageBox.Show(this, "Deseja cancelar que lhe seja perguntado pelos dados de cada um dos marcos a serem adicionados?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
													bAskLandmarkData = false;
												else
													landmarkErrorCount = 0;
											}
										}
									}
								}

								// Keyed by the new row's 1-based position, the same value used for
								// its Name below.
								this.dicLandmarks.Add((this.lvSurveyLandmarks.Items.Count + 1).ToString(), marco);

								IGrupoImagem gi = null;
								Image img = null;
								if (marco.GrupoImagemID > 0)
								{
									gi = blGrupoImg.GetGrupoImagemByID(marco.GrupoImagemID);
									try
									{
										img = Image.FromFile(gi.Caminho);
									}
									catch (Exception ex)
									{
										log.Error("Unable to get landmark img", ex);
									}
								}

								if (marco.GrupoImagemID > 0 && gi != null)
								{
									if (!this.dicImageGroup.ContainsKey(marco.GrupoImagemID))
									{
										this.dicImageGroup.Add(marco.GrupoImagemID, gi);
										if (img != null)
											this.ilLandmarks.Images.Add(marco.GrupoImagemID.ToString(), img);
									}
									else
									{
										if (!this.ilLandmarks.Images.ContainsKey(marco.GrupoImagemID.ToString()))
											this.ilLandmarks.Images.Add(marco.GrupoImagemID.ToString(), img);
									}
								}

								lvi = new ListViewItem(marco.Label.ToString());
								lvi.Name = (this.lvSurveyLandmarks.Items.Count + 1).ToString();
								if (marco.GrupoImagemID > 0 && this.ilLandmarks.Images.ContainsKey(marco.GrupoImagemID.ToString()))
									lvi.ImageKey = marco.GrupoImagemID.ToString();
								lvi.SubItems.Add(marco.GrupoImagemID > 0 ? this.dicImageGroup[marco.GrupoImagemID].Descricao : "Sem Grupo");
								lvi.SubItems.Add(marco.Longitude.ToString());
								lvi.SubItems.Add(marco.Latitude.ToString());
								this.lvSurveyLandmarks.Items.Add(lvi);

								this.SetSaveButton(this.bRouteDirty, true);
								break;
						}
					}
				}
			}
			catch (CannotConnectException ex)
			{
				log.Error("Unable to connect to the database.", ex);
				MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (DBException ex)
			{
				log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
				MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(Exception ex)
			{
				log.Error("Exception caught adding processed route data.", ex);
				this.CloseLoadingForm();
				ExceptionMessageBox.Show("Exception caught adding processed route data.", this.Text, ex);
			}
			finally
			{
				this.lvSurveyRoute.EndUpdate();
				this.lvSurveyLandmarks.EndUpdate();
			}
		}

		/// <summary>
		/// Removes from the active tab's set. Removal only affects memory and the list views, and
		/// it marks that set dirty.
		/// </summary>
		private void bwSurveyRemove_DoWork(object sender, DoWorkEventArgs e)
		{
			if (RunOnFormThread(bwSurveyRemove_DoWork, sender, e)) return;
			BackgroundWorker worker = sender as BackgroundWorker;
			if (worker.CancellationPending)
			{
				e.Cancel = true;
				return;
			}

			try
			{
				ListViewItem lvi = null;
				int firstRemove = -1;

				switch (this.tcSurveyProcessedRoute.SelectedIndex)
				{
					case 0:
						this.lvSurveyRoute.BeginUpdate();

						if ((bool)e.Argument)
						{
							this.dicRoute.Clear();
							this.lvSurveyRoute.Items.Clear();
						}
						else
						{
							// SelectedItems lists rows in index order, so firstRemove is the
							// lowest removed index.
							foreach (ListViewItem lviItem in this.lvSurveyRoute.SelectedItems)
							{
								this.dicRoute.Remove(lviItem.Name);
								if (firstRemove == -1)
									firstRemove = lviItem.Index;
								this.lvSurveyRoute.Items.Remove(lviItem);
							}

							// Rows from the first removed index on are renumbered to index plus
							// one. Removing the old key before adding the new one keeps keys
							// unique: with rows 1 to 5 and rows 2 and 4 removed, row 3 moves to
							// key 2 and row 5 to key 3, each new key being one already freed. The
							// point's PosicaoID, row Name and Text follow.
							for (int i = firstRemove; i < this.lvSurveyRoute.Items.Count; i++)
							{
								lvi = this.lvSurveyRoute.Items[i];
								IRota rota = this.dicRoute[lvi.Name];

								this.dicRoute.Remove(lvi.Name);

								rota.PosicaoID = lvi.Index + 1;
								this.dicRoute.Add((lvi.Index + 1).ToString(), rota);

								lvi.Name = (lvi.Index + 1).ToString();
								lvi.Text = (lvi.Index + 1).ToString();
							}
						}

						// Clearing or removing always marks the route dirty and refreshes the
						// coverage text.
						this.SetSaveButton(true, this.bLandmarksDirty);
						this.UpdateCoveragePercentage();
						break;
					case 1:
						this.lvSurveyLandmarks.BeginUpdate();

						if ((bool)e.Argument)
						{
							this.dicLandmarks.Clear();
							this.dicImageGroup.Clear();
							this.lvSurveyLandmarks.Items.Clear();
						}
						else
						{
							foreach (ListViewItem lviItem in this.lvSurveyLandmarks.SelectedItems)
							{
								this.dicLandmarks.Remove(lviItem.Name);
								if (firstRemove == -1)
									firstRemove = lviItem.Index;
								this.lvSurveyLandmarks.Items.Remove(lviItem);
							}

							for (int i = firstRemove; i < this.lvSurveyLandmarks.Items.Count; i++)
							{
								lvi = this.lvSurveyLandmarks.Items[i];
								IMarco marco = this.dicLandmarks[lvi.Name];

								// Only Name changes for landmarks, because their row Text is the
								// label, not a number.
								marco.MarcoID = lvi.Index + 1;
								this.dicLandmarks.Remove(lvi.Name);
								this.dicLandmarks.Add((lvi.Index + 1).ToString(), marco);

								lvi.Name = (lvi.Index + 1).ToString();
							}

							// Once no landmarks remain, the group cache and images are dropped
							// too.
							if (this.dicLandmarks.Count == 0)
							{
								this.dicImageGroup.Clear();
								this.ilLandmarks.Images.Clear();
							}
						}

						this.SetSaveButton(this.bRouteDirty, true);
						break;
				}
			}
			catch (Exception ex)
			{
				log.Error("Exception caught removing processed route data.", ex);
				this.CloseLoadingForm();
				ExceptionMessageBox.Show("Exception caught removing processed route data.", this.Text, ex);
			}
			finally
			{
				this.lvSurveyRoute.EndUpdate();
				this.lvSurveyLandmarks.EndUpdate();
			}
		}

		/// <summary>
		/// Redraws the raw list from dicRawRoute with the stored filter and the checked units. It
		/// uses the same test as the raw-route block of the fill worker and does not change the
		/// data.
		/// </summary>
		private void bwSurveyRawRouteFilter_DoWork(object sender, DoWorkEventArgs e)
		{
			if (RunOnFormThread(bwSurveyRawRouteFilter_DoWork, sender, e)) return;
			BackgroundWorker worker = sender as BackgroundWorker;
			if (worker.CancellationPending)
			{
				e.Cancel = true;
				return;
			}

			try
			{
				this.lvSurveyRawRoute.BeginUpdate();

				this.lvSurveyRawRoute.Items.Clear();
				SurveyRawRouteDataFilterType ft = this.filter;

				foreach (KeyValuePair<string, IRotaRaw> kvp in this.dicRawRoute)
				{
					string safID = kvp.Value.SafetyID.ToString();
					if (this.lvUnits.Items.ContainsKey(safID) && this.lvUnits.Items[safID].Checked == true)
					{
						ft = this.filter;
						if (this.filter == SurveyRawRouteDataFilterType.None)
							ft = SurveyRawRouteDataFilterType.None;
						else
						{
							if ((this.filter & SurveyRawRouteDataFilterType.IDs) == SurveyRawRouteDataFilterType.IDs
								&& (kvp.Value.PosicaoID >= this.pFilterMinID && kvp.Value.PosicaoID <= this.pFilterMaxID))
								ft &= ~SurveyRawRouteDataFilterType.IDs;
							if ((this.filter & SurveyRawRouteDataFilterType.Dates) == SurveyRawRouteDataFilterType.Dates
								&& (kvp.Value.Data >= this.pFilterMinDate && kvp.Value.Data <= this.pFilterMaxDate))
								ft &= ~SurveyRawRouteDataFilterType.Dates;
							if ((this.filter & SurveyRawRouteDataFilterType.Velocity) == SurveyRawRouteDataFilterType.Velocity
								&& kvp.Value.VelocidadeLevantamento == this.pFilterVelocity)
								ft &= ~SurveyRawRouteDataFilterType.Velocity;
							if ((this.filter & SurveyRawRouteDataFilterType.Sensor) == SurveyRawRouteDataFilterType.Sensor
								&& kvp.Value.Sensores == this.pFilterSensor)
								ft &= ~SurveyRawRouteDataFilterType.Sensor;
						}

						if (ft == SurveyRawRouteDataFilterType.None)
						{
							// Row text and Name come from PosicaoID, which is also the dictionary
							// key.
							ListViewItem lvi = new ListViewItem(kvp.Value.PosicaoID.ToString());
							lvi.Name = lvi.Text;
							lvi.SubItems.Add(this.dicRawRouteUnits[kvp.Value.SafetyID.ToString()].Designacao);
							lvi.SubItems.Add(kvp.Value.Data.ToString());
							lvi.SubItems.Add(kvp.Value.Longitude.ToString());
							lvi.SubItems.Add(kvp.Value.Latitude.ToString());
							lvi.SubItems.Add(kvp.Value.VelocidadeLevantamento.ToString());
							lvi.SubItems.Add(kvp.Value.Rumo.ToString());
							lvi.SubItems.Add(kvp.Value.Sensores.ToString());
							lvi.SubItems.Add(kvp.Value.Cobertura ? "Sim" : "Não");
							this.lvSurveyRawRoute.Items.Add(lvi);
						}
					}
				}
			}
			catch (Exception ex)
			{
				log.Error("Unknown exception caught filling races data.", ex);
				this.CloseLoadingForm();
				ExceptionMessageBox.Show("Unknown exception caught filling races data.", this.Text, ex);
			}
			finally
			{
				this.lvSurveyRawRoute.EndUpdate();
			}
		}
				
		/// <summary>
		/// Writes the dirty parts for the selected race and stage: the route first, then the
		/// landmarks, each through one BulkInsert of the dictionary values. Each flag is cleared
		/// right after its insert, so if the landmark insert fails the route stays saved and only
		/// the landmarks remain dirty.
		/// </summary>
		private void bwSurveySave_DoWork(object sender, DoWorkEventArgs e)
		{
			if (RunOnFormThread(bwSurveySave_DoWork, sender, e)) return;
			BackgroundWorker worker = sender as BackgroundWorker;
			if (worker.CancellationPending)
			{
				e.Cancel = true;
				return;
			}
			
			try
			{
				IBLRota blRota = new BLRota();
				IBLMarco blMarco = new BLMarco();
				IBLZonaRadar blZonaRadar = new BLZonaRadar();
				
				if (this.bRouteDirty)
				{
					ArrayList alZonaRadar = blZonaRadar.GetZonasRadar(ComboBoxSelectedValueHelper.GetSelectedValue(this.cbSurveyRace), ComboBoxSelectedValueHelper.GetSelectedValue(this.cbSurveyStage));
					if (alZonaRadar.Count > 0)
					{
						bool bRemove = false;

						// Radar zones tied to the old route are deleted when the user answers Yes,
						// or answers No and then No again to the confirmation. They are kept only
						// after No followed by Yes.
						if (MessageBox.Show(this, string.Format("Foram encontradas zonas de radar associadas à rota anterior a qual está a alterar{0}Deseja remover as zonas de radar?", Environment.NewLine), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
						{
							if (MessageBox.Show(this, string.Format("As zonas de radar ficaram desassociadas da rota que está a guardar{0}Tem a certeza que não quer remover as zonas de radar?", Environment.NewLine), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
								bRemove = true;
						}
						else
						{
							bRemove = true;
						}

						if (bRemove)
						{
							foreach (IZonaRadar zr in alZonaRadar)
							{
								// A BLZonaRadar built around each zone performs that zone's
								// delete.
								blZonaRadar = new BLZonaRadar(zr);
								blZonaRadar.Delete();
							}
						}
					}

					ArrayList al = new ArrayList(this.dicRoute.Values);
					blRota.BulkInsert(ComboBoxSelectedValueHelper.GetSelectedValue(this.cbSurveyRace), ComboBoxSelectedValueHelper.GetSelectedValue(this.cbSurveyStage), al);
					this.SetSaveButton(false, this.bLandmarksDirty);
				}

				if (this.bLandmarksDirty)
				{
					ArrayList al = new ArrayList(this.dicLandmarks.Values);
					blMarco.BulkInsert(ComboBoxSelectedValueHelper.GetSelectedValue(this.cbSurveyRace), ComboBoxSelectedValueHelper.GetSelectedValue(this.cbSurveyStage), al);
					this.SetSaveButton(this.bRouteDirty, false);
				}
			}
			catch (CannotConnectException ex)
			{
				log.Error("Unable to connect to the database.", ex);
				MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (ArgumentException ex)
			{
				log.Warn(string.Format("Unable to save survey data to the database, invalid parameter {0}.", ex.ParamName), ex);
				MessageBox.Show(this, string.Format("O '{0}' não é valido.", ex.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			catch (NotInsertedException ex)
			{
				log.Error("Unable to insert survey data to the database.", ex);
				MessageBox.Show(this, "Não foi possivel inserir os dados na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (NotUpdatedException ex)
			{
				log.Error("Unable to update survey data to the database.", ex);
				MessageBox.Show(this, "Não foi possivel actualizar os dados na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (DBException ex)
			{
				log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
				MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex)
			{
				log.Error("Unknown exception caught saving survey data.", ex);
				this.CloseLoadingForm();
				ExceptionMessageBox.Show("Unknown exception caught saveing survey data.", this.Text, ex);
			}
		}
		
		/// <summary>
		/// Appends points to dicRawRoute only; the list is redrawn by the raw-data fill that
		/// ImportSurveyData starts.
		/// </summary>
		private void bwImport_DoWork(object sender, DoWorkEventArgs e)
		{
			if (RunOnFormThread(bwImport_DoWork, sender, e)) return;
			BackgroundWorker worker = sender as BackgroundWorker;
			if (worker.CancellationPending)
			{
				e.Cancel = true;
				return;
			}
			
			try
			{
				switch ((SurveyDataImportType)e.Argument)
				{
					case SurveyDataImportType.RotaTXT:
						System.IO.StreamReader sr = new System.IO.StreamReader(this.importRotaTXTPath);
						// Numbering continues after the stored raw points, so imported keys
						// follow the existing raw points.
						int pos = this.dicRawRoute.Count + 1;
						// Peek returns -1 at end of file, which ends the loop. Each line is split
						// on '|'. Fields 1 to 6 are date, longitude, latitude, velocity, sensors
						// and heading, and field 0 is not read. A field that is missing or fails
						// to parse keeps its default: the current time for the date and zero for
						// the numbers. Example: a line with only fields 0 to 3 gets velocity,
						// sensors and heading of zero.
						while (sr.Peek() > 0)
						{
							string line = sr.ReadLine();
							string[] data = line.Split('|');
							DateTime d = DateTime.Now;
							double l = 0, lat = 0;
							int velLevantamento = 0, sensores = 0, rumo = 0;

							try
							{
								d = DateTime.Parse(data[1]);
							}
							catch (Exception)
							{
								//NOP
							}

							try
							{
								l = double.Parse(data[2]);
							}
							catch (Exception)
							{
								//NOP
							}

							try
							{
								lat = double.Parse(data[3]);
							}
							catch (Exception)
							{
								//NOP
							}

							try
							{
								velLevantamento = int.Parse(data[4]);
							}
							catch (Exception)
							{
								//NOP
							}

							try
							{
								sensores = int.Parse(data[5]);
							}
							catch (Exception)
							{
								//NOP
							}

							try
							{
								rumo = int.Parse(data[6]);
							}
							catch (Exception)
							{
								//NOP
							}

							// Imported text points are marked as covered and given SafetyID
							// int.MinValue, which the fill worker groups under the placeholder
							// RotaTXT unit.
							IRotaRaw novo = new RotaRaw((int)this.cbSurveyRace.SelectedValue, pos++, d, l, lat, velLevantamento, sensores, rumo, true);
							novo.SafetyID = int.MinValue;
							this.dicRawRoute.Add(novo.PosicaoID.ToString(), novo);
						}
						break;
					case SurveyDataImportType.ParticipantRoute:
						IBLRotaGPS blRotaGPS = new BLRotaGPS();
						IBLSafetyBox blSafetyBox = new BLSafetyBox();

						// The participant's GPS points for the given race, stage and vehicle are
						// copied as raw points. They are numbered after the existing ones and keep
						// their own unit id, so that unit appears in lvUnits.
						ArrayList al = blRotaGPS.GetRotaGPSByParticipante(this.importRace.PK_ID, this.importStage.EtapaID, this.importParticipant.VeiculoID, true);
						int i = this.dicRawRoute.Count + 1;

						foreach (IRotaGPS rotaGPS in al)
						{
							IRotaRaw rotaRaw = new RotaRaw(rotaGPS.ProvaID, i++, rotaGPS.Data, rotaGPS.Longitude, rotaGPS.Latitude, rotaGPS.Velocidade, rotaGPS.Sensores, rotaGPS.Rumo, rotaGPS.Cobertura);
							rotaRaw.SafetyID = rotaGPS.SafetyBoxID;
							this.dicRawRoute.Add(rotaRaw.PosicaoID.ToString(), rotaRaw);
						}
						break;
				}
			}
			catch (CannotConnectException ex)
			{
				log.Error("Unable to connect to the database.", ex);
				MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (ArgumentException ex)
			{
				log.Warn(string.Format("Unable to save survey data to the database, invalid parameter {0}.", ex.ParamName), ex);
				MessageBox.Show(this, string.Format("O '{0}' não é valido.", ex.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			catch (DBException ex)
			{
				log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
				MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex)
			{
				log.Error("Unknown exception caught saving survey data.", ex);
				this.CloseLoadingForm();
				ExceptionMessageBox.Show("Unknown exception caught saveing survey data.", this.Text, ex);
			}
		}

		/// <summary>
		/// Shared completion handler of all six workers. It closes the loading form whether the
		/// work succeeded, failed or was cancelled.
		/// </summary>
		private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.CloseLoadingForm();
		}
		#endregion
	}
}
