namespace CynoTro.Devices.Units.Configs.Commands
{
    partial class SRConfigCommand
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
            this.lblConfigCommand = new System.Windows.Forms.Label();
            this.cbConfigCommand = new System.Windows.Forms.ComboBox();
            this.gbConfigCommandParameters = new System.Windows.Forms.GroupBox();
            this.sbtnConfigCMDParamModifyValue = new CynoTro.Windows.Forms.SplitButton();
            this.cmssbtnConfigCMDParam = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnConfigCMDParamResetValue = new System.Windows.Forms.Button();
            this.lvConfigCommandParameters = new System.Windows.Forms.ListView();
            this.chConfigCMDParamNumber = new System.Windows.Forms.ColumnHeader();
            this.chConfigCMDParamName = new System.Windows.Forms.ColumnHeader();
            this.chConfigCMDParamValue = new System.Windows.Forms.ColumnHeader();
            this.cmsConfigCMDParam = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiConfigCMDParamModifyValue = new System.Windows.Forms.ToolStripMenuItem();
            this.tssConfigCMDParamSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiConfigCMDParamResetValue = new System.Windows.Forms.ToolStripMenuItem();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.tsmiConfigCMDParamUse = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConfigCMDParamUseSMC = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmisbtnConfigCMDParamUseSMC = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConfigCMDParamUseModemNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmisbtnConfigCMDParamUseModemNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.gbConfigCommandParameters.SuspendLayout();
            this.cmssbtnConfigCMDParam.SuspendLayout();
            this.cmsConfigCMDParam.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblConfigCommand
            // 
            this.lblConfigCommand.AutoSize = true;
            this.lblConfigCommand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblConfigCommand.Location = new System.Drawing.Point(12, 15);
            this.lblConfigCommand.Name = "lblConfigCommand";
            this.controlRenderer1.SetRenderMode(this.lblConfigCommand, CynoTro.Windows.Forms.ControlRenderMode.Custom);
            this.lblConfigCommand.Size = new System.Drawing.Size(55, 13);
            this.lblConfigCommand.TabIndex = 0;
            this.lblConfigCommand.Text = "&Comando:";
            // 
            // cbConfigCommand
            // 
            this.cbConfigCommand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConfigCommand.FormattingEnabled = true;
            this.cbConfigCommand.Location = new System.Drawing.Point(73, 12);
            this.cbConfigCommand.Name = "cbConfigCommand";
            this.cbConfigCommand.Size = new System.Drawing.Size(459, 21);
            this.cbConfigCommand.TabIndex = 1;
            this.cbConfigCommand.SelectionChangeCommitted += new System.EventHandler(this.cbConfigCommand_SelectionChangeCommitted);
            // 
            // gbConfigCommandParameters
            // 
            this.gbConfigCommandParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbConfigCommandParameters.Controls.Add(this.sbtnConfigCMDParamModifyValue);
            this.gbConfigCommandParameters.Controls.Add(this.btnConfigCMDParamResetValue);
            this.gbConfigCommandParameters.Controls.Add(this.lvConfigCommandParameters);
            this.gbConfigCommandParameters.Location = new System.Drawing.Point(12, 39);
            this.gbConfigCommandParameters.Name = "gbConfigCommandParameters";
            this.controlRenderer1.SetRenderMode(this.gbConfigCommandParameters, CynoTro.Windows.Forms.ControlRenderMode.Custom);
            this.gbConfigCommandParameters.Size = new System.Drawing.Size(520, 190);
            this.gbConfigCommandParameters.TabIndex = 2;
            this.gbConfigCommandParameters.TabStop = false;
            this.gbConfigCommandParameters.Text = "Parametros";
            // 
            // sbtnConfigCMDParamModifyValue
            // 
            this.sbtnConfigCMDParamModifyValue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.sbtnConfigCMDParamModifyValue.ContextMenuStrip = this.cmssbtnConfigCMDParam;
            this.sbtnConfigCMDParamModifyValue.Location = new System.Drawing.Point(131, 161);
            this.sbtnConfigCMDParamModifyValue.Name = "sbtnConfigCMDParamModifyValue";
            this.sbtnConfigCMDParamModifyValue.Size = new System.Drawing.Size(106, 23);
            this.sbtnConfigCMDParamModifyValue.TabIndex = 1;
            this.sbtnConfigCMDParamModifyValue.Text = "Modificar Valor";
            this.sbtnConfigCMDParamModifyValue.UseVisualStyleBackColor = true;
            this.sbtnConfigCMDParamModifyValue.Click += new System.EventHandler(this.sbtnConfigCMDParamModifyValue_Click);
            // 
            // cmssbtnConfigCMDParam
            // 
            this.cmssbtnConfigCMDParam.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmisbtnConfigCMDParamUseSMC,
            this.tsmisbtnConfigCMDParamUseModemNumber});
            this.cmssbtnConfigCMDParam.Name = "cmssbtnConfigCMDParam";
            this.cmssbtnConfigCMDParam.Size = new System.Drawing.Size(297, 48);
            // 
            // btnConfigCMDParamResetValue
            // 
            this.btnConfigCMDParamResetValue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnConfigCMDParamResetValue.Location = new System.Drawing.Point(243, 161);
            this.btnConfigCMDParamResetValue.Name = "btnConfigCMDParamResetValue";
            this.btnConfigCMDParamResetValue.Size = new System.Drawing.Size(140, 23);
            this.btnConfigCMDParamResetValue.TabIndex = 2;
            this.btnConfigCMDParamResetValue.Text = "Repor Valor de Origem";
            this.btnConfigCMDParamResetValue.UseVisualStyleBackColor = true;
            this.btnConfigCMDParamResetValue.Click += new System.EventHandler(this.btnConfigCMDParamResetValue_Click);
            // 
            // lvConfigCommandParameters
            // 
            this.lvConfigCommandParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvConfigCommandParameters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chConfigCMDParamNumber,
            this.chConfigCMDParamName,
            this.chConfigCMDParamValue});
            this.lvConfigCommandParameters.ContextMenuStrip = this.cmsConfigCMDParam;
            this.lvConfigCommandParameters.FullRowSelect = true;
            this.lvConfigCommandParameters.GridLines = true;
            this.lvConfigCommandParameters.HideSelection = false;
            this.lvConfigCommandParameters.Location = new System.Drawing.Point(6, 19);
            this.lvConfigCommandParameters.MultiSelect = false;
            this.lvConfigCommandParameters.Name = "lvConfigCommandParameters";
            this.lvConfigCommandParameters.Size = new System.Drawing.Size(508, 136);
            this.lvConfigCommandParameters.TabIndex = 0;
            this.lvConfigCommandParameters.UseCompatibleStateImageBehavior = false;
            this.lvConfigCommandParameters.View = System.Windows.Forms.View.Details;
            // 
            // chConfigCMDParamNumber
            // 
            this.chConfigCMDParamNumber.Text = "#";
            this.chConfigCMDParamNumber.Width = 30;
            // 
            // chConfigCMDParamName
            // 
            this.chConfigCMDParamName.Text = "Nome";
            this.chConfigCMDParamName.Width = 300;
            // 
            // chConfigCMDParamValue
            // 
            this.chConfigCMDParamValue.Text = "Valor";
            this.chConfigCMDParamValue.Width = 150;
            // 
            // cmsConfigCMDParam
            // 
            this.cmsConfigCMDParam.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConfigCMDParamModifyValue,
            this.tsmiConfigCMDParamUse,
            this.tssConfigCMDParamSep1,
            this.tsmiConfigCMDParamResetValue});
            this.cmsConfigCMDParam.Name = "cmsConfigCMDParam";
            this.cmsConfigCMDParam.Size = new System.Drawing.Size(183, 76);
            // 
            // tsmiConfigCMDParamModifyValue
            // 
            this.tsmiConfigCMDParamModifyValue.Name = "tsmiConfigCMDParamModifyValue";
            this.tsmiConfigCMDParamModifyValue.Size = new System.Drawing.Size(182, 22);
            this.tsmiConfigCMDParamModifyValue.Text = "&Modificar Valor";
            this.tsmiConfigCMDParamModifyValue.Click += new System.EventHandler(this.sbtnConfigCMDParamModifyValue_Click);
            // 
            // tssConfigCMDParamSep1
            // 
            this.tssConfigCMDParamSep1.Name = "tssConfigCMDParamSep1";
            this.tssConfigCMDParamSep1.Size = new System.Drawing.Size(179, 6);
            // 
            // tsmiConfigCMDParamResetValue
            // 
            this.tsmiConfigCMDParamResetValue.Name = "tsmiConfigCMDParamResetValue";
            this.tsmiConfigCMDParamResetValue.Size = new System.Drawing.Size(182, 22);
            this.tsmiConfigCMDParamResetValue.Text = "&Repor Valor de Origem";
            this.tsmiConfigCMDParamResetValue.Click += new System.EventHandler(this.btnConfigCMDParamResetValue_Click);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 239);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(520, 2);
            this.lineSeparator1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(154, 251);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(235, 251);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(316, 251);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 6;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvConfigCommandParameters;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // tsmiConfigCMDParamUse
            // 
            this.tsmiConfigCMDParamUse.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConfigCMDParamUseSMC,
            this.tsmiConfigCMDParamUseModemNumber});
            this.tsmiConfigCMDParamUse.Name = "tsmiConfigCMDParamUse";
            this.tsmiConfigCMDParamUse.Size = new System.Drawing.Size(182, 22);
            this.tsmiConfigCMDParamUse.Text = "&Atribuir de...";
            // 
            // tsmiConfigCMDParamUseSMC
            // 
            this.tsmiConfigCMDParamUseSMC.Name = "tsmiConfigCMDParamUseSMC";
            this.tsmiConfigCMDParamUseSMC.Size = new System.Drawing.Size(243, 22);
            this.tsmiConfigCMDParamUseSMC.Text = "&Centro de Mensagens do Operador";
            this.tsmiConfigCMDParamUseSMC.Click += new System.EventHandler(this.tsmiConfigCMDParamUseSMC_Click);
            // 
            // tsmisbtnConfigCMDParamUseSMC
            // 
            this.tsmisbtnConfigCMDParamUseSMC.Name = "tsmisbtnConfigCMDParamUseSMC";
            this.tsmisbtnConfigCMDParamUseSMC.Size = new System.Drawing.Size(296, 22);
            this.tsmisbtnConfigCMDParamUseSMC.Text = "Atribuir de &Centro de Mensagens do Operador";
            this.tsmisbtnConfigCMDParamUseSMC.Click += new System.EventHandler(this.tsmiConfigCMDParamUseSMC_Click);
            // 
            // tsmiConfigCMDParamUseModemNumber
            // 
            this.tsmiConfigCMDParamUseModemNumber.Name = "tsmiConfigCMDParamUseModemNumber";
            this.tsmiConfigCMDParamUseModemNumber.Size = new System.Drawing.Size(243, 22);
            this.tsmiConfigCMDParamUseModemNumber.Text = "Número do Modem";
            this.tsmiConfigCMDParamUseModemNumber.Click += new System.EventHandler(this.tsmiConfigCMDParamUseModemNumber_Click);
            // 
            // tsmisbtnConfigCMDParamUseModemNumber
            // 
            this.tsmisbtnConfigCMDParamUseModemNumber.Name = "tsmisbtnConfigCMDParamUseModemNumber";
            this.tsmisbtnConfigCMDParamUseModemNumber.Size = new System.Drawing.Size(296, 22);
            this.tsmisbtnConfigCMDParamUseModemNumber.Text = "Atribuir de &Número do Modem";
            this.tsmisbtnConfigCMDParamUseModemNumber.Click += new System.EventHandler(this.tsmiConfigCMDParamUseModemNumber_Click);
            // 
            // SRConfigCommand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(544, 283);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CheckAllowClose;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.gbConfigCommandParameters);
            this.Controls.Add(this.cbConfigCommand);
            this.Controls.Add(this.lblConfigCommand);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRConfigCommand";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Custom);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRConfigCommands_Load);
            this.gbConfigCommandParameters.ResumeLayout(false);
            this.cmssbtnConfigCMDParam.ResumeLayout(false);
            this.cmsConfigCMDParam.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblConfigCommand;
        private System.Windows.Forms.ComboBox cbConfigCommand;
        private System.Windows.Forms.GroupBox gbConfigCommandParameters;
        private System.Windows.Forms.Button btnConfigCMDParamResetValue;
        private System.Windows.Forms.ListView lvConfigCommandParameters;
        private System.Windows.Forms.ColumnHeader chConfigCMDParamNumber;
        private System.Windows.Forms.ColumnHeader chConfigCMDParamName;
        private System.Windows.Forms.ColumnHeader chConfigCMDParamValue;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.Windows.Forms.ContextMenuStrip cmsConfigCMDParam;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigCMDParamModifyValue;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigCMDParamResetValue;
        private CynoTro.Windows.Forms.SplitButton sbtnConfigCMDParamModifyValue;
        private System.Windows.Forms.ContextMenuStrip cmssbtnConfigCMDParam;
        private System.Windows.Forms.ToolStripSeparator tssConfigCMDParamSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigCMDParamUse;
        private System.Windows.Forms.ToolStripMenuItem tsmisbtnConfigCMDParamUseSMC;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigCMDParamUseSMC;
        private System.Windows.Forms.ToolStripMenuItem tsmisbtnConfigCMDParamUseModemNumber;
        private System.Windows.Forms.ToolStripMenuItem tsmiConfigCMDParamUseModemNumber;
    }
}
