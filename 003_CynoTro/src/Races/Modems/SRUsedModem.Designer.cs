namespace CynoTro.Races.Modems 
{
    partial class SRUsedModem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblModem = new System.Windows.Forms.Label();
            this.cbModem = new System.Windows.Forms.ComboBox();
            this.btnModemManager = new System.Windows.Forms.Button();
            this.lblMode = new System.Windows.Forms.Label();
            this.cbModemMode = new System.Windows.Forms.ComboBox();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer( this.components );
            this.SuspendLayout();
            //
            // lblModem
            //
            this.lblModem.AutoSize = true;
            this.lblModem.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 196 ) ) ) ), ( (int)( ( (byte)( 218 ) ) ) ), ( (int)( ( (byte)( 250 ) ) ) ) );
            this.lblModem.Location = new System.Drawing.Point( 12, 15 );
            this.lblModem.Name = "lblModem";
            this.controlRenderer1.SetRenderMode( this.lblModem, CynoTro.Windows.Forms.ControlRenderMode.ExcludeBackColor );
            this.lblModem.Size = new System.Drawing.Size( 45, 13 );
            this.lblModem.TabIndex = 0;
            this.lblModem.Text = "&Modem:";
            //
            // cbModem
            //
            this.cbModem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModem.FormattingEnabled = true;
            this.cbModem.Location = new System.Drawing.Point( 63, 12 );
            this.cbModem.Name = "cbModem";
            this.cbModem.Size = new System.Drawing.Size( 288, 21 );
            this.cbModem.TabIndex = 1;
            //
            // btnModemManager
            //
            this.btnModemManager.Location = new System.Drawing.Point( 357, 12 );
            this.btnModemManager.Name = "btnModemManager";
            this.btnModemManager.Size = new System.Drawing.Size( 23, 23 );
            this.btnModemManager.TabIndex = 2;
            this.btnModemManager.Text = "...";
            this.btnModemManager.UseVisualStyleBackColor = true;
            this.btnModemManager.Click += new System.EventHandler( this.btnModemManager_Click );
            //
            // lblMode
            //
            this.lblMode.AutoSize = true;
            this.lblMode.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 196 ) ) ) ), ( (int)( ( (byte)( 218 ) ) ) ), ( (int)( ( (byte)( 250 ) ) ) ) );
            this.lblMode.Location = new System.Drawing.Point( 12, 42 );
            this.lblMode.Name = "lblMode";
            this.controlRenderer1.SetRenderMode( this.lblMode, CynoTro.Windows.Forms.ControlRenderMode.ExcludeBackColor );
            this.lblMode.Size = new System.Drawing.Size( 37, 13 );
            this.lblMode.TabIndex = 3;
            this.lblMode.Text = "M&odo:";
            //
            // cbModemMode
            //
            this.cbModemMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModemMode.FormattingEnabled = true;
            this.cbModemMode.Location = new System.Drawing.Point( 63, 39 );
            this.cbModemMode.Name = "cbModemMode";
            this.cbModemMode.Size = new System.Drawing.Size( 317, 21 );
            this.cbModemMode.TabIndex = 4;
            //
            // lineSeparator1
            //
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point( 12, 70 );
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding( 3, 7, 3, 7 );
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size( 368, 2 );
            this.lineSeparator1.TabIndex = 5;
            //
            // btnOK
            //
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point( 78, 82 );
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size( 75, 23 );
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point( 159, 81 );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size( 75, 23 );
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // btnHelp
            //
            this.btnHelp.Location = new System.Drawing.Point( 240, 81 );
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size( 75, 23 );
            this.btnHelp.TabIndex = 8;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler( this.btnHelp_Click );
            //
            // bwFillData
            //
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler( this.bwFillData_DoWork );
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler( this.bwFillData_RunWorkerCompleted );
            //
            // SRUsedModem
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size( 392, 116 );
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CloseIfEnabled;
            this.Controls.Add( this.btnHelp );
            this.Controls.Add( this.btnCancel );
            this.Controls.Add( this.btnOK );
            this.Controls.Add( this.lineSeparator1 );
            this.Controls.Add( this.cbModemMode );
            this.Controls.Add( this.lblMode );
            this.Controls.Add( this.btnModemManager );
            this.Controls.Add( this.cbModem );
            this.Controls.Add( this.lblModem );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRUsedModem";
            this.controlRenderer1.SetRenderMode( this, CynoTro.Windows.Forms.ControlRenderMode.ExcludeBackColor );
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler( this.SRUsedModem_Load );
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label lblModem;
        private System.Windows.Forms.ComboBox cbModem;
        private System.Windows.Forms.Button btnModemManager;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.ComboBox cbModemMode;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwFillData;
    }
}
