namespace CynoTro.SIMCards
{
    partial class SRSIMCardRange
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
            this.lblCardStartNumber = new System.Windows.Forms.Label();
            this.txtCardNumber = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblCardInsertCount = new System.Windows.Forms.Label();
            this.nudCardInsertCount = new System.Windows.Forms.NumericUpDown();
            this.lblCardName = new System.Windows.Forms.Label();
            this.txtCardName = new System.Windows.Forms.TextBox();
            this.gbCardNumber = new System.Windows.Forms.GroupBox();
            this.gbCardName = new System.Windows.Forms.GroupBox();
            this.nudCardNameStartNumber = new System.Windows.Forms.NumericUpDown();
            this.lblCardNameStartNumber = new System.Windows.Forms.Label();
            this.txtCardPin = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblCardPin = new System.Windows.Forms.Label();
            this.btnCardStateManager = new System.Windows.Forms.Button();
            this.cbCardState = new System.Windows.Forms.ComboBox();
            this.lblCardState = new System.Windows.Forms.Label();
            this.chkbCardNeedsPin = new System.Windows.Forms.CheckBox();
            this.gbCardPin = new System.Windows.Forms.GroupBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.ttSIMCardRange = new System.Windows.Forms.ToolTip(this.components);
            this.bwAddRange = new System.ComponentModel.BackgroundWorker();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardInsertCount)).BeginInit();
            this.gbCardNumber.SuspendLayout();
            this.gbCardName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardNameStartNumber)).BeginInit();
            this.gbCardPin.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCardStartNumber
            // 
            this.lblCardStartNumber.AutoSize = true;
            this.lblCardStartNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblCardStartNumber.Location = new System.Drawing.Point(6, 22);
            this.lblCardStartNumber.Name = "lblCardStartNumber";
            this.controlRenderer1.SetRenderMode(this.lblCardStartNumber, CynoTro.Windows.Forms.ControlRenderMode.Themed);
            this.lblCardStartNumber.Size = new System.Drawing.Size(77, 13);
            this.lblCardStartNumber.TabIndex = 1;
            this.lblCardStartNumber.Text = "Número &Inicial:";
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.AllowSignedNumber = false;
            this.txtCardNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCardNumber.Location = new System.Drawing.Point(89, 19);
            this.txtCardNumber.MaxLength = 9;
            this.txtCardNumber.MaxValue = 1.8446744073709552E+19D;
            this.txtCardNumber.MinValue = 0D;
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.UInt64;
            this.txtCardNumber.Size = new System.Drawing.Size(222, 20);
            this.txtCardNumber.TabIndex = 2;
            // 
            // lblCardInsertCount
            // 
            this.lblCardInsertCount.AutoSize = true;
            this.lblCardInsertCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblCardInsertCount.Location = new System.Drawing.Point(6, 47);
            this.lblCardInsertCount.Name = "lblCardInsertCount";
            this.controlRenderer1.SetRenderMode(this.lblCardInsertCount, CynoTro.Windows.Forms.ControlRenderMode.Themed);
            this.lblCardInsertCount.Size = new System.Drawing.Size(101, 13);
            this.lblCardInsertCount.TabIndex = 3;
            this.lblCardInsertCount.Text = "Número de &Cartões:";
            // 
            // nudCardInsertCount
            // 
            this.nudCardInsertCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nudCardInsertCount.Location = new System.Drawing.Point(113, 45);
            this.nudCardInsertCount.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudCardInsertCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCardInsertCount.Name = "nudCardInsertCount";
            this.nudCardInsertCount.Size = new System.Drawing.Size(198, 20);
            this.nudCardInsertCount.TabIndex = 4;
            this.ttSIMCardRange.SetToolTip(this.nudCardInsertCount, "Número de cartões a serem adicionados.");
            this.nudCardInsertCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCardName
            // 
            this.lblCardName.AutoSize = true;
            this.lblCardName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblCardName.Location = new System.Drawing.Point(9, 22);
            this.lblCardName.Name = "lblCardName";
            this.controlRenderer1.SetRenderMode(this.lblCardName, CynoTro.Windows.Forms.ControlRenderMode.Themed);
            this.lblCardName.Size = new System.Drawing.Size(38, 13);
            this.lblCardName.TabIndex = 7;
            this.lblCardName.Text = "No&me:";
            // 
            // txtCardName
            // 
            this.txtCardName.Location = new System.Drawing.Point(92, 19);
            this.txtCardName.Name = "txtCardName";
            this.txtCardName.Size = new System.Drawing.Size(222, 20);
            this.txtCardName.TabIndex = 8;
            // 
            // gbCardNumber
            // 
            this.gbCardNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCardNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbCardNumber.Controls.Add(this.lblCardStartNumber);
            this.gbCardNumber.Controls.Add(this.txtCardNumber);
            this.gbCardNumber.Controls.Add(this.nudCardInsertCount);
            this.gbCardNumber.Controls.Add(this.lblCardInsertCount);
            this.gbCardNumber.Location = new System.Drawing.Point(15, 12);
            this.gbCardNumber.Name = "gbCardNumber";
            this.controlRenderer1.SetRenderMode(this.gbCardNumber, CynoTro.Windows.Forms.ControlRenderMode.Themed);
            this.gbCardNumber.Size = new System.Drawing.Size(317, 74);
            this.gbCardNumber.TabIndex = 0;
            this.gbCardNumber.TabStop = false;
            this.gbCardNumber.Text = "Números";
            // 
            // gbCardName
            // 
            this.gbCardName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCardName.Controls.Add(this.nudCardNameStartNumber);
            this.gbCardName.Controls.Add(this.lblCardNameStartNumber);
            this.gbCardName.Controls.Add(this.lblCardName);
            this.gbCardName.Controls.Add(this.txtCardName);
            this.gbCardName.Location = new System.Drawing.Point(12, 92);
            this.gbCardName.Name = "gbCardName";
            this.gbCardName.Size = new System.Drawing.Size(320, 74);
            this.gbCardName.TabIndex = 5;
            this.gbCardName.TabStop = false;
            this.gbCardName.Text = "Nomes dos Cartões";
            // 
            // nudCardNameStartNumber
            // 
            this.nudCardNameStartNumber.Location = new System.Drawing.Point(92, 45);
            this.nudCardNameStartNumber.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nudCardNameStartNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCardNameStartNumber.Name = "nudCardNameStartNumber";
            this.nudCardNameStartNumber.Size = new System.Drawing.Size(222, 20);
            this.nudCardNameStartNumber.TabIndex = 10;
            this.nudCardNameStartNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCardNameStartNumber
            // 
            this.lblCardNameStartNumber.AutoSize = true;
            this.lblCardNameStartNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblCardNameStartNumber.Location = new System.Drawing.Point(9, 47);
            this.lblCardNameStartNumber.Name = "lblCardNameStartNumber";
            this.controlRenderer1.SetRenderMode(this.lblCardNameStartNumber, CynoTro.Windows.Forms.ControlRenderMode.Themed);
            this.lblCardNameStartNumber.Size = new System.Drawing.Size(77, 13);
            this.lblCardNameStartNumber.TabIndex = 9;
            this.lblCardNameStartNumber.Text = "Número Inicial:";
            // 
            // txtCardPin
            // 
            this.txtCardPin.Enabled = false;
            this.txtCardPin.Location = new System.Drawing.Point(53, 23);
            this.txtCardPin.MaxValue = 2147483647D;
            this.txtCardPin.MinValue = -2147483648D;
            this.txtCardPin.Name = "txtCardPin";
            this.txtCardPin.Size = new System.Drawing.Size(261, 20);
            this.txtCardPin.TabIndex = 14;
            // 
            // lblCardPin
            // 
            this.lblCardPin.AutoSize = true;
            this.lblCardPin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblCardPin.Location = new System.Drawing.Point(6, 26);
            this.lblCardPin.Name = "lblCardPin";
            this.controlRenderer1.SetRenderMode(this.lblCardPin, CynoTro.Windows.Forms.ControlRenderMode.Themed);
            this.lblCardPin.Size = new System.Drawing.Size(25, 13);
            this.lblCardPin.TabIndex = 13;
            this.lblCardPin.Text = "&Pin:";
            // 
            // btnCardStateManager
            // 
            this.btnCardStateManager.Location = new System.Drawing.Point(309, 230);
            this.btnCardStateManager.Name = "btnCardStateManager";
            this.btnCardStateManager.Size = new System.Drawing.Size(23, 23);
            this.btnCardStateManager.TabIndex = 17;
            this.btnCardStateManager.Text = "...";
            this.btnCardStateManager.UseVisualStyleBackColor = true;
            this.btnCardStateManager.Click += new System.EventHandler(this.btnCardStateManager_Click);
            // 
            // cbCardState
            // 
            this.cbCardState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCardState.Location = new System.Drawing.Point(65, 230);
            this.cbCardState.MaxDropDownItems = 10;
            this.cbCardState.Name = "cbCardState";
            this.cbCardState.Size = new System.Drawing.Size(238, 21);
            this.cbCardState.TabIndex = 16;
            // 
            // lblCardState
            // 
            this.lblCardState.AutoSize = true;
            this.lblCardState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblCardState.Location = new System.Drawing.Point(12, 233);
            this.lblCardState.Name = "lblCardState";
            this.controlRenderer1.SetRenderMode(this.lblCardState, CynoTro.Windows.Forms.ControlRenderMode.Themed);
            this.lblCardState.Size = new System.Drawing.Size(43, 13);
            this.lblCardState.TabIndex = 15;
            this.lblCardState.Text = "&Estado:";
            // 
            // chkbCardNeedsPin
            // 
            this.chkbCardNeedsPin.AutoSize = true;
            this.chkbCardNeedsPin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.chkbCardNeedsPin.Location = new System.Drawing.Point(6, 0);
            this.chkbCardNeedsPin.Name = "chkbCardNeedsPin";
            this.controlRenderer1.SetRenderMode(this.chkbCardNeedsPin, CynoTro.Windows.Forms.ControlRenderMode.Themed);
            this.chkbCardNeedsPin.Size = new System.Drawing.Size(109, 17);
            this.chkbCardNeedsPin.TabIndex = 12;
            this.chkbCardNeedsPin.Text = "Necessita de PIN";
            this.chkbCardNeedsPin.UseVisualStyleBackColor = false;
            this.chkbCardNeedsPin.CheckedChanged += new System.EventHandler(this.chkbCardNeedsPin_CheckedChanged);
            // 
            // gbCardPin
            // 
            this.gbCardPin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbCardPin.Controls.Add(this.txtCardPin);
            this.gbCardPin.Controls.Add(this.lblCardPin);
            this.gbCardPin.Controls.Add(this.chkbCardNeedsPin);
            this.gbCardPin.Location = new System.Drawing.Point(12, 172);
            this.gbCardPin.Name = "gbCardPin";
            this.controlRenderer1.SetRenderMode(this.gbCardPin, CynoTro.Windows.Forms.ControlRenderMode.Themed);
            this.gbCardPin.Size = new System.Drawing.Size(320, 52);
            this.gbCardPin.TabIndex = 11;
            this.gbCardPin.TabStop = false;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(217, 275);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 21;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(134, 275);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(53, 275);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 19;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ttSIMCardRange
            // 
            this.ttSIMCardRange.AutomaticDelay = 0;
            this.ttSIMCardRange.ShowAlways = true;
            // 
            // bwAddRange
            // 
            this.bwAddRange.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwAddRange_DoWork);
            this.bwAddRange.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 263);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(320, 2);
            this.lineSeparator1.TabIndex = 22;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // SRSIMCardRange
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(344, 310);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CloseIfAllowed;
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCardStateManager);
            this.Controls.Add(this.cbCardState);
            this.Controls.Add(this.lblCardState);
            this.Controls.Add(this.gbCardPin);
            this.Controls.Add(this.gbCardName);
            this.Controls.Add(this.gbCardNumber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRSIMCardRange";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Themed);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Inserir Gama de Cartões";
            this.Load += new System.EventHandler(this.SRSIMCardRange_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudCardInsertCount)).EndInit();
            this.gbCardNumber.ResumeLayout(false);
            this.gbCardNumber.PerformLayout();
            this.gbCardName.ResumeLayout(false);
            this.gbCardName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCardNameStartNumber)).EndInit();
            this.gbCardPin.ResumeLayout(false);
            this.gbCardPin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCardStartNumber;
        private CynoTro.Windows.Forms.NumberTextBox txtCardNumber;
        private System.Windows.Forms.Label lblCardInsertCount;
        private System.Windows.Forms.NumericUpDown nudCardInsertCount;
        private System.Windows.Forms.Label lblCardName;
        private System.Windows.Forms.TextBox txtCardName;
        private System.Windows.Forms.GroupBox gbCardNumber;
        private System.Windows.Forms.GroupBox gbCardName;
        private System.Windows.Forms.Label lblCardNameStartNumber;
        private System.Windows.Forms.NumericUpDown nudCardNameStartNumber;
        private CynoTro.Windows.Forms.NumberTextBox txtCardPin;
        private System.Windows.Forms.Label lblCardPin;
        private System.Windows.Forms.Button btnCardStateManager;
        private System.Windows.Forms.ComboBox cbCardState;
        private System.Windows.Forms.Label lblCardState;
        private System.Windows.Forms.CheckBox chkbCardNeedsPin;
        private System.Windows.Forms.GroupBox gbCardPin;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ToolTip ttSIMCardRange;
        private System.ComponentModel.BackgroundWorker bwAddRange;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwFillData;
    }
}
