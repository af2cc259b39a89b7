namespace CynoTro.Races.Employees.Functions
{
    partial class SRFunction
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
            this.lblFuncDesc = new System.Windows.Forms.Label();
            this.txtFuncDesc = new System.Windows.Forms.TextBox();
            this.lblPermissionLevel = new System.Windows.Forms.Label();
            this.ntxtPermissionLevel = new CynoTro.Windows.Forms.NumberTextBox();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.SuspendLayout();
            // 
            // lblFuncDesc
            // 
            this.lblFuncDesc.AutoSize = true;
            this.lblFuncDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblFuncDesc.Location = new System.Drawing.Point(12, 15);
            this.lblFuncDesc.Name = "lblFuncDesc";
            this.controlRenderer1.SetRenderMode(this.lblFuncDesc, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.lblFuncDesc.Size = new System.Drawing.Size(58, 13);
            this.lblFuncDesc.TabIndex = 0;
            this.lblFuncDesc.Text = "&Descrição:";
            // 
            // txtFuncDesc
            // 
            this.txtFuncDesc.Location = new System.Drawing.Point(118, 12);
            this.txtFuncDesc.Name = "txtFuncDesc";
            this.txtFuncDesc.Size = new System.Drawing.Size(314, 20);
            this.txtFuncDesc.TabIndex = 1;
            // 
            // lblPermissionLevel
            // 
            this.lblPermissionLevel.AutoSize = true;
            this.lblPermissionLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblPermissionLevel.Location = new System.Drawing.Point(12, 41);
            this.lblPermissionLevel.Name = "lblPermissionLevel";
            this.controlRenderer1.SetRenderMode(this.lblPermissionLevel, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.lblPermissionLevel.Size = new System.Drawing.Size(100, 13);
            this.lblPermissionLevel.TabIndex = 2;
            this.lblPermissionLevel.Text = "&Nivel de Permissão:";
            // 
            // ntxtPermissionLevel
            // 
            this.ntxtPermissionLevel.AllowSignedNumber = false;
            this.ntxtPermissionLevel.Location = new System.Drawing.Point(118, 38);
            this.ntxtPermissionLevel.MaxValue = 4294967295D;
            this.ntxtPermissionLevel.MinValue = 0D;
            this.ntxtPermissionLevel.Name = "ntxtPermissionLevel";
            this.ntxtPermissionLevel.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.UInt32;
            this.ntxtPermissionLevel.Size = new System.Drawing.Size(314, 20);
            this.ntxtPermissionLevel.TabIndex = 3;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 68);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(420, 2);
            this.lineSeparator1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(104, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnHelp.Location = new System.Drawing.Point(266, 80);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // SRFunction
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 113);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.Hide;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.ntxtPermissionLevel);
            this.Controls.Add(this.lblPermissionLevel);
            this.Controls.Add(this.txtFuncDesc);
            this.Controls.Add(this.lblFuncDesc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRFunction";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRFunction_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFuncDesc;
        private System.Windows.Forms.TextBox txtFuncDesc;
        private System.Windows.Forms.Label lblPermissionLevel;
        private CynoTro.Windows.Forms.NumberTextBox ntxtPermissionLevel;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
    }
}
