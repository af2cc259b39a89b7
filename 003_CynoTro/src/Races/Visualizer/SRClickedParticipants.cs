using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SRODL.ClassDefinition.Provas;
using CynoTro.Windows.Forms;
using CynoTro.Map;
using CynoTro.Map.Collections;
using SRODL.ClassDefinition.Pilotos;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.Interfaces.Piloto;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.Exceptions.DAL;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;

namespace CynoTro.Races.Visualizer
{
	/// <summary>
	/// Form que mostra lista de participantes que estão num determinado local. Ao
	/// seleccionar um participante da lista é lhe associado a propriedade SelectedParticipant
	/// que contem a referência unica do participante o qual foi seleccionado.
	/// </summary>
	public partial class SRClickedParticipants : LoadForm
	{
		private CynoTro.Logger.ISRLog log = Logger.SRLogManager.GetCommonLogger();

		#region Private Attributes
			private IProva pRace = null;
			private bool bAllowNoSelection = false;

			/// <summary>
			/// Keyed by vehicle ID as a string; the other caches are keyed by the record's own
			/// integer ID, so each record is fetched only once.
			/// </summary>
			private Dictionary<string, IParticipacaoProva> dicRaceParticipants = null;
			private Dictionary<int, IPiloto> dicPilots = null;
			private Dictionary<int, IEquipa> dicTeams = null;
			private Dictionary<int, ISafetyBox> dicUnits = null; 
			private Dictionary<int, IProtocolo> dicUnitsProtocols = null;
			private Dictionary<int, IVeiculo> dicVehicle = null; 

			private VehicleCollection pVehicles = null;
			private CynoTro.Map.Vehicle pSelectedParticipant = null;
		#endregion

		#region Constructors

			/// <summary>
			/// Inicializa uma nova instância da classe SRClickedParticipants.
			/// </summary>
			/// <param name="Race">
			/// Objecto proprietários do modelo da prova
			/// </param>
			/// <param name="Vehicles">
			/// Object que contem a lista de veículos.
			/// </param>
			public SRClickedParticipants(SRODL.ClassDefinition.Provas.IProva race, VehicleCollection vehicles)
				: this(race, vehicles, false)
			{
			}

			/// <summary>
			/// Inicializa uma nova instância da classe SRClickedParticipants.
			/// </summary>
			/// <param name="Race">
			/// Objecto proprietários do modelo da prova
			/// </param>
			/// <param name="Vehicles">
			/// Object que contem a lista de veículos.
			/// </param>
			/// <param name="AllowNoSelection">
			/// Valor boleano que indica se é permitido feito o close do form
			/// sem que exista uma selecção prévia.
			/// </param>
			public SRClickedParticipants(SRODL.ClassDefinition.Provas.IProva race, VehicleCollection vehicles, System.Boolean bAllowNoSelection)
			{
				InitializeComponent();

				pRace = race;
				pVehicles = vehicles;
				this.bAllowNoSelection = bAllowNoSelection;

				dicRaceParticipants = new Dictionary<string, IParticipacaoProva>();
				dicPilots = new Dictionary<int, IPiloto>();
				dicTeams = new Dictionary<int, IEquipa>();
				dicUnits = new Dictionary<int, ISafetyBox>();
				dicUnitsProtocols = new Dictionary<int, IProtocolo>();
				dicVehicle = new Dictionary<int, IVeiculo>();

				// One sorter per column, in column order: the vehicle column sorts as a 64-bit
				// integer, the unit, protocol, driver and team columns as logical strings. Adding
				// or reordering a column needs a matching change here.
				listViewSortManager1.Sorters = new Type[] { typeof(ListViewInt64Sorter), typeof(ListViewStringLogicalSort), typeof(ListViewStringLogicalSort), typeof(ListViewStringLogicalSort), typeof(ListViewStringLogicalSort) };
			}

		#endregion

		#region Public Properties

			/// <summary>
			/// Retorna o veículo do participante o qual foi seleccionado pelo cliente
			/// que utiliza o form de forma a que ele consiga identificar a identificar
			/// o seu veículo no mapa.
			/// </summary>
			public CynoTro.Map.Vehicle SelectedParticipantVehicle
			{
				get { return pSelectedParticipant; }
			}

