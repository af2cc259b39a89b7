namespace CynoTro.Races.Survey
{
    partial class SRRaceSurveyRouteDataFilter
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
            this.tcSurveyRawRouteFilter = new System.Windows.Forms.TabControl();
            this.tpSurveyRawRouteDataFilterByIDs = new System.Windows.Forms.TabPage();
            this.ntxtSurveyRawRouteDataSelectIDTo = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblSurveyRawRouteDataSelectIDTo = new System.Windows.Forms.Label();
            this.ntxtSurveyRawRouteDataSelectIDFrom = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblSurveyRawRouteDataSelectIDFrom = new System.Windows.Forms.Label();
            this.tpSurveyRawRouteDataFilterByDates = new System.Windows.Forms.TabPage();
            this.dtpSurveyRawRouteDataSelectDateTo = new System.Windows.Forms.DateTimePicker();
            this.lblSurveyRawRouteDataSelectDateTo = new System.Windows.Forms.Label();
            this.dtpSurveyRawRouteDataSelectDateFrom = new System.Windows.Forms.DateTimePicker();
            this.lblSurveyRawRouteDataSelectDateFrom = new System.Windows.Forms.Label();
            this.tpSurveyRawRouteDataFilterByVelocity = new System.Windows.Forms.TabPage();
            this.ntxtSurveyRawRouteDataSelectVelocity = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblSurveyRawRouteDataSelectVelocityValue = new System.Windows.Forms.Label();
            this.tpSurveyRawRouteDataFilterBySensors = new System.Windows.Forms.TabPage();
            this.ntxtSurveyRawRouteDataSelectSensor = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblSurveyRawRouteDataSelectSensor = new System.Windows.Forms.Label();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.tcSurveyRawRouteFilter.SuspendLayout();
            this.tpSurveyRawRouteDataFilterByIDs.SuspendLayout();
            this.tpSurveyRawRouteDataFilterByDates.SuspendLayout();
            this.tpSurveyRawRouteDataFilterByVelocity.SuspendLayout();
            this.tpSurveyRawRouteDataFilterBySensors.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcSurveyRawRouteFilter
            // 
            this.tcSurveyRawRouteFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tcSurveyRawRouteFilter.Controls.Add(this.tpSurveyRawRouteDataFilterByIDs);
            this.tcSurveyRawRouteFilter.Controls.Add(this.tpSurveyRawRouteDataFilterByDates);
            this.tcSurveyRawRouteFilter.Controls.Add(this.tpSurveyRawRouteDataFilterByVelocity);
            this.tcSurveyRawRouteFilter.Controls.Add(this.tpSurveyRawRouteDataFilterBySensors);
            this.tcSurveyRawRouteFilter.Location = new System.Drawing.Point(12, 12);
            this.tcSurveyRawRouteFilter.Name = "tcSurveyRawRouteFilter";
            this.tcSurveyRawRouteFilter.SelectedIndex = 0;
            this.tcSurveyRawRouteFilter.Size = new System.Drawing.Size(370, 86);
            this.tcSurveyRawRouteFilter.TabIndex = 0;
            // 
            // tpSurveyRawRouteDataFilterByIDs
            // 
            this.tpSurveyRawRouteDataFilterByIDs.Controls.Add(this.ntxtSurveyRawRouteDataSelectIDTo);
            this.tpSurveyRawRouteDataFilterByIDs.Controls.Add(this.lblSurveyRawRouteDataSelectIDTo);
            this.tpSurveyRawRouteDataFilterByIDs.Controls.Add(this.ntxtSurveyRawRouteDataSelectIDFrom);
            this.tpSurveyRawRouteDataFilterByIDs.Controls.Add(this.lblSurveyRawRouteDataSelectIDFrom);
            this.tpSurveyRawRouteDataFilterByIDs.Location = new System.Drawing.Point(4, 22);
            this.tpSurveyRawRouteDataFilterByIDs.Name = "tpSurveyRawRouteDataFilterByIDs";
            this.tpSurveyRawRouteDataFilterByIDs.Padding = new System.Windows.Forms.Padding(3);
            this.tpSurveyRawRouteDataFilterByIDs.Size = new System.Drawing.Size(362, 60);
            this.tpSurveyRawRouteDataFilterByIDs.TabIndex = 0;
            this.tpSurveyRawRouteDataFilterByIDs.Text = "IDs";
            this.tpSurveyRawRouteDataFilterByIDs.UseVisualStyleBackColor = true;
            // 
            // ntxtSurveyRawRouteDataSelectIDTo
            // 
            this.ntxtSurveyRawRouteDataSelectIDTo.AllowSignedNumber = false;
            this.ntxtSurveyRawRouteDataSelectIDTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ntxtSurveyRawRouteDataSelectIDTo.Location = new System.Drawing.Point(38, 32);
            this.ntxtSurveyRawRouteDataSelectIDTo.MaxValue = 4294967295D;
            this.ntxtSurveyRawRouteDataSelectIDTo.MinValue = 0D;
            this.ntxtSurveyRawRouteDataSelectIDTo.Name = "ntxtSurveyRawRouteDataSelectIDTo";
            this.ntxtSurveyRawRouteDataSelectIDTo.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.UInt;
            this.ntxtSurveyRawRouteDataSelectIDTo.Size = new System.Drawing.Size(318, 20);
            this.ntxtSurveyRawRouteDataSelectIDTo.TabIndex = 3;
            this.ntxtSurveyRawRouteDataSelectIDTo.Text = "0";
            this.ntxtSurveyRawRouteDataSelectIDTo.ValueCurrency = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtSurveyRawRouteDataSelectIDTo.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtSurveyRawRouteDataSelectIDTo.ValueDouble = 0D;
            this.ntxtSurveyRawRouteDataSelectIDTo.ValueFloat = 0F;
            this.ntxtSurveyRawRouteDataSelectIDTo.ValueInt = 0;
            this.ntxtSurveyRawRouteDataSelectIDTo.ValueLong = ((long)(0));
            this.ntxtSurveyRawRouteDataSelectIDTo.ValueShort = ((short)(0));
            this.ntxtSurveyRawRouteDataSelectIDTo.ValueUInt = ((uint)(0u));
            this.ntxtSurveyRawRouteDataSelectIDTo.ValueULong = ((ulong)(0ul));
            this.ntxtSurveyRawRouteDataSelectIDTo.ValueUShort = ((ushort)(0));
            // 
            // lblSurveyRawRouteDataSelectIDTo
            // 
            this.lblSurveyRawRouteDataSelectIDTo.AutoSize = true;
            this.lblSurveyRawRouteDataSelectIDTo.Location = new System.Drawing.Point(6, 35);
            this.lblSurveyRawRouteDataSelectIDTo.Name = "lblSurveyRawRouteDataSelectIDTo";
            this.lblSurveyRawRouteDataSelectIDTo.Size = new System.Drawing.Size(26, 13);
            this.lblSurveyRawRouteDataSelectIDTo.TabIndex = 2;
            this.lblSurveyRawRouteDataSelectIDTo.Text = "Até:";
            // 
            // ntxtSurveyRawRouteDataSelectIDFrom
            // 
            this.ntxtSurveyRawRouteDataSelectIDFrom.AllowSignedNumber = false;
            this.ntxtSurveyRawRouteDataSelectIDFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ntxtSurveyRawRouteDataSelectIDFrom.Location = new System.Drawing.Point(38, 6);
            this.ntxtSurveyRawRouteDataSelectIDFrom.MaxValue = 4294967295D;
            this.ntxtSurveyRawRouteDataSelectIDFrom.MinValue = 0D;
            this.ntxtSurveyRawRouteDataSelectIDFrom.Name = "ntxtSurveyRawRouteDataSelectIDFrom";
            this.ntxtSurveyRawRouteDataSelectIDFrom.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.UInt;
            this.ntxtSurveyRawRouteDataSelectIDFrom.Size = new System.Drawing.Size(318, 20);
            this.ntxtSurveyRawRouteDataSelectIDFrom.TabIndex = 1;
            this.ntxtSurveyRawRouteDataSelectIDFrom.Text = "0";
            this.ntxtSurveyRawRouteDataSelectIDFrom.ValueCurrency = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtSurveyRawRouteDataSelectIDFrom.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtSurveyRawRouteDataSelectIDFrom.ValueDouble = 0D;
            this.ntxtSurveyRawRouteDataSelectIDFrom.ValueFloat = 0F;
            this.ntxtSurveyRawRouteDataSelectIDFrom.ValueInt = 0;
            this.ntxtSurveyRawRouteDataSelectIDFrom.ValueLong = ((long)(0));
            this.ntxtSurveyRawRouteDataSelectIDFrom.ValueShort = ((short)(0));
            this.ntxtSurveyRawRouteDataSelectIDFrom.ValueUInt = ((uint)(0u));
            this.ntxtSurveyRawRouteDataSelectIDFrom.ValueULong = ((ulong)(0ul));
            this.ntxtSurveyRawRouteDataSelectIDFrom.ValueUShort = ((ushort)(0));
            // 
            // lblSurveyRawRouteDataSelectIDFrom
            // 
            this.lblSurveyRawRouteDataSelectIDFrom.AutoSize = true;
            this.lblSurveyRawRouteDataSelectIDFrom.Location = new System.Drawing.Point(6, 9);
            this.lblSurveyRawRouteDataSelectIDFrom.Name = "lblSurveyRawRouteDataSelectIDFrom";
            this.lblSurveyRawRouteDataSelectIDFrom.Size = new System.Drawing.Size(24, 13);
            this.lblSurveyRawRouteDataSelectIDFrom.TabIndex = 0;
            this.lblSurveyRawRouteDataSelectIDFrom.Text = "&De:";
            // 
            // tpSurveyRawRouteDataFilterByDates
            // 
            this.tpSurveyRawRouteDataFilterByDates.Controls.Add(this.dtpSurveyRawRouteDataSelectDateTo);
            this.tpSurveyRawRouteDataFilterByDates.Controls.Add(this.lblSurveyRawRouteDataSelectDateTo);
            this.tpSurveyRawRouteDataFilterByDates.Controls.Add(this.dtpSurveyRawRouteDataSelectDateFrom);
            this.tpSurveyRawRouteDataFilterByDates.Controls.Add(this.lblSurveyRawRouteDataSelectDateFrom);
            this.tpSurveyRawRouteDataFilterByDates.Location = new System.Drawing.Point(4, 22);
            this.tpSurveyRawRouteDataFilterByDates.Name = "tpSurveyRawRouteDataFilterByDates";
            this.tpSurveyRawRouteDataFilterByDates.Padding = new System.Windows.Forms.Padding(3);
            this.tpSurveyRawRouteDataFilterByDates.Size = new System.Drawing.Size(362, 60);
            this.tpSurveyRawRouteDataFilterByDates.TabIndex = 1;
            this.tpSurveyRawRouteDataFilterByDates.Text = "Datas";
            this.tpSurveyRawRouteDataFilterByDates.UseVisualStyleBackColor = true;
            // 
            // dtpSurveyRawRouteDataSelectDateTo
            // 
            this.dtpSurveyRawRouteDataSelectDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpSurveyRawRouteDataSelectDateTo.CustomFormat = "dd-MM-yyyy HH:mm";
            this.dtpSurveyRawRouteDataSelectDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSurveyRawRouteDataSelectDateTo.Location = new System.Drawing.Point(47, 32);
            this.dtpSurveyRawRouteDataSelectDateTo.Name = "dtpSurveyRawRouteDataSelectDateTo";
            this.dtpSurveyRawRouteDataSelectDateTo.Size = new System.Drawing.Size(309, 20);
            this.dtpSurveyRawRouteDataSelectDateTo.TabIndex = 3;
            // 
            // lblSurveyRawRouteDataSelectDateTo
            // 
            this.lblSurveyRawRouteDataSelectDateTo.AutoSize = true;
            this.lblSurveyRawRouteDataSelectDateTo.Location = new System.Drawing.Point(6, 36);
            this.lblSurveyRawRouteDataSelectDateTo.Name = "lblSurveyRawRouteDataSelectDateTo";
            this.lblSurveyRawRouteDataSelectDateTo.Size = new System.Drawing.Size(26, 13);
            this.lblSurveyRawRouteDataSelectDateTo.TabIndex = 2;
            this.lblSurveyRawRouteDataSelectDateTo.Text = "&Até:";
            // 
            // dtpSurveyRawRouteDataSelectDateFrom
            // 
            this.dtpSurveyRawRouteDataSelectDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpSurveyRawRouteDataSelectDateFrom.CustomFormat = "dd-MM-yyyy HH:mm";
            this.dtpSurveyRawRouteDataSelectDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSurveyRawRouteDataSelectDateFrom.Location = new System.Drawing.Point(47, 6);
            this.dtpSurveyRawRouteDataSelectDateFrom.Name = "dtpSurveyRawRouteDataSelectDateFrom";
            this.dtpSurveyRawRouteDataSelectDateFrom.Size = new System.Drawing.Size(309, 20);
            this.dtpSurveyRawRouteDataSelectDateFrom.TabIndex = 1;
            // 
            // lblSurveyRawRouteDataSelectDateFrom
            // 
            this.lblSurveyRawRouteDataSelectDateFrom.AutoSize = true;
            this.lblSurveyRawRouteDataSelectDateFrom.Location = new System.Drawing.Point(6, 10);
            this.lblSurveyRawRouteDataSelectDateFrom.Name = "lblSurveyRawRouteDataSelectDateFrom";
            this.lblSurveyRawRouteDataSelectDateFrom.Size = new System.Drawing.Size(24, 13);
            this.lblSurveyRawRouteDataSelectDateFrom.TabIndex = 0;
            this.lblSurveyRawRouteDataSelectDateFrom.Text = "&De:";
            // 
            // tpSurveyRawRouteDataFilterByVelocity
            // 
            this.tpSurveyRawRouteDataFilterByVelocity.Controls.Add(this.ntxtSurveyRawRouteDataSelectVelocity);
            this.tpSurveyRawRouteDataFilterByVelocity.Controls.Add(this.lblSurveyRawRouteDataSelectVelocityValue);
            this.tpSurveyRawRouteDataFilterByVelocity.Location = new System.Drawing.Point(4, 22);
            this.tpSurveyRawRouteDataFilterByVelocity.Name = "tpSurveyRawRouteDataFilterByVelocity";
            this.tpSurveyRawRouteDataFilterByVelocity.Padding = new System.Windows.Forms.Padding(3);
            this.tpSurveyRawRouteDataFilterByVelocity.Size = new System.Drawing.Size(362, 60);
            this.tpSurveyRawRouteDataFilterByVelocity.TabIndex = 2;
            this.tpSurveyRawRouteDataFilterByVelocity.Text = "Velocidade";
            this.tpSurveyRawRouteDataFilterByVelocity.UseVisualStyleBackColor = true;
            // 
            // ntxtSurveyRawRouteDataSelectVelocity
            // 
            this.ntxtSurveyRawRouteDataSelectVelocity.AllowSignedNumber = false;
            this.ntxtSurveyRawRouteDataSelectVelocity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ntxtSurveyRawRouteDataSelectVelocity.Location = new System.Drawing.Point(46, 20);
            this.ntxtSurveyRawRouteDataSelectVelocity.MaxValue = 4294967295D;
            this.ntxtSurveyRawRouteDataSelectVelocity.MinValue = 0D;
            this.ntxtSurveyRawRouteDataSelectVelocity.Name = "ntxtSurveyRawRouteDataSelectVelocity";
            this.ntxtSurveyRawRouteDataSelectVelocity.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.UInt;
            this.ntxtSurveyRawRouteDataSelectVelocity.Size = new System.Drawing.Size(310, 20);
            this.ntxtSurveyRawRouteDataSelectVelocity.TabIndex = 5;
            this.ntxtSurveyRawRouteDataSelectVelocity.Text = "0";
            this.ntxtSurveyRawRouteDataSelectVelocity.ValueCurrency = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtSurveyRawRouteDataSelectVelocity.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtSurveyRawRouteDataSelectVelocity.ValueDouble = 0D;
            this.ntxtSurveyRawRouteDataSelectVelocity.ValueFloat = 0F;
            this.ntxtSurveyRawRouteDataSelectVelocity.ValueInt = 0;
            this.ntxtSurveyRawRouteDataSelectVelocity.ValueLong = ((long)(0));
            this.ntxtSurveyRawRouteDataSelectVelocity.ValueShort = ((short)(0));
            this.ntxtSurveyRawRouteDataSelectVelocity.ValueUInt = ((uint)(0u));
            this.ntxtSurveyRawRouteDataSelectVelocity.ValueULong = ((ulong)(0ul));
            this.ntxtSurveyRawRouteDataSelectVelocity.ValueUShort = ((ushort)(0));
            // 
            // lblSurveyRawRouteDataSelectVelocityValue
            // 
            this.lblSurveyRawRouteDataSelectVelocityValue.AutoSize = true;
            this.lblSurveyRawRouteDataSelectVelocityValue.Location = new System.Drawing.Point(6, 23);
            this.lblSurveyRawRouteDataSelectVelocityValue.Name = "lblSurveyRawRouteDataSelectVelocityValue";
            this.lblSurveyRawRouteDataSelectVelocityValue.Size = new System.Drawing.Size(34, 13);
            this.lblSurveyRawRouteDataSelectVelocityValue.TabIndex = 4;
            this.lblSurveyRawRouteDataSelectVelocityValue.Text = "&Valor:";
            // 
            // tpSurveyRawRouteDataFilterBySensors
            // 
            this.tpSurveyRawRouteDataFilterBySensors.Controls.Add(this.ntxtSurveyRawRouteDataSelectSensor);
            this.tpSurveyRawRouteDataFilterBySensors.Controls.Add(this.lblSurveyRawRouteDataSelectSensor);
            this.tpSurveyRawRouteDataFilterBySensors.Location = new System.Drawing.Point(4, 22);
            this.tpSurveyRawRouteDataFilterBySensors.Name = "tpSurveyRawRouteDataFilterBySensors";
            this.tpSurveyRawRouteDataFilterBySensors.Padding = new System.Windows.Forms.Padding(3);
            this.tpSurveyRawRouteDataFilterBySensors.Size = new System.Drawing.Size(362, 60);
            this.tpSurveyRawRouteDataFilterBySensors.TabIndex = 3;
            this.tpSurveyRawRouteDataFilterBySensors.Text = "Sensor";
            this.tpSurveyRawRouteDataFilterBySensors.UseVisualStyleBackColor = true;
            // 
            // ntxtSurveyRawRouteDataSelectSensor
            // 
            this.ntxtSurveyRawRouteDataSelectSensor.AllowSignedNumber = false;
            this.ntxtSurveyRawRouteDataSelectSensor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ntxtSurveyRawRouteDataSelectSensor.Location = new System.Drawing.Point(46, 20);
            this.ntxtSurveyRawRouteDataSelectSensor.MaxValue = 65535D;
            this.ntxtSurveyRawRouteDataSelectSensor.MinValue = 0D;
            this.ntxtSurveyRawRouteDataSelectSensor.Name = "ntxtSurveyRawRouteDataSelectSensor";
            this.ntxtSurveyRawRouteDataSelectSensor.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.UShort;
            this.ntxtSurveyRawRouteDataSelectSensor.Size = new System.Drawing.Size(310, 20);
            this.ntxtSurveyRawRouteDataSelectSensor.TabIndex = 5;
            this.ntxtSurveyRawRouteDataSelectSensor.Text = "0";
            this.ntxtSurveyRawRouteDataSelectSensor.ValueCurrency = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtSurveyRawRouteDataSelectSensor.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtSurveyRawRouteDataSelectSensor.ValueDouble = 0D;
            this.ntxtSurveyRawRouteDataSelectSensor.ValueFloat = 0F;
            this.ntxtSurveyRawRouteDataSelectSensor.ValueInt = 0;
            this.ntxtSurveyRawRouteDataSelectSensor.ValueLong = ((long)(0));
            this.ntxtSurveyRawRouteDataSelectSensor.ValueShort = ((short)(0));
            this.ntxtSurveyRawRouteDataSelectSensor.ValueUInt = ((uint)(0u));
            this.ntxtSurveyRawRouteDataSelectSensor.ValueULong = ((ulong)(0ul));
            this.ntxtSurveyRawRouteDataSelectSensor.ValueUShort = ((ushort)(0));
            // 
            // lblSurveyRawRouteDataSelectSensor
            // 
            this.lblSurveyRawRouteDataSelectSensor.AutoSize = true;
            this.lblSurveyRawRouteDataSelectSensor.Location = new System.Drawing.Point(6, 23);
            this.lblSurveyRawRouteDataSelectSensor.Name = "lblSurveyRawRouteDataSelectSensor";
            this.lblSurveyRawRouteDataSelectSensor.Size = new System.Drawing.Size(34, 13);
            this.lblSurveyRawRouteDataSelectSensor.TabIndex = 4;
            this.lblSurveyRawRouteDataSelectSensor.Text = "&Valor:";
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 108);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(370, 2);
            this.lineSeparator1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(79, 120);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(160, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnHelp.Location = new System.Drawing.Point(241, 120);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // SRRaceSurveyRouteDataFilter
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(394, 155);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CheckAllowClose;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.tcSurveyRawRouteFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRRaceSurveyRouteDataFilter";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Dialog);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filtrar por...";
            this.Load += new System.EventHandler(this.SRRaceSurveyRawRouteDataSelection_Load);
            this.tcSurveyRawRouteFilter.ResumeLayout(false);
            this.tpSurveyRawRouteDataFilterByIDs.ResumeLayout(false);
            this.tpSurveyRawRouteDataFilterByIDs.PerformLayout();
            this.tpSurveyRawRouteDataFilterByDates.ResumeLayout(false);
            this.tpSurveyRawRouteDataFilterByDates.PerformLayout();
            this.tpSurveyRawRouteDataFilterByVelocity.ResumeLayout(false);
            this.tpSurveyRawRouteDataFilterByVelocity.PerformLayout();
            this.tpSurveyRawRouteDataFilterBySensors.ResumeLayout(false);
            this.tpSurveyRawRouteDataFilterBySensors.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcSurveyRawRouteFilter;
        private System.Windows.Forms.TabPage tpSurveyRawRouteDataFilterByIDs;
        private System.Windows.Forms.TabPage tpSurveyRawRouteDataFilterByDates;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.TabPage tpSurveyRawRouteDataFilterByVelocity;
        private System.Windows.Forms.TabPage tpSurveyRawRouteDataFilterBySensors;
        private CynoTro.Windows.Forms.NumberTextBox ntxtSurveyRawRouteDataSelectIDTo;
        private System.Windows.Forms.Label lblSurveyRawRouteDataSelectIDTo;
        private CynoTro.Windows.Forms.NumberTextBox ntxtSurveyRawRouteDataSelectIDFrom;
        private System.Windows.Forms.Label lblSurveyRawRouteDataSelectIDFrom;
        private System.Windows.Forms.DateTimePicker dtpSurveyRawRouteDataSelectDateTo;
        private System.Windows.Forms.Label lblSurveyRawRouteDataSelectDateTo;
        private System.Windows.Forms.DateTimePicker dtpSurveyRawRouteDataSelectDateFrom;
        private System.Windows.Forms.Label lblSurveyRawRouteDataSelectDateFrom;
        private CynoTro.Windows.Forms.NumberTextBox ntxtSurveyRawRouteDataSelectVelocity;
        private System.Windows.Forms.Label lblSurveyRawRouteDataSelectVelocityValue;
        private CynoTro.Windows.Forms.NumberTextBox ntxtSurveyRawRouteDataSelectSensor;
        private System.Windows.Forms.Label lblSurveyRawRouteDataSelectSensor;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
    }
}
