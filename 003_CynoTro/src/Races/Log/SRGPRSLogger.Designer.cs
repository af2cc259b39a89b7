namespace CynoTro.Races.Log
{
    partial class SRGPRSLogger
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRGPRSLogger));
            this.bwRestartGRPS = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.gbLog = new System.Windows.Forms.GroupBox();
            this.scGPRS2 = new System.Windows.Forms.SplitContainer();
            this.scGPRS = new System.Windows.Forms.SplitContainer();
            this.lvGPRSEvents = new System.Windows.Forms.ListView();
            this.chGPRSEvent = new System.Windows.Forms.ColumnHeader();
            this.lvGPRSData = new System.Windows.Forms.ListView();
            this.chGPRSData = new System.Windows.Forms.ColumnHeader();
            this.gbConnectedUnits = new System.Windows.Forms.GroupBox();
            this.lvConnectedUnits = new System.Windows.Forms.ListView();
            this.chUnitID = new System.Windows.Forms.ColumnHeader();
            this.tsGPRS = new System.Windows.Forms.ToolStrip();
            this.tsbtnGPRSRestart = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGPRSSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnGPRSClearLog = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGPRSSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnGPRSShowInputs = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGPRSShowOutputs = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGPRSSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnGPRSShowDataLog = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGPRSShowConnectedUnits = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGPRSSep4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnGPRSAutoScroll = new System.Windows.Forms.ToolStripButton();
            this.cmsGPRS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiClearLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGPRSSSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLogAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGPRSLogSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLogInputs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLogOutputs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGPRSLogSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLogNone = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGPRSSSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiShowDataLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGPRSSSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAutoScroll = new System.Windows.Forms.ToolStripMenuItem();
            this.bwRefresh = new System.ComponentModel.BackgroundWorker();
            this.gbLog.SuspendLayout();
            this.scGPRS2.Panel1.SuspendLayout();
            this.scGPRS2.Panel2.SuspendLayout();
            this.scGPRS2.SuspendLayout();
            this.scGPRS.Panel1.SuspendLayout();
            this.scGPRS.Panel2.SuspendLayout();
            this.scGPRS.SuspendLayout();
            this.gbConnectedUnits.SuspendLayout();
            this.tsGPRS.SuspendLayout();
            this.cmsGPRS.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbLog
            // 
            this.gbLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.gbLog.Controls.Add(this.scGPRS2);
            this.gbLog.Location = new System.Drawing.Point(12, 46);
            this.gbLog.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbLog.Name = "gbLog";
            this.controlRenderer1.SetRenderMode(this.gbLog, CynoTro.Windows.Forms.ControlRenderMode.Boxed);
            this.gbLog.Size = new System.Drawing.Size(468, 308);
            this.gbLog.TabIndex = 2;
            this.gbLog.TabStop = false;
            this.gbLog.Text = "Log";
            // 
            // scGPRS2
            // 
            this.scGPRS2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scGPRS2.Location = new System.Drawing.Point(3, 16);
            this.scGPRS2.Name = "scGPRS2";
            this.scGPRS2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scGPRS2.Panel1
            // 
            this.scGPRS2.Panel1.Controls.Add(this.scGPRS);
            this.scGPRS2.Panel1MinSize = 150;
            // 
            // scGPRS2.Panel2
            // 
            this.scGPRS2.Panel2.Controls.Add(this.gbConnectedUnits);
            this.scGPRS2.Panel2MinSize = 100;
            this.scGPRS2.Size = new System.Drawing.Size(462, 289);
            this.scGPRS2.SplitterDistance = 154;
            this.scGPRS2.TabIndex = 0;
            // 
            // scGPRS
            // 
            this.scGPRS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scGPRS.Location = new System.Drawing.Point(0, 0);
            this.scGPRS.Name = "scGPRS";
            // 
            // scGPRS.Panel1
            // 
            this.scGPRS.Panel1.Controls.Add(this.lvGPRSEvents);
            this.scGPRS.Panel1MinSize = 150;
            // 
            // scGPRS.Panel2
            // 
            this.scGPRS.Panel2.Controls.Add(this.lvGPRSData);
            this.scGPRS.Panel2MinSize = 100;
            this.scGPRS.Size = new System.Drawing.Size(462, 154);
            this.scGPRS.SplitterDistance = 300;
            this.scGPRS.TabIndex = 1;
            // 
            // lvGPRSEvents
            // 
            this.lvGPRSEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chGPRSEvent});
            this.lvGPRSEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGPRSEvents.FullRowSelect = true;
            this.lvGPRSEvents.GridLines = true;
            this.lvGPRSEvents.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvGPRSEvents.Location = new System.Drawing.Point(0, 0);
            this.lvGPRSEvents.MultiSelect = false;
            this.lvGPRSEvents.Name = "lvGPRSEvents";
            this.lvGPRSEvents.Size = new System.Drawing.Size(300, 154);
            this.lvGPRSEvents.TabIndex = 0;
            this.lvGPRSEvents.UseCompatibleStateImageBehavior = false;
            this.lvGPRSEvents.View = System.Windows.Forms.View.Details;
            // 
            // chGPRSEvent
            // 
            this.chGPRSEvent.Text = "Evento";
            this.chGPRSEvent.Width = 300;
            // 
            // lvGPRSData
            // 
            this.lvGPRSData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chGPRSData});
            this.lvGPRSData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGPRSData.FullRowSelect = true;
            this.lvGPRSData.GridLines = true;
            this.lvGPRSData.Location = new System.Drawing.Point(0, 0);
            this.lvGPRSData.MultiSelect = false;
            this.lvGPRSData.Name = "lvGPRSData";
            this.lvGPRSData.Size = new System.Drawing.Size(158, 154);
            this.lvGPRSData.TabIndex = 0;
            this.lvGPRSData.UseCompatibleStateImageBehavior = false;
            this.lvGPRSData.View = System.Windows.Forms.View.Details;
            // 
            // chGPRSData
            // 
            this.chGPRSData.Text = "Dados";
            this.chGPRSData.Width = 350;
            // 
            // gbConnectedUnits
            // 
            this.gbConnectedUnits.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.gbConnectedUnits.Controls.Add(this.lvConnectedUnits);
            this.gbConnectedUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbConnectedUnits.Location = new System.Drawing.Point(0, 0);
            this.gbConnectedUnits.Name = "gbConnectedUnits";
            this.controlRenderer1.SetRenderMode(this.gbConnectedUnits, CynoTro.Windows.Forms.ControlRenderMode.Boxed);
            this.gbConnectedUnits.Size = new System.Drawing.Size(462, 131);
            this.gbConnectedUnits.TabIndex = 0;
            this.gbConnectedUnits.TabStop = false;
            this.gbConnectedUnits.Text = "Unidades Ligadas ao Servidor";
            // 
            // lvConnectedUnits
            // 
            this.lvConnectedUnits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chUnitID});
            this.lvConnectedUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvConnectedUnits.FullRowSelect = true;
            this.lvConnectedUnits.GridLines = true;
            this.lvConnectedUnits.Location = new System.Drawing.Point(3, 16);
            this.lvConnectedUnits.Name = "lvConnectedUnits";
            this.lvConnectedUnits.Size = new System.Drawing.Size(456, 112);
            this.lvConnectedUnits.TabIndex = 0;
            this.lvConnectedUnits.UseCompatibleStateImageBehavior = false;
            this.lvConnectedUnits.View = System.Windows.Forms.View.Details;
            // 
            // chUnitID
            // 
            this.chUnitID.Text = "ID";
            this.chUnitID.Width = 450;
            // 
            // tsGPRS
            // 
            this.tsGPRS.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsGPRS.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsGPRS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnGPRSRestart,
            this.tsbtnGPRSSep1,
            this.tsbtnGPRSClearLog,
            this.tsbtnGPRSSep2,
            this.tsbtnGPRSShowInputs,
            this.tsbtnGPRSShowOutputs,
            this.tsbtnGPRSSep3,
            this.tsbtnGPRSShowDataLog,
            this.tsbtnGPRSShowConnectedUnits,
            this.tsbtnGPRSSep4,
            this.tsbtnGPRSAutoScroll});
            this.tsGPRS.Location = new System.Drawing.Point(0, 0);
            this.tsGPRS.Name = "tsGPRS";
            this.tsGPRS.Size = new System.Drawing.Size(492, 39);
            this.tsGPRS.TabIndex = 1;
            this.tsGPRS.Text = "toolStrip1";
            // 
            // tsbtnGPRSRestart
            // 
            this.tsbtnGPRSRestart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGPRSRestart.Image = global::CynoTro.Properties.Resources.ReiniciarModem;
            this.tsbtnGPRSRestart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGPRSRestart.Name = "tsbtnGPRSRestart";
            this.tsbtnGPRSRestart.Size = new System.Drawing.Size(36, 36);
            this.tsbtnGPRSRestart.Text = "Reiniciar";
            this.tsbtnGPRSRestart.Click += new System.EventHandler(this.tsbtnGPRSRestart_Click);
            // 
            // tsbtnGPRSSep1
            // 
            this.tsbtnGPRSSep1.Name = "tsbtnGPRSSep1";
            this.tsbtnGPRSSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnGPRSClearLog
            // 
            this.tsbtnGPRSClearLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGPRSClearLog.Image = global::CynoTro.Properties.Resources.Limpar;
            this.tsbtnGPRSClearLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGPRSClearLog.Name = "tsbtnGPRSClearLog";
            this.tsbtnGPRSClearLog.Size = new System.Drawing.Size(36, 36);
            this.tsbtnGPRSClearLog.Text = "Limpar";
            this.tsbtnGPRSClearLog.Click += new System.EventHandler(this.tsbtnGPRSClearLog_Click);
            // 
            // tsbtnGPRSSep2
            // 
            this.tsbtnGPRSSep2.Name = "tsbtnGPRSSep2";
            this.tsbtnGPRSSep2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnGPRSShowInputs
            // 
            this.tsbtnGPRSShowInputs.Checked = true;
            this.tsbtnGPRSShowInputs.CheckOnClick = true;
            this.tsbtnGPRSShowInputs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnGPRSShowInputs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGPRSShowInputs.Image = global::CynoTro.Properties.Resources.EntradaModem;
            this.tsbtnGPRSShowInputs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGPRSShowInputs.Name = "tsbtnGPRSShowInputs";
            this.tsbtnGPRSShowInputs.Size = new System.Drawing.Size(36, 36);
            this.tsbtnGPRSShowInputs.Text = "Entradas";
            this.tsbtnGPRSShowInputs.Click += new System.EventHandler(this.tsbtnGPRSShowInputs_Click);
            // 
            // tsbtnGPRSShowOutputs
            // 
            this.tsbtnGPRSShowOutputs.Checked = true;
            this.tsbtnGPRSShowOutputs.CheckOnClick = true;
            this.tsbtnGPRSShowOutputs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnGPRSShowOutputs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGPRSShowOutputs.Image = global::CynoTro.Properties.Resources.SaidaModem;
            this.tsbtnGPRSShowOutputs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGPRSShowOutputs.Name = "tsbtnGPRSShowOutputs";
            this.tsbtnGPRSShowOutputs.Size = new System.Drawing.Size(36, 36);
            this.tsbtnGPRSShowOutputs.Text = "Saídas";
            this.tsbtnGPRSShowOutputs.Click += new System.EventHandler(this.tsbtnGPRSShowOutputs_Click);
            // 
            // tsbtnGPRSSep3
            // 
            this.tsbtnGPRSSep3.Name = "tsbtnGPRSSep3";
            this.tsbtnGPRSSep3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnGPRSShowDataLog
            // 
            this.tsbtnGPRSShowDataLog.Checked = true;
            this.tsbtnGPRSShowDataLog.CheckOnClick = true;
            this.tsbtnGPRSShowDataLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnGPRSShowDataLog.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGPRSShowDataLog.Image")));
            this.tsbtnGPRSShowDataLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGPRSShowDataLog.Name = "tsbtnGPRSShowDataLog";
            this.tsbtnGPRSShowDataLog.Size = new System.Drawing.Size(141, 36);
            this.tsbtnGPRSShowDataLog.Text = "Ver Janela de Dados";
            this.tsbtnGPRSShowDataLog.Click += new System.EventHandler(this.tsbtnGPRSShowDataLog_Click);
            // 
            // tsbtnGPRSShowConnectedUnits
            // 
            this.tsbtnGPRSShowConnectedUnits.Checked = true;
            this.tsbtnGPRSShowConnectedUnits.CheckOnClick = true;
            this.tsbtnGPRSShowConnectedUnits.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnGPRSShowConnectedUnits.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGPRSShowConnectedUnits.Image")));
            this.tsbtnGPRSShowConnectedUnits.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGPRSShowConnectedUnits.Name = "tsbtnGPRSShowConnectedUnits";
            this.tsbtnGPRSShowConnectedUnits.Size = new System.Drawing.Size(194, 36);
            this.tsbtnGPRSShowConnectedUnits.Text = "Ver Janela de Unidades Ligadas";
            this.tsbtnGPRSShowConnectedUnits.Click += new System.EventHandler(this.tsbtnGPRSShowConnectedUnits_Click);
            // 
            // tsbtnGPRSSep4
            // 
            this.tsbtnGPRSSep4.Name = "tsbtnGPRSSep4";
            this.tsbtnGPRSSep4.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnGPRSAutoScroll
            // 
            this.tsbtnGPRSAutoScroll.Checked = true;
            this.tsbtnGPRSAutoScroll.CheckOnClick = true;
            this.tsbtnGPRSAutoScroll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnGPRSAutoScroll.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGPRSAutoScroll.Image")));
            this.tsbtnGPRSAutoScroll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGPRSAutoScroll.Name = "tsbtnGPRSAutoScroll";
            this.tsbtnGPRSAutoScroll.Size = new System.Drawing.Size(125, 36);
            this.tsbtnGPRSAutoScroll.Text = "Scroll Automático";
            this.tsbtnGPRSAutoScroll.Click += new System.EventHandler(this.tsbtnGPRSAutoScroll_Click);
            // 
            // cmsGPRS
            // 
            this.cmsGPRS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClearLog,
            this.tsmiGPRSSSep1,
            this.tsmiLog,
            this.tsmiGPRSSSep2,
            this.tsmiShowDataLog,
            this.tsmiGPRSSSep3,
            this.tsmiAutoScroll});
            this.cmsGPRS.Name = "cmsGPRS";
            this.cmsGPRS.Size = new System.Drawing.Size(184, 110);
            // 
            // tsmiClearLog
            // 
            this.tsmiClearLog.Name = "tsmiClearLog";
            this.tsmiClearLog.Size = new System.Drawing.Size(183, 22);
            this.tsmiClearLog.Text = "&Limpar";
            this.tsmiClearLog.Click += new System.EventHandler(this.tsbtnGPRSClearLog_Click);
            // 
            // tsmiGPRSSSep1
            // 
            this.tsmiGPRSSSep1.Name = "tsmiGPRSSSep1";
            this.tsmiGPRSSSep1.Size = new System.Drawing.Size(180, 6);
            // 
            // tsmiLog
            // 
            this.tsmiLog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLogAll,
            this.tsmiGPRSLogSep1,
            this.tsmiLogInputs,
            this.tsmiLogOutputs,
            this.tsmiGPRSLogSep2,
            this.tsmiLogNone});
            this.tsmiLog.Name = "tsmiLog";
            this.tsmiLog.Size = new System.Drawing.Size(183, 22);
            this.tsmiLog.Text = "&Log";
            // 
            // tsmiLogAll
            // 
            this.tsmiLogAll.Name = "tsmiLogAll";
            this.tsmiLogAll.Size = new System.Drawing.Size(128, 22);
            this.tsmiLogAll.Text = "&Tudo";
            this.tsmiLogAll.Click += new System.EventHandler(this.tsmiLogAll_Click);
            // 
            // tsmiGPRSLogSep1
            // 
            this.tsmiGPRSLogSep1.Name = "tsmiGPRSLogSep1";
            this.tsmiGPRSLogSep1.Size = new System.Drawing.Size(125, 6);
            // 
            // tsmiLogInputs
            // 
            this.tsmiLogInputs.Checked = true;
            this.tsmiLogInputs.CheckOnClick = true;
            this.tsmiLogInputs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiLogInputs.Name = "tsmiLogInputs";
            this.tsmiLogInputs.Size = new System.Drawing.Size(128, 22);
            this.tsmiLogInputs.Text = "&Entradas";
            this.tsmiLogInputs.Click += new System.EventHandler(this.tsbtnGPRSShowInputs_Click);
            // 
            // tsmiLogOutputs
            // 
            this.tsmiLogOutputs.Checked = true;
            this.tsmiLogOutputs.CheckOnClick = true;
            this.tsmiLogOutputs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiLogOutputs.Name = "tsmiLogOutputs";
            this.tsmiLogOutputs.Size = new System.Drawing.Size(128, 22);
            this.tsmiLogOutputs.Text = "&Saídas";
            this.tsmiLogOutputs.Click += new System.EventHandler(this.tsbtnGPRSShowOutputs_Click);
            // 
            // tsmiGPRSLogSep2
            // 
            this.tsmiGPRSLogSep2.Name = "tsmiGPRSLogSep2";
            this.tsmiGPRSLogSep2.Size = new System.Drawing.Size(125, 6);
            // 
            // tsmiLogNone
            // 
            this.tsmiLogNone.Name = "tsmiLogNone";
            this.tsmiLogNone.Size = new System.Drawing.Size(128, 22);
            this.tsmiLogNone.Text = "&Nada";
            this.tsmiLogNone.Click += new System.EventHandler(this.tsmiLogNone_Click);
            // 
            // tsmiGPRSSSep2
            // 
            this.tsmiGPRSSSep2.Name = "tsmiGPRSSSep2";
            this.tsmiGPRSSSep2.Size = new System.Drawing.Size(180, 6);
            // 
            // tsmiShowDataLog
            // 
            this.tsmiShowDataLog.Checked = true;
            this.tsmiShowDataLog.CheckOnClick = true;
            this.tsmiShowDataLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiShowDataLog.Name = "tsmiShowDataLog";
            this.tsmiShowDataLog.Size = new System.Drawing.Size(183, 22);
            this.tsmiShowDataLog.Text = "Ver Janela de Dados";
            this.tsmiShowDataLog.Click += new System.EventHandler(this.tsbtnGPRSShowDataLog_Click);
            // 
            // tsmiGPRSSSep3
            // 
            this.tsmiGPRSSSep3.Name = "tsmiGPRSSSep3";
            this.tsmiGPRSSSep3.Size = new System.Drawing.Size(180, 6);
            // 
            // tsmiAutoScroll
            // 
            this.tsmiAutoScroll.Checked = true;
            this.tsmiAutoScroll.CheckOnClick = true;
            this.tsmiAutoScroll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiAutoScroll.Name = "tsmiAutoScroll";
            this.tsmiAutoScroll.Size = new System.Drawing.Size(183, 22);
            this.tsmiAutoScroll.Text = "Scroll Automatico";
            this.tsmiAutoScroll.Click += new System.EventHandler(this.tsbtnGPRSAutoScroll_Click);
            // 
            // bwRefresh
            // 
            this.bwRefresh.WorkerSupportsCancellation = true;
            this.bwRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRefresh_DoWork);
            // 
            // SRGPRSLogger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.gbLog);
            this.Controls.Add(this.tsGPRS);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRGPRSLogger";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Boxed);
            this.Text = "GPRS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRGPRSLogger_FormClosing);
            this.gbLog.ResumeLayout(false);
            this.scGPRS2.Panel1.ResumeLayout(false);
            this.scGPRS2.Panel2.ResumeLayout(false);
            this.scGPRS2.ResumeLayout(false);
            this.scGPRS.Panel1.ResumeLayout(false);
            this.scGPRS.Panel2.ResumeLayout(false);
            this.scGPRS.ResumeLayout(false);
            this.gbConnectedUnits.ResumeLayout(false);
            this.tsGPRS.ResumeLayout(false);
            this.tsGPRS.PerformLayout();
            this.cmsGPRS.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.BackgroundWorker bwRestartGRPS;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ToolStrip tsGPRS;
        private System.Windows.Forms.GroupBox gbLog;
        private System.Windows.Forms.ToolStripButton tsbtnGPRSRestart;
        private System.Windows.Forms.ToolStripSeparator tsbtnGPRSSep1;
        private System.Windows.Forms.ToolStripButton tsbtnGPRSClearLog;
        private System.Windows.Forms.ToolStripSeparator tsbtnGPRSSep2;
        private System.Windows.Forms.ToolStripButton tsbtnGPRSShowInputs;
        private System.Windows.Forms.ToolStripButton tsbtnGPRSShowOutputs;
        private System.Windows.Forms.ContextMenuStrip cmsGPRS;
        private System.Windows.Forms.ToolStripSeparator tsbtnGPRSSep3;
        private System.Windows.Forms.ToolStripButton tsbtnGPRSShowDataLog;
        private System.Windows.Forms.ToolStripSeparator tsbtnGPRSSep4;
        private System.Windows.Forms.ToolStripButton tsbtnGPRSAutoScroll;
        private System.Windows.Forms.ToolStripMenuItem tsmiClearLog;
        private System.Windows.Forms.ToolStripSeparator tsmiGPRSSSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiLog;
        private System.Windows.Forms.ToolStripSeparator tsmiGPRSSSep2;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowDataLog;
        private System.Windows.Forms.ToolStripSeparator tsmiGPRSSSep3;
        private System.Windows.Forms.ToolStripMenuItem tsmiAutoScroll;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogAll;
        private System.Windows.Forms.ToolStripSeparator tsmiGPRSLogSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogInputs;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogOutputs;
        private System.Windows.Forms.ToolStripSeparator tsmiGPRSLogSep2;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogNone;
        private System.Windows.Forms.SplitContainer scGPRS2;
        private System.Windows.Forms.SplitContainer scGPRS;
        private System.Windows.Forms.ListView lvGPRSEvents;
        private System.Windows.Forms.ColumnHeader chGPRSEvent;
        private System.Windows.Forms.ListView lvGPRSData;
        private System.Windows.Forms.ColumnHeader chGPRSData;
        private System.Windows.Forms.GroupBox gbConnectedUnits;
        private System.Windows.Forms.ListView lvConnectedUnits;
        private System.Windows.Forms.ColumnHeader chUnitID;
        private System.Windows.Forms.ToolStripButton tsbtnGPRSShowConnectedUnits;
        private System.ComponentModel.BackgroundWorker bwRefresh;
    }
}
