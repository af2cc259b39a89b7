namespace CynoTro.Devices.Units
{
    partial class SRUnitManager
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRUnitManager));
            this.tscUnits = new System.Windows.Forms.ToolStripContainer();
            this.gbUnits = new System.Windows.Forms.GroupBox();
            this.lvUnits = new System.Windows.Forms.ListView();
            this.chUnitID = new System.Windows.Forms.ColumnHeader();
            this.chUnitName = new System.Windows.Forms.ColumnHeader();
            this.chUnitManufacturer = new System.Windows.Forms.ColumnHeader();
            this.chUnitStatus = new System.Windows.Forms.ColumnHeader();
            this.chUnitPassword = new System.Windows.Forms.ColumnHeader();
            this.chUnitProtocol = new System.Windows.Forms.ColumnHeader();
            this.chUnitJoinRoute = new System.Windows.Forms.ColumnHeader();
            this.chUnitRemoveRoute = new System.Windows.Forms.ColumnHeader();
            this.chUnitBaudrate = new System.Windows.Forms.ColumnHeader();
            this.cmsUnits = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertUnit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyUnit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveUnit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSetUnitConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiShowUnitPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsUnits = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertUnit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyUnit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveUnit = new System.Windows.Forms.ToolStripButton();
            this.tsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnUnitSetConfig = new System.Windows.Forms.ToolStripButton();
            this.tsSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnUnitShowPassword = new System.Windows.Forms.ToolStripButton();
            this.tsSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.tsSep4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.tsUnitFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.ilEmpty = new System.Windows.Forms.ImageList(this.components);
            this.bwFillUnits = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwRemoveUnits = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.tscUnits.ContentPanel.SuspendLayout();
            this.tscUnits.TopToolStripPanel.SuspendLayout();
            this.tscUnits.SuspendLayout();
            this.gbUnits.SuspendLayout();
            this.cmsUnits.SuspendLayout();
            this.tsUnits.SuspendLayout();
            this.tsUnitFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscUnits
            // 
            this.tscUnits.BottomToolStripPanelVisible = false;
            // 
            // tscUnits.ContentPanel
            // 
            this.tscUnits.ContentPanel.Controls.Add(this.gbUnits);
            this.tscUnits.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscUnits.ContentPanel.Size = new System.Drawing.Size(492, 302);
            this.tscUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscUnits.LeftToolStripPanelVisible = false;
            this.tscUnits.Location = new System.Drawing.Point(0, 0);
            this.tscUnits.Name = "tscUnits";
            this.tscUnits.RightToolStripPanelVisible = false;
            this.tscUnits.Size = new System.Drawing.Size(492, 366);
            this.tscUnits.TabIndex = 0;
            this.tscUnits.Text = "toolStripContainer1";
            // 
            // tscUnits.TopToolStripPanel
            // 
            this.tscUnits.TopToolStripPanel.Controls.Add(this.tsUnits);
            this.tscUnits.TopToolStripPanel.Controls.Add(this.tsUnitFilter);
            // 
            // gbUnits
            // 
            this.gbUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbUnits.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbUnits.Controls.Add(this.lvUnits);
            this.gbUnits.Location = new System.Drawing.Point(12, 7);
            this.gbUnits.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbUnits.Name = "gbUnits";
            this.controlRenderer1.SetRenderMode(this.gbUnits, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbUnits.Size = new System.Drawing.Size(468, 283);
            this.gbUnits.TabIndex = 0;
            this.gbUnits.TabStop = false;
            this.gbUnits.Text = "Lista de Unidades";
            // 
            // lvUnits
            // 
            this.lvUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvUnits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chUnitID,
            this.chUnitName,
            this.chUnitManufacturer,
            this.chUnitStatus,
            this.chUnitPassword,
            this.chUnitProtocol,
            this.chUnitJoinRoute,
            this.chUnitRemoveRoute,
            this.chUnitBaudrate});
            this.lvUnits.ContextMenuStrip = this.cmsUnits;
            this.lvUnits.FullRowSelect = true;
            this.lvUnits.GridLines = true;
            this.lvUnits.HideSelection = false;
            this.lvUnits.Location = new System.Drawing.Point(6, 19);
            this.lvUnits.Name = "lvUnits";
            this.lvUnits.Size = new System.Drawing.Size(456, 258);
            this.lvUnits.TabIndex = 0;
            this.lvUnits.UseCompatibleStateImageBehavior = false;
            this.lvUnits.View = System.Windows.Forms.View.Details;
            // 
            // chUnitID
            // 
            this.chUnitID.Text = "ID";
            this.chUnitID.Width = 100;
            // 
            // chUnitName
            // 
            this.chUnitName.Text = "Nome";
            this.chUnitName.Width = 100;
            // 
            // chUnitManufacturer
            // 
            this.chUnitManufacturer.Text = "Marca";
            this.chUnitManufacturer.Width = 100;
            // 
            // chUnitStatus
            // 
            this.chUnitStatus.Text = "Estado";
            // 
            // chUnitPassword
            // 
            this.chUnitPassword.Text = "Password";
            this.chUnitPassword.Width = 90;
            // 
            // chUnitProtocol
            // 
            this.chUnitProtocol.Text = "Protocolo";
            this.chUnitProtocol.Width = 70;
            // 
            // chUnitJoinRoute
            // 
            this.chUnitJoinRoute.Text = "Unir Rota";
            // 
            // chUnitRemoveRoute
            // 
            this.chUnitRemoveRoute.Text = "Remover Rota";
            // 
            // chUnitBaudrate
            // 
            this.chUnitBaudrate.Text = "Baudrate";
            this.chUnitBaudrate.Width = 80;
            // 
            // cmsUnits
            // 
            this.cmsUnits.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertUnit,
            this.tsmiModifyUnit,
            this.tsmiRemoveUnit,
            this.tsmiSep1,
            this.tsmiSetUnitConfig,
            this.tsmiSep2,
            this.tsmiShowUnitPassword,
            this.tsmiSep3,
            this.tsmiPrint});
            this.cmsUnits.Name = "cmsUnits";
            this.cmsUnits.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.cmsUnits.Size = new System.Drawing.Size(199, 154);
            // 
            // tsmiInsertUnit
            // 
            this.tsmiInsertUnit.Image = global::CynoTro.Properties.Resources.InserirSafetyBox;
            this.tsmiInsertUnit.Name = "tsmiInsertUnit";
            this.tsmiInsertUnit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertUnit.Size = new System.Drawing.Size(198, 22);
            this.tsmiInsertUnit.Text = "&Inserir";
            this.tsmiInsertUnit.Click += new System.EventHandler(this.tsbtnInsertUnit_Click);
            // 
            // tsmiModifyUnit
            // 
            this.tsmiModifyUnit.Image = global::CynoTro.Properties.Resources.ModificarSafetyBox;
            this.tsmiModifyUnit.Name = "tsmiModifyUnit";
            this.tsmiModifyUnit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyUnit.Size = new System.Drawing.Size(198, 22);
            this.tsmiModifyUnit.Text = "&Modificar";
            this.tsmiModifyUnit.Click += new System.EventHandler(this.tsbtnModifyUnit_Click);
            // 
            // tsmiRemoveUnit
            // 
            this.tsmiRemoveUnit.Image = global::CynoTro.Properties.Resources.ApagarSafetyBox;
            this.tsmiRemoveUnit.Name = "tsmiRemoveUnit";
            this.tsmiRemoveUnit.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiRemoveUnit.Size = new System.Drawing.Size(198, 22);
            this.tsmiRemoveUnit.Text = "&Remover";
            this.tsmiRemoveUnit.Click += new System.EventHandler(this.tsbtnRemoveUnit_Click);
            // 
            // tsmiSep1
            // 
            this.tsmiSep1.Name = "tsmiSep1";
            this.tsmiSep1.Size = new System.Drawing.Size(195, 6);
            // 
            // tsmiSetUnitConfig
            // 
            this.tsmiSetUnitConfig.Name = "tsmiSetUnitConfig";
            this.tsmiSetUnitConfig.Size = new System.Drawing.Size(198, 22);
            this.tsmiSetUnitConfig.Text = "&Atribuir Configuração";
            this.tsmiSetUnitConfig.Click += new System.EventHandler(this.tsbtnUnitSetConfig_Click);
            // 
            // tsmiSep2
            // 
            this.tsmiSep2.Name = "tsmiSep2";
            this.tsmiSep2.Size = new System.Drawing.Size(195, 6);
            // 
            // tsmiShowUnitPassword
            // 
            this.tsmiShowUnitPassword.CheckOnClick = true;
            this.tsmiShowUnitPassword.Image = global::CynoTro.Properties.Resources.MostrarPassWordsSafetyBox;
            this.tsmiShowUnitPassword.Name = "tsmiShowUnitPassword";
            this.tsmiShowUnitPassword.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.tsmiShowUnitPassword.Size = new System.Drawing.Size(198, 22);
            this.tsmiShowUnitPassword.Text = "Mostrar &Password";
            this.tsmiShowUnitPassword.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tsmiShowUnitPassword.Click += new System.EventHandler(this.tsbtnUnitShowPassword_Click);
            // 
            // tsmiSep3
            // 
            this.tsmiSep3.Name = "tsmiSep3";
            this.tsmiSep3.Size = new System.Drawing.Size(195, 6);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(198, 22);
            this.tsmiPrint.Text = "&Imprimir";
            this.tsmiPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // tsUnits
            // 
            this.tsUnits.Dock = System.Windows.Forms.DockStyle.None;
            this.tsUnits.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsUnits.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertUnit,
            this.tsbtnModifyUnit,
            this.tsbtnRemoveUnit,
            this.tsSep1,
            this.tsbtnUnitSetConfig,
            this.tsSep2,
            this.tsbtnUnitShowPassword,
            this.tsSep3,
            this.tsbtnPrint,
            this.tsSep4,
            this.tsbtnHelp});
            this.tsUnits.Location = new System.Drawing.Point(3, 0);
            this.tsUnits.Name = "tsUnits";
            this.tsUnits.Size = new System.Drawing.Size(442, 39);
            this.tsUnits.TabIndex = 0;
            this.tsUnits.Text = "Units";
            // 
            // tsbtnInsertUnit
            // 
            this.tsbtnInsertUnit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnInsertUnit.Image = global::CynoTro.Properties.Resources.InserirSafetyBox;
            this.tsbtnInsertUnit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertUnit.Name = "tsbtnInsertUnit";
            this.tsbtnInsertUnit.Size = new System.Drawing.Size(36, 36);
            this.tsbtnInsertUnit.Text = "Inserir";
            this.tsbtnInsertUnit.Click += new System.EventHandler(this.tsbtnInsertUnit_Click);
            // 
            // tsbtnModifyUnit
            // 
            this.tsbtnModifyUnit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnModifyUnit.Image = global::CynoTro.Properties.Resources.ModificarSafetyBox;
            this.tsbtnModifyUnit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyUnit.Name = "tsbtnModifyUnit";
            this.tsbtnModifyUnit.Size = new System.Drawing.Size(36, 36);
            this.tsbtnModifyUnit.Text = "Modificar";
            this.tsbtnModifyUnit.Click += new System.EventHandler(this.tsbtnModifyUnit_Click);
            // 
            // tsbtnRemoveUnit
            // 
            this.tsbtnRemoveUnit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnRemoveUnit.Image = global::CynoTro.Properties.Resources.ApagarSafetyBox;
            this.tsbtnRemoveUnit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoveUnit.Name = "tsbtnRemoveUnit";
            this.tsbtnRemoveUnit.Size = new System.Drawing.Size(36, 36);
            this.tsbtnRemoveUnit.Text = "Remover";
            this.tsbtnRemoveUnit.Click += new System.EventHandler(this.tsbtnRemoveUnit_Click);
            // 
            // tsSep1
            // 
            this.tsSep1.Name = "tsSep1";
            this.tsSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnUnitSetConfig
            // 
            this.tsbtnUnitSetConfig.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnUnitSetConfig.Image")));
            this.tsbtnUnitSetConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUnitSetConfig.Name = "tsbtnUnitSetConfig";
            this.tsbtnUnitSetConfig.Size = new System.Drawing.Size(145, 36);
            this.tsbtnUnitSetConfig.Text = "Atribuir Configuração";
            this.tsbtnUnitSetConfig.Click += new System.EventHandler(this.tsbtnUnitSetConfig_Click);
            // 
            // tsSep2
            // 
            this.tsSep2.Name = "tsSep2";
            this.tsSep2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnUnitShowPassword
            // 
            this.tsbtnUnitShowPassword.CheckOnClick = true;
            this.tsbtnUnitShowPassword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnUnitShowPassword.Image = global::CynoTro.Properties.Resources.MostrarPassWordsSafetyBox;
            this.tsbtnUnitShowPassword.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUnitShowPassword.Name = "tsbtnUnitShowPassword";
            this.tsbtnUnitShowPassword.Size = new System.Drawing.Size(36, 36);
            this.tsbtnUnitShowPassword.Text = "Mostrar Passwords";
            this.tsbtnUnitShowPassword.Click += new System.EventHandler(this.tsbtnUnitShowPassword_Click);
            // 
            // tsSep3
            // 
            this.tsSep3.Name = "tsSep3";
            this.tsSep3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnPrint
            // 
            this.tsbtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPrint.Image")));
            this.tsbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrint.Name = "tsbtnPrint";
            this.tsbtnPrint.Size = new System.Drawing.Size(81, 36);
            this.tsbtnPrint.Text = "Imprimir";
            this.tsbtnPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // tsSep4
            // 
            this.tsSep4.Name = "tsSep4";
            this.tsSep4.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnHelp.Image = global::CynoTro.Properties.Resources.Ajuda;
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new System.Drawing.Size(36, 36);
            this.tsbtnHelp.Text = "Ajuda";
            this.tsbtnHelp.Click += new System.EventHandler(this.tsbtnHelp_Click);
            // 
            // tsUnitFilter
            // 
            this.tsUnitFilter.Dock = System.Windows.Forms.DockStyle.None;
            this.tsUnitFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxtFilter,
            this.tslblFilterBy,
            this.tscbFilterBy,
            this.tsbtnFilter,
            this.tsbtnClearFilter});
            this.tsUnitFilter.Location = new System.Drawing.Point(3, 39);
            this.tsUnitFilter.Name = "tsUnitFilter";
            this.tsUnitFilter.Size = new System.Drawing.Size(376, 25);
            this.tsUnitFilter.TabIndex = 1;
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
            // ilEmpty
            // 
            this.ilEmpty.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilEmpty.ImageSize = new System.Drawing.Size(16, 16);
            this.ilEmpty.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bwFillUnits
            // 
            this.bwFillUnits.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillUnits_DoWork);
            this.bwFillUnits.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveUnits
            // 
            this.bwRemoveUnits.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveUnits_DoWork);
            this.bwRemoveUnits.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvUnits;
            // 
            // SRUnitManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscUnits);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRUnitManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SingletonBehavior = true;
            this.Text = "Gestor de Unidades";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRUnitManager_FormClosing);
            this.Load += new System.EventHandler(this.SRUnitManager_Load);
            this.tscUnits.ContentPanel.ResumeLayout(false);
            this.tscUnits.TopToolStripPanel.ResumeLayout(false);
            this.tscUnits.TopToolStripPanel.PerformLayout();
            this.tscUnits.ResumeLayout(false);
            this.tscUnits.PerformLayout();
            this.gbUnits.ResumeLayout(false);
            this.cmsUnits.ResumeLayout(false);
            this.tsUnits.ResumeLayout(false);
            this.tsUnits.PerformLayout();
            this.tsUnitFilter.ResumeLayout(false);
            this.tsUnitFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscUnits;
        private System.Windows.Forms.ToolStrip tsUnits;
        private System.Windows.Forms.ToolStripButton tsbtnInsertUnit;
        private System.Windows.Forms.ToolStripButton tsbtnModifyUnit;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveUnit;
        private System.Windows.Forms.ToolStripSeparator tsSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ToolStrip tsUnitFilter;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.GroupBox gbUnits;
        private System.Windows.Forms.ContextMenuStrip cmsUnits;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertUnit;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyUnit;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveUnit;
        private System.Windows.Forms.ListView lvUnits;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.Windows.Forms.ColumnHeader chUnitName;
        private System.Windows.Forms.ColumnHeader chUnitManufacturer;
        private System.Windows.Forms.ColumnHeader chUnitPassword;
        private System.Windows.Forms.ToolStripButton tsbtnUnitShowPassword;
        private System.Windows.Forms.ToolStripSeparator tsSep2;
        private System.ComponentModel.BackgroundWorker bwFillUnits;
        private System.Windows.Forms.ColumnHeader chUnitStatus;
        private System.Windows.Forms.ColumnHeader chUnitProtocol;
        private System.Windows.Forms.ToolStripSeparator tsmiSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowUnitPassword;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwRemoveUnits;
        private System.Windows.Forms.ColumnHeader chUnitJoinRoute;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ColumnHeader chUnitID;
        private System.Windows.Forms.ColumnHeader chUnitRemoveRoute;
        private System.Windows.Forms.ColumnHeader chUnitBaudrate;
        private System.Windows.Forms.ToolStripButton tsbtnUnitSetConfig;
        private System.Windows.Forms.ToolStripSeparator tsSep3;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetUnitConfig;
        private System.Windows.Forms.ToolStripSeparator tsmiSep2;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator tsSep4;
        private System.Windows.Forms.ToolStripSeparator tsmiSep3;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ImageList ilEmpty;
    }
}
