namespace CynoTro.Devices.Units.Configs
{
    partial class SRConfig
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
            this.lblConfigName = new System.Windows.Forms.Label();
            this.txtConfigName = new System.Windows.Forms.TextBox();
            this.lblConfigProtocol = new System.Windows.Forms.Label();
            this.cbConfigProtocol = new System.Windows.Forms.ComboBox();
            this.btnProtocolManager = new System.Windows.Forms.Button();
            this.lblConfigOperator = new System.Windows.Forms.Label();
            this.cbConfigOperator = new System.Windows.Forms.ComboBox();
            this.btnOperatorManager = new System.Windows.Forms.Button();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblConfigName
            // 
            this.lblConfigName.AutoSize = true;
            this.lblConfigName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblConfigName.Location = new System.Drawing.Point(12, 15);
            this.lblConfigName.Name = "lblConfigName";
            this.controlRenderer1.SetRenderMode(this.lblConfigName, CynoTro.Windows.Forms.ControlRenderMode.BlendedOrTransparent);
            this.lblConfigName.Size = new System.Drawing.Size(38, 13);
            this.lblConfigName.TabIndex = 0;
            this.lblConfigName.Text = "&Nome:";
            // 
            // txtConfigName
            // 
            this.txtConfigName.Location = new System.Drawing.Point(79, 12);
            this.txtConfigName.Name = "txtConfigName";
            this.txtConfigName.Size = new System.Drawing.Size(353, 20);
            this.txtConfigName.TabIndex = 1;
            // 
            // lblConfigProtocol
            // 
            this.lblConfigProtocol.AutoSize = true;
            this.lblConfigProtocol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblConfigProtocol.Location = new System.Drawing.Point(12, 41);
            this.lblConfigProtocol.Name = "lblConfigProtocol";
            this.controlRenderer1.SetRenderMode(this.lblConfigProtocol, CynoTro.Windows.Forms.ControlRenderMode.BlendedOrTransparent);
            this.lblConfigProtocol.Size = new System.Drawing.Size(55, 13);
            this.lblConfigProtocol.TabIndex = 2;
            this.lblConfigProtocol.Text = "&Protocolo:";
            // 
            // cbConfigProtocol
            // 
            this.cbConfigProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConfigProtocol.FormattingEnabled = true;
            this.cbConfigProtocol.Location = new System.Drawing.Point(79, 38);
            this.cbConfigProtocol.Name = "cbConfigProtocol";
            this.cbConfigProtocol.Size = new System.Drawing.Size(323, 21);
            this.cbConfigProtocol.TabIndex = 4;
            // 
            // btnProtocolManager
            // 
            this.btnProtocolManager.Location = new System.Drawing.Point(408, 36);
            this.btnProtocolManager.Name = "btnProtocolManager";
            this.btnProtocolManager.Size = new System.Drawing.Size(24, 23);
            this.btnProtocolManager.TabIndex = 5;
            this.btnProtocolManager.Text = "...";
            this.btnProtocolManager.UseVisualStyleBackColor = true;
            this.btnProtocolManager.Click += new System.EventHandler(this.btnProtocolManager_Click);
            // 
            // lblConfigOperator
            // 
            this.lblConfigOperator.AutoSize = true;
            this.lblConfigOperator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblConfigOperator.Location = new System.Drawing.Point(12, 68);
            this.lblConfigOperator.Name = "lblConfigOperator";
            this.controlRenderer1.SetRenderMode(this.lblConfigOperator, CynoTro.Windows.Forms.ControlRenderMode.BlendedOrTransparent);
            this.lblConfigOperator.Size = new System.Drawing.Size(61, 13);
            this.lblConfigOperator.TabIndex = 6;
            this.lblConfigOperator.Text = "&Grupo SIM:";
            // 
            // cbConfigOperator
            // 
            this.cbConfigOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConfigOperator.FormattingEnabled = true;
            this.cbConfigOperator.Location = new System.Drawing.Point(79, 65);
            this.cbConfigOperator.Name = "cbConfigOperator";
            this.cbConfigOperator.Size = new System.Drawing.Size(323, 21);
            this.cbConfigOperator.TabIndex = 8;
            // 
            // btnOperatorManager
            // 
            this.btnOperatorManager.Location = new System.Drawing.Point(408, 63);
            this.btnOperatorManager.Name = "btnOperatorManager";
            this.btnOperatorManager.Size = new System.Drawing.Size(24, 23);
            this.btnOperatorManager.TabIndex = 8;
            this.btnOperatorManager.Text = "...";
            this.btnOperatorManager.UseVisualStyleBackColor = true;
            this.btnOperatorManager.Click += new System.EventHandler(this.btnOperatorManager_Click);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 96);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(420, 2);
            this.lineSeparator1.TabIndex = 10;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(104, 108);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(266, 108);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 12;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // SRConfig
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 143);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CloseIfAllow;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.btnOperatorManager);
            this.Controls.Add(this.cbConfigOperator);
            this.Controls.Add(this.lblConfigOperator);
            this.Controls.Add(this.btnProtocolManager);
            this.Controls.Add(this.cbConfigProtocol);
            this.Controls.Add(this.lblConfigProtocol);
            this.Controls.Add(this.txtConfigName);
            this.Controls.Add(this.lblConfigName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRConfig";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.BlendedOrTransparent);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblConfigName;
        private System.Windows.Forms.TextBox txtConfigName;
        private System.Windows.Forms.Label lblConfigProtocol;
        private System.Windows.Forms.ComboBox cbConfigProtocol;
        private System.Windows.Forms.Button btnProtocolManager;
        private System.Windows.Forms.Label lblConfigOperator;
        private System.Windows.Forms.ComboBox cbConfigOperator;
        private System.Windows.Forms.Button btnOperatorManager;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwFillData;
    }
}
