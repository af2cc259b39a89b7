namespace CynoTro.Races.Log
{
    partial class SRRaceLog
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRRaceLog));
            this.tsRaceLog = new System.Windows.Forms.ToolStrip();
            this.tsbtnClearLog = new System.Windows.Forms.ToolStripButton();
            this.tsLogSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnAutoScroll = new System.Windows.Forms.ToolStripButton();
            this.gbEvents = new System.Windows.Forms.GroupBox();
            this.tcLog = new System.Windows.Forms.TabControl();
            this.tpComLog = new System.Windows.Forms.TabPage();
            this.lvComLog = new System.Windows.Forms.ListView();
            this.chComLogComType = new System.Windows.Forms.ColumnHeader();
            this.chComLogInitDate = new System.Windows.Forms.ColumnHeader();
            this.chComLogEndDate = new System.Windows.Forms.ColumnHeader();
            this.chComLogEllapsedTime = new System.Windows.Forms.ColumnHeader();
            this.chComLogPhone = new System.Windows.Forms.ColumnHeader();
            this.chComLogVehicle = new System.Windows.Forms.ColumnHeader();
            this.chComLogCommandType = new System.Windows.Forms.ColumnHeader();
            this.chComLogCommandSent = new System.Windows.Forms.ColumnHeader();
            this.chComLogCommandReceived = new System.Windows.Forms.ColumnHeader();
            this.chComLogComSuccess = new System.Windows.Forms.ColumnHeader();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwRefreshData = new System.ComponentModel.BackgroundWorker();
            this.tsRaceLog.SuspendLayout();
            this.gbEvents.SuspendLayout();
            this.tcLog.SuspendLayout();
            this.tpComLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsRaceLog
            // 
            this.tsRaceLog.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsRaceLog.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsRaceLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnClearLog,
            this.tsLogSep1,
            this.tsbtnAutoScroll});
            this.tsRaceLog.Location = new System.Drawing.Point(0, 0);
            this.tsRaceLog.Name = "tsRaceLog";
            this.tsRaceLog.Size = new System.Drawing.Size(632, 39);
            this.tsRaceLog.TabIndex = 0;
            this.tsRaceLog.Text = "toolStrip1";
            // 
            // tsbtnClearLog
            // 
            this.tsbtnClearLog.Image = global::CynoTro.Properties.Resources.Limpar;
            this.tsbtnClearLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearLog.Name = "tsbtnClearLog";
            this.tsbtnClearLog.Size = new System.Drawing.Size(74, 36);
            this.tsbtnClearLog.Text = "Limpar";
            this.tsbtnClearLog.Click += new System.EventHandler(this.tsbtnClearLog_Click);
            // 
            // tsLogSep1
            // 
            this.tsLogSep1.Name = "tsLogSep1";
            this.tsLogSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnAutoScroll
            // 
            this.tsbtnAutoScroll.Checked = true;
            this.tsbtnAutoScroll.CheckOnClick = true;
            this.tsbtnAutoScroll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnAutoScroll.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAutoScroll.Image")));
            this.tsbtnAutoScroll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAutoScroll.Name = "tsbtnAutoScroll";
            this.tsbtnAutoScroll.Size = new System.Drawing.Size(125, 36);
            this.tsbtnAutoScroll.Text = "Scroll Automático";
            // 
            // gbEvents
            // 
            this.gbEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.gbEvents.Controls.Add(this.tcLog);
            this.gbEvents.Location = new System.Drawing.Point(12, 46);
            this.gbEvents.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.gbEvents.Name = "gbEvents";
            this.controlRenderer1.SetRenderMode(this.gbEvents, CynoTro.Windows.Forms.ControlRenderMode.GradientLeft2Right);
            this.gbEvents.Size = new System.Drawing.Size(608, 388);
            this.gbEvents.TabIndex = 1;
            this.gbEvents.TabStop = false;
            this.gbEvents.Text = "Eventos";
            // 
            // tcLog
            // 
            this.tcLog.Controls.Add(this.tpComLog);
            this.tcLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcLog.Location = new System.Drawing.Point(3, 16);
            this.tcLog.Name = "tcLog";
            this.tcLog.SelectedIndex = 0;
            this.tcLog.Size = new System.Drawing.Size(602, 369);
            this.tcLog.TabIndex = 0;
            // 
            // tpComLog
            // 
            this.tpComLog.Controls.Add(this.lvComLog);
            this.tpComLog.Location = new System.Drawing.Point(4, 22);
            this.tpComLog.Name = "tpComLog";
            this.tpComLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpComLog.Size = new System.Drawing.Size(594, 343);
            this.tpComLog.TabIndex = 1;
            this.tpComLog.Text = "Comunicações";
            this.tpComLog.UseVisualStyleBackColor = true;
            // 
            // lvComLog
            // 
            this.lvComLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chComLogComType,
            this.chComLogInitDate,
            this.chComLogEndDate,
            this.chComLogEllapsedTime,
            this.chComLogPhone,
            this.chComLogVehicle,
            this.chComLogCommandType,
            this.chComLogCommandSent,
            this.chComLogCommandReceived,
            this.chComLogComSuccess});
            this.lvComLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvComLog.FullRowSelect = true;
            this.lvComLog.GridLines = true;
            this.lvComLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvComLog.Location = new System.Drawing.Point(3, 3);
            this.lvComLog.MultiSelect = false;
            this.lvComLog.Name = "lvComLog";
            this.lvComLog.Size = new System.Drawing.Size(588, 337);
            this.lvComLog.TabIndex = 0;
            this.lvComLog.UseCompatibleStateImageBehavior = false;
            this.lvComLog.View = System.Windows.Forms.View.Details;
            // 
            // chComLogComType
            // 
            this.chComLogComType.Text = "Tipo de Comunicação";
            this.chComLogComType.Width = 120;
            // 
            // chComLogInitDate
            // 
            this.chComLogInitDate.Text = "Data de Inicio";
            this.chComLogInitDate.Width = 100;
            // 
            // chComLogEndDate
            // 
            this.chComLogEndDate.Text = "Data de Fim";
            this.chComLogEndDate.Width = 100;
            // 
            // chComLogEllapsedTime
            // 
            this.chComLogEllapsedTime.Text = "Tempo Decorrido";
            this.chComLogEllapsedTime.Width = 100;
            // 
            // chComLogPhone
            // 
            this.chComLogPhone.Text = "Telefone";
            this.chComLogPhone.Width = 100;
            // 
            // chComLogVehicle
            // 
            this.chComLogVehicle.Text = "Veículo";
            // 
            // chComLogCommandType
            // 
            this.chComLogCommandType.Text = "Tipo de Comando";
            this.chComLogCommandType.Width = 100;
            // 
            // chComLogCommandSent
            // 
            this.chComLogCommandSent.Text = "Comando Enviado";
            this.chComLogCommandSent.Width = 150;
            // 
            // chComLogCommandReceived
            // 
            this.chComLogCommandReceived.Text = "Comando Recebido";
            this.chComLogCommandReceived.Width = 150;
            // 
            // chComLogComSuccess
            // 
            this.chComLogComSuccess.Text = "Sucesso";
            this.chComLogComSuccess.Width = 80;
            // 
            // bwRefreshData
            // 
            this.bwRefreshData.WorkerSupportsCancellation = true;
            this.bwRefreshData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRefreshData_DoWork);
            // 
            // SRRaceLog
            // 
            this.Action = CynoTro.Base.SRBaseForm.SRSingletonAction.CloseNewOpenGiveFocus;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.gbEvents);
            this.Controls.Add(this.tsRaceLog);
            this.Name = "SRRaceLog";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.GradientLeft2Right);
            this.SingletonBehavior = true;
            this.Text = "Log da Prova";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRRaceLog_FormClosing);
            this.Load += new System.EventHandler(this.SRRaceLog_Load);
            this.tsRaceLog.ResumeLayout(false);
            this.tsRaceLog.PerformLayout();
            this.gbEvents.ResumeLayout(false);
            this.tcLog.ResumeLayout(false);
            this.tpComLog.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsRaceLog;
        private System.Windows.Forms.ToolStripButton tsbtnClearLog;
        private System.Windows.Forms.ToolStripSeparator tsLogSep1;
        private System.Windows.Forms.ToolStripButton tsbtnAutoScroll;
        private System.Windows.Forms.GroupBox gbEvents;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.TabControl tcLog;
        private System.Windows.Forms.TabPage tpComLog;
        private System.Windows.Forms.ListView lvComLog;
        private System.ComponentModel.BackgroundWorker bwRefreshData;
        private System.Windows.Forms.ColumnHeader chComLogInitDate;
        private System.Windows.Forms.ColumnHeader chComLogEndDate;
        private System.Windows.Forms.ColumnHeader chComLogEllapsedTime;
        private System.Windows.Forms.ColumnHeader chComLogPhone;
        private System.Windows.Forms.ColumnHeader chComLogVehicle;
        private System.Windows.Forms.ColumnHeader chComLogCommandSent;
        private System.Windows.Forms.ColumnHeader chComLogComType;
        private System.Windows.Forms.ColumnHeader chComLogCommandType;
        private System.Windows.Forms.ColumnHeader chComLogCommandReceived;
        private System.Windows.Forms.ColumnHeader chComLogComSuccess;
    }
}
