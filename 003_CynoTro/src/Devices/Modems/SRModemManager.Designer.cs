namespace CynoTro.Devices.Modems
{
    partial class SRModemManager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripContainer tscModems;
        private System.Windows.Forms.ToolStrip tsModems;
        private System.Windows.Forms.ToolStripButton tsbtnInsertModem;
        private System.Windows.Forms.ToolStripButton tsbtnModifyModem;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveModem;
        private System.Windows.Forms.ToolStripSeparator tsSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ToolStrip tsModemFilter;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.GroupBox gbModemsList;
        private System.Windows.Forms.ListView lvModems;
        private System.Windows.Forms.ContextMenuStrip cmsModems;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertModem;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyModem;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveModem;
        private System.ComponentModel.BackgroundWorker bwFillModems;
        private System.Windows.Forms.ColumnHeader chModemName;
        private System.Windows.Forms.ColumnHeader chModemMark;
        private System.Windows.Forms.ColumnHeader chModemStatus;
        private System.Windows.Forms.ColumnHeader chModemCOM;
        private System.Windows.Forms.ColumnHeader chModemIMEI;
        private System.Windows.Forms.ColumnHeader chModemBaudRate;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.Windows.Forms.ColumnHeader chModemHandler;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwRemoveModems;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRModemManager));
            this.tscModems = new System.Windows.Forms.ToolStripContainer();
            this.gbModemsList = new System.Windows.Forms.GroupBox();
            this.lvModems = new System.Windows.Forms.ListView();
            this.chModemName = new System.Windows.Forms.ColumnHeader();
            this.chModemIMEI = new System.Windows.Forms.ColumnHeader();
            this.chModemMark = new System.Windows.Forms.ColumnHeader();
            this.chModemStatus = new System.Windows.Forms.ColumnHeader();
            this.chModemCOM = new System.Windows.Forms.ColumnHeader();
            this.chModemBaudRate = new System.Windows.Forms.ColumnHeader();
            this.chModemHandler = new System.Windows.Forms.ColumnHeader();
            this.cmsModems = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertModem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyModem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveModem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsModems = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertModem = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyModem = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveModem = new System.Windows.Forms.ToolStripButton();
            this.tsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.tsModemFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.bwFillModems = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwRemoveModems = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.tscModems.ContentPanel.SuspendLayout();
            this.tscModems.TopToolStripPanel.SuspendLayout();
            this.tscModems.SuspendLayout();
            this.gbModemsList.SuspendLayout();
            this.cmsModems.SuspendLayout();
            this.tsModems.SuspendLayout();
            this.tsModemFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscModems
            // 
            // 
            // tscModems.BottomToolStripPanel
            // 
            this.tscModems.BottomToolStripPanelVisible = false;
            // 
            // tscModems.ContentPanel
            // 
            this.tscModems.ContentPanel.Controls.Add(this.gbModemsList);
            this.tscModems.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscModems.ContentPanel.Size = new System.Drawing.Size(492, 302);
            this.tscModems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscModems.LeftToolStripPanelVisible = false;
            this.tscModems.Location = new System.Drawing.Point(0, 0);
            this.tscModems.Name = "tscModems";
            this.tscModems.RightToolStripPanelVisible = false;
            this.tscModems.Size = new System.Drawing.Size(492, 366);
            this.tscModems.TabIndex = 0;
            this.tscModems.Text = "toolStripContainer1";
            // 
            // tscModems.TopToolStripPanel
            // 
            this.tscModems.TopToolStripPanel.Controls.Add(this.tsModems);
            this.tscModems.TopToolStripPanel.Controls.Add(this.tsModemFilter);
            // 
            // gbModemsList
            // 
            this.gbModemsList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbModemsList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.gbModemsList.Controls.Add(this.lvModems);
            this.gbModemsList.Location = new System.Drawing.Point(12, 7);
            this.gbModemsList.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbModemsList.Name = "gbModemsList";
            this.controlRenderer1.SetRenderMode(this.gbModemsList, CynoTro.Windows.Forms.ControlRenderMode.Integrated);
            this.gbModemsList.Size = new System.Drawing.Size(468, 283);
            this.gbModemsList.TabIndex = 0;
            this.gbModemsList.TabStop = false;
            this.gbModemsList.Text = "Lista de Modems";
            // 
            // lvModems
            // 
            this.lvModems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvModems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chModemName,
            this.chModemIMEI,
            this.chModemMark,
            this.chModemStatus,
            this.chModemCOM,
            this.chModemBaudRate,
            this.chModemHandler});
            this.lvModems.ContextMenuStrip = this.cmsModems;
            this.lvModems.FullRowSelect = true;
            this.lvModems.GridLines = true;
            this.lvModems.Location = new System.Drawing.Point(6, 19);
            this.lvModems.Name = "lvModems";
            this.lvModems.Size = new System.Drawing.Size(456, 258);
            this.lvModems.TabIndex = 0;
            this.lvModems.UseCompatibleStateImageBehavior = false;
            this.lvModems.View = System.Windows.Forms.View.Details;
            // 
            // chModemName
            // 
            this.chModemName.Text = "Nome";
            this.chModemName.Width = 90;
            // 
            // chModemIMEI
            // 
            this.chModemIMEI.Text = "IMEI";
            this.chModemIMEI.Width = 94;
            // 
            // chModemMark
            // 
            this.chModemMark.Text = "Marca";
            this.chModemMark.Width = 70;
            // 
            // chModemStatus
            // 
            this.chModemStatus.Text = "Estado";
            // 
            // chModemCOM
            // 
            this.chModemCOM.Text = "Porta COM";
            this.chModemCOM.Width = 67;
            // 
            // chModemBaudRate
            // 
            this.chModemBaudRate.Text = "Baud Rate";
            this.chModemBaudRate.Width = 70;
            // 
            // chModemHandler
            // 
            this.chModemHandler.Text = "Handler";
            // 
            // cmsModems
            // 
            this.cmsModems.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertModem,
            this.tsmiModifyModem,
            this.tsmiRemoveModem});
            this.cmsModems.Name = "cmsModems";
            this.cmsModems.Size = new System.Drawing.Size(169, 70);
            this.cmsModems.Text = "Modems Context Menu";
            // 
            // tsmiInsertModem
            // 
            this.tsmiInsertModem.Image = global::CynoTro.Properties.Resources.InserirModem;
            this.tsmiInsertModem.Name = "tsmiInsertModem";
            this.tsmiInsertModem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertModem.Size = new System.Drawing.Size(168, 22);
            this.tsmiInsertModem.Text = "&Inserir";
            this.tsmiInsertModem.Click += new System.EventHandler(this.tsbtnInsertModem_Click);
            // 
            // tsmiModifyModem
            // 
            this.tsmiModifyModem.Image = global::CynoTro.Properties.Resources.ModificarModem;
            this.tsmiModifyModem.Name = "tsmiModifyModem";
            this.tsmiModifyModem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyModem.Size = new System.Drawing.Size(168, 22);
            this.tsmiModifyModem.Text = "&Modificar";
            this.tsmiModifyModem.Click += new System.EventHandler(this.tsbtnModifyModem_Click);
            // 
            // tsmiRemoveModem
            // 
            this.tsmiRemoveModem.Image = global::CynoTro.Properties.Resources.ApagarModem;
            this.tsmiRemoveModem.Name = "tsmiRemoveModem";
            this.tsmiRemoveModem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiRemoveModem.Size = new System.Drawing.Size(168, 22);
            this.tsmiRemoveModem.Text = "&Remover";
            this.tsmiRemoveModem.Click += new System.EventHandler(this.tsbtnRemoveModem_Click);
            // 
            // tsModems
            // 
            this.tsModems.Dock = System.Windows.Forms.DockStyle.None;
            this.tsModems.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsModems.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertModem,
            this.tsbtnModifyModem,
            this.tsbtnRemoveModem,
            this.tsSep1,
            this.tsbtnHelp});
            this.tsModems.Location = new System.Drawing.Point(3, 0);
            this.tsModems.Name = "tsModems";
            this.tsModems.Size = new System.Drawing.Size(162, 39);
            this.tsModems.TabIndex = 0;
            this.tsModems.Text = "Modems";
            // 
            // tsbtnInsertModem
            // 
            this.tsbtnInsertModem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnInsertModem.Image = global::CynoTro.Properties.Resources.InserirModem;
            this.tsbtnInsertModem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertModem.Name = "tsbtnInsertModem";
            this.tsbtnInsertModem.Size = new System.Drawing.Size(36, 36);
            this.tsbtnInsertModem.Text = "Inserir";
            this.tsbtnInsertModem.Click += new System.EventHandler(this.tsbtnInsertModem_Click);
            // 
            // tsbtnModifyModem
            // 
            this.tsbtnModifyModem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnModifyModem.Image = global::CynoTro.Properties.Resources.ModificarModem;
            this.tsbtnModifyModem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyModem.Name = "tsbtnModifyModem";
            this.tsbtnModifyModem.Size = new System.Drawing.Size(36, 36);
            this.tsbtnModifyModem.Text = "Modificar";
            this.tsbtnModifyModem.Click += new System.EventHandler(this.tsbtnModifyModem_Click);
            // 
            // tsbtnRemoveModem
            // 
            this.tsbtnRemoveModem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnRemoveModem.Image = global::CynoTro.Properties.Resources.ApagarModem;
            this.tsbtnRemoveModem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoveModem.Name = "tsbtnRemoveModem";
            this.tsbtnRemoveModem.Size = new System.Drawing.Size(36, 36);
            this.tsbtnRemoveModem.Text = "Remover";
            this.tsbtnRemoveModem.Click += new System.EventHandler(this.tsbtnRemoveModem_Click);
            // 
            // tsSep1
            // 
            this.tsSep1.Name = "tsSep1";
            this.tsSep1.Size = new System.Drawing.Size(6, 39);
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
            // tsModemFilter
            // 
            this.tsModemFilter.Dock = System.Windows.Forms.DockStyle.None;
            this.tsModemFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxtFilter,
            this.tslblFilterBy,
            this.tscbFilterBy,
            this.tsbtnFilter,
            this.tsbtnClearFilter});
            this.tsModemFilter.Location = new System.Drawing.Point(3, 39);
            this.tsModemFilter.Name = "tsModemFilter";
            this.tsModemFilter.Size = new System.Drawing.Size(376, 25);
            this.tsModemFilter.TabIndex = 1;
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
            this.tscbFilterBy.MaxDropDownItems = 10;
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
            // bwFillModems
            // 
            this.bwFillModems.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillModems_DoWork);
            this.bwFillModems.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveModems
            // 
            this.bwRemoveModems.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveModems_DoWork);
            this.bwRemoveModems.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvModems;
            // 
            // SRModemManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscModems);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRModemManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Integrated);
            this.SingletonBehavior = true;
            this.Text = "Gestor de Modems";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRModemManager_FormClosing);
            this.Load += new System.EventHandler(this.SRModemManager_Load);
            this.tscModems.ContentPanel.ResumeLayout(false);
            this.tscModems.TopToolStripPanel.ResumeLayout(false);
            this.tscModems.TopToolStripPanel.PerformLayout();
            this.tscModems.ResumeLayout(false);
            this.tscModems.PerformLayout();
            this.gbModemsList.ResumeLayout(false);
            this.cmsModems.ResumeLayout(false);
            this.tsModems.ResumeLayout(false);
            this.tsModems.PerformLayout();
            this.tsModemFilter.ResumeLayout(false);
            this.tsModemFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
