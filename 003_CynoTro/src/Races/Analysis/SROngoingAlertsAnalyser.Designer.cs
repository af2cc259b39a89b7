namespace CynoTro.Races.Analysis
{
    partial class SROngoingAlertsAnalyser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scOAA = new System.Windows.Forms.SplitContainer();
            this.gbOAAParticipants = new System.Windows.Forms.GroupBox();
            this.lvOAAParticipants = new System.Windows.Forms.ListView();
            this.chOAAParticipantVehicle = new System.Windows.Forms.ColumnHeader();
            this.chOAAParticipantUnit = new System.Windows.Forms.ColumnHeader();
            this.chOAAParticipantUnitProtocol = new System.Windows.Forms.ColumnHeader();
            this.chOAAParticipantPilot = new System.Windows.Forms.ColumnHeader();
            this.chOAAParticipantTeam = new System.Windows.Forms.ColumnHeader();
            this.gbOAAAlerts = new System.Windows.Forms.GroupBox();
            this.chbOAAActivateSounds = new System.Windows.Forms.CheckBox();
            this.lvOAAAlerts = new System.Windows.Forms.ListView();
            this.chOAAAlertVehicle = new System.Windows.Forms.ColumnHeader();
            this.chOAAAlertData = new System.Windows.Forms.ColumnHeader();
            this.chOAAAlertDesc = new System.Windows.Forms.ColumnHeader();
            this.chOAAAlertLongitude = new System.Windows.Forms.ColumnHeader();
            this.chOAAAlertLatitude = new System.Windows.Forms.ColumnHeader();
            this.chOAAAlertVelocity = new System.Windows.Forms.ColumnHeader();
            this.chOAAAlertDirection = new System.Windows.Forms.ColumnHeader();
            this.chOAAAlertSatelites = new System.Windows.Forms.ColumnHeader();
            this.gbOAAUpdateFrequence = new System.Windows.Forms.GroupBox();
            this.tbOAAUpdateFrequence = new System.Windows.Forms.TrackBar();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.cmsOAAParticipants = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiOAAParticipantsSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOAAParticipantsSelectNone = new System.Windows.Forms.ToolStripMenuItem();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.bwCheckAlerts = new System.ComponentModel.BackgroundWorker();
            this.scOAA.Panel1.SuspendLayout();
            this.scOAA.Panel2.SuspendLayout();
            this.scOAA.SuspendLayout();
            this.gbOAAParticipants.SuspendLayout();
            this.gbOAAAlerts.SuspendLayout();
            this.gbOAAUpdateFrequence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbOAAUpdateFrequence)).BeginInit();
            this.cmsOAAParticipants.SuspendLayout();
            this.SuspendLayout();
            // 
            // scOAA
            // 
            this.scOAA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.scOAA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scOAA.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scOAA.Location = new System.Drawing.Point(0, 0);
            this.scOAA.Name = "scOAA";
            this.controlRenderer1.SetRenderMode(this.scOAA, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            // 
            // scOAA.Panel1
            // 
            this.scOAA.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.scOAA.Panel1.Controls.Add(this.gbOAAParticipants);
            this.scOAA.Panel1.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.controlRenderer1.SetRenderMode(this.scOAA.Panel1, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            // 
            // scOAA.Panel2
            // 
            this.scOAA.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.scOAA.Panel2.Controls.Add(this.gbOAAAlerts);
            this.scOAA.Panel2.Controls.Add(this.gbOAAUpdateFrequence);
            this.scOAA.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this.controlRenderer1.SetRenderMode(this.scOAA.Panel2, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.scOAA.Size = new System.Drawing.Size(782, 446);
            this.scOAA.SplitterDistance = 307;
            this.scOAA.TabIndex = 0;
            // 
            // gbOAAParticipants
            // 
            this.gbOAAParticipants.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbOAAParticipants.Controls.Add(this.lvOAAParticipants);
            this.gbOAAParticipants.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbOAAParticipants.Location = new System.Drawing.Point(5, 5);
            this.gbOAAParticipants.Name = "gbOAAParticipants";
            this.controlRenderer1.SetRenderMode(this.gbOAAParticipants, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbOAAParticipants.Size = new System.Drawing.Size(302, 436);
            this.gbOAAParticipants.TabIndex = 0;
            this.gbOAAParticipants.TabStop = false;
            this.gbOAAParticipants.Text = "Participantes";
            // 
            // lvOAAParticipants
            // 
            this.lvOAAParticipants.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvOAAParticipants.CheckBoxes = true;
            this.lvOAAParticipants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chOAAParticipantVehicle,
            this.chOAAParticipantUnit,
            this.chOAAParticipantUnitProtocol,
            this.chOAAParticipantPilot,
            this.chOAAParticipantTeam});
            this.lvOAAParticipants.ContextMenuStrip = this.cmsOAAParticipants;
            this.lvOAAParticipants.FullRowSelect = true;
            this.lvOAAParticipants.GridLines = true;
            this.lvOAAParticipants.Location = new System.Drawing.Point(7, 19);
            this.lvOAAParticipants.Name = "lvOAAParticipants";
            this.lvOAAParticipants.Size = new System.Drawing.Size(289, 410);
            this.lvOAAParticipants.TabIndex = 0;
            this.lvOAAParticipants.UseCompatibleStateImageBehavior = false;
            this.lvOAAParticipants.View = System.Windows.Forms.View.Details;
            // 
            // chOAAParticipantVehicle
            // 
            this.chOAAParticipantVehicle.Text = "Veículo";
            this.chOAAParticipantVehicle.Width = 64;
            // 
            // chOAAParticipantUnit
            // 
            this.chOAAParticipantUnit.Text = "Unidade";
            this.chOAAParticipantUnit.Width = 100;
            // 
            // chOAAParticipantUnitProtocol
            // 
            this.chOAAParticipantUnitProtocol.Text = "Protocolo";
            this.chOAAParticipantUnitProtocol.Width = 100;
            // 
            // chOAAParticipantPilot
            // 
            this.chOAAParticipantPilot.Text = "Piloto";
            this.chOAAParticipantPilot.Width = 100;
            // 
            // chOAAParticipantTeam
            // 
            this.chOAAParticipantTeam.Text = "Equipa";
            this.chOAAParticipantTeam.Width = 100;
            // 
            // gbOAAAlerts
            // 
            this.gbOAAAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOAAAlerts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbOAAAlerts.Controls.Add(this.chbOAAActivateSounds);
            this.gbOAAAlerts.Controls.Add(this.lvOAAAlerts);
            this.gbOAAAlerts.Location = new System.Drawing.Point(3, 88);
            this.gbOAAAlerts.Name = "gbOAAAlerts";
            this.controlRenderer1.SetRenderMode(this.gbOAAAlerts, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbOAAAlerts.Size = new System.Drawing.Size(460, 353);
            this.gbOAAAlerts.TabIndex = 1;
            this.gbOAAAlerts.TabStop = false;
            this.gbOAAAlerts.Text = "Alertas";
            // 
            // chbOAAActivateSounds
            // 
            this.chbOAAActivateSounds.AutoSize = true;
            this.chbOAAActivateSounds.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.chbOAAActivateSounds.Checked = true;
            this.chbOAAActivateSounds.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbOAAActivateSounds.Location = new System.Drawing.Point(6, 19);
            this.chbOAAActivateSounds.Name = "chbOAAActivateSounds";
            this.controlRenderer1.SetRenderMode(this.chbOAAActivateSounds, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.chbOAAActivateSounds.Size = new System.Drawing.Size(86, 17);
            this.chbOAAActivateSounds.TabIndex = 1;
            this.chbOAAActivateSounds.Text = "&Activar Sons";
            this.chbOAAActivateSounds.UseVisualStyleBackColor = false;
            // 
            // lvOAAAlerts
            // 
            this.lvOAAAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvOAAAlerts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chOAAAlertVehicle,
            this.chOAAAlertData,
            this.chOAAAlertDesc,
            this.chOAAAlertLongitude,
            this.chOAAAlertLatitude,
            this.chOAAAlertVelocity,
            this.chOAAAlertDirection,
            this.chOAAAlertSatelites});
            this.lvOAAAlerts.FullRowSelect = true;
            this.lvOAAAlerts.GridLines = true;
            this.lvOAAAlerts.Location = new System.Drawing.Point(6, 42);
            this.lvOAAAlerts.Name = "lvOAAAlerts";
            this.lvOAAAlerts.Size = new System.Drawing.Size(448, 304);
            this.lvOAAAlerts.TabIndex = 0;
            this.lvOAAAlerts.UseCompatibleStateImageBehavior = false;
            this.lvOAAAlerts.View = System.Windows.Forms.View.Details;
            // 
            // chOAAAlertVehicle
            // 
            this.chOAAAlertVehicle.Text = "Veículo";
            this.chOAAAlertVehicle.Width = 64;
            // 
            // chOAAAlertData
            // 
            this.chOAAAlertData.Text = "Data";
            this.chOAAAlertData.Width = 100;
            // 
            // chOAAAlertDesc
            // 
            this.chOAAAlertDesc.Text = "Alerta";
            this.chOAAAlertDesc.Width = 200;
            // 
            // chOAAAlertLongitude
            // 
            this.chOAAAlertLongitude.Text = "Longitude";
            this.chOAAAlertLongitude.Width = 80;
            // 
            // chOAAAlertLatitude
            // 
            this.chOAAAlertLatitude.Text = "Latitude";
            this.chOAAAlertLatitude.Width = 80;
            // 
            // chOAAAlertVelocity
            // 
            this.chOAAAlertVelocity.Text = "Velocidade";
            // 
            // chOAAAlertDirection
            // 
            this.chOAAAlertDirection.Text = "Rumo";
            // 
            // chOAAAlertSatelites
            // 
            this.chOAAAlertSatelites.Text = "Satelites";
            // 
            // gbOAAUpdateFrequence
            // 
            this.gbOAAUpdateFrequence.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOAAUpdateFrequence.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbOAAUpdateFrequence.Controls.Add(this.tbOAAUpdateFrequence);
            this.gbOAAUpdateFrequence.Location = new System.Drawing.Point(3, 8);
            this.gbOAAUpdateFrequence.Name = "gbOAAUpdateFrequence";
            this.controlRenderer1.SetRenderMode(this.gbOAAUpdateFrequence, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbOAAUpdateFrequence.Size = new System.Drawing.Size(460, 74);
            this.gbOAAUpdateFrequence.TabIndex = 0;
            this.gbOAAUpdateFrequence.TabStop = false;
            this.gbOAAUpdateFrequence.Text = "Frequencia de Actualização (5s)";
            // 
            // tbOAAUpdateFrequence
            // 
            this.tbOAAUpdateFrequence.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOAAUpdateFrequence.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.tbOAAUpdateFrequence.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::CynoTro.Properties.Settings.Default, "OAAUpdateFrequence", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbOAAUpdateFrequence.Location = new System.Drawing.Point(6, 19);
            this.tbOAAUpdateFrequence.Maximum = 60;
            this.tbOAAUpdateFrequence.Minimum = 1;
            this.tbOAAUpdateFrequence.Name = "tbOAAUpdateFrequence";
            this.controlRenderer1.SetRenderMode(this.tbOAAUpdateFrequence, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.tbOAAUpdateFrequence.Size = new System.Drawing.Size(448, 45);
            this.tbOAAUpdateFrequence.TabIndex = 0;
            this.tbOAAUpdateFrequence.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbOAAUpdateFrequence.Value = global::CynoTro.Properties.Settings.Default.OAAUpdateFrequence;
            this.tbOAAUpdateFrequence.ValueChanged += new System.EventHandler(this.tbOAAUpdateFrequence_ValueChanged);
            // 
            // cmsOAAParticipants
            // 
            this.cmsOAAParticipants.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOAAParticipantsSelectAll,
            this.tsmiOAAParticipantsSelectNone});
            this.cmsOAAParticipants.Name = "cmsOAAParticipants";
            this.cmsOAAParticipants.Size = new System.Drawing.Size(171, 48);
            // 
            // tsmiOAAParticipantsSelectAll
            // 
            this.tsmiOAAParticipantsSelectAll.Name = "tsmiOAAParticipantsSelectAll";
            this.tsmiOAAParticipantsSelectAll.Size = new System.Drawing.Size(170, 22);
            this.tsmiOAAParticipantsSelectAll.Text = "Seleccionar &Todos";
            this.tsmiOAAParticipantsSelectAll.Click += new System.EventHandler(this.tsmiOAAParticipantsSelectAll_Click);
            // 
            // tsmiOAAParticipantsSelectNone
            // 
            this.tsmiOAAParticipantsSelectNone.Name = "tsmiOAAParticipantsSelectNone";
            this.tsmiOAAParticipantsSelectNone.Size = new System.Drawing.Size(170, 22);
            this.tsmiOAAParticipantsSelectNone.Text = "Seleccionar &Nenhum";
            this.tsmiOAAParticipantsSelectNone.Click += new System.EventHandler(this.tsmiOAAParticipantsSelectNone_Click);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvOAAParticipants;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // bwCheckAlerts
            // 
            this.bwCheckAlerts.WorkerSupportsCancellation = true;
            this.bwCheckAlerts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCheckAlerts_DoWork);
            // 
            // SROngoingAlertsAnalyser
            // 
            this.Action = CynoTro.Base.SRBaseForm.SRSingletonAction.CloseNewOpenGiveFocus;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(782, 446);
            this.Controls.Add(this.scOAA);
            this.MinimumSize = new System.Drawing.Size(790, 480);
            this.Name = "SROngoingAlertsAnalyser";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.SingletonBehavior = true;
            this.Text = "Analisador de Alertas";
            this.Load += new System.EventHandler(this.SROngoingAlertsAnalyser_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SROngoingAlertsAnalyser_FormClosing);
            this.scOAA.Panel1.ResumeLayout(false);
            this.scOAA.Panel2.ResumeLayout(false);
            this.scOAA.ResumeLayout(false);
            this.gbOAAParticipants.ResumeLayout(false);
            this.gbOAAAlerts.ResumeLayout(false);
            this.gbOAAAlerts.PerformLayout();
            this.gbOAAUpdateFrequence.ResumeLayout(false);
            this.gbOAAUpdateFrequence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbOAAUpdateFrequence)).EndInit();
            this.cmsOAAParticipants.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer scOAA;
        private System.Windows.Forms.GroupBox gbOAAParticipants;
        private System.Windows.Forms.ListView lvOAAParticipants;
        private System.Windows.Forms.ColumnHeader chOAAParticipantVehicle;
        private System.Windows.Forms.ColumnHeader chOAAParticipantUnit;
        private System.Windows.Forms.ColumnHeader chOAAParticipantUnitProtocol;
        private System.Windows.Forms.ColumnHeader chOAAParticipantPilot;
        private System.Windows.Forms.ColumnHeader chOAAParticipantTeam;
        private System.Windows.Forms.GroupBox gbOAAUpdateFrequence;
        private System.Windows.Forms.TrackBar tbOAAUpdateFrequence;
        private System.Windows.Forms.GroupBox gbOAAAlerts;
        private System.Windows.Forms.ListView lvOAAAlerts;
        private System.Windows.Forms.ColumnHeader chOAAAlertVehicle;
        private System.Windows.Forms.ColumnHeader chOAAAlertData;
        private System.Windows.Forms.ColumnHeader chOAAAlertDesc;
        private System.Windows.Forms.ColumnHeader chOAAAlertLongitude;
        private System.Windows.Forms.ColumnHeader chOAAAlertLatitude;
        private System.Windows.Forms.ColumnHeader chOAAAlertVelocity;
        private System.Windows.Forms.ColumnHeader chOAAAlertDirection;
        private System.Windows.Forms.ColumnHeader chOAAAlertSatelites;
        private System.Windows.Forms.CheckBox chbOAAActivateSounds;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ContextMenuStrip cmsOAAParticipants;
        private System.Windows.Forms.ToolStripMenuItem tsmiOAAParticipantsSelectAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiOAAParticipantsSelectNone;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.ComponentModel.BackgroundWorker bwCheckAlerts;
    }
}
