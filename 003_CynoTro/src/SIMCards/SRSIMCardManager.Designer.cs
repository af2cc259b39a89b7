namespace CynoTro.SIMCards
{
    partial class SRSIMCardManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRSIMCardManager));
            this.tsCards = new System.Windows.Forms.ToolStrip();
            this.tsbtnInsertCard = new System.Windows.Forms.ToolStripButton();
            this.tsbtnInsertCardRange = new System.Windows.Forms.ToolStripButton();
            this.tsbtnModifyCard = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveCard = new System.Windows.Forms.ToolStripButton();
            this.tsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnShowCardNumber = new System.Windows.Forms.ToolStripButton();
            this.tsbtnShowCardPin = new System.Windows.Forms.ToolStripButton();
            this.tsSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnHelp = new System.Windows.Forms.ToolStripButton();
            this.gbCardList = new System.Windows.Forms.GroupBox();
            this.lvCards = new CynoTro.Windows.Forms.ListViewEx();
            this.chCardNumber = new System.Windows.Forms.ColumnHeader();
            this.chCardName = new System.Windows.Forms.ColumnHeader();
            this.chCardPin = new System.Windows.Forms.ColumnHeader();
            this.chCardStatus = new System.Windows.Forms.ColumnHeader();
            this.cmsCards = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiCardInsertMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCIMInsertCard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCIMCardRange = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCardModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCardRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCardSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiShowCardNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowCardPin = new System.Windows.Forms.ToolStripMenuItem();
            this.stcCadrs = new System.Windows.Forms.ToolStripContainer();
            this.tsCardFilter = new System.Windows.Forms.ToolStrip();
            this.tstxtFilter = new System.Windows.Forms.ToolStripTextBox();
            this.tslblFilterBy = new System.Windows.Forms.ToolStripLabel();
            this.tscbFilterBy = new System.Windows.Forms.ToolStripComboBox();
            this.tsbtnFilter = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClearFilter = new System.Windows.Forms.ToolStripButton();
            this.bwFillCards = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwRemoveCards = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.tsSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.tsCardSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCards.SuspendLayout();
            this.gbCardList.SuspendLayout();
            this.cmsCards.SuspendLayout();
            this.stcCadrs.ContentPanel.SuspendLayout();
            this.stcCadrs.TopToolStripPanel.SuspendLayout();
            this.stcCadrs.SuspendLayout();
            this.tsCardFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsCards
            // 
            this.tsCards.Dock = System.Windows.Forms.DockStyle.None;
            this.tsCards.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsCards.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnInsertCard,
            this.tsbtnInsertCardRange,
            this.tsbtnModifyCard,
            this.tsbtnRemoveCard,
            this.tsSep1,
            this.tsbtnShowCardNumber,
            this.tsbtnShowCardPin,
            this.tsSep2,
            this.tsbtnPrint,
            this.tsSep3,
            this.tsbtnHelp});
            this.tsCards.Location = new System.Drawing.Point(3, 0);
            this.tsCards.Name = "tsCards";
            this.tsCards.Size = new System.Drawing.Size(363, 39);
            this.tsCards.TabIndex = 0;
            this.tsCards.Text = "Cartões SIM";
            // 
            // tsbtnInsertCard
            // 
            this.tsbtnInsertCard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnInsertCard.Image = global::CynoTro.Properties.Resources.AdicionarCartao;
            this.tsbtnInsertCard.Name = "tsbtnInsertCard";
            this.tsbtnInsertCard.Size = new System.Drawing.Size(36, 36);
            this.tsbtnInsertCard.Text = "Inserir";
            this.tsbtnInsertCard.ToolTipText = "Insere um novo Cartão SIM";
            this.tsbtnInsertCard.Click += new System.EventHandler(this.tsbtnInsertCard_Click);
            // 
            // tsbtnInsertCardRange
            // 
            this.tsbtnInsertCardRange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnInsertCardRange.Image = global::CynoTro.Properties.Resources.AdicionarGamaCartao;
            this.tsbtnInsertCardRange.Name = "tsbtnInsertCardRange";
            this.tsbtnInsertCardRange.Size = new System.Drawing.Size(36, 36);
            this.tsbtnInsertCardRange.Text = "Inserir Gama";
            this.tsbtnInsertCardRange.ToolTipText = "Inserir Gama de Cartões SIM";
            this.tsbtnInsertCardRange.Click += new System.EventHandler(this.tsbtnInsertCardRange_Click);
            // 
            // tsbtnModifyCard
            // 
            this.tsbtnModifyCard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnModifyCard.Image = global::CynoTro.Properties.Resources.ModificarCartao;
            this.tsbtnModifyCard.Name = "tsbtnModifyCard";
            this.tsbtnModifyCard.Size = new System.Drawing.Size(36, 36);
            this.tsbtnModifyCard.Text = "Modificar";
            this.tsbtnModifyCard.ToolTipText = "Permite modificar Cartões SIM";
            this.tsbtnModifyCard.Click += new System.EventHandler(this.tsbtnModifyCard_Click);
            // 
            // tsbtnRemoveCard
            // 
            this.tsbtnRemoveCard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnRemoveCard.Image = global::CynoTro.Properties.Resources.ApagarCartao;
            this.tsbtnRemoveCard.Name = "tsbtnRemoveCard";
            this.tsbtnRemoveCard.Size = new System.Drawing.Size(36, 36);
            this.tsbtnRemoveCard.Text = "Remover";
            this.tsbtnRemoveCard.ToolTipText = "Remove os Cartões SIM selecionados";
            this.tsbtnRemoveCard.Click += new System.EventHandler(this.tsbtnRemoveCard_Click);
            // 
            // tsSep1
            // 
            this.tsSep1.Name = "tsSep1";
            this.tsSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnShowCardNumber
            // 
            this.tsbtnShowCardNumber.CheckOnClick = true;
            this.tsbtnShowCardNumber.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnShowCardNumber.Image = global::CynoTro.Properties.Resources.NumeroVisible;
            this.tsbtnShowCardNumber.Name = "tsbtnShowCardNumber";
            this.tsbtnShowCardNumber.Size = new System.Drawing.Size(36, 36);
            this.tsbtnShowCardNumber.Text = "Mostrar Número";
            this.tsbtnShowCardNumber.Click += new System.EventHandler(this.tsbtnShowCardNumber_Click);
            // 
            // tsbtnShowCardPin
            // 
            this.tsbtnShowCardPin.CheckOnClick = true;
            this.tsbtnShowCardPin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnShowCardPin.Image = global::CynoTro.Properties.Resources.PinVisible;
            this.tsbtnShowCardPin.Name = "tsbtnShowCardPin";
            this.tsbtnShowCardPin.Size = new System.Drawing.Size(36, 36);
            this.tsbtnShowCardPin.Text = "Mostrar Pin";
            this.tsbtnShowCardPin.Click += new System.EventHandler(this.tsbtnShowCardPin_Click);
            // 
            // tsSep2
            // 
            this.tsSep2.Name = "tsSep2";
            this.tsSep2.Size = new System.Drawing.Size(6, 39);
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
            // gbCardList
            // 
            this.gbCardList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCardList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbCardList.Controls.Add(this.lvCards);
            this.gbCardList.Location = new System.Drawing.Point(12, 7);
            this.gbCardList.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbCardList.Name = "gbCardList";
            this.controlRenderer1.SetRenderMode(this.gbCardList, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbCardList.Size = new System.Drawing.Size(468, 288);
            this.gbCardList.TabIndex = 1;
            this.gbCardList.TabStop = false;
            this.gbCardList.Text = "&Lista de Cartões SIM";
            // 
            // lvCards
            // 
            this.lvCards.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvCards.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCardNumber,
            this.chCardName,
            this.chCardPin,
            this.chCardStatus});
            this.lvCards.ContextMenuStrip = this.cmsCards;
            this.lvCards.FullRowSelect = true;
            this.lvCards.GridLines = true;
            this.lvCards.Location = new System.Drawing.Point(6, 19);
            this.lvCards.Name = "lvCards";
            this.lvCards.Size = new System.Drawing.Size(456, 263);
            this.lvCards.TabIndex = 0;
            this.lvCards.UseCompatibleStateImageBehavior = false;
            this.lvCards.View = System.Windows.Forms.View.Details;
            // 
            // chCardNumber
            // 
            this.chCardNumber.Text = "Número";
            this.chCardNumber.Width = 100;
            // 
            // chCardName
            // 
            this.chCardName.Text = "Nome";
            this.chCardName.Width = 150;
            // 
            // chCardPin
            // 
            this.chCardPin.Text = "Pin";
            this.chCardPin.Width = 80;
            // 
            // chCardStatus
            // 
            this.chCardStatus.Text = "Estado";
            this.chCardStatus.Width = 120;
            // 
            // cmsCards
            // 
            this.cmsCards.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCardInsertMenu,
            this.tsmiCardModify,
            this.tsmiCardRemove,
            this.tsCardSep1,
            this.tsmiShowCardNumber,
            this.tsmiShowCardPin,
            this.tsCardSep2,
            this.tsmiPrint});
            this.cmsCards.Name = "cmsCards";
            this.cmsCards.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.cmsCards.Size = new System.Drawing.Size(191, 148);
            this.cmsCards.Text = "Cards Context Menu";
            // 
            // tsmiCardInsertMenu
            // 
            this.tsmiCardInsertMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCIMInsertCard,
            this.tsmiCIMCardRange});
            this.tsmiCardInsertMenu.Name = "tsmiCardInsertMenu";
            this.tsmiCardInsertMenu.Size = new System.Drawing.Size(190, 22);
            this.tsmiCardInsertMenu.Text = "&Inserir";
            // 
            // tsmiCIMInsertCard
            // 
            this.tsmiCIMInsertCard.Image = global::CynoTro.Properties.Resources.AdicionarCartao;
            this.tsmiCIMInsertCard.Name = "tsmiCIMInsertCard";
            this.tsmiCIMInsertCard.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiCIMInsertCard.Size = new System.Drawing.Size(223, 22);
            this.tsmiCIMInsertCard.Text = "&Cartão";
            this.tsmiCIMInsertCard.Click += new System.EventHandler(this.tsbtnInsertCard_Click);
            // 
            // tsmiCIMCardRange
            // 
            this.tsmiCIMCardRange.Image = global::CynoTro.Properties.Resources.AdicionarGamaCartao;
            this.tsmiCIMCardRange.Name = "tsmiCIMCardRange";
            this.tsmiCIMCardRange.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.I)));
            this.tsmiCIMCardRange.Size = new System.Drawing.Size(223, 22);
            this.tsmiCIMCardRange.Text = "&Gama de Cartões";
            this.tsmiCIMCardRange.Click += new System.EventHandler(this.tsbtnInsertCardRange_Click);
            // 
            // tsmiCardModify
            // 
            this.tsmiCardModify.Image = global::CynoTro.Properties.Resources.ModificarCartao;
            this.tsmiCardModify.Name = "tsmiCardModify";
            this.tsmiCardModify.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiCardModify.Size = new System.Drawing.Size(190, 22);
            this.tsmiCardModify.Text = "&Modificar";
            this.tsmiCardModify.Click += new System.EventHandler(this.tsbtnModifyCard_Click);
            // 
            // tsmiCardRemove
            // 
            this.tsmiCardRemove.Image = global::CynoTro.Properties.Resources.ApagarCartao;
            this.tsmiCardRemove.Name = "tsmiCardRemove";
            this.tsmiCardRemove.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.tsmiCardRemove.Size = new System.Drawing.Size(190, 22);
            this.tsmiCardRemove.Text = "&Remover";
            this.tsmiCardRemove.Click += new System.EventHandler(this.tsbtnRemoveCard_Click);
            // 
            // tsCardSep1
            // 
            this.tsCardSep1.Name = "tsCardSep1";
            this.tsCardSep1.Size = new System.Drawing.Size(187, 6);
            // 
            // tsmiShowCardNumber
            // 
            this.tsmiShowCardNumber.CheckOnClick = true;
            this.tsmiShowCardNumber.Image = global::CynoTro.Properties.Resources.NumeroVisible;
            this.tsmiShowCardNumber.Name = "tsmiShowCardNumber";
            this.tsmiShowCardNumber.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.tsmiShowCardNumber.Size = new System.Drawing.Size(190, 22);
            this.tsmiShowCardNumber.Text = "Mostrar &Número";
            this.tsmiShowCardNumber.Click += new System.EventHandler(this.tsbtnShowCardNumber_Click);
            // 
            // tsmiShowCardPin
            // 
            this.tsmiShowCardPin.CheckOnClick = true;
            this.tsmiShowCardPin.Image = global::CynoTro.Properties.Resources.PinVisible;
            this.tsmiShowCardPin.Name = "tsmiShowCardPin";
            this.tsmiShowCardPin.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.tsmiShowCardPin.Size = new System.Drawing.Size(190, 22);
            this.tsmiShowCardPin.Text = "Mostrar &Pin";
            this.tsmiShowCardPin.Click += new System.EventHandler(this.tsbtnShowCardPin_Click);
            // 
            // stcCadrs
            // 
            this.stcCadrs.BottomToolStripPanelVisible = false;
            // 
            // stcCadrs.ContentPanel
            // 
            this.stcCadrs.ContentPanel.Controls.Add(this.gbCardList);
            this.stcCadrs.ContentPanel.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.stcCadrs.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.stcCadrs.ContentPanel.Size = new System.Drawing.Size(492, 307);
            this.stcCadrs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stcCadrs.LeftToolStripPanelVisible = false;
            this.stcCadrs.Location = new System.Drawing.Point(0, 0);
            this.stcCadrs.Name = "stcCadrs";
            this.stcCadrs.RightToolStripPanelVisible = false;
            this.stcCadrs.Size = new System.Drawing.Size(492, 371);
            this.stcCadrs.TabIndex = 2;
            this.stcCadrs.Text = "toolStripContainer1";
            // 
            // stcCadrs.TopToolStripPanel
            // 
            this.stcCadrs.TopToolStripPanel.Controls.Add(this.tsCards);
            this.stcCadrs.TopToolStripPanel.Controls.Add(this.tsCardFilter);
            // 
            // tsCardFilter
            // 
            this.tsCardFilter.Dock = System.Windows.Forms.DockStyle.None;
            this.tsCardFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxtFilter,
            this.tslblFilterBy,
            this.tscbFilterBy,
            this.tsbtnFilter,
            this.tsbtnClearFilter});
            this.tsCardFilter.Location = new System.Drawing.Point(3, 39);
            this.tsCardFilter.Name = "tsCardFilter";
            this.tsCardFilter.Size = new System.Drawing.Size(376, 25);
            this.tsCardFilter.TabIndex = 1;
            this.tsCardFilter.Text = "Filtrar";
            // 
            // tstxtFilter
            // 
            this.tstxtFilter.AutoToolTip = true;
            this.tstxtFilter.Name = "tstxtFilter";
            this.tstxtFilter.Size = new System.Drawing.Size(100, 25);
            this.tstxtFilter.Control.MinimumSize = new System.Drawing.Size(100, 0);
            this.tstxtFilter.ToolTipText = "Texto que para a filtragem";
            // 
            // tslblFilterBy
            // 
            this.tslblFilterBy.Name = "tslblFilterBy";
            this.tslblFilterBy.Size = new System.Drawing.Size(58, 22);
            this.tslblFilterBy.Text = "&Filtrar Por:";
            // 
            // tscbFilterBy
            // 
            this.tscbFilterBy.AutoToolTip = true;
            this.tscbFilterBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbFilterBy.MaxDropDownItems = 4;
            this.tscbFilterBy.Name = "tscbFilterBy";
            this.tscbFilterBy.Size = new System.Drawing.Size(121, 25);
            this.tscbFilterBy.ToolTipText = "Possibilidades pelas quais se pode filtrar a lista de cartões SIM";
            // 
            // tsbtnFilter
            // 
            this.tsbtnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFilter.Image")));
            this.tsbtnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFilter.Name = "tsbtnFilter";
            this.tsbtnFilter.Size = new System.Drawing.Size(39, 22);
            this.tsbtnFilter.Text = "Filtrar";
            this.tsbtnFilter.ToolTipText = "Aplica um filtro à listagem";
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
            this.tsbtnClearFilter.ToolTipText = "Limpa o filtro aplicado à listagem";
            this.tsbtnClearFilter.Click += new System.EventHandler(this.tsbtnClearFilter_Click);
            // 
            // bwFillCards
            // 
            this.bwFillCards.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillCards_DoWork);
            this.bwFillCards.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveCards
            // 
            this.bwRemoveCards.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveCards_DoWork);
            this.bwRemoveCards.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvCards;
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
            // tsCardSep2
            // 
            this.tsCardSep2.Name = "tsCardSep2";
            this.tsCardSep2.Size = new System.Drawing.Size(187, 6);
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.Size = new System.Drawing.Size(190, 22);
            this.tsmiPrint.Text = "&Imprimir";
            this.tsmiPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // SRSIMCardManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 371);
            this.Controls.Add(this.stcCadrs);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "SRSIMCardManager";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.SingletonBehavior = true;
            this.Text = "Gestor de Cartões SIM";
            this.Load += new System.EventHandler(this.SRSIMCardManager_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRSIMCardManager_FormClosing);
            this.tsCards.ResumeLayout(false);
            this.tsCards.PerformLayout();
            this.gbCardList.ResumeLayout(false);
            this.cmsCards.ResumeLayout(false);
            this.stcCadrs.ContentPanel.ResumeLayout(false);
            this.stcCadrs.TopToolStripPanel.ResumeLayout(false);
            this.stcCadrs.TopToolStripPanel.PerformLayout();
            this.stcCadrs.ResumeLayout(false);
            this.stcCadrs.PerformLayout();
            this.tsCardFilter.ResumeLayout(false);
            this.tsCardFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsCards;
        private System.Windows.Forms.GroupBox gbCardList;
        private CynoTro.Windows.Forms.ListViewEx lvCards;
        private System.Windows.Forms.ToolStripContainer stcCadrs;
        private System.Windows.Forms.ToolStripButton tsbtnInsertCard;
        private System.Windows.Forms.ToolStripButton tsbtnModifyCard;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveCard;
        private System.Windows.Forms.ToolStripSeparator tsSep1;
        private System.Windows.Forms.ToolStrip tsCardFilter;
        private System.Windows.Forms.ToolStripTextBox tstxtFilter;
        private System.Windows.Forms.ToolStripLabel tslblFilterBy;
        private System.Windows.Forms.ToolStripComboBox tscbFilterBy;
        private System.Windows.Forms.ToolStripButton tsbtnHelp;
        private System.Windows.Forms.ColumnHeader chCardNumber;
        private System.Windows.Forms.ColumnHeader chCardName;
        private System.Windows.Forms.ColumnHeader chCardPin;
        private System.Windows.Forms.ColumnHeader chCardStatus;
        private System.Windows.Forms.ContextMenuStrip cmsCards;
        private System.Windows.Forms.ToolStripMenuItem tsmiCardInsertMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiCIMInsertCard;
        private System.Windows.Forms.ToolStripMenuItem tsmiCardModify;
        private System.Windows.Forms.ToolStripMenuItem tsmiCardRemove;
        private System.Windows.Forms.ToolStripMenuItem tsmiCIMCardRange;
        private System.Windows.Forms.ToolStripButton tsbtnInsertCardRange;
        private System.Windows.Forms.ToolStripButton tsbtnFilter;
        private System.Windows.Forms.ToolStripButton tsbtnClearFilter;
        private System.ComponentModel.BackgroundWorker bwFillCards;
        private System.Windows.Forms.ToolStripButton tsbtnShowCardPin;
        private System.Windows.Forms.ToolStripSeparator tsSep2;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ToolStripButton tsbtnShowCardNumber;
        private System.Windows.Forms.ToolStripSeparator tsCardSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowCardNumber;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowCardPin;
        private System.ComponentModel.BackgroundWorker bwRemoveCards;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripSeparator tsSep3;
        private System.Windows.Forms.ToolStripSeparator tsCardSep2;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
    }
}
