namespace CynoTro.Devices.Units
{
    partial class SRUnit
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
            this.lblUnitName = new System.Windows.Forms.Label();
            this.txtUnitName = new System.Windows.Forms.TextBox();
            this.lblUnitMark = new System.Windows.Forms.Label();
            this.cbUnitMark = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnUnitMarkManager = new System.Windows.Forms.Button();
            this.lblUnitStatus = new System.Windows.Forms.Label();
            this.cbUnitStatus = new System.Windows.Forms.ComboBox();
            this.bwFillUnitData = new System.ComponentModel.BackgroundWorker();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.lblJoinRoute = new System.Windows.Forms.Label();
            this.lblUnitID = new System.Windows.Forms.Label();
            this.lblUnitRemoveRoute = new System.Windows.Forms.Label();
            this.lblUnitBaudrate = new System.Windows.Forms.Label();
            this.gbSIMGroup = new System.Windows.Forms.GroupBox();
            this.btnRemoveSIMGroupCard = new System.Windows.Forms.Button();
            this.btnModifySIMGroupCard = new System.Windows.Forms.Button();
            this.btnInsertSIMGroupCard = new System.Windows.Forms.Button();
            this.lvSIMGroupCards = new System.Windows.Forms.ListView();
            this.chSIMGroup = new System.Windows.Forms.ColumnHeader();
            this.chSIMGroupCard = new System.Windows.Forms.ColumnHeader();
            this.cmsSIMGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertSIMGroupCard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifySIMGroupCard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveSIMGroupCard = new System.Windows.Forms.ToolStripMenuItem();
            this.bwRemoveGroupCards = new System.ComponentModel.BackgroundWorker();
            this.cbJoinRoute = new System.Windows.Forms.ComboBox();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.cbRemoveRoute = new System.Windows.Forms.ComboBox();
            this.ntxtUnitID = new CynoTro.Windows.Forms.NumberTextBox();
            this.cbUnitBaudrate = new System.Windows.Forms.ComboBox();
            this.chSIMGroupUnitConfig = new System.Windows.Forms.ColumnHeader();
            this.chkShowPassword = new System.Windows.Forms.CheckBox();
            this.btnUnitProtocolManager = new System.Windows.Forms.Button();
            this.txtUnitPassword = new System.Windows.Forms.TextBox();
            this.lblUnitPassword = new System.Windows.Forms.Label();
            this.cbUnitProtocol = new System.Windows.Forms.ComboBox();
            this.lblUnitProtocol = new System.Windows.Forms.Label();
            this.gbSIMGroup.SuspendLayout();
            this.cmsSIMGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUnitName
            // 
            this.lblUnitName.AutoSize = true;
            this.lblUnitName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblUnitName.Location = new System.Drawing.Point(12, 41);
            this.lblUnitName.Name = "lblUnitName";
            this.controlRenderer1.SetRenderMode(this.lblUnitName, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblUnitName.Size = new System.Drawing.Size(38, 13);
            this.lblUnitName.TabIndex = 2;
            this.lblUnitName.Text = "&Nome:";
            // 
            // txtUnitName
            // 
            this.txtUnitName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnitName.Location = new System.Drawing.Point(88, 38);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Size = new System.Drawing.Size(395, 20);
            this.txtUnitName.TabIndex = 3;
            // 
            // lblUnitMark
            // 
            this.lblUnitMark.AutoSize = true;
            this.lblUnitMark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblUnitMark.Location = new System.Drawing.Point(12, 67);
            this.lblUnitMark.Name = "lblUnitMark";
            this.controlRenderer1.SetRenderMode(this.lblUnitMark, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblUnitMark.Size = new System.Drawing.Size(40, 13);
            this.lblUnitMark.TabIndex = 4;
            this.lblUnitMark.Text = "&Marca:";
            // 
            // cbUnitMark
            // 
            this.cbUnitMark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbUnitMark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnitMark.FormattingEnabled = true;
            this.cbUnitMark.Location = new System.Drawing.Point(88, 64);
            this.cbUnitMark.Name = "cbUnitMark";
            this.cbUnitMark.Size = new System.Drawing.Size(365, 21);
            this.cbUnitMark.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(129, 435);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 23;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 435);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnHelp.Location = new System.Drawing.Point(291, 435);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 25;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnUnitMarkManager
            // 
            this.btnUnitMarkManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnitMarkManager.Location = new System.Drawing.Point(460, 64);
            this.btnUnitMarkManager.Name = "btnUnitMarkManager";
            this.btnUnitMarkManager.Size = new System.Drawing.Size(23, 23);
            this.btnUnitMarkManager.TabIndex = 6;
            this.btnUnitMarkManager.Text = "...";
            this.btnUnitMarkManager.UseVisualStyleBackColor = true;
            this.btnUnitMarkManager.Click += new System.EventHandler(this.btnUnitMarkManager_Click);
            // 
            // lblUnitStatus
            // 
            this.lblUnitStatus.AutoSize = true;
            this.lblUnitStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblUnitStatus.Location = new System.Drawing.Point(12, 94);
            this.lblUnitStatus.Name = "lblUnitStatus";
            this.controlRenderer1.SetRenderMode(this.lblUnitStatus, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblUnitStatus.Size = new System.Drawing.Size(43, 13);
            this.lblUnitStatus.TabIndex = 7;
            this.lblUnitStatus.Text = "&Estado:";
            // 
            // cbUnitStatus
            // 
            this.cbUnitStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbUnitStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnitStatus.FormattingEnabled = true;
            this.cbUnitStatus.Location = new System.Drawing.Point(88, 91);
            this.cbUnitStatus.Name = "cbUnitStatus";
            this.cbUnitStatus.Size = new System.Drawing.Size(395, 21);
            this.cbUnitStatus.Sorted = true;
            this.cbUnitStatus.TabIndex = 8;
            // 
            // bwFillUnitData
            // 
            this.bwFillUnitData.WorkerSupportsCancellation = true;
            this.bwFillUnitData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillUnitData_DoWork);
            this.bwFillUnitData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 423);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(471, 2);
            this.lineSeparator1.TabIndex = 22;
            // 
            // lblJoinRoute
            // 
            this.lblJoinRoute.AutoSize = true;
            this.lblJoinRoute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblJoinRoute.Location = new System.Drawing.Point(12, 341);
            this.lblJoinRoute.Name = "lblJoinRoute";
            this.controlRenderer1.SetRenderMode(this.lblJoinRoute, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblJoinRoute.Size = new System.Drawing.Size(55, 13);
            this.lblJoinRoute.TabIndex = 16;
            this.lblJoinRoute.Text = "&Unir Rota:";
            // 
            // lblUnitID
            // 
            this.lblUnitID.AutoSize = true;
            this.lblUnitID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblUnitID.Location = new System.Drawing.Point(12, 15);
            this.lblUnitID.Name = "lblUnitID";
            this.controlRenderer1.SetRenderMode(this.lblUnitID, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblUnitID.Size = new System.Drawing.Size(21, 13);
            this.lblUnitID.TabIndex = 0;
            this.lblUnitID.Text = "&ID:";
            // 
            // lblUnitRemoveRoute
            // 
            this.lblUnitRemoveRoute.AutoSize = true;
            this.lblUnitRemoveRoute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblUnitRemoveRoute.Location = new System.Drawing.Point(12, 368);
            this.lblUnitRemoveRoute.Name = "lblUnitRemoveRoute";
            this.controlRenderer1.SetRenderMode(this.lblUnitRemoveRoute, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblUnitRemoveRoute.Size = new System.Drawing.Size(70, 13);
            this.lblUnitRemoveRoute.TabIndex = 18;
            this.lblUnitRemoveRoute.Text = "&Apagar Rota:";
            // 
            // lblUnitBaudrate
            // 
            this.lblUnitBaudrate.AutoSize = true;
            this.lblUnitBaudrate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblUnitBaudrate.Location = new System.Drawing.Point(12, 395);
            this.lblUnitBaudrate.Name = "lblUnitBaudrate";
            this.controlRenderer1.SetRenderMode(this.lblUnitBaudrate, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblUnitBaudrate.Size = new System.Drawing.Size(53, 13);
            this.lblUnitBaudrate.TabIndex = 20;
            this.lblUnitBaudrate.Text = "&Baudrate:";
            // 
            // gbSIMGroup
            // 
            this.gbSIMGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSIMGroup.Controls.Add(this.btnRemoveSIMGroupCard);
            this.gbSIMGroup.Controls.Add(this.btnModifySIMGroupCard);
            this.gbSIMGroup.Controls.Add(this.btnInsertSIMGroupCard);
            this.gbSIMGroup.Controls.Add(this.lvSIMGroupCards);
            this.gbSIMGroup.Location = new System.Drawing.Point(15, 171);
            this.gbSIMGroup.Name = "gbSIMGroup";
            this.gbSIMGroup.Size = new System.Drawing.Size(468, 161);
            this.gbSIMGroup.TabIndex = 15;
            this.gbSIMGroup.TabStop = false;
            this.gbSIMGroup.Text = "Cartões e Configurações";
            // 
            // btnRemoveSIMGroupCard
            // 
            this.btnRemoveSIMGroupCard.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnRemoveSIMGroupCard.Location = new System.Drawing.Point(278, 132);
            this.btnRemoveSIMGroupCard.Name = "btnRemoveSIMGroupCard";
            this.btnRemoveSIMGroupCard.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveSIMGroupCard.TabIndex = 3;
            this.btnRemoveSIMGroupCard.Text = "&Remover";
            this.btnRemoveSIMGroupCard.UseVisualStyleBackColor = true;
            this.btnRemoveSIMGroupCard.Click += new System.EventHandler(this.btnRemoveSIMGroupCard_Click);
            // 
            // btnModifySIMGroupCard
            // 
            this.btnModifySIMGroupCard.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnModifySIMGroupCard.Location = new System.Drawing.Point(197, 132);
            this.btnModifySIMGroupCard.Name = "btnModifySIMGroupCard";
            this.btnModifySIMGroupCard.Size = new System.Drawing.Size(75, 23);
            this.btnModifySIMGroupCard.TabIndex = 2;
            this.btnModifySIMGroupCard.Text = "M&odificar";
            this.btnModifySIMGroupCard.UseVisualStyleBackColor = true;
            this.btnModifySIMGroupCard.Click += new System.EventHandler(this.btnModifySIMGroupCard_Click);
            // 
            // btnInsertSIMGroupCard
            // 
            this.btnInsertSIMGroupCard.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnInsertSIMGroupCard.Location = new System.Drawing.Point(116, 132);
            this.btnInsertSIMGroupCard.Name = "btnInsertSIMGroupCard";
            this.btnInsertSIMGroupCard.Size = new System.Drawing.Size(75, 23);
            this.btnInsertSIMGroupCard.TabIndex = 1;
            this.btnInsertSIMGroupCard.Text = "&Inserir";
            this.btnInsertSIMGroupCard.UseVisualStyleBackColor = true;
            this.btnInsertSIMGroupCard.Click += new System.EventHandler(this.btnInsertSIMGroupCard_Click);
            // 
            // lvSIMGroupCards
            // 
            this.lvSIMGroupCards.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSIMGroupCards.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSIMGroup,
            this.chSIMGroupCard,
            this.chSIMGroupUnitConfig});
            this.lvSIMGroupCards.ContextMenuStrip = this.cmsSIMGroup;
            this.lvSIMGroupCards.FullRowSelect = true;
            this.lvSIMGroupCards.GridLines = true;
            this.lvSIMGroupCards.Location = new System.Drawing.Point(6, 19);
            this.lvSIMGroupCards.Name = "lvSIMGroupCards";
            this.lvSIMGroupCards.Size = new System.Drawing.Size(456, 107);
            this.lvSIMGroupCards.TabIndex = 0;
            this.lvSIMGroupCards.UseCompatibleStateImageBehavior = false;
            this.lvSIMGroupCards.View = System.Windows.Forms.View.Details;
            // 
            // chSIMGroup
            // 
            this.chSIMGroup.Text = "Grupo";
            this.chSIMGroup.Width = 150;
            // 
            // chSIMGroupCard
            // 
            this.chSIMGroupCard.Text = "Cartão";
            this.chSIMGroupCard.Width = 150;
            // 
            // cmsSIMGroup
            // 
            this.cmsSIMGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertSIMGroupCard,
            this.tsmiModifySIMGroupCard,
            this.tsmiRemoveSIMGroupCard});
            this.cmsSIMGroup.Name = "cmsSIMGroup";
            this.cmsSIMGroup.Size = new System.Drawing.Size(118, 70);
            // 
            // tsmiInsertSIMGroupCard
            // 
            this.tsmiInsertSIMGroupCard.Name = "tsmiInsertSIMGroupCard";
            this.tsmiInsertSIMGroupCard.Size = new System.Drawing.Size(117, 22);
            this.tsmiInsertSIMGroupCard.Text = "&Inserir";
            this.tsmiInsertSIMGroupCard.Click += new System.EventHandler(this.btnInsertSIMGroupCard_Click);
            // 
            // tsmiModifySIMGroupCard
            // 
            this.tsmiModifySIMGroupCard.Name = "tsmiModifySIMGroupCard";
            this.tsmiModifySIMGroupCard.Size = new System.Drawing.Size(117, 22);
            this.tsmiModifySIMGroupCard.Text = "&Modificar";
            this.tsmiModifySIMGroupCard.Click += new System.EventHandler(this.btnModifySIMGroupCard_Click);
            // 
            // tsmiRemoveSIMGroupCard
            // 
            this.tsmiRemoveSIMGroupCard.Name = "tsmiRemoveSIMGroupCard";
            this.tsmiRemoveSIMGroupCard.Size = new System.Drawing.Size(117, 22);
            this.tsmiRemoveSIMGroupCard.Text = "&Remover";
            this.tsmiRemoveSIMGroupCard.Click += new System.EventHandler(this.btnRemoveSIMGroupCard_Click);
            // 
            // bwRemoveGroupCards
            // 
            this.bwRemoveGroupCards.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveGroupCards_DoWork);
            this.bwRemoveGroupCards.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // cbJoinRoute
            // 
            this.cbJoinRoute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbJoinRoute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJoinRoute.FormattingEnabled = true;
            this.cbJoinRoute.Location = new System.Drawing.Point(88, 338);
            this.cbJoinRoute.Name = "cbJoinRoute";
            this.cbJoinRoute.Size = new System.Drawing.Size(395, 21);
            this.cbJoinRoute.TabIndex = 17;
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvSIMGroupCards;
            // 
            // cbRemoveRoute
            // 
            this.cbRemoveRoute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRemoveRoute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRemoveRoute.FormattingEnabled = true;
            this.cbRemoveRoute.Location = new System.Drawing.Point(88, 365);
            this.cbRemoveRoute.Name = "cbRemoveRoute";
            this.cbRemoveRoute.Size = new System.Drawing.Size(395, 21);
            this.cbRemoveRoute.TabIndex = 19;
            // 
            // ntxtUnitID
            // 
            this.ntxtUnitID.AllowSignedNumber = false;
            this.ntxtUnitID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ntxtUnitID.Location = new System.Drawing.Point(88, 12);
            this.ntxtUnitID.MaxValue = 1.8446744073709552E+19D;
            this.ntxtUnitID.MinValue = 0D;
            this.ntxtUnitID.Name = "ntxtUnitID";
            this.ntxtUnitID.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.ULong;
            this.ntxtUnitID.Size = new System.Drawing.Size(395, 20);
            this.ntxtUnitID.TabIndex = 24;
            this.ntxtUnitID.Text = "0";
            this.ntxtUnitID.ValueCurrency = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtUnitID.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtUnitID.ValueDouble = 0D;
            this.ntxtUnitID.ValueFloat = 0F;
            this.ntxtUnitID.ValueInt = 0;
            this.ntxtUnitID.ValueLong = ((long)(0));
            this.ntxtUnitID.ValueShort = ((short)(0));
            this.ntxtUnitID.ValueUInt = ((uint)(0u));
            this.ntxtUnitID.ValueULong = ((ulong)(0ul));
            this.ntxtUnitID.ValueUShort = ((ushort)(0));
            // 
            // cbUnitBaudrate
            // 
            this.cbUnitBaudrate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbUnitBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnitBaudrate.FormattingEnabled = true;
            this.cbUnitBaudrate.Location = new System.Drawing.Point(88, 392);
            this.cbUnitBaudrate.Name = "cbUnitBaudrate";
            this.cbUnitBaudrate.Size = new System.Drawing.Size(395, 21);
            this.cbUnitBaudrate.TabIndex = 21;
            // 
            // chSIMGroupUnitConfig
            // 
            this.chSIMGroupUnitConfig.Text = "Configuração";
            this.chSIMGroupUnitConfig.Width = 150;
            // 
            // chkShowPassword
            // 
            this.chkShowPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowPassword.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkShowPassword.BackColor = System.Drawing.SystemColors.Control;
            this.chkShowPassword.Image = global::CynoTro.Properties.Resources.ZoomHS;
            this.chkShowPassword.Location = new System.Drawing.Point(460, 118);
            this.chkShowPassword.Name = "chkShowPassword";
            this.chkShowPassword.Size = new System.Drawing.Size(23, 23);
            this.chkShowPassword.TabIndex = 11;
            this.chkShowPassword.UseVisualStyleBackColor = true;
            // 
            // btnUnitProtocolManager
            // 
            this.btnUnitProtocolManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnitProtocolManager.Location = new System.Drawing.Point(460, 144);
            this.btnUnitProtocolManager.Name = "btnUnitProtocolManager";
            this.btnUnitProtocolManager.Size = new System.Drawing.Size(23, 23);
            this.btnUnitProtocolManager.TabIndex = 14;
            this.btnUnitProtocolManager.Text = "...";
            this.btnUnitProtocolManager.UseVisualStyleBackColor = true;
            this.btnUnitProtocolManager.Click += new System.EventHandler(this.btnUnitProtocolManager_Click);
            // 
            // txtUnitPassword
            // 
            this.txtUnitPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnitPassword.Location = new System.Drawing.Point(88, 118);
            this.txtUnitPassword.Name = "txtUnitPassword";
            this.txtUnitPassword.Size = new System.Drawing.Size(365, 20);
            this.txtUnitPassword.TabIndex = 10;
            this.txtUnitPassword.UseSystemPasswordChar = true;
            // 
            // lblUnitPassword
            // 
            this.lblUnitPassword.AutoSize = true;
            this.lblUnitPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblUnitPassword.Location = new System.Drawing.Point(12, 121);
            this.lblUnitPassword.Name = "lblUnitPassword";
            this.controlRenderer1.SetRenderMode(this.lblUnitPassword, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblUnitPassword.Size = new System.Drawing.Size(56, 13);
            this.lblUnitPassword.TabIndex = 9;
            this.lblUnitPassword.Text = "&Password:";
            // 
            // cbUnitProtocol
            // 
            this.cbUnitProtocol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbUnitProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnitProtocol.Location = new System.Drawing.Point(88, 144);
            this.cbUnitProtocol.Name = "cbUnitProtocol";
            this.cbUnitProtocol.Size = new System.Drawing.Size(365, 21);
            this.cbUnitProtocol.TabIndex = 13;
            this.cbUnitProtocol.SelectionChangeCommitted += new System.EventHandler(this.cbUnitProtocol_SelectionChangeCommitted);
            this.cbUnitProtocol.DropDown += new System.EventHandler(this.cbUnitProtocol_DropDown);
            // 
            // lblUnitProtocol
            // 
            this.lblUnitProtocol.AutoSize = true;
            this.lblUnitProtocol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblUnitProtocol.Location = new System.Drawing.Point(12, 147);
            this.lblUnitProtocol.Name = "lblUnitProtocol";
            this.controlRenderer1.SetRenderMode(this.lblUnitProtocol, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblUnitProtocol.Size = new System.Drawing.Size(55, 13);
            this.lblUnitProtocol.TabIndex = 12;
            this.lblUnitProtocol.Text = "Pro&tocolo:";
            // 
            // SRUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 470);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CheckAllowClose;
            this.Controls.Add(this.chkShowPassword);
            this.Controls.Add(this.btnUnitProtocolManager);
            this.Controls.Add(this.txtUnitPassword);
            this.Controls.Add(this.lblUnitPassword);
            this.Controls.Add(this.cbUnitProtocol);
            this.Controls.Add(this.lblUnitProtocol);
            this.Controls.Add(this.cbUnitBaudrate);
            this.Controls.Add(this.lblUnitBaudrate);
            this.Controls.Add(this.ntxtUnitID);
            this.Controls.Add(this.lblUnitID);
            this.Controls.Add(this.cbRemoveRoute);
            this.Controls.Add(this.lblUnitRemoveRoute);
            this.Controls.Add(this.cbJoinRoute);
            this.Controls.Add(this.gbSIMGroup);
            this.Controls.Add(this.lblJoinRoute);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUnitMarkManager);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbUnitStatus);
            this.Controls.Add(this.lblUnitStatus);
            this.Controls.Add(this.lblUnitMark);
            this.Controls.Add(this.cbUnitMark);
            this.Controls.Add(this.txtUnitName);
            this.Controls.Add(this.lblUnitName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRUnit";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRUnit_Load);
            this.gbSIMGroup.ResumeLayout(false);
            this.cmsSIMGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUnitName;
        private System.Windows.Forms.TextBox txtUnitName;
        private System.Windows.Forms.Label lblUnitMark;
        private System.Windows.Forms.ComboBox cbUnitMark;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnUnitMarkManager;
        private System.Windows.Forms.Label lblUnitStatus;
        private System.Windows.Forms.ComboBox cbUnitStatus;
        private System.ComponentModel.BackgroundWorker bwFillUnitData;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.GroupBox gbSIMGroup;
        private System.Windows.Forms.ListView lvSIMGroupCards;
        private System.Windows.Forms.Button btnRemoveSIMGroupCard;
        private System.Windows.Forms.Button btnModifySIMGroupCard;
        private System.Windows.Forms.Button btnInsertSIMGroupCard;
        private System.Windows.Forms.ColumnHeader chSIMGroup;
        private System.Windows.Forms.ColumnHeader chSIMGroupCard;
        private System.Windows.Forms.ContextMenuStrip cmsSIMGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertSIMGroupCard;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifySIMGroupCard;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveSIMGroupCard;
        private System.ComponentModel.BackgroundWorker bwRemoveGroupCards;
        private System.Windows.Forms.Label lblJoinRoute;
        private System.Windows.Forms.ComboBox cbJoinRoute;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.Label lblUnitID;
        private System.Windows.Forms.Label lblUnitRemoveRoute;
        private System.Windows.Forms.ComboBox cbRemoveRoute;
        private CynoTro.Windows.Forms.NumberTextBox ntxtUnitID;
        private System.Windows.Forms.Label lblUnitBaudrate;
        private System.Windows.Forms.ComboBox cbUnitBaudrate;
        private System.Windows.Forms.ColumnHeader chSIMGroupUnitConfig;
        private System.Windows.Forms.CheckBox chkShowPassword;
        private System.Windows.Forms.Button btnUnitProtocolManager;
        private System.Windows.Forms.TextBox txtUnitPassword;
        private System.Windows.Forms.Label lblUnitPassword;
        private System.Windows.Forms.ComboBox cbUnitProtocol;
        private System.Windows.Forms.Label lblUnitProtocol;
    }
}