			/// <summary>
			/// Retorna o participante da prova o qual foi seleccionado pelo cliente
			/// que utiliza o form onde através desta referência é possivel identificar
			/// o participante.
			/// </summary>
			public IParticipacaoProva SelectedParticipant
			{
				// The participant dictionary is keyed by the vehicle ID as a string, the same
				// value as the vehicle's ID, so this lookup needs a vehicle to have been chosen
				// first.
				get { return dicRaceParticipants[pSelectedParticipant.ID]; }
			}

		#endregion

		#region Private Methods

			/// <summary>
			/// Preenche os dados dos participantes na prova.
			/// </summary>
			private void FillParticipantsData()
			{
				// The worker is started before the loading form is shown; the loading form is
				// closed again in RunWorkerCompleted.
				bwFillData.RunWorkerAsync();
				ShowLoadingForm("A preencher a lista de participantes...");
			}

			private void SRClickedParticipants_Load(object sender, EventArgs e)
			{
				log.Info("Calling SRClickedParticipants.");
				FillParticipantsData();
				if (lvClickedParticipants.Items.Count == 1)
				{
					pSelectedParticipant = pVehicles[0];
					this.DialogResult = DialogResult.OK;
				}

				listViewSortManager1.Sort(0);
			}

		#endregion

		#region Private Events

