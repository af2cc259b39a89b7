namespace CynoTro.Devices.Units.Configs.Commands.Parameters
{
    partial class SRConfigCMDParamCustomValue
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
            this.lblConfigCMDParamValue = new System.Windows.Forms.Label();
            this.txtConfigCMDParamValue = new System.Windows.Forms.TextBox();
            this.ntxtConfigCMDParamValue = new CynoTro.Windows.Forms.NumberTextBox();
            this.dtpConfigCMDParamValue = new System.Windows.Forms.DateTimePicker();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.SuspendLayout();
            // 
            // lblConfigCMDParamValue
            // 
            this.lblConfigCMDParamValue.AutoSize = true;
            this.lblConfigCMDParamValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblConfigCMDParamValue.Location = new System.Drawing.Point(12, 15);
            this.lblConfigCMDParamValue.Name = "lblConfigCMDParamValue";
            this.controlRenderer1.SetRenderMode(this.lblConfigCMDParamValue, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.lblConfigCMDParamValue.Size = new System.Drawing.Size(34, 13);
            this.lblConfigCMDParamValue.TabIndex = 0;
            this.lblConfigCMDParamValue.Text = "&Valor:";
            // 
            // txtConfigCMDParamValue
            // 
            this.txtConfigCMDParamValue.Location = new System.Drawing.Point(52, 12);
            this.txtConfigCMDParamValue.Name = "txtConfigCMDParamValue";
            this.txtConfigCMDParamValue.Size = new System.Drawing.Size(380, 20);
            this.txtConfigCMDParamValue.TabIndex = 1;
            // 
            // ntxtConfigCMDParamValue
            // 
            this.ntxtConfigCMDParamValue.Location = new System.Drawing.Point(52, 12);
            this.ntxtConfigCMDParamValue.MaxValue = 2147483647D;
            this.ntxtConfigCMDParamValue.MinValue = -2147483648D;
            this.ntxtConfigCMDParamValue.Name = "ntxtConfigCMDParamValue";
            this.ntxtConfigCMDParamValue.Size = new System.Drawing.Size(380, 20);
            this.ntxtConfigCMDParamValue.TabIndex = 2;
            this.ntxtConfigCMDParamValue.Text = "0";
            this.ntxtConfigCMDParamValue.ValueCurrency = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtConfigCMDParamValue.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtConfigCMDParamValue.ValueDouble = 0D;
            this.ntxtConfigCMDParamValue.ValueFloat = 0F;
            this.ntxtConfigCMDParamValue.ValueInt = 0;
            this.ntxtConfigCMDParamValue.ValueLong = ((long)(0));
            this.ntxtConfigCMDParamValue.ValueShort = ((short)(0));
            this.ntxtConfigCMDParamValue.ValueUInt = ((uint)(0u));
            this.ntxtConfigCMDParamValue.ValueULong = ((ulong)(0ul));
            this.ntxtConfigCMDParamValue.ValueUShort = ((ushort)(0));
            // 
            // dtpConfigCMDParamValue
            // 
            this.dtpConfigCMDParamValue.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtpConfigCMDParamValue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpConfigCMDParamValue.Location = new System.Drawing.Point(52, 12);
            this.dtpConfigCMDParamValue.Name = "dtpConfigCMDParamValue";
            this.dtpConfigCMDParamValue.Size = new System.Drawing.Size(380, 20);
            this.dtpConfigCMDParamValue.TabIndex = 3;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(15, 42);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(420, 2);
            this.lineSeparator1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(104, 54);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 54);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(266, 54);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // SRConfigCMDParamCustomValue
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 88);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.Hide;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.dtpConfigCMDParamValue);
            this.Controls.Add(this.ntxtConfigCMDParamValue);
            this.Controls.Add(this.txtConfigCMDParamValue);
            this.Controls.Add(this.lblConfigCMDParamValue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRConfigCMDParamCustomValue";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modificar Valor";
            this.Load += new System.EventHandler(this.SRConfigCMDParamCustomValue_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblConfigCMDParamValue;
        private System.Windows.Forms.TextBox txtConfigCMDParamValue;
        private CynoTro.Windows.Forms.NumberTextBox ntxtConfigCMDParamValue;
        private System.Windows.Forms.DateTimePicker dtpConfigCMDParamValue;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
    }
}
