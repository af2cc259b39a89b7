namespace CynoTro.Races.Log
{
    partial class SRModemLogger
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SRModemLogger));
            this.gbModemLog = new System.Windows.Forms.GroupBox();
            this.scLog = new System.Windows.Forms.SplitContainer();
            this.lvLog = new System.Windows.Forms.ListView();
            this.chLogLine = new System.Windows.Forms.ColumnHeader();
            this.cmsModemLog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiClearLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLogAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsLogSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLogInputs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLogOutputs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsLogSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLogNone = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiShowLogData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSep5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAutoScroll = new System.Windows.Forms.ToolStripMenuItem();
            this.lvLogData = new System.Windows.Forms.ListView();
            this.chLogData = new System.Windows.Forms.ColumnHeader();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwRestartModem = new System.ComponentModel.BackgroundWorker();
            this.tsbtnClearLog = new System.Windows.Forms.ToolStripButton();
            this.tsSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnLogInputs = new System.Windows.Forms.ToolStripButton();
            this.tsbtnLogOutputs = new System.Windows.Forms.ToolStripButton();
            this.tsSep4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnAutoScroll = new System.Windows.Forms.ToolStripButton();
            this.tsModemLog = new System.Windows.Forms.ToolStrip();
            this.tsbtnRestart = new System.Windows.Forms.ToolStripButton();
            this.tsSep6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnShowLogData = new System.Windows.Forms.ToolStripButton();
            this.tsSep7 = new System.Windows.Forms.ToolStripSeparator();
            this.ssModem = new System.Windows.Forms.StatusStrip();
            this.tsslblFiller = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblSignalStrength = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblModemStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbModemLog.SuspendLayout();
            this.scLog.Panel1.SuspendLayout();
            this.scLog.Panel2.SuspendLayout();
            this.scLog.SuspendLayout();
            this.cmsModemLog.SuspendLayout();
            this.tsModemLog.SuspendLayout();
            this.ssModem.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbModemLog
            // 
            this.gbModemLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbModemLog.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.gbModemLog.Controls.Add(this.scLog);
            this.gbModemLog.Location = new System.Drawing.Point(12, 46);
            this.gbModemLog.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.gbModemLog.Name = "gbModemLog";
            this.controlRenderer1.SetRenderMode(this.gbModemLog, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbModemLog.Size = new System.Drawing.Size(468, 291);
            this.gbModemLog.TabIndex = 4;
            this.gbModemLog.TabStop = false;
            this.gbModemLog.Text = "&Log";
            // 
            // scLog
            // 
            this.scLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLog.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scLog.Location = new System.Drawing.Point(3, 16);
            this.scLog.Name = "scLog";
            // 
            // scLog.Panel1
            // 
            this.scLog.Panel1.Controls.Add(this.lvLog);
            this.scLog.Panel1MinSize = 150;
            // 
            // scLog.Panel2
            // 
            this.scLog.Panel2.Controls.Add(this.lvLogData);
            this.scLog.Panel2MinSize = 100;
            this.scLog.Size = new System.Drawing.Size(462, 272);
            this.scLog.SplitterDistance = 300;
            this.scLog.SplitterWidth = 5;
            this.scLog.TabIndex = 0;
            // 
            // lvLog
            // 
            this.lvLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLogLine});
            this.lvLog.ContextMenuStrip = this.cmsModemLog;
            this.lvLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLog.FullRowSelect = true;
            this.lvLog.GridLines = true;
            this.lvLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvLog.Location = new System.Drawing.Point(0, 0);
            this.lvLog.MultiSelect = false;
            this.lvLog.Name = "lvLog";
            this.lvLog.Size = new System.Drawing.Size(300, 272);
            this.lvLog.TabIndex = 1;
            this.lvLog.UseCompatibleStateImageBehavior = false;
            this.lvLog.View = System.Windows.Forms.View.Details;
            // 
            // chLogLine
            // 
            this.chLogLine.Text = "Evento";
            this.chLogLine.Width = 452;
            // 
            // cmsModemLog
            // 
            this.cmsModemLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClearLog,
            this.tsSep1,
            this.tsmiLog,
            this.tsSep2,
            this.tsmiShowLogData,
            this.tsSep5,
            this.tsmiAutoScroll});
            this.cmsModemLog.Name = "cmsModemLog";
            this.cmsModemLog.Size = new System.Drawing.Size(189, 110);
            // 
            // tsmiClearLog
            // 
            this.tsmiClearLog.Name = "tsmiClearLog";
            this.tsmiClearLog.Size = new System.Drawing.Size(188, 22);
            this.tsmiClearLog.Text = "&Limpar";
            this.tsmiClearLog.Click += new System.EventHandler(this.tsmiClearLog_Click);
            // 
            // tsSep1
            // 
            this.tsSep1.Name = "tsSep1";
            this.tsSep1.Size = new System.Drawing.Size(185, 6);
            // 
            // tsmiLog
            // 
            this.tsmiLog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLogAll,
            this.tsLogSep1,
            this.tsmiLogInputs,
            this.tsmiLogOutputs,
            this.tsLogSep2,
            this.tsmiLogNone});
            this.tsmiLog.Name = "tsmiLog";
            this.tsmiLog.Size = new System.Drawing.Size(188, 22);
            this.tsmiLog.Text = "&Log";
            // 
            // tsmiLogAll
            // 
            this.tsmiLogAll.Name = "tsmiLogAll";
            this.tsmiLogAll.Size = new System.Drawing.Size(158, 22);
            this.tsmiLogAll.Text = "&Todos";
            this.tsmiLogAll.Click += new System.EventHandler(this.tsmiLogAll_Click);
            // 
            // tsLogSep1
            // 
            this.tsLogSep1.Name = "tsLogSep1";
            this.tsLogSep1.Size = new System.Drawing.Size(155, 6);
            // 
            // tsmiLogInputs
            // 
            this.tsmiLogInputs.Checked = true;
            this.tsmiLogInputs.CheckOnClick = true;
            this.tsmiLogInputs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiLogInputs.Name = "tsmiLogInputs";
            this.tsmiLogInputs.Size = new System.Drawing.Size(158, 22);
            this.tsmiLogInputs.Text = "&Entrada Eventos";
            this.tsmiLogInputs.Click += new System.EventHandler(this.tsmiLogInputs_Click);
            // 
            // tsmiLogOutputs
            // 
            this.tsmiLogOutputs.Checked = true;
            this.tsmiLogOutputs.CheckOnClick = true;
            this.tsmiLogOutputs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiLogOutputs.Name = "tsmiLogOutputs";
            this.tsmiLogOutputs.Size = new System.Drawing.Size(158, 22);
            this.tsmiLogOutputs.Text = "&Saida Eventos";
            this.tsmiLogOutputs.Click += new System.EventHandler(this.tsmiLogOutputs_Click);
            // 
            // tsLogSep2
            // 
            this.tsLogSep2.Name = "tsLogSep2";
            this.tsLogSep2.Size = new System.Drawing.Size(155, 6);
            // 
            // tsmiLogNone
            // 
            this.tsmiLogNone.Name = "tsmiLogNone";
            this.tsmiLogNone.Size = new System.Drawing.Size(158, 22);
            this.tsmiLogNone.Text = "&Nada";
            this.tsmiLogNone.Click += new System.EventHandler(this.tsmiLogNone_Click);
            // 
            // tsSep2
            // 
            this.tsSep2.Name = "tsSep2";
            this.tsSep2.Size = new System.Drawing.Size(185, 6);
            // 
            // tsmiShowLogData
            // 
            this.tsmiShowLogData.Checked = true;
            this.tsmiShowLogData.CheckOnClick = true;
            this.tsmiShowLogData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiShowLogData.Name = "tsmiShowLogData";
            this.tsmiShowLogData.Size = new System.Drawing.Size(188, 22);
            this.tsmiShowLogData.Text = "&Ver Janela dos Dados";
            this.tsmiShowLogData.Click += new System.EventHandler(this.tsmiShowLogData_Click);
            // 
            // tsSep5
            // 
            this.tsSep5.Name = "tsSep5";
            this.tsSep5.Size = new System.Drawing.Size(185, 6);
            // 
            // tsmiAutoScroll
            // 
            this.tsmiAutoScroll.Checked = true;
            this.tsmiAutoScroll.CheckOnClick = true;
            this.tsmiAutoScroll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiAutoScroll.Name = "tsmiAutoScroll";
            this.tsmiAutoScroll.Size = new System.Drawing.Size(188, 22);
            this.tsmiAutoScroll.Text = "Scroll Automático";
            this.tsmiAutoScroll.Click += new System.EventHandler(this.tsmiAutoScroll_Click);
            // 
            // lvLogData
            // 
            this.lvLogData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLogData});
            this.lvLogData.ContextMenuStrip = this.cmsModemLog;
            this.lvLogData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLogData.FullRowSelect = true;
            this.lvLogData.GridLines = true;
            this.lvLogData.Location = new System.Drawing.Point(0, 0);
            this.lvLogData.Name = "lvLogData";
            this.lvLogData.Size = new System.Drawing.Size(157, 272);
            this.lvLogData.TabIndex = 0;
            this.lvLogData.UseCompatibleStateImageBehavior = false;
            this.lvLogData.View = System.Windows.Forms.View.Details;
            // 
            // chLogData
            // 
            this.chLogData.Text = "Dados";
            this.chLogData.Width = 150;
            // 
            // bwRestartModem
            // 
            this.bwRestartModem.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRestartModem_DoWork);
            // 
            // tsbtnClearLog
            // 
            this.tsbtnClearLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnClearLog.Image = CynoTro.Properties.Resources.Limpar;
            this.tsbtnClearLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClearLog.Name = "tsbtnClearLog";
            this.tsbtnClearLog.Size = new System.Drawing.Size(36, 36);
            this.tsbtnClearLog.Text = "Limpar";
            this.tsbtnClearLog.Click += new System.EventHandler(this.tsmiClearLog_Click);
            // 
            // tsSep3
            // 
            this.tsSep3.Name = "tsSep3";
            this.tsSep3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnLogInputs
            // 
            this.tsbtnLogInputs.Checked = true;
            this.tsbtnLogInputs.CheckOnClick = true;
            this.tsbtnLogInputs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnLogInputs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnLogInputs.Image = CynoTro.Properties.Resources.EntradaModem;
            this.tsbtnLogInputs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLogInputs.Name = "tsbtnLogInputs";
            this.tsbtnLogInputs.Size = new System.Drawing.Size(36, 36);
            this.tsbtnLogInputs.Text = "Entradas";
            this.tsbtnLogInputs.Click += new System.EventHandler(this.tsmiLogInputs_Click);
            // 
            // tsbtnLogOutputs
            // 
            this.tsbtnLogOutputs.Checked = true;
            this.tsbtnLogOutputs.CheckOnClick = true;
            this.tsbtnLogOutputs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnLogOutputs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnLogOutputs.Image = CynoTro.Properties.Resources.SaidaModem;
            this.tsbtnLogOutputs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLogOutputs.Name = "tsbtnLogOutputs";
            this.tsbtnLogOutputs.Size = new System.Drawing.Size(36, 36);
            this.tsbtnLogOutputs.Text = "Saídas";
            this.tsbtnLogOutputs.Click += new System.EventHandler(this.tsmiLogOutputs_Click);
            // 
            // tsSep4
            // 
            this.tsSep4.Name = "tsSep4";
            this.tsSep4.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnAutoScroll
            // 
            this.tsbtnAutoScroll.Checked = true;
            this.tsbtnAutoScroll.CheckOnClick = true;
            this.tsbtnAutoScroll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnAutoScroll.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAutoScroll.Image")));
            this.tsbtnAutoScroll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAutoScroll.Name = "tsbtnAutoScroll";
            this.tsbtnAutoScroll.Size = new System.Drawing.Size(138, 36);
            this.tsbtnAutoScroll.Text = "Scroll Automático";
            this.tsbtnAutoScroll.Click += new System.EventHandler(this.tsmiAutoScroll_Click);
            // 
            // tsModemLog
            // 
            this.tsModemLog.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsModemLog.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsModemLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnRestart,
            this.tsSep3,
            this.tsbtnClearLog,
            this.tsSep4,
            this.tsbtnLogInputs,
            this.tsbtnLogOutputs,
            this.tsSep6,
            this.tsbtnShowLogData,
            this.tsSep7,
            this.tsbtnAutoScroll});
            this.tsModemLog.Location = new System.Drawing.Point(0, 0);
            this.tsModemLog.Name = "tsModemLog";
            this.tsModemLog.Size = new System.Drawing.Size(492, 39);
            this.tsModemLog.TabIndex = 6;
            this.tsModemLog.Text = "Modem Log";
            // 
            // tsbtnRestart
            // 
            this.tsbtnRestart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnRestart.Image = CynoTro.Properties.Resources.ReiniciarModem;
            this.tsbtnRestart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRestart.Name = "tsbtnRestart";
            this.tsbtnRestart.Size = new System.Drawing.Size(36, 36);
            this.tsbtnRestart.Text = "Reiniciar";
            this.tsbtnRestart.Click += new System.EventHandler(this.tsbtnRestart_Click);
            // 
            // tsSep6
            // 
            this.tsSep6.Name = "tsSep6";
            this.tsSep6.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnShowLogData
            // 
            this.tsbtnShowLogData.Checked = true;
            this.tsbtnShowLogData.CheckOnClick = true;
            this.tsbtnShowLogData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnShowLogData.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnShowLogData.Image")));
            this.tsbtnShowLogData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnShowLogData.Name = "tsbtnShowLogData";
            this.tsbtnShowLogData.Size = new System.Drawing.Size(147, 36);
            this.tsbtnShowLogData.Text = "Ver Janela de Dados";
            this.tsbtnShowLogData.Click += new System.EventHandler(this.tsmiShowLogData_Click);
            // 
            // tsSep7
            // 
            this.tsSep7.Name = "tsSep7";
            this.tsSep7.Size = new System.Drawing.Size(6, 39);
            // 
            // ssModem
            // 
            this.ssModem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblFiller,
            this.tsslblSignalStrength,
            this.tsslblModemStatus});
            this.ssModem.Location = new System.Drawing.Point(0, 344);
            this.ssModem.Name = "ssModem";
            this.ssModem.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.ssModem.Size = new System.Drawing.Size(492, 22);
            this.ssModem.TabIndex = 10;
            this.ssModem.Text = "statusStrip1";
            // 
            // tsslblFiller
            // 
            this.tsslblFiller.BackColor = System.Drawing.SystemColors.Control;
            this.tsslblFiller.Name = "tsslblFiller";
            this.tsslblFiller.Size = new System.Drawing.Size(464, 17);
            this.tsslblFiller.Spring = true;
            // 
            // tsslblSignalStrength
            // 
            this.tsslblSignalStrength.BackColor = System.Drawing.SystemColors.Control;
            this.tsslblSignalStrength.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsslblSignalStrength.Name = "tsslblSignalStrength";
            this.tsslblSignalStrength.Size = new System.Drawing.Size(13, 17);
            this.tsslblSignalStrength.Text = "0";
            this.tsslblSignalStrength.ToolTipText = "Nível de Rede";
            // 
            // tsslblModemStatus
            // 
            this.tsslblModemStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsslblModemStatus.Name = "tsslblModemStatus";
            this.tsslblModemStatus.Size = new System.Drawing.Size(0, 17);
            this.tsslblModemStatus.ToolTipText = "Estado do Modem";
            // 
            // SRModemLogger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.ssModem);
            this.Controls.Add(this.gbModemLog);
            this.Controls.Add(this.tsModemLog);
            this.MinimumSize = new System.Drawing.Size(500, 240);
            this.Name = "SRModemLogger";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRModemLogger_FormClosing);
            this.gbModemLog.ResumeLayout(false);
            this.scLog.Panel1.ResumeLayout(false);
            this.scLog.Panel2.ResumeLayout(false);
            this.scLog.ResumeLayout(false);
            this.cmsModemLog.ResumeLayout(false);
            this.tsModemLog.ResumeLayout(false);
            this.tsModemLog.PerformLayout();
            this.ssModem.ResumeLayout(false);
            this.ssModem.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox gbModemLog;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwRestartModem;
        private System.Windows.Forms.ContextMenuStrip cmsModemLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiClearLog;
        private System.Windows.Forms.ToolStripSeparator tsSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiAutoScroll;
        private System.Windows.Forms.ToolStripMenuItem tsmiLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogAll;
        private System.Windows.Forms.ToolStripSeparator tsLogSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogInputs;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogOutputs;
        private System.Windows.Forms.ToolStripSeparator tsLogSep2;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogNone;
        private System.Windows.Forms.ToolStripSeparator tsSep2;
        private System.Windows.Forms.ToolStripButton tsbtnClearLog;
        private System.Windows.Forms.ToolStripSeparator tsSep3;
        private System.Windows.Forms.ToolStripButton tsbtnLogInputs;
        private System.Windows.Forms.ToolStripButton tsbtnLogOutputs;
        private System.Windows.Forms.ToolStripSeparator tsSep4;
        private System.Windows.Forms.ToolStripButton tsbtnAutoScroll;
        private System.Windows.Forms.ToolStrip tsModemLog;
        private System.Windows.Forms.SplitContainer scLog;
        private System.Windows.Forms.ListView lvLog;
        private System.Windows.Forms.ColumnHeader chLogLine;
        private System.Windows.Forms.ListView lvLogData;
        private System.Windows.Forms.ColumnHeader chLogData;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowLogData;
        private System.Windows.Forms.ToolStripSeparator tsSep5;
        private System.Windows.Forms.ToolStripButton tsbtnShowLogData;
        private System.Windows.Forms.ToolStripSeparator tsSep6;
        private System.Windows.Forms.ToolStripButton tsbtnRestart;
        private System.Windows.Forms.ToolStripSeparator tsSep7;
        private System.Windows.Forms.StatusStrip ssModem;
        private System.Windows.Forms.ToolStripStatusLabel tsslblFiller;
        private System.Windows.Forms.ToolStripStatusLabel tsslblSignalStrength;
        private System.Windows.Forms.ToolStripStatusLabel tsslblModemStatus;
    }
}
