namespace CynoTro.HumanResources
{
    partial class SREmployee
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
            this.lblEmployeeNumber = new System.Windows.Forms.Label();
            this.ntxtEmployeeNumber = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblEmployeeName = new System.Windows.Forms.Label();
            this.txtEmployeeName = new System.Windows.Forms.TextBox();
            this.lblEmployeeBI = new System.Windows.Forms.Label();
            this.ntxtEmployeeBI = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblEmployeeTaxNumber = new System.Windows.Forms.Label();
            this.ntxtEmployeeTaxNumber = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblEmployeeAddress = new System.Windows.Forms.Label();
            this.txtEmployeeAddress = new System.Windows.Forms.TextBox();
            this.lblEmployeePhone = new System.Windows.Forms.Label();
            this.ntxtEmployeePhone = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblEmployeeHiringData = new System.Windows.Forms.Label();
            this.dtpEmployeeHiringData = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.SuspendLayout();
            // 
            // lblEmployeeNumber
            // 
            this.lblEmployeeNumber.AutoSize = true;
            this.lblEmployeeNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblEmployeeNumber.Location = new System.Drawing.Point(12, 15);
            this.lblEmployeeNumber.Name = "lblEmployeeNumber";
            this.controlRenderer1.SetRenderMode(this.lblEmployeeNumber, CynoTro.Windows.Forms.ControlRenderMode.Panel);
            this.lblEmployeeNumber.Size = new System.Drawing.Size(47, 13);
            this.lblEmployeeNumber.TabIndex = 0;
            this.lblEmployeeNumber.Text = "&Número:";
            // 
            // ntxtEmployeeNumber
            // 
            this.ntxtEmployeeNumber.AllowSignedNumber = false;
            this.ntxtEmployeeNumber.Location = new System.Drawing.Point(112, 12);
            this.ntxtEmployeeNumber.MaxValue = 18446744073709551615D;
            this.ntxtEmployeeNumber.MinValue = 0;
            this.ntxtEmployeeNumber.Name = "ntxtEmployeeNumber";
            this.ntxtEmployeeNumber.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.eUnsignedDecimalInt64;
            this.ntxtEmployeeNumber.Size = new System.Drawing.Size(268, 20);
            this.ntxtEmployeeNumber.TabIndex = 1;
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.AutoSize = true;
            this.lblEmployeeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblEmployeeName.Location = new System.Drawing.Point(12, 41);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.controlRenderer1.SetRenderMode(this.lblEmployeeName, CynoTro.Windows.Forms.ControlRenderMode.Panel);
            this.lblEmployeeName.Size = new System.Drawing.Size(38, 13);
            this.lblEmployeeName.TabIndex = 2;
            this.lblEmployeeName.Text = "N&ome:";
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Location = new System.Drawing.Point(112, 38);
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(268, 20);
            this.txtEmployeeName.TabIndex = 3;
            // 
            // lblEmployeeBI
            // 
            this.lblEmployeeBI.AutoSize = true;
            this.lblEmployeeBI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblEmployeeBI.Location = new System.Drawing.Point(12, 67);
            this.lblEmployeeBI.Name = "lblEmployeeBI";
            this.controlRenderer1.SetRenderMode(this.lblEmployeeBI, CynoTro.Windows.Forms.ControlRenderMode.Panel);
            this.lblEmployeeBI.Size = new System.Drawing.Size(26, 13);
            this.lblEmployeeBI.TabIndex = 4;
            this.lblEmployeeBI.Text = "&B.I.:";
            // 
            // ntxtEmployeeBI
            // 
            this.ntxtEmployeeBI.AllowSignedNumber = false;
            this.ntxtEmployeeBI.Location = new System.Drawing.Point(112, 64);
            this.ntxtEmployeeBI.MaxValue = 4294967295D;
            this.ntxtEmployeeBI.MinValue = 0;
            this.ntxtEmployeeBI.Name = "ntxtEmployeeBI";
            this.ntxtEmployeeBI.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.eUnsignedDecimalInt32;
            this.ntxtEmployeeBI.Size = new System.Drawing.Size(268, 20);
            this.ntxtEmployeeBI.TabIndex = 5;
            // 
            // lblEmployeeTaxNumber
            // 
            this.lblEmployeeTaxNumber.AutoSize = true;
            this.lblEmployeeTaxNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblEmployeeTaxNumber.Location = new System.Drawing.Point(12, 93);
            this.lblEmployeeTaxNumber.Name = "lblEmployeeTaxNumber";
            this.controlRenderer1.SetRenderMode(this.lblEmployeeTaxNumber, CynoTro.Windows.Forms.ControlRenderMode.Panel);
            this.lblEmployeeTaxNumber.Size = new System.Drawing.Size(66, 13);
            this.lblEmployeeTaxNumber.TabIndex = 6;
            this.lblEmployeeTaxNumber.Text = "&Contribuinte:";
            // 
            // ntxtEmployeeTaxNumber
            // 
            this.ntxtEmployeeTaxNumber.AllowSignedNumber = false;
            this.ntxtEmployeeTaxNumber.Location = new System.Drawing.Point(112, 90);
            this.ntxtEmployeeTaxNumber.MaxValue = 4294967295D;
            this.ntxtEmployeeTaxNumber.MinValue = 0;
            this.ntxtEmployeeTaxNumber.Name = "ntxtEmployeeTaxNumber";
            this.ntxtEmployeeTaxNumber.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.eUnsignedDecimalInt32;
            this.ntxtEmployeeTaxNumber.Size = new System.Drawing.Size(268, 20);
            this.ntxtEmployeeTaxNumber.TabIndex = 7;
            // 
            // lblEmployeeAddress
            // 
            this.lblEmployeeAddress.AutoSize = true;
            this.lblEmployeeAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblEmployeeAddress.Location = new System.Drawing.Point(12, 119);
            this.lblEmployeeAddress.Name = "lblEmployeeAddress";
            this.controlRenderer1.SetRenderMode(this.lblEmployeeAddress, CynoTro.Windows.Forms.ControlRenderMode.Panel);
            this.lblEmployeeAddress.Size = new System.Drawing.Size(46, 13);
            this.lblEmployeeAddress.TabIndex = 8;
            this.lblEmployeeAddress.Text = "&Morada:";
            // 
            // txtEmployeeAddress
            // 
            this.txtEmployeeAddress.Location = new System.Drawing.Point(112, 116);
            this.txtEmployeeAddress.Name = "txtEmployeeAddress";
            this.txtEmployeeAddress.Size = new System.Drawing.Size(268, 20);
            this.txtEmployeeAddress.TabIndex = 9;
            // 
            // lblEmployeePhone
            // 
            this.lblEmployeePhone.AutoSize = true;
            this.lblEmployeePhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblEmployeePhone.Location = new System.Drawing.Point(12, 145);
            this.lblEmployeePhone.Name = "lblEmployeePhone";
            this.controlRenderer1.SetRenderMode(this.lblEmployeePhone, CynoTro.Windows.Forms.ControlRenderMode.Panel);
            this.lblEmployeePhone.Size = new System.Drawing.Size(52, 13);
            this.lblEmployeePhone.TabIndex = 10;
            this.lblEmployeePhone.Text = "&Telefone:";
            // 
            // ntxtEmployeePhone
            // 
            this.ntxtEmployeePhone.Location = new System.Drawing.Point(112, 142);
            this.ntxtEmployeePhone.MaxValue = 9223372036854775807D;
            this.ntxtEmployeePhone.MinValue = -9223372036854775808D;
            this.ntxtEmployeePhone.Name = "ntxtEmployeePhone";
            this.ntxtEmployeePhone.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.eSignedDecimalInt64;
            this.ntxtEmployeePhone.Size = new System.Drawing.Size(268, 20);
            this.ntxtEmployeePhone.TabIndex = 11;
            // 
            // lblEmployeeHiringData
            // 
            this.lblEmployeeHiringData.AutoSize = true;
            this.lblEmployeeHiringData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblEmployeeHiringData.Location = new System.Drawing.Point(12, 172);
            this.lblEmployeeHiringData.Name = "lblEmployeeHiringData";
            this.controlRenderer1.SetRenderMode(this.lblEmployeeHiringData, CynoTro.Windows.Forms.ControlRenderMode.Panel);
            this.lblEmployeeHiringData.Size = new System.Drawing.Size(94, 13);
            this.lblEmployeeHiringData.TabIndex = 12;
            this.lblEmployeeHiringData.Text = "&Data Contratação:";
            // 
            // dtpEmployeeHiringData
            // 
            this.dtpEmployeeHiringData.CustomFormat = "";
            this.dtpEmployeeHiringData.Location = new System.Drawing.Point(112, 168);
            this.dtpEmployeeHiringData.Name = "dtpEmployeeHiringData";
            this.dtpEmployeeHiringData.Size = new System.Drawing.Size(268, 20);
            this.dtpEmployeeHiringData.TabIndex = 13;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(78, 208);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(159, 208);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(240, 208);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 16;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 198);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(368, 2);
            this.lineSeparator1.TabIndex = 17;
            // 
            // SREmployee
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 243);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.Cancel;
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dtpEmployeeHiringData);
            this.Controls.Add(this.lblEmployeeHiringData);
            this.Controls.Add(this.ntxtEmployeePhone);
            this.Controls.Add(this.lblEmployeePhone);
            this.Controls.Add(this.txtEmployeeAddress);
            this.Controls.Add(this.lblEmployeeAddress);
            this.Controls.Add(this.ntxtEmployeeTaxNumber);
            this.Controls.Add(this.lblEmployeeTaxNumber);
            this.Controls.Add(this.ntxtEmployeeBI);
            this.Controls.Add(this.lblEmployeeBI);
            this.Controls.Add(this.txtEmployeeName);
            this.Controls.Add(this.lblEmployeeName);
            this.Controls.Add(this.ntxtEmployeeNumber);
            this.Controls.Add(this.lblEmployeeNumber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SREmployee";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Panel);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SREmployee_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEmployeeNumber;
        private CynoTro.Windows.Forms.NumberTextBox ntxtEmployeeNumber;
        private System.Windows.Forms.Label lblEmployeeName;
        private System.Windows.Forms.TextBox txtEmployeeName;
        private System.Windows.Forms.Label lblEmployeeBI;
        private CynoTro.Windows.Forms.NumberTextBox ntxtEmployeeBI;
        private System.Windows.Forms.Label lblEmployeeTaxNumber;
        private CynoTro.Windows.Forms.NumberTextBox ntxtEmployeeTaxNumber;
        private System.Windows.Forms.Label lblEmployeeAddress;
        private System.Windows.Forms.TextBox txtEmployeeAddress;
        private System.Windows.Forms.Label lblEmployeePhone;
        private CynoTro.Windows.Forms.NumberTextBox ntxtEmployeePhone;
        private System.Windows.Forms.Label lblEmployeeHiringData;
        private System.Windows.Forms.DateTimePicker dtpEmployeeHiringData;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
    }
}