			private void btnOK_Click(object sender, EventArgs e)
			{
				try
				{
					if (bAllowNoSelection == false)
					{
						if (lvClickedParticipants.SelectedItems.Count == 0)
						{
							// The OK button carries DialogResult.OK, so the form would close on
							// its own. This keeps it open until a row is chosen.
							this.AllowClose = false;
							MessageBox.Show("Necessita de seleccionar o participante para o qual irá ser realizada a acção desejada.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							// Finaliza a execução do control
							return;
						}
						// The item Name holds the vehicle ID, which is the key the vehicle
						// collection is indexed by.
						pSelectedParticipant = pVehicles[lvClickedParticipants.SelectedItems[0].Name];
					}
					else
					{
						// When a selection is optional and no row is chosen, the first vehicle
						// stands in for the choice, as long as the list has rows.
						if(lvClickedParticipants.SelectedItems.Count > 0)
						    pSelectedParticipant = pVehicles[lvClickedParticipants.SelectedItems[0].Name];
						else if(lvClickedParticipants.Items.Count > 0)
						    pSelectedParticipant = pVehicles[0];
					}
				}
				catch(Exception)
				{
				}
			}

			private void bwFillData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
			{
				if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
				System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;

				if (worker.CancellationPending)
				{
					e.Cancel = true;
				}
				else
				{
					try
					{
						log.Info("Filling Participant data.");
						// Coloca os participantes na prova na dictionary para se ir elaborando
						// a lista de participantes que estão no local onde foi clickado no vis mode.
						SRODL.Interfaces.Provas.IBLParticipacaoProva iblParticipacaoProva = new SRBL.Provas.BLParticipacaoProva();
						IBLPiloto iblPiloto = new SRBL.Pilotos.BLPiloto();
						IBLEquipa iblEquipa = new SRBL.Pilotos.BLEquipa();
						SRODL.Interfaces.Dispositivos.IBLSafetyBox iblSafetyBox = new SRBL.Dispositivos.BLSafetyBox();
						SRODL.Interfaces.Protocolos.IBLProtocolo iblProtocolo = new SRBL.Protocolos.BLProtocolo();
						IBLVeiculo iblVeiculo = new SRBL.Pilotos.BLVeiculo();

						// Clear all items
						dicRaceParticipants.Clear();
						dicTeams.Clear();
						dicUnits.Clear();
						dicUnitsProtocols.Clear();
						dicVehicle.Clear();
						dicPilots.Clear();

						// Desactiva a actualização da lista de participantes
						this.lvClickedParticipants.BeginUpdate();
						this.lvClickedParticipants.Items.Clear();
						foreach (Vehicle vehicle in pVehicles)
						{
							// The vehicle ID is parsed as an integer; a non-numeric ID throws and
							// ends up in the general handler.
							IParticipacaoProva participant = iblParticipacaoProva.GetParticipacaoProvaByVeiculoID(pRace.PK_ID, Int32.Parse(vehicle.ID));
							// A vehicle that appears twice in the collection throws here on the
							// duplicate key, which stops the whole fill.
							dicRaceParticipants.Add(participant.VeiculoID.ToString(), participant);

							if (! dicVehicle.ContainsKey(participant.VeiculoID))
							{
								IVeiculo v = iblVeiculo.GetVeiculoByID(participant.VeiculoID);
								dicVehicle.Add(v.PK_ID, v);
							}

							// A unit ID of zero or less means the participant has no unit. Nothing
							// is fetched, and the row shows the "Sem Unidade" placeholder instead.
							if (participant.SafetyBoxID > 0 && ! dicUnits.ContainsKey(participant.SafetyBoxID))
							{
								ISafetyBox s = iblSafetyBox.GetSafetyBoxByID(participant.SafetyBoxID);
								dicUnits.Add(s.PK_ID, s);
							}

							// This reads the unit cached just above, so it must stay after the
							// unit fetch. Several units sharing one protocol load that protocol
							// only once.
							if (participant.SafetyBoxID > 0 && ! dicUnitsProtocols.ContainsKey(dicUnits[participant.SafetyBoxID].ProtocoloID))
							{
								IProtocolo p = iblProtocolo.GetProtocoloByID(dicUnits[participant.SafetyBoxID].ProtocoloID);
								dicUnitsProtocols.Add(p.PK_ID, p);
							}
							

							if (participant.PilotoID > 0 && ! dicPilots.ContainsKey(participant.PilotoID))
							{
								IPiloto p = iblPiloto.GetPilotoByID(participant.PilotoID);
								dicPilots.Add(p.PK_ID, p);
							}
							if (participant.EquipaID > 0 && ! dicTeams.ContainsKey(participant.EquipaID))
							{
								IEquipa team = iblEquipa.GetEquipaByID(participant.EquipaID);
								dicTeams.Add(team.PK_ID, team);
							}

							// Each cache read below is reached only when its ID is above zero,
							// which matches the fetch conditions above. Otherwise a placeholder
							// text is shown.
							ListViewItem item = new ListViewItem(dicVehicle[participant.VeiculoID].PK_ID.ToString());
							// Name ties the row back to the vehicle collection and to the
							// participant dictionary key.
							item.Name = participant.VeiculoID.ToString();
							item.SubItems.Add((participant.SafetyBoxID > 0) ? dicUnits[participant.SafetyBoxID].Designacao : "Sem Unidade");
							item.SubItems.Add((participant.SafetyBoxID > 0) ? dicUnitsProtocols[dicUnits[participant.SafetyBoxID].ProtocoloID].Designacao : "Sem Unidade");
							item.SubItems.Add((participant.PilotoID > 0) ? dicPilots[participant.PilotoID].Nome : "Não Atribuido");
							item.SubItems.Add((participant.EquipaID > 0) ? dicTeams[participant.EquipaID].Nome : "Não Atribuida");

							this.lvClickedParticipants.Items.Add(item);
						}
						log.DebugFormat("Added {0} Participants filling Participants data.", dicRaceParticipants.Count);
						log.DebugFormat("Added {0} Vehicle filling Participants data.", dicVehicle.Count);
						log.DebugFormat("Added {0} Units filling Participants data.", dicUnits.Count);
						log.DebugFormat("Added {0} UnitsProtocols filling Participants data.", dicUnitsProtocols.Count);
						log.DebugFormat("Added {0} Pilots filling Participants data.", dicPilots.Count);
						log.DebugFormat("Added {0} Teams filling Participants data.", dicTeams.Count);
					}
					catch(CannotConnectException ex)
					{
						log.Error("Unable to connect to the database.", ex);
						MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					catch (Exception ex)
					{
						log.Error("Unknown exception caught filling Participants data.", ex);
						// Only this handler closes the loading form itself, before the message box
						// is shown; RunWorkerCompleted closes it in every case.
						this.CloseLoadingForm();
						ExceptionMessageBox.Show(this, "Unknown exception caught filling Participants data.", this.Text, ex);
					}
					finally
					{
						this.lvClickedParticipants.EndUpdate();
					}
				}

			}

			private void bwFillData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
			{
				this.CloseLoadingForm();
			}
		#endregion
	}
}
