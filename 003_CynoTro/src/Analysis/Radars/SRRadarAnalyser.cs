/*
 * Drives a seven-step wizard that checks the participants of a race stage against radar or route
 * zones, or jumps straight to the reports and screenshots of earlier results. The Next handler
 * validates each step and calls FillData, which runs bwFillData with a fill type while a loading
 * form is shown. That fill loads races, stages, participants or zones through the business-layer
 * classes into the combo boxes, list views and dictionaries keyed by ID. The checked participants
 * and zones are copied into dicSelectedParticipants and selectedRadarZones, and bwAnalize then
 * runs the radar or route calculation for each participant. bAllowStep is the shared flag through
 * which both workers tell the Next handler whether to allow the step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;
using CynoTro.Logger;
using CynoTro.Properties;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.ListViews.Sorter;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;
using CynoTro.Windows.Forms.Sorters;
using SafetyEngine;
using CynoTro.Analysis;
using SRBL;
using SRBL.Dispositivos;
using SRBL.Pilotos;
using SRBL.Provas;
using SRBL.Rotas;
using SRODL;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Pilotos;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces.Piloto;
using SRODL.Interfaces.Provas;
using SRODL.Interfaces.Rotas;

namespace CynoTro.Analysis.Radars
{
	public partial class SRRadarAnalyser : LoadForm
	{
		/// <summary>
		/// Tells bwFillData_DoWork which sections to run. Welcome runs the race section and the
		/// stage section, WelcomeStages runs only the stage section, and Participants and
		/// RadarZones each fill their own list view.
		/// </summary>
		private enum RadarAnalyserDataFillType
		{
			All,
			Welcome,
			WelcomeStages,
			Participants,
			RadarZones
		}
		
		/// <summary>
		/// Chosen once in the constructor. Route changes the welcome titles and switches the
		/// analysis to SRAnalysis.Rota, the route distance trigger and the PassagemZonaRota
		/// infraction type; Radar uses the radar counterparts.
		/// </summary>
		public enum RadarType
		{
			Radar,
			Route
		}
		
		/// <summary>
		/// Wizard step indexes, in the same order the steps are added to wcRadar.WizardSteps in
		/// InitializeComponent. If the steps are reordered there, these values must change with
		/// them.
		/// </summary>
		private const int c_wpWelcome = 0;
		private const int c_wpParticipants = 1;
		private const int c_wpRadarZones = 2;
		private const int c_wpAnalyse = 3;
		private const int c_wpReports = 4;
		private const int c_wpScreenshots = 5;
		private const int c_wpFinish = 6;

	    /// <summary>
	    /// Null when ProvaEngine.GetInstance throws. When it is not null, the race and stage combo
	    /// boxes are locked to pe.Prova and pe.Etapa instead of listing every race.
	    /// </summary>
	    private ProvaEngine pe;
		/// <summary>
		/// Keyed by the vehicle ID as a string, the same text used as the Name of each participant
		/// list item, so checked items can be looked up directly.
		/// </summary>
		private readonly Dictionary<string, IParticipacaoProva> dicParticipants;
		private readonly Dictionary<string, IParticipacaoProva> dicSelectedParticipants;
		private readonly Dictionary<int, IVeiculo> dicVehicle;
		/// <summary>
		/// Cleared on no fill, so pilots loaded for one participant list are reused by later fills
		/// and by the progress label in bwAnalize.
		/// </summary>
		private readonly Dictionary<int, IPiloto> dicPilots;
		private readonly Dictionary<int, IEquipa> dicTeams;
		private readonly Dictionary<int, ISafetyBox> dicUnits;
		/// <summary>
		/// Keyed by ZonaID as a string, matching the Name of each zone list item.
		/// </summary>
		private readonly Dictionary<string, IZonaRadar> dicRadarZones;
		/// <summary>
		/// Holds the IZonaRadar objects of the checked zones and is passed as-is to every
		/// CalculateInfractions call.
		/// </summary>
		private readonly ArrayList selectedRadarZones;
		private RadarType _radarType;

		/// <summary>
		/// Written by both workers and read by the Next handler to cancel a step after a failed
		/// fill or analysis. It starts as true.
		/// </summary>
		private bool bAllowStep;

		private ISRLog log = SRLogManager.GetCommonLogger();

		public SRRadarAnalyser(RadarType radarType)
		{
			// Must come first, because the sort managers, the wizard steps and wpWelcome used
			// below only exist after it runs.
			InitializeComponent();

		    try
		    {
		        pe = ProvaEngine.GetInstance();
		    }
		    catch (Exception)
		    {
		        pe = null;
		    }

		    dicParticipants = new Dictionary<string, IParticipacaoProva>();
			dicSelectedParticipants = new Dictionary<string, IParticipacaoProva>();
			dicVehicle = new Dictionary<int, IVeiculo>();
			dicPilots = new Dictionary<int, IPiloto>();
			dicTeams = new Dictionary<int, IEquipa>();
			dicUnits = new Dictionary<int, ISafetyBox>();

			// One sorter per participant column: vehicle ID as a 64-bit integer, then pilot, team
			// and unit as logical strings.
			listViewSortManager1.Sorters = new Type[]{
				typeof(ListViewInt64Sorter),
				typeof(ListViewStringLogicalSort),
				typeof(ListViewStringLogicalSort),
				typeof(ListViewStringLogicalSort)
			};

			dicRadarZones = new Dictionary<string, IZonaRadar>();
			selectedRadarZones = new ArrayList();

			// Zone name is sorted as a logical string and maximum speed as an integer.
			listViewSortManager2.Sorters = new Type[] {
				typeof(ListViewStringLogicalSort),
				typeof(ListViewIntSorter)
			};

			bAllowStep = true;

			if (radarType == RadarType.Route)
			{
				initializeRoute();
			}
			_radarType = radarType;
		}

		/// <summary>
		/// Starts the fill worker before showing the loading form. The Next handler reads
		/// bAllowStep right after this call returns.
		/// </summary>
		private void FillData(RadarAnalyserDataFillType fillType)
		{
			log.DebugFormat("fillType = {0}", Enum.GetName(fillType.GetType(), fillType));
			bwFillData.RunWorkerAsync(fillType);
			ShowLoadingForm("A obter dados...");
		}

		#region Initializers

		private void initializeRoute()
		{
			wpWelcome.Title = "Análise de Controlo de Rotas";
			wpWelcome.Subtitle = "Benvindo ao programa de análise de rota.\r\nSelecione uma das seguintes opções";
			Text = "Análise de Controlo de Rotas";
		}

		#endregion
		#region Form Events

		private void SRRadarAnalyser_Load(object sender, EventArgs e)
		{
			// Sorts both lists on their first column, so rows added later by the fills appear in
			// vehicle-ID and zone-name order.
			listViewSortManager1.Sort(0);
			listViewSortManager2.Sort(0);
			FillData(RadarAnalyserDataFillType.Welcome);
		}

		private void wcRadar_BackButtonClick(WizardBase.WizardControl sender, WizardBase.WizardClickEventArgs args)
		{
			// The reports step is reached straight from the welcome step when rbReports is checked
			// (see the Next handler). Only in that case is Back redirected; every other step keeps
			// the wizard's normal Back behaviour.
			switch (wcRadar.CurrentStepIndex)
			{
				case c_wpWelcome:
				case c_wpParticipants:
				case c_wpRadarZones:
				case c_wpAnalyse:
				case c_wpScreenshots:
				case c_wpFinish:
					break;
				case c_wpReports:
					if(rbReports.Checked)
					{
						wcRadar.CurrentStepIndex = c_wpParticipants;
					}
					break;
				default:
					break;
			}
		}

		private void wcRadar_NextButtonClick(WizardBase.WizardControl sender, WizardBase.WizardNextButtonClickEventArgs args)
		{
			int index = wcRadar.CurrentStepIndex;

			switch (index)
			{
				// The race and then the stage must be chosen. After that, rbReports skips the
				// participant, zone and analysis steps and goes straight to the reports step.
				case c_wpWelcome:
					if (cbRace.SelectedItem == null)
					{
						MessageBox.Show("Necessita de seleccionar a prova a analisar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						args.Cancel = true;
					}
					else if (cbStage.SelectedItem == null)
					{
						MessageBox.Show("Necessita de seleccionar a etapa a analisar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						args.Cancel = true;
					}
					else if (rbReports.Checked)
					{
						args.NextStepIndex = c_wpReports;
					}
					else
					{
						FillData(RadarAnalyserDataFillType.Participants);
						// FillData returns once the fill has ended (the loading form is modal), so
						// bAllowStep here holds the result of this fill.
						args.Cancel = !bAllowStep;
					}
					break;

				case c_wpParticipants:
					if (lvParticipants.CheckedItems.Count == 0)
					{
						MessageBox.Show("Necessita de seleccionar os participantes a analisar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						args.Cancel = true;
					}
					else
					{
						// Rebuilt from the checked items on every pass, so going back and changing
						// the checks replaces the earlier selection.
						dicSelectedParticipants.Clear();

						foreach (ListViewItem i in lvParticipants.CheckedItems)
						{
							dicSelectedParticipants.Add(i.Name, dicParticipants[i.Name]);
						}

                        FillData(RadarAnalyserDataFillType.RadarZones);
						args.Cancel = !bAllowStep;
					}
					break;
				case c_wpRadarZones:
					if (lvRadarZones.CheckedItems.Count == 0)
					{
						MessageBox.Show("Necessita de seleccionar as zonas de radar a analisar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						args.Cancel = true;
					}
					else 
					{
						selectedRadarZones.Clear();

						foreach (ListViewItem i in lvRadarZones.CheckedItems)
						{
							this.selectedRadarZones.Add(dicRadarZones[i.Name]);
						}

						// At this point bAllowStep still holds the result of the zone fill,
						// because it is read before bwAnalize starts and resets it.
						args.Cancel = !bAllowStep;

						// The analysis runs asynchronously while the wizard moves to the progress
						// step. bwAnalize disables the wizard buttons until it completes.
						bwAnalize.RunWorkerAsync();
					}
					break;
				case c_wpAnalyse:
					// Blocks leaving the progress step when the analysis set bAllowStep to false.
					args.Cancel = !bAllowStep;
					break;
				case c_wpReports:
				case c_wpScreenshots:
				case c_wpFinish:
					break;
				default:
					break;
			}

		}

		private void wcRadar_CancelButtonClick(object sender, EventArgs e)
		{
			if (MessageBox.Show(this, "Tem a certeza que deseja cancelar?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				Close();
			}
		}

		private void wcRadar_FinishButtonClick(object sender, EventArgs e)
		{
			Close();
		}

		private void cbRace_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Refills only the stage combo box with the stages of the newly committed race.
			FillData(RadarAnalyserDataFillType.WelcomeStages);
		}

		private void cbStage_SelectionChangeCommitted(object sender, EventArgs e)
		{
		}

		private void btnViewReport_Click(object sender, EventArgs e)
		{
			// The race and stage come from the welcome combo boxes, and the infraction type
			// follows the radar type passed to the constructor.
			using (SRAnalysis.Reports.FrmShowReports frm = new SRAnalysis.Reports.FrmShowReports((IProva)cbRace.SelectedItem, (IEtapa)cbStage.SelectedItem, (_radarType == RadarType.Radar ? TipoInfraccaoEnum.PassagemZonaRadar : TipoInfraccaoEnum.PassagemZonaRota)))
			{
				frm.ShowDialog(this);
			}
		}

		private void btnScreenshots_Click(object sender, EventArgs e)
		{
			using (SRRadarScreenshots f = new SRRadarScreenshots((IProva)cbRace.SelectedItem, (IEtapa)cbStage.SelectedItem, (_radarType == RadarType.Radar ? TipoInfraccaoEnum.PassagemZonaRadar : TipoInfraccaoEnum.PassagemZonaRota)))
			{
				f.ShowDialog(this);
			}
		}

		#endregion

		#region Background Events

		/// <summary>
		/// Runs on the form's thread, as it reads and writes combo boxes and list views. Which
		/// sections run depends only on the fill type passed as the argument. bAllowStep is reset
		/// to true here and set to false on any failure, and the Next handler reads it to cancel
		/// the step.
		/// </summary>
		private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
		{
			// The rest of this handler runs only when RunOnFormThread returns false.
			if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
			BackgroundWorker bw = sender as BackgroundWorker;

			// Returning here leaves bAllowStep at its value from the previous fill.
			if (bw.CancellationPending)
			{
				e.Cancel = true;
				return;
			}

			try
			{
				bAllowStep = true;
				RadarAnalyserDataFillType fillType = (RadarAnalyserDataFillType)e.Argument;
				
				log.Info("Filling Race Analyzer data.");

				#region fill prova combobox
				// Without an engine, all races are listed. With one, only the engine's race is
				// listed and the combo box is disabled.
				if (fillType == RadarAnalyserDataFillType.Welcome)
				{
                    ArrayList arrProvas = null;

			        if (pe == null)
			        {
			            IBLProva blProva = new BLProva();
			            arrProvas = blProva.GetAllObjects();
			        }
			        else
			        {
			            arrProvas = new ArrayList();
			            arrProvas.Add(pe.Prova);
			            cbRace.Enabled = false;
			        }

					// The data source is cleared first because WinForms does not allow Items to be
					// changed while a DataSource is bound. An empty list leaves the combo box
					// unbound and empty.
					cbRace.DataSource = null;
					cbRace.Items.Clear();

					if (arrProvas.Count > 0)
					{
						arrProvas.Sort(new StringLogicalSorter("Nome", true));

						cbRace.DataSource = arrProvas;
						cbRace.DisplayMember = "Nome";
						cbRace.ValueMember = "PK_ID";
					}

				    // Without an engine, nothing is preselected, so the Next handler keeps asking
				    // for a race until the user picks one.
				    if (pe == null)
				    {
				        cbRace.SelectedItem = null;
				    }

				    log.DebugFormat("Added {0} Races filling Radar Analyzer data.", arrProvas.Count);
				}
				#endregion

				#region fill etapa combobox
                if (fillType == RadarAnalyserDataFillType.Welcome || fillType == RadarAnalyserDataFillType.WelcomeStages)
                {
                    ArrayList arrEtapas = null;

                    if (pe == null)
                    {
                        IBLEtapa blEtapa = new BLEtapa();
                        arrEtapas = blEtapa.GetEtapasByProvaID(ComboBoxSelectedValueHelper.GetSelectedValue(cbRace));
                    }
                    else
                    {
                        arrEtapas = new ArrayList();
                        arrEtapas.Add(pe.Etapa);
                        cbStage.Enabled = false;
                    }

                    // Same as pe != null || fillType == WelcomeStages. On a Welcome fill without
                    // an engine, stages are fetched but the combo box is left as it is until a
                    // race is committed.
                    if (pe != null || (pe == null && fillType == RadarAnalyserDataFillType.WelcomeStages))
                    {
                        cbStage.DataSource = null;
                        cbStage.Items.Clear();

                        if (arrEtapas.Count > 0)
                        {
                            arrEtapas.Sort(new StringLogicalSorter("Nome", true));

                            cbStage.DataSource = arrEtapas;
                            cbStage.DisplayMember = "Nome";
                            cbStage.ValueMember = "EtapaID";
                        }

                        if (pe == null)
                        {
                            cbStage.SelectedItem = null;
                        }

                        log.DebugFormat("Added {0} Stages filling Radar Analyzer data.", arrEtapas.Count);
                    }
			    }

				#endregion

				#region fill participantes list
				if (fillType == RadarAnalyserDataFillType.Participants)
				{
					IBLParticipacaoProva blPrParticipacaoprova = new BLParticipacaoProva();
					IBLPiloto blPrPiloto = new BLPiloto();
					IBLEquipa blPrEquipa = new BLEquipa();
					IBLSafetyBox blPrSafetyBox = new BLSafetyBox();
					IBLVeiculo blPrVeiculo = new BLVeiculo();
					ArrayList arrParticipants;

					// rdEmProva limits the list to participations whose state is Iniciado;
					// otherwise every participation of the race is listed.
					if (rdEmProva.Checked)
					{
						arrParticipants = blPrParticipacaoprova.GetParticipacaoProvaByEstadoParticipacao((int) cbRace.SelectedValue, EstadoParticipacaoEnum.Iniciado);
					}
					else
					{
						arrParticipants = blPrParticipacaoprova.GetParticipacaoProvaByProvaID((int) cbRace.SelectedValue);
					}

                    // dicPilots is not cleared here, so pilots loaded earlier are kept. Adding the
                    // same VeiculoID twice throws, which the general catch turns into a failed
                    // step.
                    dicParticipants.Clear();
					dicTeams.Clear();
					dicUnits.Clear();
					dicVehicle.Clear();
					lvParticipants.Items.Clear();

					lvParticipants.BeginUpdate();

					foreach (IParticipacaoProva pp in arrParticipants)
					{
						// Only the vehicle is required. Pilot, team and unit are fetched only for
						// IDs above 0 that are not already cached, and for any other ID the row
						// shows "Não definido"/"Não definida".
						dicParticipants.Add(pp.VeiculoID.ToString(), pp);

						//por enquanto a participação só é obrigatório ter o veículo
						if (pp.PilotoID > 0 && !dicPilots.ContainsKey(pp.PilotoID))
						{
							IPiloto piloto = blPrPiloto.GetPilotoByID(pp.PilotoID);
							dicPilots.Add(piloto.PK_ID, piloto);
						}
						if (pp.EquipaID > 0 && !dicTeams.ContainsKey(pp.EquipaID))
						{
							IEquipa equipa = blPrEquipa.GetEquipaByID(pp.EquipaID);
							dicTeams.Add(equipa.PK_ID, equipa);
						}
						if (pp.SafetyBoxID > 0 && !dicUnits.ContainsKey(pp.SafetyBoxID))
						{
							ISafetyBox safetyBox = blPrSafetyBox.GetSafetyBoxByID(pp.SafetyBoxID);
							dicUnits.Add(safetyBox.PK_ID, safetyBox);
						}
						if (!dicVehicle.ContainsKey(pp.VeiculoID))
						{
							IVeiculo veiculo = blPrVeiculo.GetVeiculoByID(pp.VeiculoID);
							dicVehicle.Add(veiculo.PK_ID, veiculo);
						}

						// The item's text and its Name are both the vehicle ID, so column 0 sorts
						// as a number and the Name matches the dicParticipants key.
						ListViewItem lvi = new ListViewItem(dicVehicle[pp.VeiculoID].PK_ID.ToString());
						lvi.Name = dicVehicle[pp.VeiculoID].PK_ID.ToString();

						lvi.SubItems.Add(pp.PilotoID > 0 ? dicPilots[pp.PilotoID].Nome : "Não definido");
						lvi.SubItems.Add(pp.EquipaID > 0 ? dicTeams[pp.EquipaID].Nome : "Não definida");
						lvi.SubItems.Add(pp.SafetyBoxID > 0 ? dicUnits[pp.SafetyBoxID].Designacao : "Não definida");

						lvParticipants.Items.Add(lvi);
					}

					log.DebugFormat("Added {0} Participants filling RaceStarter data.", dicParticipants.Count);
					log.DebugFormat("Added {0} Pilots filling RaceStarter data.", dicPilots.Count);
					log.DebugFormat("Added {0} Teams filling RaceStarter data.", dicTeams.Count);
					log.DebugFormat("Added {0} Units filling RaceStarter data.", dicUnits.Count);
					log.DebugFormat("Added {0} Vehicle filling RaceStarter data.", dicVehicle.Count);
				}
				#endregion

				#region fill radarZones list
				if (fillType == RadarAnalyserDataFillType.RadarZones)
				{
					IBLZonaRadar blPrZonaRadar = new BLZonaRadar();
					ArrayList arrRadarZones = blPrZonaRadar.GetZonasRadar((int)cbRace.SelectedValue, (int)cbStage.SelectedValue);

					dicRadarZones.Clear();

					lvRadarZones.Items.Clear();

					lvRadarZones.BeginUpdate();

					foreach (IZonaRadar zr in arrRadarZones)
					{
						dicRadarZones.Add(zr.ZonaID.ToString(), zr);

						ListViewItem lvi = new ListViewItem(zr.ZonaNome);
						lvi.Name = zr.ZonaID.ToString();
						// Every zone starts checked, so the user only has to uncheck the zones to
						// leave out.
						lvi.Checked = true;
						lvi.SubItems.Add(zr.VelocidadeZona.ToString());
						lvRadarZones.Items.Add(lvi);

					}

					log.DebugFormat("Added {0} RadarZones filling RaceRadarZoneAnalyser data.", dicRadarZones.Count);
				}
				#endregion

			}
			catch (CannotConnectException ccEx)
			{
				// This branch leaves the loading form open until bwFillData_RunWorkerCompleted
				// closes it, whereas the general catch below closes it before showing its error
				// box.
				log.Error("Unable to connect to the database.", ccEx);
				MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
					Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				bAllowStep = false;
			}
			catch (Exception ex)
			{
				log.Error("Unknown exception caught filling Race Analyzer data.", ex);
				this.CloseLoadingForm();
				ExceptionMessageBox.Show(this, "Unknown exception caught filling Race Analyzer data.", Text, ex);
				bAllowStep = false;
			}
			finally
			{
				// Both lists are ended whatever the fill type, because the finally block cannot
				// tell which list's BeginUpdate was reached.
				lvParticipants.EndUpdate();
				lvRadarZones.EndUpdate();
			}
		}


		private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Closing the loading form ends the modal wait that FillData started, so control
			// returns to the caller of FillData.
			CloseLoadingForm();
		}

		#region bwAnalize

		/// <summary>
		/// Runs on a worker thread; the wizard buttons, progress bar and label are set, and the race
		/// and stage read, on the form's thread through Invoke. Progress maximum equals the number of
		/// selected participants, so each PerformStep advances one participant. An exception stops
		/// the loop at that participant and sets bAllowStep to false; participants already processed
		/// keep their recorded results.
		/// </summary>
		private void bwAnalize_DoWork(object sender, DoWorkEventArgs e)
		{
			// Reset before the cancellation check, so a cancelled run still allows the step.
			bAllowStep = true;

			BackgroundWorker bw = sender as BackgroundWorker;

			if(bw.CancellationPending)
			{
				e.Cancel = true;
			}
			else
			{
				try
				{
					// Read inside the Invoke because the combo boxes belong to the form's thread.
					// The worker only uses these copies afterwards.
					int raceID = 0, stageID = 0;
					Invoke((MethodInvoker)delegate {
					wcRadar.NextButtonEnabled = false;
					wcRadar.BackButtonEnabled = false;
					wcRadar.CancelButtonEnabled = false;

					pbAnaliseProgress.Minimum = 0;
					pbAnaliseProgress.Step = 1;
					pbAnaliseProgress.Maximum = (dicSelectedParticipants.Count);
					raceID = (int) cbRace.SelectedValue; stageID = (int) cbStage.SelectedValue; });

                    if (_radarType == RadarType.Radar)
                    {
                        SRAnalysis.Radar newRadar = new SRAnalysis.Radar();
                        //analisar os participantes para a prova em etapa selecionada
                        foreach (KeyValuePair<string, IParticipacaoProva> participantePair in dicSelectedParticipants)
                        {
                            // For example, vehicle 12 with PilotoID 0 shows "A analisar o
                            // participante: 12 - Não Definido".
                            Invoke((MethodInvoker)delegate { lblAnalysing.Text = String.Format("A analisar o participante: {0} - {1}", participantePair.Value.VeiculoID,
                                                              participantePair.Value.PilotoID > 0
                                                                  ? dicPilots[participantePair.Value.PilotoID].Nome
                                                                  : "Não Definido"); });

                            // The distance trigger comes from the application settings, and each
                            // call covers one vehicle for all selected zones.
                            newRadar.CalculateInfractions(raceID, stageID, Properties.Settings.Default.RadarAnalyserDistanceTrigger,
                                                          participantePair.Value.VeiculoID, selectedRadarZones);
                            Invoke(new MethodInvoker(pbAnaliseProgress.PerformStep));
                        }
                    }
                    else
                    {
                        // Same loop as the radar branch, but it uses the route analyser and the
                        // route distance trigger setting.
                        SRAnalysis.Rota newRota = new SRAnalysis.Rota();
                        //analisar os participantes para a prova em etapa selecionada
                        foreach (KeyValuePair<string, IParticipacaoProva> participantePair in dicSelectedParticipants)
                        {
                            Invoke((MethodInvoker)delegate { lblAnalysing.Text = String.Format("A analisar o participante: {0} - {1}", participantePair.Value.VeiculoID,
                                                              participantePair.Value.PilotoID > 0
                                                                  ? dicPilots[participantePair.Value.PilotoID].Nome
                                                                  : "Não Definido"); });

                            newRota.CalculateInfractions(raceID, stageID,
                                                         Properties.Settings.Default.RotaAnalyserDistanceTrigger, participantePair.Value.VeiculoID,
                                                         selectedRadarZones);
                            Invoke(new MethodInvoker(pbAnaliseProgress.PerformStep));
                        }
                    }
				}
				catch (Exception ex)
				{
					// Shown from the worker thread without Invoke. Setting bAllowStep to false
					// makes Next on the progress step cancel.
					log.Error("Error analysing radar infractions", ex);
					ExceptionMessageBox.Show("Error analysing radar infractions", ex);
					bAllowStep = false;
				}
			}
		}

		private void bwAnalize_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Fills the bar even when an exception stopped the loop early, then gives back the
			// buttons disabled at the start of the analysis.
			pbAnaliseProgress.Value = pbAnaliseProgress.Maximum;
			wcRadar.NextButtonEnabled = true;
			wcRadar.BackButtonEnabled = true;
			wcRadar.CancelButtonEnabled = true;
		}

		#endregion


		#endregion		
		
	}
}
