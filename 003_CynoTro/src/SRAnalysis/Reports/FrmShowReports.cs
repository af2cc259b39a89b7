/*
 * Lists the stored infractions of one kind for a race stage in a ListView. The constructor keeps
 * the race, the stage and the kind, and builds the caption. The Load handler walks three levels:
 * the stage's radar zones, then the participants with infractions in each zone, then those
 * participants' infractions of this kind. For each infraction it fetches the GPS fix it refers to.
 * Errors are logged and shown in a message box, and rows added before a failure stay in the list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using SRBL.Provas;
using SRBL.Rotas;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Enums;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Provas;
using SRODL.Interfaces.Rotas;

namespace SRAnalysis.Reports
{
    /// <summary>
    /// Shows the infractions of one kind (radar zone or route) recorded for a race stage by the radar
    /// and route analysis: zone, vehicle, time (race-local), speed and position of each.
    /// </summary>
    public class FrmShowReports : Form
    {
        #region Design
        private IContainer components;
        private ListView lvInfractions;
        private ColumnHeader chZone;
        private ColumnHeader chVehicle;
        private ColumnHeader chDate;
        private ColumnHeader chSpeed;
        private ColumnHeader chLimit;
        private ColumnHeader chLatitude;
        private ColumnHeader chLongitude;
        private Button btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lvInfractions = new ListView();
            this.chZone = new ColumnHeader();
            this.chVehicle = new ColumnHeader();
            this.chDate = new ColumnHeader();
            this.chSpeed = new ColumnHeader();
            this.chLimit = new ColumnHeader();
            this.chLatitude = new ColumnHeader();
            this.chLongitude = new ColumnHeader();
            this.btnClose = new Button();
            this.SuspendLayout();
            //
            // lvInfractions
            //
            this.lvInfractions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvInfractions.Columns.AddRange(new ColumnHeader[] { this.chZone, this.chVehicle, this.chDate, this.chSpeed, this.chLimit, this.chLatitude, this.chLongitude });
            this.lvInfractions.FullRowSelect = true;
            this.lvInfractions.GridLines = true;
            this.lvInfractions.Location = new Point(12, 12);
            this.lvInfractions.Name = "lvInfractions";
            this.lvInfractions.Size = new Size(660, 378);
            this.lvInfractions.TabIndex = 0;
            this.lvInfractions.UseCompatibleStateImageBehavior = false;
            this.lvInfractions.View = View.Details;
            this.chZone.Text = "Zona";
            this.chZone.Width = 140;
            this.chVehicle.Text = "Veículo";
            this.chVehicle.Width = 60;
            this.chDate.Text = "Data";
            this.chDate.Width = 130;
            this.chSpeed.Text = "Velocidade";
            this.chSpeed.Width = 70;
            this.chLimit.Text = "Limite";
            this.chLimit.Width = 60;
            this.chLatitude.Text = "Latitude";
            this.chLatitude.Width = 85;
            this.chLongitude.Text = "Longitude";
            this.chLongitude.Width = 85;
            //
            // btnClose
            //
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(597, 400);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Fechar";
            this.btnClose.UseVisualStyleBackColor = true;
            //
            // FrmShowReports
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(684, 435);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lvInfractions);
            this.MinimizeBox = false;
            this.Name = "FrmShowReports";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FrmShowReports_Load);
            this.ResumeLayout(false);
        }
        #endregion

        #region Attributes
        private ISRLog log = SRLogManager.GetCommonLogger();
        private IProva pRace;
        private IEtapa pStage;
        private TipoInfraccaoEnum pKind;
        #endregion

        #region Constructors
        public FrmShowReports(IProva race, IEtapa stage, TipoInfraccaoEnum kind)
        {
            InitializeComponent();
            this.pRace = race;
            this.pStage = stage;
            this.pKind = kind;
            // Any kind other than PassagemZonaRadar gets the route-deviation caption. A null race
            // or stage leaves its name blank.
            this.Text = string.Format("{0} - {1} / {2}",
                kind == TipoInfraccaoEnum.PassagemZonaRadar ? "Infracções nas Zonas de Radar" : "Desvios de Rota",
                race == null ? "" : race.Nome, stage == null ? "" : stage.Nome);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Goes through the stage's zones and, in each, the participants with recorded infractions,
        /// listing those of this window's kind with the GPS fix each one points to.
        /// </summary>
        private void FrmShowReports_Load(object sender, EventArgs e)
        {
            // The constructor accepts null race or stage. In that case the list simply stays
            // empty.
            if (this.pRace == null || this.pStage == null)
            {
                return;
            }

            Cursor = Cursors.WaitCursor;
            this.lvInfractions.BeginUpdate();
            try
            {
                IBLZonaRadar blZones = new BLZonaRadar();
                IBLParticipacaoProva blParticipants = new BLParticipacaoProva();
                IBLInfraccao blInfractions = new BLInfraccao();
                IBLRotaGPS blGPS = new BLRotaGPS();

                foreach (IZonaRadar zone in blZones.GetZonasRadar(this.pRace.PK_ID, this.pStage.EtapaID))
                {
                    foreach (IParticipacaoProva participant in blParticipants.GetParticipacaoProvaWithInfraccoes(this.pRace.PK_ID, this.pStage.EtapaID, zone.ZonaID))
                    {
                        // The kind is filtered as an int, the same form AnaliseInfraccoes stores
                        // in TipoInfraccaoID through (int)Tipo.
                        foreach (IInfraccao infraction in blInfractions.GetInfraccoesByZonaParticipante(this.pRace.PK_ID, this.pStage.EtapaID, zone.ZonaID, participant.VeiculoID, (int)this.pKind))
                        {
                            // One lookup per infraction. If no fix is found, each column that
                            // depends on the fix shows an empty string instead.
                            IRotaGPS fix = blGPS.GetRotaGPSByID(this.pRace.PK_ID, this.pStage.EtapaID, infraction.RotaID);
                            ListViewItem item = new ListViewItem(zone.ZonaNome);
                            // The item key is the infraction's id. The first column is the zone
                            // name.
                            item.Name = infraction.InfraccaoID.ToString();
                            item.SubItems.Add(infraction.VeiculoID.ToString());
                            // Fixes are stored in UTC; the race's GMT gives its local time.
                            item.SubItems.Add(fix == null ? "" : fix.Data.AddHours(this.pRace.GMT).ToString());
                            item.SubItems.Add(fix == null ? "" : fix.Velocidade.ToString());
                            // The limit comes from the zone, not from the fix, so it shows even
                            // without a fix.
                            item.SubItems.Add(zone.VelocidadeZona.ToString());
                            item.SubItems.Add(fix == null ? "" : fix.Latitude.ToString("0.000000"));
                            item.SubItems.Add(fix == null ? "" : fix.Longitude.ToString("0.000000"));
                            this.lvInfractions.Items.Add(item);
                        }
                    }
                }
                // Logs the total across all zones, read once the loops finish.
                this.log.DebugFormat("Added {0} infractions showing the infraction report.", this.lvInfractions.Items.Count);
            }
            catch (CannotConnectException ex)
            {
                this.log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.log.Error("Unknown exception caught filling the infraction report.", ex);
                ExceptionMessageBox.Show(this, "Unknown exception caught filling the infraction report.", this.Text, ex);
            }
            finally
            {
                // Runs on both success and error, so the list always leaves update mode and the
                // cursor is restored.
                this.lvInfractions.EndUpdate();
                Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
