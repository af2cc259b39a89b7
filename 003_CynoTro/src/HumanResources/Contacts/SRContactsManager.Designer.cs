namespace CynoTro.HumanResources.Contacts
{
    partial class SRContactsManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRContactsManager));
            this.tscContacts = new System.Windows.Forms.ToolStripContainer();
            this.gbContacts = new System.Windows.Forms.GroupBox();
            this.lvContacts = new System.Windows.Forms.ListView();
            this.chContact = new System.Windows.Forms.ColumnHeader();
            this.chContactType = new System.Windows.Forms.ColumnHeader();
            this.cmsContacts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertContact = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyContact = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveContact = new System.Windows.Forms.ToolStripMenuItem();
            this.tsContacts = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertContact = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyContact = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveContact = new System.Windows.Forms.ToolStripButton();
            this.tsContactSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.tsContactsFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsContactsSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.bwFillContactsData = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveContact = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tscContacts.ContentPanel.SuspendLayout();
            this.tscContacts.TopToolStripPanel.SuspendLayout();
            this.tscContacts.SuspendLayout();
            this.gbContacts.SuspendLayout();
            this.cmsContacts.SuspendLayout();
            this.tsContacts.SuspendLayout();
            this.tsContactsFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscContacts
            // 
            this.tscContacts.BottomToolStripPanelVisible = false;
            // 
            // tscContacts.ContentPanel
            // 
            this.tscContacts.ContentPanel.Controls.Add(this.gbContacts);
            this.tscContacts.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.tscContacts.ContentPanel.Size = new System.Drawing.Size(492, 302);
            this.tscContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tscContacts.LeftToolStripPanelVisible = false;
            this.tscContacts.Location = new System.Drawing.Point(0, 0);
            this.tscContacts.Name = "tscContacts";
            this.tscContacts.RightToolStripPanelVisible = false;
            this.tscContacts.Size = new System.Drawing.Size(492, 366);
            this.tscContacts.TabIndex = 0;
            this.tscContacts.Text = "toolStripContainer1";
            // 
            // tscContacts.TopToolStripPanel
            // 
            this.tscContacts.TopToolStripPanel.Controls.Add(this.tsContacts);
            this.tscContacts.TopToolStripPanel.Controls.Add(this.tsContactsFilter);
            // 
            // gbContacts
            // 
            this.gbContacts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbContacts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbContacts.Controls.Add(this.lvContacts);
            this.gbContacts.Location = new System.Drawing.Point(12, 7);
            this.gbContacts.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbContacts.Name = "gbContacts";
            this.controlRenderer1.SetRenderMode(this.gbContacts, CynoTro.Windows.Forms.ControlRenderMode.MSOffice2007);
            this.gbContacts.Size = new System.Drawing.Size(468, 283);
            this.gbContacts.TabIndex = 0;
            this.gbContacts.TabStop = false;
            this.gbContacts.Text = "Lista de Contactos";
            // 
            // lvContacts
            // 
            this.lvContacts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvContacts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chContact,
            this.chContactType});
            this.lvContacts.ContextMenuStrip = this.cmsContacts;
            this.lvContacts.FullRowSelect = true;
            this.lvContacts.GridLines = true;
            this.lvContacts.Location = new System.Drawing.Point(6, 19);
            this.lvContacts.Name = "lvContacts";
            this.lvContacts.Size = new System.Drawing.Size(456, 258);
            this.lvContacts.TabIndex = 0;
            this.lvContacts.UseCompatibleStateImageBehavior = false;
            this.lvContacts.View = System.Windows.Forms.View.Details;
            // 
            // chContact
            // 
            this.chContact.Text = "Contacto";
            this.chContact.Width = 300;
            // 
            // chContactType
            // 
            this.chContactType.Text = "Tipo";
            this.chContactType.Width = 150;
            // 
            // cmsContacts
            // 
            this.cmsContacts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertContact,
            this.tsmiModifyContact,
            this.tsmiRemoveContact,
            this.toolStripSeparator2,
            this.tsmiPrint});
            this.cmsContacts.Name = "cmsContacts";
            this.cmsContacts.Size = new System.Drawing.Size(158, 98);
            // 
            // tsmiInsertContact
            // 
            this.tsmiInsertContact.Name = "tsmiInsertContact";
            this.tsmiInsertContact.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertContact.Size = new System.Drawing.Size(157, 22);
            this.tsmiInsertContact.Text = "&Inserir";
            this.tsmiInsertContact.Click += new System.EventHandler(this.tsbtnInsertContact_Click);
            // 
            // tsmiModifyContact
            // 
            this.tsmiModifyContact.Name = "tsmiModifyContact";
            this.tsmiModifyContact.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyContact.Size = new System.Drawing.Size(157, 22);
            this.tsmiModifyContact.Text = "&Modificar";
            this.tsmiModifyContact.Click += new System.EventHandler(this.tsbtnModifyContact_Click);
            // 
            // tsmiRemoveContact
            // 
            this.tsmiRemoveContact.Name = "tsmiRemoveContact";
            this.tsmiRemoveContact.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiRemoveContact.Size = new System.Drawing.Size(157, 22);
            this.tsmiRemoveContact.Text = "&Remove";
            this.tsmiRemoveContact.Click += new System.EventHandler(this.tsbtnRemoveContact_Click);
            // 
            // tsContacts
            // 
            this.tsContacts.Dock = System.Windows.Forms.DockStyle.None;
            this.tsContacts.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsContacts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertContact,
            this.tsbtnModifyContact,
            this.tsbtnRemoveContact,
            this.tsContactSep1,
            this.tsbtnPrint,
            this.toolStripSeparator1,
            this.tsbtnHelp});
            this.tsContacts.Location = new System.Drawing.Point(3, 0);
            this.tsContacts.Name = "tsContacts";
            this.tsContacts.Size = new System.Drawing.Size(422, 39);
            this.tsContacts.TabIndex = 0;
            // 
            // tsbtnInsertContact
            // 
            this.tsbtnInsertContact.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnInsertContact.Image")));
            this.tsbtnInsertContact.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnInsertContact.Name = "tsbtnInsertContact";
            this.tsbtnInsertContact.Size = new System.Drawing.Size(74, 36);
            this.tsbtnInsertContact.Text = "Inserir";
            this.tsbtnInsertContact.Click += new System.EventHandler(this.tsbtnInsertContact_Click);
            // 
            // tsbtnModifyContact
            // 
            this.tsbtnModifyContact.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnModifyContact.Image")));
            this.tsbtnModifyContact.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnModifyContact.Name = "tsbtnModifyContact";
            this.tsbtnModifyContact.Size = new System.Drawing.Size(86, 36);
            this.tsbtnModifyContact.Text = "Modificar";
            this.tsbtnModifyContact.Click += new System.EventHandler(this.tsbtnModifyContact_Click);
            // 
            // tsbtnRemoveContact
            // 
            this.tsbtnRemoveContact.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRemoveContact.Image")));
            this.tsbtnRemoveContact.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRemoveContact.Name = "tsbtnRemoveContact";
            this.tsbtnRemoveContact.Size = new System.Drawing.Size(86, 36);
            this.tsbtnRemoveContact.Text = "Remover";
            this.tsbtnRemoveContact.Click += new System.EventHandler(this.tsbtnRemoveContact_Click);
            // 
            // tsContactSep1
            // 
            this.tsContactSep1.Name = "tsContactSep1";
            this.tsContactSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnHelp.Image")));
            this.tsbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new System.Drawing.Size(71, 36);
            this.tsbtnHelp.Text = "Ajuda";
            this.tsbtnHelp.Click += new System.EventHandler(this.tsbtnHelp_Click);
            // 
            // tsContactsFilter
            // 
            this.tsContactsFilter.Dock = System.Windows.Forms.DockStyle.None;
            this.tsContactsFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxtFilter,
            this.tslblFilterBy,
            this.tscbFilterBy,
            this.tsContactsSep2,
            this.tsbtnFilter,
            this.tsbtnClearFilter});
            this.tsContactsFilter.Location = new System.Drawing.Point(3, 39);
            this.tsContactsFilter.Name = "tsContactsFilter";
            this.tsContactsFilter.Size = new System.Drawing.Size(382, 25);
            this.tsContactsFilter.TabIndex = 1;
            // 
            // tstxtFilter
            // 
            this.tstxtFilter.Name = "tstxtFilter";
            this.tstxtFilter.Size = new System.Drawing.Size(100, 25);
            // Mono sizes a tool strip text box to its text (none: no width); the designed width is kept as its minimum.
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
            // tsContactsSep2
            // 
            this.tsContactsSep2.Name = "tsContactsSep2";
            this.tsContactsSep2.Size = new System.Drawing.Size(6, 25);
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
            // bwFillContactsData
            // 
            this.bwFillContactsData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillContactsData_DoWork);
            this.bwFillContactsData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillContactsData_RunWorkerCompleted);
            // 
            // bwRemoveContact
            // 
            this.bwRemoveContact.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveContact_DoWork);
            this.bwRemoveContact.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillContactsData_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvContacts;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(154, 6);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(157, 22);
            this.tsmiPrint.Text = "&Imprimir";
            this.tsmiPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // SRContactsManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.tscContacts);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRContactsManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.MSOffice2007);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestor de Contactos";
            this.Load += new System.EventHandler(this.SRContactsManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRContactsManager_FormClosing);
            this.tscContacts.ContentPanel.ResumeLayout(false);
            this.tscContacts.TopToolStripPanel.ResumeLayout(false);
            this.tscContacts.TopToolStripPanel.PerformLayout();
            this.tscContacts.ResumeLayout(false);
            this.tscContacts.PerformLayout();
            this.gbContacts.ResumeLayout(false);
            this.cmsContacts.ResumeLayout(false);
            this.tsContacts.ResumeLayout(false);
            this.tsContacts.PerformLayout();
            this.tsContactsFilter.ResumeLayout(false);
            this.tsContactsFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer tscContacts;
        private System.Windows.Forms.ToolStrip tsContacts;
        private System.Windows.Forms.ToolStripButton tsbtnInsertContact;
        private System.Windows.Forms.ToolStripButton tsbtnModifyContact;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveContact;
        private System.Windows.Forms.ToolStripSeparator tsContactSep1;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ToolStrip tsContactsFilter;
        private System.Windows.Forms.GroupBox gbContacts;
        private System.Windows.Forms.ListView lvContacts;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripSeparator tsContactsSep2;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.Windows.Forms.ColumnHeader chContact;
        private System.Windows.Forms.ColumnHeader chContactType;
        private System.Windows.Forms.ContextMenuStrip cmsContacts;
        private System.ComponentModel.BackgroundWorker bwFillContactsData;
        private System.ComponentModel.BackgroundWorker bwRemoveContact;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertContact;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyContact;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveContact;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
    }
}
