using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.ListViews.Sorter;
namespace CynoTro.Receipts {
    partial class SRReiceipt {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblRace = new System.Windows.Forms.Label();
            this.cbRace = new System.Windows.Forms.ComboBox();
            this.btnRaceManager = new System.Windows.Forms.Button();
            this.gbPledgeMode = new System.Windows.Forms.GroupBox();
            this.ntxtPledgeContact = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblPledgeContact = new System.Windows.Forms.Label();
            this.tcPledgeMode = new System.Windows.Forms.TabControl();
            this.tpCheckMode = new System.Windows.Forms.TabPage();
            this.btnChecksManager = new System.Windows.Forms.Button();
            this.cbCheck = new System.Windows.Forms.ComboBox();
            this.lblCheck = new System.Windows.Forms.Label();
            this.tpCashMode = new System.Windows.Forms.TabPage();
            this.ntxtCashValue = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblCashValue = new System.Windows.Forms.Label();
            this.gbParticipants = new System.Windows.Forms.GroupBox();
            this.btnRemoveParticipant = new System.Windows.Forms.Button();
            this.btnModifyParticipant = new System.Windows.Forms.Button();
            this.btnInsertParticipant = new System.Windows.Forms.Button();
            this.lvParticipants = new System.Windows.Forms.ListView();
            this.chRecPartVehicle = new System.Windows.Forms.ColumnHeader();
            this.chRecPartPilot = new System.Windows.Forms.ColumnHeader();
            this.chRecPartTeam = new System.Windows.Forms.ColumnHeader();
            this.chRecPartUnit = new System.Windows.Forms.ColumnHeader();
            this.cmsParticipant = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInsertParticipant = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModifyParticipant = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemoveParticipant = new System.Windows.Forms.ToolStripMenuItem();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnPrintSaveReceipt = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.bwRemoveParticipants = new System.ComponentModel.BackgroundWorker();
            this.chbReceiptRaceLock = new System.Windows.Forms.CheckBox();
            this.gbPledgeMode.SuspendLayout();
            this.tcPledgeMode.SuspendLayout();
            this.tpCheckMode.SuspendLayout();
            this.tpCashMode.SuspendLayout();
            this.gbParticipants.SuspendLayout();
            this.cmsParticipant.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRace
            // 
            this.lblRace.AutoSize = true;
            this.lblRace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblRace.Location = new System.Drawing.Point(12, 15);
            this.lblRace.Name = "lblRace";
            this.controlRenderer1.SetRenderMode(this.lblRace, CynoTro.Windows.Forms.ControlRenderMode.NoFillColor);
            this.lblRace.Size = new System.Drawing.Size(38, 13);
            this.lblRace.TabIndex = 0;
            this.lblRace.Text = "&Prova:";
            // 
            // cbRace
            // 
            this.cbRace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRace.FormattingEnabled = true;
            this.cbRace.Location = new System.Drawing.Point(56, 12);
            this.cbRace.Name = "cbRace";
            this.cbRace.Size = new System.Drawing.Size(508, 21);
            this.cbRace.TabIndex = 1;
            this.cbRace.SelectionChangeCommitted += new System.EventHandler(this.cbRace_SelectionChangeCommitted);
            // 
            // btnRaceManager
            // 
            this.btnRaceManager.Location = new System.Drawing.Point(570, 12);
            this.btnRaceManager.Name = "btnRaceManager";
            this.btnRaceManager.Size = new System.Drawing.Size(23, 23);
            this.btnRaceManager.TabIndex = 2;
            this.btnRaceManager.Text = "...";
            this.btnRaceManager.UseVisualStyleBackColor = true;
            this.btnRaceManager.Click += new System.EventHandler(this.btnRaceManager_Click);
            // 
            // gbPledgeMode
            // 
            this.gbPledgeMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbPledgeMode.Controls.Add(this.ntxtPledgeContact);
            this.gbPledgeMode.Controls.Add(this.lblPledgeContact);
            this.gbPledgeMode.Controls.Add(this.tcPledgeMode);
            this.gbPledgeMode.Location = new System.Drawing.Point(12, 39);
            this.gbPledgeMode.Name = "gbPledgeMode";
            this.controlRenderer1.SetRenderMode(this.gbPledgeMode, CynoTro.Windows.Forms.ControlRenderMode.NoFillColor);
            this.gbPledgeMode.Size = new System.Drawing.Size(610, 114);
            this.gbPledgeMode.TabIndex = 3;
            this.gbPledgeMode.TabStop = false;
            this.gbPledgeMode.Text = "Caução";
            // 
            // ntxtPledgeContact
            // 
            this.ntxtPledgeContact.Location = new System.Drawing.Point(118, 86);
            this.ntxtPledgeContact.MaxLength = 14;
            this.ntxtPledgeContact.MaxValue = 9223372036854775807;
            this.ntxtPledgeContact.MinValue = -9223372036854775808;
            this.ntxtPledgeContact.Name = "ntxtPledgeContact";
            this.ntxtPledgeContact.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.Int64;
            this.ntxtPledgeContact.Size = new System.Drawing.Size(486, 20);
            this.ntxtPledgeContact.TabIndex = 12;
            this.ntxtPledgeContact.Text = "0";
            this.ntxtPledgeContact.ValueCurrency = 0M;
            this.ntxtPledgeContact.ValueDecimal = 0M;
            this.ntxtPledgeContact.ValueDouble = 0;
            this.ntxtPledgeContact.ValueFloat = 0F;
            this.ntxtPledgeContact.ValueInt = 0;
            this.ntxtPledgeContact.ValueLong = 0;
            this.ntxtPledgeContact.ValueShort = ((short)(0));
            this.ntxtPledgeContact.ValueUInt = ((uint)(0u));
            this.ntxtPledgeContact.ValueULong = ((ulong)(0ul));
            this.ntxtPledgeContact.ValueUShort = ((ushort)(0));
            // 
            // lblPledgeContact
            // 
            this.lblPledgeContact.AutoSize = true;
            this.lblPledgeContact.Location = new System.Drawing.Point(6, 89);
            this.lblPledgeContact.Name = "lblPledgeContact";
            this.lblPledgeContact.Size = new System.Drawing.Size(106, 13);
            this.lblPledgeContact.TabIndex = 11;
            this.lblPledgeContact.Text = "&Contacto Telefónico:";
            // 
            // tcPledgeMode
            // 
            this.tcPledgeMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcPledgeMode.Controls.Add(this.tpCheckMode);
            this.tcPledgeMode.Controls.Add(this.tpCashMode);
            this.tcPledgeMode.Location = new System.Drawing.Point(6, 19);
            this.tcPledgeMode.Name = "tcPledgeMode";
            this.tcPledgeMode.SelectedIndex = 0;
            this.tcPledgeMode.Size = new System.Drawing.Size(598, 61);
            this.tcPledgeMode.TabIndex = 0;
            this.tcPledgeMode.Selected += new System.Windows.Forms.TabControlEventHandler(this.tcPledgeMode_Selected);
            // 
            // tpCheckMode
            // 
            this.tpCheckMode.Controls.Add(this.btnChecksManager);
            this.tpCheckMode.Controls.Add(this.cbCheck);
            this.tpCheckMode.Controls.Add(this.lblCheck);
            this.tpCheckMode.Location = new System.Drawing.Point(4, 22);
            this.tpCheckMode.Name = "tpCheckMode";
            this.tpCheckMode.Padding = new System.Windows.Forms.Padding(3);
            this.tpCheckMode.Size = new System.Drawing.Size(590, 35);
            this.tpCheckMode.TabIndex = 0;
            this.tpCheckMode.Text = "Cheque";
            this.tpCheckMode.UseVisualStyleBackColor = true;
            // 
            // btnChecksManager
            // 
            this.btnChecksManager.Location = new System.Drawing.Point(561, 6);
            this.btnChecksManager.Name = "btnChecksManager";
            this.btnChecksManager.Size = new System.Drawing.Size(23, 23);
            this.btnChecksManager.TabIndex = 2;
            this.btnChecksManager.Text = "...";
            this.btnChecksManager.UseVisualStyleBackColor = true;
            this.btnChecksManager.Click += new System.EventHandler(this.btnChecksManager_Click);
            // 
            // cbCheck
            // 
            this.cbCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCheck.FormattingEnabled = true;
            this.cbCheck.Location = new System.Drawing.Point(59, 6);
            this.cbCheck.Name = "cbCheck";
            this.cbCheck.Size = new System.Drawing.Size(496, 21);
            this.cbCheck.TabIndex = 1;
            // 
            // lblCheck
            // 
            this.lblCheck.AutoSize = true;
            this.lblCheck.Location = new System.Drawing.Point(6, 9);
            this.lblCheck.Name = "lblCheck";
            this.lblCheck.Size = new System.Drawing.Size(47, 13);
            this.lblCheck.TabIndex = 0;
            this.lblCheck.Text = "&Cheque:";
            // 
            // tpCashMode
            // 
            this.tpCashMode.Controls.Add(this.ntxtCashValue);
            this.tpCashMode.Controls.Add(this.lblCashValue);
            this.tpCashMode.Location = new System.Drawing.Point(4, 22);
            this.tpCashMode.Name = "tpCashMode";
            this.tpCashMode.Padding = new System.Windows.Forms.Padding(3);
            this.tpCashMode.Size = new System.Drawing.Size(590, 35);
            this.tpCashMode.TabIndex = 1;
            this.tpCashMode.Text = "Dinheiro";
            this.tpCashMode.UseVisualStyleBackColor = true;
            // 
            // ntxtCashValue
            // 
            this.ntxtCashValue.Location = new System.Drawing.Point(70, 6);
            this.ntxtCashValue.MaxValue = 1.7976931348623157E+308;
            this.ntxtCashValue.MinValue = -1.7976931348623157E+308;
            this.ntxtCashValue.Name = "ntxtCashValue";
            this.ntxtCashValue.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.Float;
            this.ntxtCashValue.Size = new System.Drawing.Size(514, 20);
            this.ntxtCashValue.TabIndex = 1;
            this.ntxtCashValue.Text = "0";
            this.ntxtCashValue.ValueCurrency = 0M;
            this.ntxtCashValue.ValueDecimal = 0M;
            this.ntxtCashValue.ValueDouble = 0;
            this.ntxtCashValue.ValueFloat = 0F;
            this.ntxtCashValue.ValueInt = 0;
            this.ntxtCashValue.ValueLong = 0;
            this.ntxtCashValue.ValueShort = ((short)(0));
            this.ntxtCashValue.ValueUInt = ((uint)(0u));
            this.ntxtCashValue.ValueULong = ((ulong)(0ul));
            this.ntxtCashValue.ValueUShort = ((ushort)(0));
            // 
            // lblCashValue
            // 
            this.lblCashValue.AutoSize = true;
            this.lblCashValue.Location = new System.Drawing.Point(6, 9);
            this.lblCashValue.Name = "lblCashValue";
            this.lblCashValue.Size = new System.Drawing.Size(58, 13);
            this.lblCashValue.TabIndex = 0;
            this.lblCashValue.Text = "&Numerário:";
            // 
            // gbParticipants
            // 
            this.gbParticipants.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbParticipants.Controls.Add(this.btnRemoveParticipant);
            this.gbParticipants.Controls.Add(this.btnModifyParticipant);
            this.gbParticipants.Controls.Add(this.btnInsertParticipant);
            this.gbParticipants.Controls.Add(this.lvParticipants);
            this.gbParticipants.Location = new System.Drawing.Point(12, 159);
            this.gbParticipants.Name = "gbParticipants";
            this.controlRenderer1.SetRenderMode(this.gbParticipants, CynoTro.Windows.Forms.ControlRenderMode.NoFillColor);
            this.gbParticipants.Size = new System.Drawing.Size(610, 229);
            this.gbParticipants.TabIndex = 4;
            this.gbParticipants.TabStop = false;
            this.gbParticipants.Text = "Lista de Participantes";
            // 
            // btnRemoveParticipant
            // 
            this.btnRemoveParticipant.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.btnRemoveParticipant.Location = new System.Drawing.Point(349, 200);
            this.btnRemoveParticipant.Name = "btnRemoveParticipant";
            this.btnRemoveParticipant.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveParticipant.TabIndex = 3;
            this.btnRemoveParticipant.Text = "&Remover";
            this.btnRemoveParticipant.UseVisualStyleBackColor = true;
            this.btnRemoveParticipant.Click += new System.EventHandler(this.btnRemoveParticipant_Click);
            // 
            // btnModifyParticipant
            // 
            this.btnModifyParticipant.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.btnModifyParticipant.Location = new System.Drawing.Point(268, 200);
            this.btnModifyParticipant.Name = "btnModifyParticipant";
            this.btnModifyParticipant.Size = new System.Drawing.Size(75, 23);
            this.btnModifyParticipant.TabIndex = 2;
            this.btnModifyParticipant.Text = "&Modificar";
            this.btnModifyParticipant.UseVisualStyleBackColor = true;
            this.btnModifyParticipant.Click += new System.EventHandler(this.btnModifyParticipant_Click);
            // 
            // btnInsertParticipant
            // 
            this.btnInsertParticipant.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.btnInsertParticipant.Location = new System.Drawing.Point(187, 200);
            this.btnInsertParticipant.Name = "btnInsertParticipant";
            this.btnInsertParticipant.Size = new System.Drawing.Size(75, 23);
            this.btnInsertParticipant.TabIndex = 1;
            this.btnInsertParticipant.Text = "&Inserir";
            this.btnInsertParticipant.UseVisualStyleBackColor = true;
            this.btnInsertParticipant.Click += new System.EventHandler(this.btnInsertParticipant_Click);
            // 
            // lvParticipants
            // 
            this.lvParticipants.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvParticipants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chRecPartVehicle,
            this.chRecPartPilot,
            this.chRecPartTeam,
            this.chRecPartUnit});
            this.lvParticipants.ContextMenuStrip = this.cmsParticipant;
            this.lvParticipants.FullRowSelect = true;
            this.lvParticipants.GridLines = true;
            this.lvParticipants.Location = new System.Drawing.Point(6, 19);
            this.lvParticipants.Name = "lvParticipants";
            this.lvParticipants.Size = new System.Drawing.Size(598, 175);
            this.lvParticipants.TabIndex = 0;
            this.lvParticipants.UseCompatibleStateImageBehavior = false;
            this.lvParticipants.View = System.Windows.Forms.View.Details;
            // 
            // chRecPartVehicle
            // 
            this.chRecPartVehicle.Text = "Veículo";
            this.chRecPartVehicle.Width = 80;
            // 
            // chRecPartPilot
            // 
            this.chRecPartPilot.Text = "Piloto";
            this.chRecPartPilot.Width = 150;
            // 
            // chRecPartTeam
            // 
            this.chRecPartTeam.Text = "Equipa";
            this.chRecPartTeam.Width = 150;
            // 
            // chRecPartUnit
            // 
            this.chRecPartUnit.Text = "Unidade";
            this.chRecPartUnit.Width = 150;
            // 
            // cmsParticipant
            // 
            this.cmsParticipant.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInsertParticipant,
            this.tsmiModifyParticipant,
            this.tsmiRemoveParticipant});
            this.cmsParticipant.Name = "cmsParticipant";
            this.cmsParticipant.Size = new System.Drawing.Size(165, 70);
            // 
            // tsmiInsertParticipant
            // 
            this.tsmiInsertParticipant.Name = "tsmiInsertParticipant";
            this.tsmiInsertParticipant.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiInsertParticipant.Size = new System.Drawing.Size(164, 22);
            this.tsmiInsertParticipant.Text = "&Inserir";
            this.tsmiInsertParticipant.Click += new System.EventHandler(this.btnInsertParticipant_Click);
            // 
            // tsmiModifyParticipant
            // 
            this.tsmiModifyParticipant.Name = "tsmiModifyParticipant";
            this.tsmiModifyParticipant.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.tsmiModifyParticipant.Size = new System.Drawing.Size(164, 22);
            this.tsmiModifyParticipant.Text = "&Modificar";
            this.tsmiModifyParticipant.Click += new System.EventHandler(this.btnModifyParticipant_Click);
            // 
            // tsmiRemoveParticipant
            // 
            this.tsmiRemoveParticipant.Name = "tsmiRemoveParticipant";
            this.tsmiRemoveParticipant.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.tsmiRemoveParticipant.Size = new System.Drawing.Size(164, 22);
            this.tsmiRemoveParticipant.Text = "&Remover";
            this.tsmiRemoveParticipant.Click += new System.EventHandler(this.btnRemoveParticipant_Click);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 398);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(610, 2);
            this.lineSeparator1.TabIndex = 5;
            // 
            // btnPrintSaveReceipt
            // 
            this.btnPrintSaveReceipt.Location = new System.Drawing.Point(181, 410);
            this.btnPrintSaveReceipt.Name = "btnPrintSaveReceipt";
            this.btnPrintSaveReceipt.Size = new System.Drawing.Size(110, 23);
            this.btnPrintSaveReceipt.TabIndex = 6;
            this.btnPrintSaveReceipt.Text = "Imprimir/&Guardar";
            this.btnPrintSaveReceipt.UseVisualStyleBackColor = true;
            this.btnPrintSaveReceipt.Click += new System.EventHandler(this.btnPrintSaveReceipt_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(297, 410);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "&Fechar";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(378, 410);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 8;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvParticipants;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveParticipants
            // 
            this.bwRemoveParticipants.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRemoveParticipants_DoWork);
            this.bwRemoveParticipants.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // chbReceiptRaceLock
            // 
            this.chbReceiptRaceLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbReceiptRaceLock.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbReceiptRaceLock.Image = global::CynoTro.Properties.Resources.bt_lock;
            this.chbReceiptRaceLock.Location = new System.Drawing.Point(599, 12);
            this.chbReceiptRaceLock.Name = "chbReceiptRaceLock";
            this.chbReceiptRaceLock.Size = new System.Drawing.Size(24, 24);
            this.chbReceiptRaceLock.TabIndex = 9;
            this.chbReceiptRaceLock.UseVisualStyleBackColor = true;
            this.chbReceiptRaceLock.CheckedChanged += new System.EventHandler(this.chbReceiptRaceLock_CheckedChanged);
            // 
            // SRReiceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(634, 454);
            this.Controls.Add(this.chbReceiptRaceLock);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrintSaveReceipt);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.gbPledgeMode);
            this.Controls.Add(this.gbParticipants);
            this.Controls.Add(this.btnRaceManager);
            this.Controls.Add(this.cbRace);
            this.Controls.Add(this.lblRace);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "SRReiceipt";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.NoFillColor);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recibos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRReiceipt_FormClosing);
            this.Load += new System.EventHandler(this.SRReiceipt_Load);
            this.gbPledgeMode.ResumeLayout(false);
            this.gbPledgeMode.PerformLayout();
            this.tcPledgeMode.ResumeLayout(false);
            this.tpCheckMode.ResumeLayout(false);
            this.tpCheckMode.PerformLayout();
            this.tpCashMode.ResumeLayout(false);
            this.tpCashMode.PerformLayout();
            this.gbParticipants.ResumeLayout(false);
            this.cmsParticipant.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblRace;
        private System.Windows.Forms.ComboBox cbRace;
        private System.Windows.Forms.Button btnRaceManager;
        private System.Windows.Forms.GroupBox gbPledgeMode;
        private System.Windows.Forms.TabControl tcPledgeMode;
        private System.Windows.Forms.TabPage tpCheckMode;
        private System.Windows.Forms.TabPage tpCashMode;
        private System.Windows.Forms.Button btnChecksManager;
        private System.Windows.Forms.ComboBox cbCheck;
        private System.Windows.Forms.Label lblCheck;
        private NumberTextBox ntxtCashValue;
        private System.Windows.Forms.Label lblCashValue;
        private System.Windows.Forms.GroupBox gbParticipants;
        private LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnPrintSaveReceipt;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHelp;
        private ControlRenderer controlRenderer1;
        private System.Windows.Forms.ListView lvParticipants;
        private System.Windows.Forms.ColumnHeader chRecPartVehicle;
        private System.Windows.Forms.ColumnHeader chRecPartPilot;
        private System.Windows.Forms.ColumnHeader chRecPartTeam;
        private System.Windows.Forms.ColumnHeader chRecPartUnit;
        private ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.Button btnRemoveParticipant;
        private System.Windows.Forms.Button btnModifyParticipant;
        private System.Windows.Forms.Button btnInsertParticipant;
        private System.Windows.Forms.ContextMenuStrip cmsParticipant;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsertParticipant;
        private System.Windows.Forms.ToolStripMenuItem tsmiModifyParticipant;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemoveParticipant;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.ComponentModel.BackgroundWorker bwRemoveParticipants;
        private NumberTextBox ntxtPledgeContact;
        private System.Windows.Forms.Label lblPledgeContact;
        private System.Windows.Forms.CheckBox chbReceiptRaceLock;
    }
}
