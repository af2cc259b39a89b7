/*
 * Lists the accepted participations of one race, one row per vehicle, and returns the ones the
 * user picks as participation records. Load starts a background worker whose handler fetches those
 * participations and resolves each one's vehicle, unit, unit protocol, pilot and team through
 * per-ID dictionaries, so a shared record is fetched once. It then adds a row named by the vehicle
 * ID. Load auto-selects a lone row and sorts by the first column, and the OK handler maps
 * highlighted row names back to participations through the same vehicle-ID dictionary. Column
 * order, subitem order and the sorter list have to stay aligned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CynoTro.Races.Visualizer
{
    public class SRParticipantList : CynoTro.Windows.Forms.LoadForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView lvParticipants;
        private System.Windows.Forms.ColumnHeader chPilot;
        private System.Windows.Forms.ColumnHeader chTeam;
        private System.Windows.Forms.ColumnHeader chUnit;
        private System.Windows.Forms.ColumnHeader chVehicle;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ColumnHeader chUnitProtocol;

        /// <summary>
        /// Race whose ID selects the participations that are listed.
        /// </summary>
        SRODL.ClassDefinition.Provas.IProva pRace;
        /// <summary>
        /// Participations keyed by vehicle ID as text, the same text used as each row's Name; Load
        /// and btnOK_Click read it back by row name, so a vehicle can appear only once in the list.
        /// </summary>
        Dictionary<string, SRODL.ClassDefinition.Provas.IParticipacaoProva> dicRaceParticipants;
        /// <summary>
        /// These caches are keyed by the fetched record's PK_ID, while rows index them by the
        /// participation's own ID fields, so the two values have to match.
        /// </summary>
        Dictionary<int, SRODL.ClassDefinition.Pilotos.IPiloto> dicPilots;
        Dictionary<int, SRODL.ClassDefinition.Pilotos.IEquipa> dicTeams;
        Dictionary<int, SRODL.ClassDefinition.Dispositivos.ISafetyBox> dicUnits;
        /// <summary>
        /// Protocols keyed by protocol ID, reached only through a unit's ProtocoloID, so a
        /// participation without a unit never touches this cache.
        /// </summary>
        Dictionary<int, SRODL.ClassDefinition.Protocolos.IProtocolo> dicUnitsProtocols;
        Dictionary<int, SRODL.ClassDefinition.Pilotos.IVeiculo> dicVehicle;
        /// <summary>
        /// Participation records collected by Load or btnOK_Click and handed out as-is by
        /// SelectedParticipants.
        /// </summary>
        ArrayList pSelectedParticipants;

        CynoTro.Logger.ISRLog log = CynoTro.Logger.SRLogManager.GetCommonLogger();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Columns are added as vehicle, unit, protocol, pilot, team; that order fixes which
        /// subitem lands in which column and which sorter applies to it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lvParticipants = new System.Windows.Forms.ListView();
            this.chVehicle = new System.Windows.Forms.ColumnHeader();
            this.chUnit = new System.Windows.Forms.ColumnHeader();
            this.chPilot = new System.Windows.Forms.ColumnHeader();
            this.chTeam = new System.Windows.Forms.ColumnHeader();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.chUnitProtocol = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvParticipants
            // 
            this.lvParticipants.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvParticipants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chVehicle,
            this.chUnit,
            this.chUnitProtocol,
            this.chPilot,
            this.chTeam});
            this.lvParticipants.FullRowSelect = true;
            this.lvParticipants.GridLines = true;
            this.lvParticipants.Location = new System.Drawing.Point(12, 12);
            this.lvParticipants.Name = "lvParticipants";
            this.lvParticipants.Size = new System.Drawing.Size(470, 249);
            this.lvParticipants.TabIndex = 0;
            this.lvParticipants.UseCompatibleStateImageBehavior = false;
            this.lvParticipants.View = System.Windows.Forms.View.Details;
            // 
            // chVehicle
            // 
            this.chVehicle.Text = "Veículo";
            this.chVehicle.Width = 64;
            // 
            // chUnit
            // 
            this.chUnit.Text = "Unidade";
            this.chUnit.Width = 100;
            // 
            // chPilot
            // 
            this.chPilot.Text = "Piloto";
            this.chPilot.Width = 150;
            // 
            // chTeam
            // 
            this.chTeam.Text = "Equipa";
            this.chTeam.Width = 150;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 269);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(468, 2);
            this.lineSeparator1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(129, 281);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 281);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnHelp.Location = new System.Drawing.Point(291, 281);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvParticipants;
            // 
            // chUnitProtocol
            // 
            this.chUnitProtocol.Text = "Protocolo";
            this.chUnitProtocol.Width = 100;
            // 
            // SRParticipantList
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 318);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.Close;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.lvParticipants);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRParticipantList";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista de Participantes";
            this.Load += new System.EventHandler(this.SRParticipantList_Load);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Multiple selection is on by default.
        /// </summary>
        public SRParticipantList(SRODL.ClassDefinition.Provas.IProva race)
            : this(race, true)
        {
        }

        public SRParticipantList(SRODL.ClassDefinition.Provas.IProva race, bool bMultiselect)
        {
            InitializeComponent();

            dicRaceParticipants = new Dictionary<string, SRODL.ClassDefinition.Provas.IParticipacaoProva>();
            dicPilots = new Dictionary<int, SRODL.ClassDefinition.Pilotos.IPiloto>();
            dicTeams = new Dictionary<int, SRODL.ClassDefinition.Pilotos.IEquipa>();
            dicUnits = new Dictionary<int, SRODL.ClassDefinition.Dispositivos.ISafetyBox>();
            dicUnitsProtocols = new Dictionary<int, SRODL.ClassDefinition.Protocolos.IProtocolo>();
            dicVehicle = new Dictionary<int, SRODL.ClassDefinition.Pilotos.IVeiculo>();
            pSelectedParticipants = new ArrayList();

            lvParticipants.MultiSelect = bMultiselect;
            pRace = race;

            // One sorter type per column, in column order. The vehicle column holds numeric IDs
            // and sorts as 64-bit integers, so "9" comes before "12"; the other four sort as text
            // with logical ordering. Adding or moving a column means changing this array to match.
            listViewSortManager1.Sorters = new Type[] { typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt64Sorter),
                                                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                        typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)};
        }

        public ArrayList SelectedParticipants
        {
            get { return pSelectedParticipants; }
        }

        private void FillParticipantsData()
        {
            // Starts the worker, then shows the loading form that bwFillData_RunWorkerCompleted
            // later closes.
            bwFillData.RunWorkerAsync();
            ShowLoadingForm("A preencher a lista de participantes...");
        }

        private void SRParticipantList_Load(object sender, EventArgs e)
        {            
            log.Info("Calling SRParticipantList.");

            FillParticipantsData();

            // A lone row is returned without user input: its Name is the vehicle ID that finds the
            // participation, and setting DialogResult closes a modal dialog.
            if (lvParticipants.Items.Count == 1)
            {
                pSelectedParticipants.Add(dicRaceParticipants[lvParticipants.Items[0].Name]);
                DialogResult = DialogResult.OK;
            }

            // Sort on 0
            listViewSortManager1.Sort(0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // btnOK carries DialogResult.OK, so an empty highlight sets AllowClose false and
                // shows a warning instead of returning an empty selection.
                if (lvParticipants.SelectedItems.Count == 0)
                {
                    AllowClose = false;
                    MessageBox.Show("Necessita de seleccionar o(s) participante(s).", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Each highlighted row's Name is looked up in dicRaceParticipants, and the result
                // is appended to the current contents of pSelectedParticipants.
                foreach (ListViewItem tmpItem in lvParticipants.SelectedItems)
                    pSelectedParticipants.Add(dicRaceParticipants[tmpItem.Name]);
            }
            catch (Exception)
            {

            }
        }

        private void bwFillData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // If RunOnFormThread returns true the call ends here; the control work below runs only
            // on the pass where it returns false.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;

            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                log.Info("Filling Participant data.");

                SRODL.Interfaces.Provas.IBLParticipacaoProva participationBL = new SRBL.Provas.BLParticipacaoProva();
                SRODL.Interfaces.Piloto.IBLPiloto pilotBL = new SRBL.Pilotos.BLPiloto();
                SRODL.Interfaces.Piloto.IBLEquipa teamBL = new SRBL.Pilotos.BLEquipa();
                SRODL.Interfaces.Dispositivos.IBLSafetyBox unitBL = new SRBL.Dispositivos.BLSafetyBox();
                SRODL.Interfaces.Protocolos.IBLProtocolo protocolBL = new SRBL.Protocolos.BLProtocolo();
                SRODL.Interfaces.Piloto.IBLVeiculo vehicleBL = new SRBL.Pilotos.BLVeiculo();

                ArrayList participations;

                // Only participations of this race in the Aceite state are listed.
                participations = participationBL.GetParticipacaoProvaByEstadoParticipacao(pRace.PK_ID,SRODL.Enums.EstadoParticipacaoEnum.Aceite);

                // Clearing every cache before the loop lets a repeated fill start empty, so the
                // Add calls below do not collide with keys from an earlier run.
                dicRaceParticipants.Clear();
                dicTeams.Clear();
                dicUnits.Clear();
                dicUnitsProtocols.Clear();
                dicVehicle.Clear();
                dicPilots.Clear();

                lvParticipants.BeginUpdate();
                lvParticipants.Items.Clear();

                foreach (SRODL.ClassDefinition.Provas.IParticipacaoProva tmpParticipation in participations)
                {
                    // A second participation for the same vehicle makes Add throw
                    // ArgumentException, which the general catch reports, ending the fill with
                    // only the rows added so far.
                    dicRaceParticipants.Add(tmpParticipation.VeiculoID.ToString(), tmpParticipation);

                    if (!dicVehicle.ContainsKey(tmpParticipation.VeiculoID))
                    {
                        SRODL.ClassDefinition.Pilotos.IVeiculo tmpVehicle = vehicleBL.GetVeiculoByID(tmpParticipation.VeiculoID);

                        dicVehicle.Add(tmpVehicle.PK_ID, tmpVehicle);
                    }

                    // An ID of zero or less means no unit is assigned; only positive IDs are
                    // looked up, and each box is fetched once however many participations share
                    // it.
                    if (tmpParticipation.SafetyBoxID > 0 && !dicUnits.ContainsKey(tmpParticipation.SafetyBoxID))
                    {
                        SRODL.ClassDefinition.Dispositivos.ISafetyBox tmpSafetyBox = unitBL.GetSafetyBoxByID(tmpParticipation.SafetyBoxID);

                        dicUnits.Add(tmpSafetyBox.PK_ID, tmpSafetyBox);
                    }

                    // Must run after the unit block above, because the protocol ID is read from
                    // the cached unit; that lookup needs the unit's PK_ID to equal SafetyBoxID, or
                    // dicUnits throws KeyNotFoundException.
                    if (tmpParticipation.SafetyBoxID > 0 && !dicUnitsProtocols.ContainsKey(dicUnits[tmpParticipation.SafetyBoxID].ProtocoloID))
                    {
                        SRODL.ClassDefinition.Protocolos.IProtocolo tmpProtocolo = protocolBL.GetProtocoloByID(dicUnits[tmpParticipation.SafetyBoxID].ProtocoloID);

                        dicUnitsProtocols.Add(tmpProtocolo.PK_ID, tmpProtocolo);
                    }

                    // Pilot and team follow the same rule: a positive ID is fetched once and
                    // cached, and anything else leaves a placeholder in the column.
                    if (tmpParticipation.PilotoID > 0 && !dicPilots.ContainsKey(tmpParticipation.PilotoID))
                    {
                        SRODL.ClassDefinition.Pilotos.IPiloto tmpPiloto = pilotBL.GetPilotoByID(tmpParticipation.PilotoID);

                        dicPilots.Add(tmpPiloto.PK_ID, tmpPiloto);
                    }

                    if (tmpParticipation.EquipaID > 0 && !dicTeams.ContainsKey(tmpParticipation.EquipaID))
                    {
                        SRODL.ClassDefinition.Pilotos.IEquipa tmpTeam = teamBL.GetEquipaByID(tmpParticipation.EquipaID);

                        dicTeams.Add(tmpTeam.PK_ID, tmpTeam);
                    }

                    // Example: vehicles 12 and 15 sharing box 3 with protocol 2 and no pilot give
                    // one box fetch and one protocol fetch, and rows "12" and "15" both show the
                    // Designacao of box 3 and protocol 2 and "Não Atribuido" as pilot. The text
                    // here is the vehicle PK_ID, which the Int64 sorter expects to be numeric.
                    ListViewItem tmpLvItem = new ListViewItem(dicVehicle[tmpParticipation.VeiculoID].PK_ID.ToString());
                    tmpLvItem.Name = tmpParticipation.VeiculoID.ToString();
                    // Subitems follow the vehicle text in column order; a row without a unit shows
                    // "Sem Unidade" in both the unit and protocol columns.
                    tmpLvItem.SubItems.Add((tmpParticipation.SafetyBoxID > 0) ? dicUnits[tmpParticipation.SafetyBoxID].Designacao : "Sem Unidade");
                    tmpLvItem.SubItems.Add((tmpParticipation.SafetyBoxID > 0) ? dicUnitsProtocols[dicUnits[tmpParticipation.SafetyBoxID].ProtocoloID].Designacao : "Sem Unidade");
                    tmpLvItem.SubItems.Add((tmpParticipation.PilotoID > 0) ? dicPilots[tmpParticipation.PilotoID].Nome : "Não Atribuido");
                    tmpLvItem.SubItems.Add((tmpParticipation.EquipaID > 0) ? dicTeams[tmpParticipation.EquipaID].Nome : "Não Atribuida");
                    lvParticipants.Items.Add(tmpLvItem);
                }

                log.DebugFormat("Added {0} Participants filling Participants data.", dicRaceParticipants.Count);
                log.DebugFormat("Added {0} Vehicle filling Participants data.", dicVehicle.Count);
                log.DebugFormat("Added {0} Units filling Participants data.", dicUnits.Count);
                log.DebugFormat("Added {0} UnitsProtocols filling Participants data.", dicUnitsProtocols.Count);
                log.DebugFormat("Added {0} Pilots filling Participants data.", dicPilots.Count);
                log.DebugFormat("Added {0} Teams filling Participants data.", dicTeams.Count);
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException DALException)
            {
                // On a connection failure, closing the loading form is left to
                // bwFillData_RunWorkerCompleted.
                log.Error("Unable to connect to the database.", DALException);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling Participants data.", ex);
                // The loading form is closed before the exception dialog appears; the completion
                // handler calls CloseLoadingForm again afterwards.
                CloseLoadingForm();
                CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught filling Participants data.", this.Text, ex);
            }
            finally
            {
                // Matches the BeginUpdate above, so repainting resumes even after an exception.
                lvParticipants.EndUpdate();
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs once the DoWork handler returns; DoWork catches its own exceptions, so the
            // loading form is closed whatever the outcome.
            CloseLoadingForm();
        }
    }
}
