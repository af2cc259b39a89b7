using CynoTro.Windows.Forms;

namespace CynoTro.SIMCards
{
    partial class SRSIMCard
    {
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
            this.lblCardNumber = new System.Windows.Forms.Label();
            this.txtCardNumber = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblCardName = new System.Windows.Forms.Label();
            this.txtCardName = new System.Windows.Forms.TextBox();
            this.gbCardPin = new System.Windows.Forms.GroupBox();
            this.txtCardPin = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblCardPin = new System.Windows.Forms.Label();
            this.chkbCardNeedsPin = new System.Windows.Forms.CheckBox();
            this.lblCardState = new System.Windows.Forms.Label();
            this.cbCardState = new System.Windows.Forms.ComboBox();
            this.btnCardStateManager = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.gbCardPin.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.AutoSize = true;
            this.lblCardNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblCardNumber.Location = new System.Drawing.Point(12, 15);
            this.lblCardNumber.Name = "lblCardNumber";
            this.controlRenderer1.SetRenderMode(this.lblCardNumber, CynoTro.Windows.Forms.ControlRenderMode.Form);
            this.lblCardNumber.Size = new System.Drawing.Size(47, 13);
            this.lblCardNumber.TabIndex = 0;
            this.lblCardNumber.Text = "&Número:";
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.AllowSignedNumber = false;
            this.txtCardNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCardNumber.Location = new System.Drawing.Point(65, 12);
            this.txtCardNumber.MaxLength = 9;
            this.txtCardNumber.MaxValue = 1.8446744073709551E+19;
            this.txtCardNumber.MinValue = 0;
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.Bignumber;
            this.txtCardNumber.Size = new System.Drawing.Size(215, 20);
            this.txtCardNumber.TabIndex = 1;
            // 
            // lblCardName
            // 
            this.lblCardName.AutoSize = true;
            this.lblCardName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblCardName.Location = new System.Drawing.Point(12, 41);
            this.lblCardName.Name = "lblCardName";
            this.controlRenderer1.SetRenderMode(this.lblCardName, CynoTro.Windows.Forms.ControlRenderMode.Form);
            this.lblCardName.Size = new System.Drawing.Size(38, 13);
            this.lblCardName.TabIndex = 2;
            this.lblCardName.Text = "N&ome:";
            // 
            // txtCardName
            // 
            this.txtCardName.Location = new System.Drawing.Point(65, 38);
            this.txtCardName.Name = "txtCardName";
            this.txtCardName.Size = new System.Drawing.Size(215, 20);
            this.txtCardName.TabIndex = 3;
            // 
            // gbCardPin
            // 
            this.gbCardPin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbCardPin.Controls.Add(this.txtCardPin);
            this.gbCardPin.Controls.Add(this.lblCardPin);
            this.gbCardPin.Controls.Add(this.chkbCardNeedsPin);
            this.gbCardPin.Location = new System.Drawing.Point(12, 64);
            this.gbCardPin.Name = "gbCardPin";
            this.controlRenderer1.SetRenderMode(this.gbCardPin, CynoTro.Windows.Forms.ControlRenderMode.Form);
            this.gbCardPin.Size = new System.Drawing.Size(268, 52);
            this.gbCardPin.TabIndex = 4;
            this.gbCardPin.TabStop = false;
            // 
            // txtCardPin
            // 
            this.txtCardPin.AllowSignedNumber = false;
            this.txtCardPin.Enabled = false;
            this.txtCardPin.Location = new System.Drawing.Point(53, 23);
            this.txtCardPin.MaxValue = 4294967295;
            this.txtCardPin.MinValue = 0;
            this.txtCardPin.Name = "txtCardPin";
            this.txtCardPin.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.Int32;
            this.txtCardPin.Size = new System.Drawing.Size(209, 20);
            this.txtCardPin.TabIndex = 7;
            // 
            // lblCardPin
            // 
            this.lblCardPin.AutoSize = true;
            this.lblCardPin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblCardPin.Location = new System.Drawing.Point(6, 26);
            this.lblCardPin.Name = "lblCardPin";
            this.controlRenderer1.SetRenderMode(this.lblCardPin, CynoTro.Windows.Forms.ControlRenderMode.Form);
            this.lblCardPin.Size = new System.Drawing.Size(25, 13);
            this.lblCardPin.TabIndex = 6;
            this.lblCardPin.Text = "&Pin:";
            // 
            // chkbCardNeedsPin
            // 
            this.chkbCardNeedsPin.AutoSize = true;
            this.chkbCardNeedsPin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.chkbCardNeedsPin.Location = new System.Drawing.Point(6, 0);
            this.chkbCardNeedsPin.Name = "chkbCardNeedsPin";
            this.controlRenderer1.SetRenderMode(this.chkbCardNeedsPin, CynoTro.Windows.Forms.ControlRenderMode.Form);
            this.chkbCardNeedsPin.Size = new System.Drawing.Size(109, 17);
            this.chkbCardNeedsPin.TabIndex = 5;
            this.chkbCardNeedsPin.Text = "Ne&cessita de PIN";
            this.chkbCardNeedsPin.UseVisualStyleBackColor = false;
            this.chkbCardNeedsPin.CheckedChanged += new System.EventHandler(this.chkbCardNeedsPin_CheckedChanged);
            // 
            // lblCardState
            // 
            this.lblCardState.AutoSize = true;
            this.lblCardState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblCardState.Location = new System.Drawing.Point(12, 125);
            this.lblCardState.Name = "lblCardState";
            this.controlRenderer1.SetRenderMode(this.lblCardState, CynoTro.Windows.Forms.ControlRenderMode.Form);
            this.lblCardState.Size = new System.Drawing.Size(43, 13);
            this.lblCardState.TabIndex = 5;
            this.lblCardState.Text = "&Estado:";
            // 
            // cbCardState
            // 
            this.cbCardState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCardState.FormattingEnabled = true;
            this.cbCardState.Location = new System.Drawing.Point(65, 122);
            this.cbCardState.MaxDropDownItems = 10;
            this.cbCardState.Name = "cbCardState";
            this.cbCardState.Size = new System.Drawing.Size(186, 21);
            this.cbCardState.Sorted = true;
            this.cbCardState.TabIndex = 6;
            // 
            // btnCardStateManager
            // 
            this.btnCardStateManager.Location = new System.Drawing.Point(257, 122);
            this.btnCardStateManager.Name = "btnCardStateManager";
            this.btnCardStateManager.Size = new System.Drawing.Size(23, 23);
            this.btnCardStateManager.TabIndex = 7;
            this.btnCardStateManager.Text = "...";
            this.btnCardStateManager.UseVisualStyleBackColor = true;
            this.btnCardStateManager.Click += new System.EventHandler(this.btnCardStateManager_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(27, 166);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(108, 166);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(191, 166);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 8;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 155);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(268, 2);
            this.lineSeparator1.TabIndex = 9;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // SRSIMCard
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(292, 201);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.NotLargerLoader;
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCardStateManager);
            this.Controls.Add(this.cbCardState);
            this.Controls.Add(this.lblCardState);
            this.Controls.Add(this.gbCardPin);
            this.Controls.Add(this.txtCardName);
            this.Controls.Add(this.lblCardName);
            this.Controls.Add(this.txtCardNumber);
            this.Controls.Add(this.lblCardNumber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRSIMCard";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Form);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRSIMCard_Load);
            this.gbCardPin.ResumeLayout(false);
            this.gbCardPin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblCardNumber;
        private NumberTextBox txtCardNumber;
        private System.Windows.Forms.Label lblCardName;
        private System.Windows.Forms.TextBox txtCardName;
        private System.Windows.Forms.GroupBox gbCardPin;
        private NumberTextBox txtCardPin;
        private System.Windows.Forms.Label lblCardPin;
        private System.Windows.Forms.CheckBox chkbCardNeedsPin;
        private System.Windows.Forms.Label lblCardState;
        private System.Windows.Forms.ComboBox cbCardState;
        private System.Windows.Forms.Button btnCardStateManager;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private LineSeparator lineSeparator1;
        private ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwFillData;
    }
}
