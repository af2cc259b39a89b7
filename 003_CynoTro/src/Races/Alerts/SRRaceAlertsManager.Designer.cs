namespace CynoTro.Races.Alerts
{
    partial class SRRaceAlertsManager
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRRaceAlertsManager));
            this.tscRaceAlerts = new System.Windows.Forms.ToolStripContainer();
            this.scRaceAlerts = new System.Windows.Forms.SplitContainer();
            this.gbRaceUnits = new System.Windows.Forms.GroupBox();
            this.lvRaceUnits = new System.Windows.Forms.ListView();
            this.chRaceUnitName = new System.Windows.Forms.ColumnHeader();
            this.chRaceUnitManufacturer = new System.Windows.Forms.ColumnHeader();
            this.chRaceUnitProtocol = new System.Windows.Forms.ColumnHeader();
            this.gbRaceAlerts = new System.Windows.Forms.GroupBox();
            this.lvRaceAlerts = new System.Windows.Forms.ListView();
            this.chRaceAlertValue = new System.Windows.Forms.ColumnHeader();
            this.chRaceAlertActive = new System.Windows.Forms.ColumnHeader();
            this.cmsRaceAlerts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiRaceAlertsInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRaceAlertsInsertAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRaceAlertsModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRaceAlertsRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRaceAlerts = new System.Windows.Forms.ToolStrip();
            this.tsbtnRaceAlertsInsert = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRaceAlertsInsertAll = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRaceAlertsModify = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRaceAlertsRemove = new System.Windows.Forms.ToolStripButton();
            this.tsProtocolHelp = new System.Windows.Forms.ToolStripButton();
            this.tsFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsFilterSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.bwRemove = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.listViewSortManager2 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.tscRaceAlerts.ContentPanel.SuspendLayout();
            this.tscRaceAlerts.TopToolStripPanel.SuspendLayout();
            this.tscRaceAlerts.SuspendLayout();
            this.scRaceAlerts.Panel1.SuspendLayout();
            this.scRaceAlerts.Panel2.SuspendLayout();
            this.scRaceAlerts.SuspendLayout();
            this.gbRaceUnits.SuspendLayout();
            this.gbRaceAlerts.SuspendLayout();
            this.cmsRaceAlerts.SuspendLayout();
            this.tsRaceAlerts.SuspendLayout();
            this.tsFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscRaceAlerts
            // 
            this.tscRaceAlerts.BottomToolStripPanelVisible = false;
            // 
            // tscRaceAlerts.ContentPanel
            // 
            this.tscRaceAlerts.ContentPanel.Controls.Add(this.scRaceAlerts);
            this.tscRaceAlerts.ContentPanel.Padding = new System.Windows.Forms.Padding(5);
            this.tscRaceAlerts.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscRaceAlerts.ContentPanel.Size = new System.Drawing.Size(492, 302);
            this.tscRaceAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscRaceAlerts.LeftToolStripPanelVisible = false;
            this.tscRaceAlerts.Location = new System.Drawing.Point(0, 0);
            this.tscRaceAlerts.Name = "tscRaceAlerts";
            this.tscRaceAlerts.RightToolStripPanelVisible = false;
            this.tscRaceAlerts.Size = new System.Drawing.Size(492, 366);
            this.tscRaceAlerts.TabIndex = 1;
            this.tscRaceAlerts.Text = "toolStripContainer1";
            // 
            // tscRaceAlerts.TopToolStripPanel
            // 
            this.tscRaceAlerts.TopToolStripPanel.Controls.Add(this.tsRaceAlerts);
            this.tscRaceAlerts.TopToolStripPanel.Controls.Add(this.tsFilter);
            // 
            // scRaceAlerts
            // 
            this.scRaceAlerts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.scRaceAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scRaceAlerts.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scRaceAlerts.Location = new System.Drawing.Point(5, 5);
            this.scRaceAlerts.Name = "scRaceAlerts";
            this.controlRenderer1.SetRenderMode(this.scRaceAlerts, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            // 
            // scRaceAlerts.Panel1
            // 
            this.scRaceAlerts.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.scRaceAlerts.Panel1.Controls.Add(this.gbRaceUnits);
            this.scRaceAlerts.Panel1MinSize = 230;
            // 
            // scRaceAlerts.Panel2
            // 
            this.scRaceAlerts.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.scRaceAlerts.Panel2.Controls.Add(this.gbRaceAlerts);
            this.scRaceAlerts.Panel2MinSize = 240;
            this.scRaceAlerts.Size = new System.Drawing.Size(482, 292);
            this.scRaceAlerts.SplitterDistance = 230;
            this.scRaceAlerts.SplitterWidth = 5;
            this.scRaceAlerts.TabIndex = 0;
            // 
            // gbRaceUnits
            // 
            this.gbRaceUnits.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbRaceUnits.Controls.Add(this.lvRaceUnits);
            this.gbRaceUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbRaceUnits.Location = new System.Drawing.Point(0, 0);
            this.gbRaceUnits.Name = "gbRaceUnits";
            this.controlRenderer1.SetRenderMode(this.gbRaceUnits, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbRaceUnits.Size = new System.Drawing.Size(230, 292);
            this.gbRaceUnits.TabIndex = 0;
            this.gbRaceUnits.TabStop = false;
            this.gbRaceUnits.Text = "Unidades";
            // 
            // lvRaceUnits
            // 
            this.lvRaceUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvRaceUnits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chRaceUnitName,
            this.chRaceUnitManufacturer,
            this.chRaceUnitProtocol});
            this.lvRaceUnits.FullRowSelect = true;
            this.lvRaceUnits.GridLines = true;
            this.lvRaceUnits.HideSelection = false;
            this.lvRaceUnits.Location = new System.Drawing.Point(7, 19);
            this.lvRaceUnits.Name = "lvRaceUnits";
            this.lvRaceUnits.Size = new System.Drawing.Size(217, 266);
            this.lvRaceUnits.TabIndex = 0;
            this.lvRaceUnits.UseCompatibleStateImageBehavior = false;
            this.lvRaceUnits.View = System.Windows.Forms.View.Details;
            this.lvRaceUnits.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvRaceParticipants_MouseUp);
            this.lvRaceUnits.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvRaceParticipants_KeyUp);
            // 
            // chRaceUnitName
            // 
            this.chRaceUnitName.Text = "Nome";
            // 
            // chRaceUnitManufacturer
            // 
            this.chRaceUnitManufacturer.Text = "Marca";
            this.chRaceUnitManufacturer.Width = 150;
            // 
            // chRaceUnitProtocol
            // 
            this.chRaceUnitProtocol.Text = "Protocolo";
            this.chRaceUnitProtocol.Width = 150;
            // 
            // gbRaceAlerts
            // 
            this.gbRaceAlerts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbRaceAlerts.Controls.Add(this.lvRaceAlerts);
            this.gbRaceAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbRaceAlerts.Location = new System.Drawing.Point(0, 0);
            this.gbRaceAlerts.Name = "gbRaceAlerts";
            this.controlRenderer1.SetRenderMode(this.gbRaceAlerts, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbRaceAlerts.Size = new System.Drawing.Size(247, 292);
            this.gbRaceAlerts.TabIndex = 0;
            this.gbRaceAlerts.TabStop = false;
            this.gbRaceAlerts.Text = "Alertas";
            // 
            // lvRaceAlerts
            // 
            this.lvRaceAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvRaceAlerts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chRaceAlertValue,
            this.chRaceAlertActive});
            this.lvRaceAlerts.ContextMenuStrip = this.cmsRaceAlerts;
            this.lvRaceAlerts.FullRowSelect = true;
            this.lvRaceAlerts.GridLines = true;
            this.lvRaceAlerts.LabelWrap = false;
            this.lvRaceAlerts.Location = new System.Drawing.Point(6, 19);
            this.lvRaceAlerts.Name = "lvRaceAlerts";
            this.lvRaceAlerts.Size = new System.Drawing.Size(235, 266);
            this.lvRaceAlerts.TabIndex = 0;
            this.lvRaceAlerts.UseCompatibleStateImageBehavior = false;
            this.lvRaceAlerts.View = System.Windows.Forms.View.Details;
            // 
            // chRaceAlertValue
            // 
            this.chRaceAlertValue.Text = "Valor";
            this.chRaceAlertValue.Width = 100;
            // 
            // chRaceAlertActive
            // 
            this.chRaceAlertActive.Text = "Activo";
            this.chRaceAlertActive.Width = 100;
            // 
            // cmsRaceAlerts
            // 
            this.cmsRaceAlerts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRaceAlertsInsert,
            this.tsmiRaceAlertsInsertAll,
            this.tsmiRaceAlertsModify,
            this.tsmiRaceAlertsRemove});
            this.cmsRaceAlerts.Name = "cmsRaceAlerts";
            this.cmsRaceAlerts.Size = new System.Drawing.Size(138, 92);
            // 
            // tsmiRaceAlertsInsert
            // 
            this.tsmiRaceAlertsInsert.Name = "tsmiRaceAlertsInsert";
            this.tsmiRaceAlertsInsert.Size = new System.Drawing.Size(137, 22);
            this.tsmiRaceAlertsInsert.Text = "&Inserir";
            this.tsmiRaceAlertsInsert.Click += new System.EventHandler(this.tsbtnRaceAlertsInsert_Click);
            // 
            // tsmiRaceAlertsInsertAll
            // 
            this.tsmiRaceAlertsInsertAll.Name = "tsmiRaceAlertsInsertAll";
            this.tsmiRaceAlertsInsertAll.Size = new System.Drawing.Size(137, 22);
            this.tsmiRaceAlertsInsertAll.Text = "Inserir &Todos";
            this.tsmiRaceAlertsInsertAll.Click += new System.EventHandler(this.tsbtnRaceAlertsInsertAll_Click);
            // 
            // tsmiRaceAlertsModify
            // 
            this.tsmiRaceAlertsModify.Name = "tsmiRaceAlertsModify";
            this.tsmiRaceAlertsModify.Size = new System.Drawing.Size(137, 22);
            this.tsmiRaceAlertsModify.Text = "&Modificar";
            this.tsmiRaceAlertsModify.Click += new System.EventHandler(this.tsbtnRaceAlertsModify_Click);
            // 
            // tsmiRaceAlertsRemove
            // 
            this.tsmiRaceAlertsRemove.Name = "tsmiRaceAlertsRemove";
            this.tsmiRaceAlertsRemove.Size = new System.Drawing.Size(137, 22);
            this.tsmiRaceAlertsRemove.Text = "&Remover";
            this.tsmiRaceAlertsRemove.Click += new System.EventHandler(this.tsbtnRaceAlertsRemove_Click);
            // 
            // tsRaceAlerts
            // 
            this.tsRaceAlerts.Dock = System.Windows.Forms.DockStyle.None;
            this.tsRaceAlerts.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsRaceAlerts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnRaceAlertsInsert,
            this.tsbtnRaceAlertsInsertAll,
            this.tsbtnRaceAlertsModify,
            this.tsbtnRaceAlertsRemove,
            this.tsProtocolHelp});
            this.tsRaceAlerts.Location = new System.Drawing.Point(3, 0);
            this.tsRaceAlerts.Name = "tsRaceAlerts";
            this.tsRaceAlerts.Size = new System.Drawing.Size(400, 39);
            this.tsRaceAlerts.TabIndex = 0;
            // 
            // tsbtnRaceAlertsInsert
            // 
            this.tsbtnRaceAlertsInsert.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRaceAlertsInsert.Image")));
            this.tsbtnRaceAlertsInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRaceAlertsInsert.Name = "tsbtnRaceAlertsInsert";
            this.tsbtnRaceAlertsInsert.Size = new System.Drawing.Size(74, 36);
            this.tsbtnRaceAlertsInsert.Text = "Inserir";
            this.tsbtnRaceAlertsInsert.Click += new System.EventHandler(this.tsbtnRaceAlertsInsert_Click);
            // 
            // tsbtnRaceAlertsInsertAll
            // 
            this.tsbtnRaceAlertsInsertAll.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRaceAlertsInsertAll.Image")));
            this.tsbtnRaceAlertsInsertAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRaceAlertsInsertAll.Name = "tsbtnRaceAlertsInsertAll";
            this.tsbtnRaceAlertsInsertAll.Size = new System.Drawing.Size(106, 36);
            this.tsbtnRaceAlertsInsertAll.Text = "Inserir Todos";
            this.tsbtnRaceAlertsInsertAll.Click += new System.EventHandler(this.tsbtnRaceAlertsInsertAll_Click);
            // 
            // tsbtnRaceAlertsModify
            // 
            this.tsbtnRaceAlertsModify.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRaceAlertsModify.Image")));
            this.tsbtnRaceAlertsModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRaceAlertsModify.Name = "tsbtnRaceAlertsModify";
            this.tsbtnRaceAlertsModify.Size = new System.Drawing.Size(86, 36);
            this.tsbtnRaceAlertsModify.Text = "Modificar";
            this.tsbtnRaceAlertsModify.Click += new System.EventHandler(this.tsbtnRaceAlertsModify_Click);
            // 
            // tsbtnRaceAlertsRemove
            // 
            this.tsbtnRaceAlertsRemove.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRaceAlertsRemove.Image")));
            this.tsbtnRaceAlertsRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRaceAlertsRemove.Name = "tsbtnRaceAlertsRemove";
            this.tsbtnRaceAlertsRemove.Size = new System.Drawing.Size(86, 36);
            this.tsbtnRaceAlertsRemove.Text = "Remover";
            this.tsbtnRaceAlertsRemove.Click += new System.EventHandler(this.tsbtnRaceAlertsRemove_Click);
            // 
            // tsProtocolHelp
            // 
            this.tsProtocolHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsProtocolHelp.Image = global::CynoTro.Properties.Resources.Ajuda;
            this.tsProtocolHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsProtocolHelp.Name = "tsProtocolHelp";
            this.tsProtocolHelp.Size = new System.Drawing.Size(36, 36);
            this.tsProtocolHelp.Text = "Ajuda";
            // 
            // tsFilter
            // 
            this.tsFilter.Dock = System.Windows.Forms.DockStyle.None;
            this.tsFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxtFilter,
            this.tslblFilterBy,
            this.tscbFilterBy,
            this.tsFilterSep1,
            this.tsbtnFilter,
            this.tsbtnClearFilter});
            this.tsFilter.Location = new System.Drawing.Point(3, 39);
            this.tsFilter.Name = "tsFilter";
            this.tsFilter.Size = new System.Drawing.Size(382, 25);
            this.tsFilter.TabIndex = 1;
            // 
            // tstxtFilter
            // 
            this.tstxtFilter.Name = "tstxtFilter";
            this.tstxtFilter.Size = new System.Drawing.Size(100, 25);
            this.tstxtFilter.Control.MinimumSize = new System.Drawing.Size(100, 0);
            // 
            // tslblFilterBy
            // 
            this.tslblFilterBy.Name = "tslblFilterBy";
            this.tslblFilterBy.Size = new System.Drawing.Size(58, 22);
            this.tslblFilterBy.Text = "Filtrar Por:";
            // 
            // tscbFilterBy
            // 
            this.tscbFilterBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbFilterBy.Name = "tscbFilterBy";
            this.tscbFilterBy.Size = new System.Drawing.Size(121, 25);
            // 
            // tsFilterSep1
            // 
            this.tsFilterSep1.Name = "tsFilterSep1";
            this.tsFilterSep1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnFilter
            // 
            this.tsbtnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFilter.Image")));
            this.tsbtnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFilter.Name = "tsbtnFilter";
            this.tsbtnFilter.Size = new System.Drawing.Size(39, 22);
            this.tsbtnFilter.Text = "Filtrar";
            this.tsbtnFilter.Click += new System.EventHandler(this.tsbtnFilter_Click);
            // 
            // tsbtnClearFilter
            // 
            this.tsbtnClearFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnClearFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClearFilter.Image")));
            this.tsbtnClearFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearFilter.Name = "tsbtnClearFilter";
            this.tsbtnClearFilter.Size = new System.Drawing.Size(42, 22);
            this.tsbtnClearFilter.Text = "Limpar";
            this.tsbtnClearFilter.Click += new System.EventHandler(this.tsbtnClearFilter_Click);
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemove
            // 
            this.bwRemove.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemove_DoWork);
            this.bwRemove.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvRaceUnits;
            // 
            // listViewSortManager2
            // 
            this.listViewSortManager2.ListView = this.lvRaceAlerts;
            // 
            // SRRaceAlertsManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscRaceAlerts);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRRaceAlertsManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestor de Alertas da Prova";
            this.Load += new System.EventHandler(this.SRRaceAlertsManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRRaceAlertsManager_FormClosing);
            this.tscRaceAlerts.ContentPanel.ResumeLayout(false);
            this.tscRaceAlerts.TopToolStripPanel.ResumeLayout(false);
            this.tscRaceAlerts.TopToolStripPanel.PerformLayout();
            this.tscRaceAlerts.ResumeLayout(false);
            this.tscRaceAlerts.PerformLayout();
            this.scRaceAlerts.Panel1.ResumeLayout(false);
            this.scRaceAlerts.Panel2.ResumeLayout(false);
            this.scRaceAlerts.ResumeLayout(false);
            this.gbRaceUnits.ResumeLayout(false);
            this.gbRaceAlerts.ResumeLayout(false);
            this.cmsRaceAlerts.ResumeLayout(false);
            this.tsRaceAlerts.ResumeLayout(false);
            this.tsRaceAlerts.PerformLayout();
            this.tsFilter.ResumeLayout(false);
            this.tsFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscRaceAlerts;
        private System.Windows.Forms.SplitContainer scRaceAlerts;
        private System.Windows.Forms.GroupBox gbRaceUnits;
        private System.Windows.Forms.ListView lvRaceUnits;
        private System.Windows.Forms.GroupBox gbRaceAlerts;
        private System.Windows.Forms.ListView lvRaceAlerts;
        private System.Windows.Forms.ToolStrip tsRaceAlerts;
        private System.Windows.Forms.ToolStripButton tsProtocolHelp;
        private System.Windows.Forms.ToolStrip tsFilter;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripSeparator tsFilterSep1;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.Windows.Forms.ToolStripButton tsbtnRaceAlertsInsert;
        private System.Windows.Forms.ToolStripButton tsbtnRaceAlertsInsertAll;
        private System.Windows.Forms.ToolStripButton tsbtnRaceAlertsModify;
        private System.Windows.Forms.ToolStripButton tsbtnRaceAlertsRemove;
        private System.Windows.Forms.ColumnHeader chRaceUnitName;
        private System.Windows.Forms.ColumnHeader chRaceUnitManufacturer;
        private System.Windows.Forms.ColumnHeader chRaceUnitProtocol;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ColumnHeader chRaceAlertValue;
        private System.Windows.Forms.ColumnHeader chRaceAlertActive;
        private System.Windows.Forms.ContextMenuStrip cmsRaceAlerts;
        private System.Windows.Forms.ToolStripMenuItem tsmiRaceAlertsInsert;
        private System.Windows.Forms.ToolStripMenuItem tsmiRaceAlertsInsertAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiRaceAlertsModify;
        private System.Windows.Forms.ToolStripMenuItem tsmiRaceAlertsRemove;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.ComponentModel.BackgroundWorker bwRemove;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager2;
    }
}
