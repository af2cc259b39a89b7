/*
 * Dialog that lists each vehicle of a map vehicle collection for one race, with its safety box
 * unit, that unit's protocol, its pilot and its team, and lets the user tick which vehicles stay
 * visible. Load starts the bwFillData worker and shows a loading form. The worker fetches each
 * vehicle's race participation and related records, caching them in dictionaries so each ID is
 * read once per fill, then adds one row per vehicle. OK writes each row's check state back to the
 * matching Vehicle's Visible flag, and the completed handler closes the loading form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;

using SRODL;
using SRODL.ClassDefinition;
using SRODL.Exceptions.DAL;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Pilotos;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Protocolos;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces.Piloto;
using SRODL.Interfaces.Provas;
using SRODL.Interfaces.Protocolos;

using SRBL.Provas;
using SRBL.Dispositivos;
using SRBL.Pilotos;
using SRBL.Protocolos;
using CynoTro.Map.Collections;
using CynoTro.Map;

namespace CynoTro.Races.Visualizer
{
    public partial class SRVisibleParticipants : LoadForm
    {

        #region Atributos..

        private ISRLog log = SRLogManager.GetCommonLogger();

        private IProva pRace;

        /// <summary>
        /// Caches are cleared at the start of each fill. The participant cache is keyed by the
        /// vehicle ID as text and the others by record ID, so a pilot, team, unit or protocol
        /// shared by several vehicles is fetched only once.
        /// </summary>
        private Dictionary<string, IParticipacaoProva> dicRaceParticipants;
        private Dictionary<int, IPiloto> dicPilots;
        private Dictionary<int, IEquipa> dicTeams;
        private Dictionary<int, ISafetyBox> dicUnits;
        private Dictionary<int, IProtocolo> dicUnitsProtocols;
        private Dictionary<int, IVeiculo> dicVehicles;

        /// <summary>
        /// Vehicles shown on the map. Rows are built from this collection, and OK writes Visible
        /// back into it.
        /// </summary>
        private VehicleCollection pVehicles;

        #endregion

        #region Construtores..

        public SRVisibleParticipants(IProva race, VehicleCollection vehicles)
        {
            InitializeComponent();

            this.dicRaceParticipants = new Dictionary<string, IParticipacaoProva>();
            this.dicPilots = new Dictionary<int, IPiloto>();
            this.dicTeams = new Dictionary<int, IEquipa>();
            this.dicUnits = new Dictionary<int, ISafetyBox>();
            this.dicUnitsProtocols = new Dictionary<int, IProtocolo>();
            this.dicVehicles = new Dictionary<int, IVeiculo>();

            // Atribuir a prova a visualizar.
            this.pRace = race;
            this.pVehicles = vehicles;

            // One sorter per column, in column order: the vehicle ID sorts as a 64-bit integer,
            // and unit, protocol, pilot and team sort as logical strings. This list must stay in
            // step with the five columns added in the designer.
            this.listViewSortManager1.Sorters = new Type[] {
				typeof(ListViewInt64Sorter),
                typeof(ListViewStringLogicalSort),
				typeof(ListViewStringLogicalSort),
				typeof(ListViewStringLogicalSort),
				typeof(ListViewStringLogicalSort)
			};
        }

        #endregion

        #region Metodos..

        #region Carregar Dados..

        /// <summary>
        /// The worker is started before the loading form is shown, and
        /// bwFillData_RunWorkerCompleted closes that form again.
        /// </summary>
        private void FillParticipantsData()
        {
            // Iniciar o processo de carregamento dos dados dos participantes.
            this.bwFillData.RunWorkerAsync();

            // Mostrar o form de loader.
            ShowLoadingForm("A preencher a lista de participantes...");
        }

        #endregion

        #endregion

        #region Eventos..

        private void SRVisibleParticipants_Load(object sender, EventArgs e)
        {
            // Column 0 is the vehicle column, which sorts with the Int64 sorter.
            this.FillParticipantsData();

            // Ordenar a lista por vehicles.
            this.listViewSortManager1.Sort(0);
        }

        /// <summary>
        /// If no row is checked the user must confirm. Answering No sets AllowClose false and
        /// returns before any Visible flag changes; Yes continues and hides every vehicle.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Valida se pelo menos esta a visualizar um participante.
            if (this.lvVisibleParticipants.CheckedItems.Count == 0 && MessageBox.Show("Não se encontra nenhum participante escolhido para ficar visivel no mapa. Tem a certeza?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                this.AllowClose = false;
                return;
            }

			Vehicle v;
            // Each row's Name holds the vehicle ID set during the fill and is used as the key into
            // pVehicles. For example, with two rows where only the first is checked, that vehicle
            // becomes visible and the other hidden.
            foreach (ListViewItem li in this.lvVisibleParticipants.Items)
            {
                v = this.pVehicles[li.Name];
                // Rows whose ID gives no vehicle from the collection are skipped.
                if (v != null)
                {
                    v.Visible = li.Checked;
                }
            }
        }

        private void bwFillData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The body below reads and fills lvVisibleParticipants and may show message boxes.
            // When RunOnFormThread returns true, this call ends before any of that runs.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            System.ComponentModel.BackgroundWorker bw = sender as System.ComponentModel.BackgroundWorker;
            // If cancellation was requested before the work starts, the result is marked cancelled
            // and the list is left untouched.
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                this.log.Info("Filling Participant data.");

                IBLParticipacaoProva blPartRace = new BLParticipacaoProva();
                IBLPiloto blPilot = new BLPiloto();
                IBLEquipa blTeam = new BLEquipa();
                IBLSafetyBox blUnit = new BLSafetyBox();
                IBLProtocolo blUnitProtocol = new BLProtocolo();
                IBLVeiculo blVehicle = new BLVeiculo();

                // Limpar os dicionaries...
                this.dicRaceParticipants.Clear();
                this.dicPilots.Clear();
                this.dicTeams.Clear();
                this.dicUnits.Clear();
                this.dicUnitsProtocols.Clear();
                this.dicVehicles.Clear();

                // Limpar a lista de participações...
                this.lvVisibleParticipants.BeginUpdate();
                // BeginUpdate holds off redraws until the finally block calls EndUpdate, which
                // runs even when a fetch throws.
                this.lvVisibleParticipants.Items.Clear();

                IParticipacaoProva raPart;
                IVeiculo veiPart;
                ISafetyBox unitPart;
                IProtocolo unitProtPart;
                IPiloto pilotoPart;
				IEquipa teamPart;
				ListViewItem li;
                foreach (Vehicle v in this.pVehicles)
                {

                    // Looks up this vehicle's participation in the race. v.ID is text and is
                    // parsed to int, so a non-numeric ID ends the fill in the general catch.
                    raPart = blPartRace.GetParticipacaoProvaByVeiculoID(this.pRace.PK_ID, int.Parse(v.ID));

                    // Dictionary.Add throws on a repeated key, so two vehicles resolving to the
                    // same VeiculoID also end the fill in the general catch.
                    this.dicRaceParticipants.Add(raPart.VeiculoID.ToString(), raPart);

                    if (!this.dicVehicles.ContainsKey(raPart.VeiculoID))
                    {
                        // Carregar informação do veiculo...
                        veiPart = blVehicle.GetVeiculoByID(raPart.VeiculoID);
                        this.dicVehicles.Add(veiPart.PK_ID, veiPart);
                    }

                    // An ID of zero or less means nothing is assigned. Such rows skip the lookup
                    // and get placeholder text in their column.
                    if (raPart.SafetyBoxID > 0 && !this.dicUnits.ContainsKey(raPart.SafetyBoxID))
                    {
                        // Carregar informação da safety box...
                        unitPart = blUnit.GetSafetyBoxByID(raPart.SafetyBoxID);
                        this.dicUnits.Add(unitPart.PK_ID, unitPart);
                    }

                    // This step must run after the unit step, because it reads the unit's
                    // ProtocoloID from dicUnits. A protocol shared by several units is fetched
                    // once.
                    if (raPart.SafetyBoxID > 0 && !this.dicUnitsProtocols.ContainsKey(this.dicUnits[raPart.SafetyBoxID].ProtocoloID))
                    {
                        // Carregar informação do protocolo da safety box...
                        unitProtPart = blUnitProtocol.GetProtocoloByID(this.dicUnits[raPart.SafetyBoxID].ProtocoloID);
                        this.dicUnitsProtocols.Add(unitProtPart.PK_ID, unitProtPart);
                    }


                    if (raPart.PilotoID > 0 && !this.dicPilots.ContainsKey(raPart.PilotoID))
                    {
                        // Carregar os dados do piloto...
                        pilotoPart = blPilot.GetPilotoByID(raPart.PilotoID);
                        this.dicPilots.Add(pilotoPart.PK_ID, pilotoPart);
                    }

                    if (raPart.EquipaID > 0 && !this.dicTeams.ContainsKey(raPart.EquipaID))
                    {
                        // Carregar os dados da equipa...
                        teamPart = blTeam.GetEquipaByID(raPart.EquipaID);
                        this.dicTeams.Add(teamPart.PK_ID, teamPart);
                    }

                    // Adicionar a linha à lista...
                    li = new ListViewItem(this.dicVehicles[raPart.VeiculoID].PK_ID.ToString());
                    // The row Name carries the vehicle ID that btnOK_Click uses to find the
                    // Vehicle again.
                    li.Name = raPart.VeiculoID.ToString();
                    li.SubItems.Add(raPart.SafetyBoxID > 0 ? this.dicUnits[raPart.SafetyBoxID].Designacao : "Sem Unidade");
                    // When SafetyBoxID is not positive, the unit and protocol columns both show
                    // the no-unit text.
                    li.SubItems.Add(raPart.SafetyBoxID > 0 ? this.dicUnitsProtocols[this.dicUnits[raPart.SafetyBoxID].ProtocoloID].Designacao : "Sem Unidade");
					li.SubItems.Add(raPart.PilotoID > 0 ? this.dicPilots[raPart.PilotoID].Nome : "Não Atribuido");
                    li.SubItems.Add(raPart.EquipaID > 0 ? this.dicTeams[raPart.EquipaID].Nome : "Não Atribuida");
                    // The tick starts from the vehicle's current visibility, so pressing OK
                    // without changes leaves each vehicle as it was.
                    li.Checked = v.Visible;
                    this.lvVisibleParticipants.Items.Add(li);
                }

                // The counts are of distinct cached records. For example, ten vehicles sharing two
                // teams log ten participants and two teams.
                this.log.DebugFormat("Added {0} Participants filling Participants data.", this.dicRaceParticipants.Count);
                this.log.DebugFormat("Added {0} Vehicle filling Participants data.", this.dicVehicles.Count);
                this.log.DebugFormat("Added {0} Units filling Participants data.", this.dicUnits.Count);
                this.log.DebugFormat("Added {0} UnitsProtocols filling Participants data.", this.dicUnitsProtocols.Count);
                this.log.DebugFormat("Added {0} Pilots filling Participants data.", this.dicPilots.Count);
                this.log.DebugFormat("Added {0} Teams filling Participants data.", this.dicTeams.Count);
            }
            catch (CannotConnectException cannotConnectEx)
            {
                // This path does not close the loading form; the completed handler closes it.
                this.log.Error("Unable to connect to the database.", cannotConnectEx);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.log.Error("Unknown exception caught filling Participants data.", ex);
                // Closes the loading form before showing the exception box.
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling Participants data.", this.Text, ex);
            }
            finally
            {
                this.lvVisibleParticipants.EndUpdate();
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted fires whether the work succeeded, threw or was cancelled, so the
            // loading form is closed in each case.
            CloseLoadingForm();
        }

        #endregion


    }
}
