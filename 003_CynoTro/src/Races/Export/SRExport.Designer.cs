namespace CynoTro.Races.Export
{
    partial class SRExport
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
            this.btnExport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.lblExportTo = new System.Windows.Forms.Label();
            this.gbExport = new System.Windows.Forms.GroupBox();
            this.cbExportParticipant = new System.Windows.Forms.ComboBox();
            this.lblExportParticipant = new System.Windows.Forms.Label();
            this.cbExportStage = new System.Windows.Forms.ComboBox();
            this.lblExportStage = new System.Windows.Forms.Label();
            this.cbExportRace = new System.Windows.Forms.ComboBox();
            this.lblExportRace = new System.Windows.Forms.Label();
            this.rbtnExportParticipantRoute = new System.Windows.Forms.RadioButton();
            this.tbtnExportMainRoute = new System.Windows.Forms.RadioButton();
            this.lblExportAllStage = new System.Windows.Forms.Label();
            this.lblExportAllRace = new System.Windows.Forms.Label();
            this.lblExportAllPath = new System.Windows.Forms.Label();
            this.chbExportAllExportRaceRoute = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bwFillDataOne = new System.ComponentModel.BackgroundWorker();
            this.sfdExportTo = new System.Windows.Forms.SaveFileDialog();
            this.bwExport = new System.ComponentModel.BackgroundWorker();
            this.tcExport = new System.Windows.Forms.TabControl();
            this.tpExport = new System.Windows.Forms.TabPage();
            this.btnExportToBrowse = new System.Windows.Forms.Button();
            this.txtExportTo = new System.Windows.Forms.TextBox();
            this.tpExportAll = new System.Windows.Forms.TabPage();
            this.btnExportAllPath = new System.Windows.Forms.Button();
            this.txtExportAllTo = new System.Windows.Forms.TextBox();
            this.cbExportAllStage = new System.Windows.Forms.ComboBox();
            this.cbExportAllRace = new System.Windows.Forms.ComboBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btAcompanhamentoFindFile = new System.Windows.Forms.Button();
            this.txAcompanhamentoFile = new System.Windows.Forms.TextBox();
            this.txEnderecoWeb = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.fbdExportTo = new System.Windows.Forms.FolderBrowserDialog();
            this.bwFillDataAll = new System.ComponentModel.BackgroundWorker();
            this.gbExport.SuspendLayout();
            this.tcExport.SuspendLayout();
            this.tpExport.SuspendLayout();
            this.tpExportAll.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnExport.Location = new System.Drawing.Point(180, 194);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "Exportar...";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(261, 194);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Fechar";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // lblExportTo
            // 
            this.lblExportTo.AutoSize = true;
            this.lblExportTo.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.lblExportTo.Location = new System.Drawing.Point(6, 125);
            this.lblExportTo.Name = "lblExportTo";
            this.controlRenderer1.SetRenderMode(this.lblExportTo, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblExportTo.Size = new System.Drawing.Size(47, 13);
            this.lblExportTo.TabIndex = 9;
            this.lblExportTo.Text = "&Ficheiro:";
            // 
            // gbExport
            // 
            this.gbExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbExport.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.gbExport.Controls.Add(this.cbExportParticipant);
            this.gbExport.Controls.Add(this.lblExportParticipant);
            this.gbExport.Controls.Add(this.cbExportStage);
            this.gbExport.Controls.Add(this.lblExportStage);
            this.gbExport.Controls.Add(this.cbExportRace);
            this.gbExport.Controls.Add(this.lblExportRace);
            this.gbExport.Controls.Add(this.rbtnExportParticipantRoute);
            this.gbExport.Controls.Add(this.tbtnExportMainRoute);
            this.gbExport.Location = new System.Drawing.Point(6, 6);
            this.gbExport.Name = "gbExport";
            this.controlRenderer1.SetRenderMode(this.gbExport, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.gbExport.Size = new System.Drawing.Size(473, 110);
            this.gbExport.TabIndex = 8;
            this.gbExport.TabStop = false;
            // 
            // cbExportParticipant
            // 
            this.cbExportParticipant.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbExportParticipant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExportParticipant.FormattingEnabled = true;
            this.cbExportParticipant.Location = new System.Drawing.Point(78, 77);
            this.cbExportParticipant.Name = "cbExportParticipant";
            this.cbExportParticipant.Size = new System.Drawing.Size(389, 21);
            this.cbExportParticipant.TabIndex = 8;
            // 
            // lblExportParticipant
            // 
            this.lblExportParticipant.AutoSize = true;
            this.lblExportParticipant.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.lblExportParticipant.Location = new System.Drawing.Point(6, 80);
            this.lblExportParticipant.Name = "lblExportParticipant";
            this.controlRenderer1.SetRenderMode(this.lblExportParticipant, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblExportParticipant.Size = new System.Drawing.Size(66, 13);
            this.lblExportParticipant.TabIndex = 7;
            this.lblExportParticipant.Text = "P&articipante:";
            // 
            // cbExportStage
            // 
            this.cbExportStage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbExportStage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExportStage.FormattingEnabled = true;
            this.cbExportStage.Location = new System.Drawing.Point(78, 50);
            this.cbExportStage.Name = "cbExportStage";
            this.cbExportStage.Size = new System.Drawing.Size(389, 21);
            this.cbExportStage.TabIndex = 6;
            // 
            // lblExportStage
            // 
            this.lblExportStage.AutoSize = true;
            this.lblExportStage.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.lblExportStage.Location = new System.Drawing.Point(6, 53);
            this.lblExportStage.Name = "lblExportStage";
            this.controlRenderer1.SetRenderMode(this.lblExportStage, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblExportStage.Size = new System.Drawing.Size(38, 13);
            this.lblExportStage.TabIndex = 5;
            this.lblExportStage.Text = "&Etapa:";
            // 
            // cbExportRace
            // 
            this.cbExportRace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbExportRace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExportRace.FormattingEnabled = true;
            this.cbExportRace.Location = new System.Drawing.Point(78, 23);
            this.cbExportRace.Name = "cbExportRace";
            this.cbExportRace.Size = new System.Drawing.Size(389, 21);
            this.cbExportRace.TabIndex = 4;
            this.cbExportRace.SelectionChangeCommitted += new System.EventHandler(this.cbExportRace_SelectionChangeCommitted);
            // 
            // lblExportRace
            // 
            this.lblExportRace.AutoSize = true;
            this.lblExportRace.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.lblExportRace.Location = new System.Drawing.Point(6, 26);
            this.lblExportRace.Name = "lblExportRace";
            this.controlRenderer1.SetRenderMode(this.lblExportRace, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblExportRace.Size = new System.Drawing.Size(38, 13);
            this.lblExportRace.TabIndex = 3;
            this.lblExportRace.Text = "&Prova:";
            // 
            // rbtnExportParticipantRoute
            // 
            this.rbtnExportParticipantRoute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnExportParticipantRoute.AutoSize = true;
            this.rbtnExportParticipantRoute.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.rbtnExportParticipantRoute.Checked = true;
            this.rbtnExportParticipantRoute.Location = new System.Drawing.Point(336, 0);
            this.rbtnExportParticipantRoute.Name = "rbtnExportParticipantRoute";
            this.controlRenderer1.SetRenderMode(this.rbtnExportParticipantRoute, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.rbtnExportParticipantRoute.Size = new System.Drawing.Size(122, 17);
            this.rbtnExportParticipantRoute.TabIndex = 2;
            this.rbtnExportParticipantRoute.TabStop = true;
            this.rbtnExportParticipantRoute.Text = "Rota do Participante";
            this.rbtnExportParticipantRoute.UseVisualStyleBackColor = false;
            // 
            // tbtnExportMainRoute
            // 
            this.tbtnExportMainRoute.AutoSize = true;
            this.tbtnExportMainRoute.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.tbtnExportMainRoute.Location = new System.Drawing.Point(18, 0);
            this.tbtnExportMainRoute.Name = "tbtnExportMainRoute";
            this.controlRenderer1.SetRenderMode(this.tbtnExportMainRoute, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.tbtnExportMainRoute.Size = new System.Drawing.Size(91, 17);
            this.tbtnExportMainRoute.TabIndex = 1;
            this.tbtnExportMainRoute.Text = "&Rota Principal";
            this.tbtnExportMainRoute.UseVisualStyleBackColor = false;
            this.tbtnExportMainRoute.CheckedChanged += new System.EventHandler(this.tbtnExportMainRoute_CheckedChanged);
            // 
            // lblExportAllStage
            // 
            this.lblExportAllStage.AutoSize = true;
            this.lblExportAllStage.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.lblExportAllStage.Location = new System.Drawing.Point(6, 56);
            this.lblExportAllStage.Name = "lblExportAllStage";
            this.controlRenderer1.SetRenderMode(this.lblExportAllStage, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblExportAllStage.Size = new System.Drawing.Size(38, 13);
            this.lblExportAllStage.TabIndex = 9;
            this.lblExportAllStage.Text = "&Etapa:";
            // 
            // lblExportAllRace
            // 
            this.lblExportAllRace.AutoSize = true;
            this.lblExportAllRace.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.lblExportAllRace.Location = new System.Drawing.Point(6, 29);
            this.lblExportAllRace.Name = "lblExportAllRace";
            this.controlRenderer1.SetRenderMode(this.lblExportAllRace, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblExportAllRace.Size = new System.Drawing.Size(38, 13);
            this.lblExportAllRace.TabIndex = 7;
            this.lblExportAllRace.Text = "&Prova:";
            // 
            // lblExportAllPath
            // 
            this.lblExportAllPath.AutoSize = true;
            this.lblExportAllPath.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.lblExportAllPath.Location = new System.Drawing.Point(6, 106);
            this.lblExportAllPath.Name = "lblExportAllPath";
            this.controlRenderer1.SetRenderMode(this.lblExportAllPath, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblExportAllPath.Size = new System.Drawing.Size(74, 13);
            this.lblExportAllPath.TabIndex = 12;
            this.lblExportAllPath.Text = "&Exportar Para:";
            // 
            // chbExportAllExportRaceRoute
            // 
            this.chbExportAllExportRaceRoute.AutoSize = true;
            this.chbExportAllExportRaceRoute.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.chbExportAllExportRaceRoute.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbExportAllExportRaceRoute.Checked = true;
            this.chbExportAllExportRaceRoute.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbExportAllExportRaceRoute.Location = new System.Drawing.Point(6, 80);
            this.chbExportAllExportRaceRoute.Name = "chbExportAllExportRaceRoute";
            this.controlRenderer1.SetRenderMode(this.chbExportAllExportRaceRoute, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.chbExportAllExportRaceRoute.Size = new System.Drawing.Size(137, 17);
            this.chbExportAllExportRaceRoute.TabIndex = 11;
            this.chbExportAllExportRaceRoute.Text = "Exportar &Rota da Prova";
            this.chbExportAllExportRaceRoute.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.label3.Location = new System.Drawing.Point(6, 52);
            this.label3.Name = "label3";
            this.controlRenderer1.SetRenderMode(this.label3, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "&Exportar Para:";
            // 
            // bwFillDataOne
            // 
            this.bwFillDataOne.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillDataOne_DoWork);
            this.bwFillDataOne.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // sfdExportTo
            // 
            this.sfdExportTo.DefaultExt = "*kml";
            this.sfdExportTo.Filter = "Google Earth (*.kml)|*.kml";
            this.sfdExportTo.RestoreDirectory = true;
            this.sfdExportTo.SupportMultiDottedExtensions = true;
            this.sfdExportTo.Title = "Exportar para o ficheiro...";
            // 
            // bwExport
            // 
            this.bwExport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwExport_DoWork);
            this.bwExport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // tcExport
            // 
            this.tcExport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tcExport.Controls.Add(this.tpExport);
            this.tcExport.Controls.Add(this.tpExportAll);
            this.tcExport.Controls.Add(this.tabPage1);
            this.tcExport.Location = new System.Drawing.Point(12, 12);
            this.tcExport.Name = "tcExport";
            this.tcExport.SelectedIndex = 0;
            this.tcExport.Size = new System.Drawing.Size(493, 176);
            this.tcExport.TabIndex = 7;
            // 
            // tpExport
            // 
            this.tpExport.Controls.Add(this.btnExportToBrowse);
            this.tpExport.Controls.Add(this.txtExportTo);
            this.tpExport.Controls.Add(this.lblExportTo);
            this.tpExport.Controls.Add(this.gbExport);
            this.tpExport.Location = new System.Drawing.Point(4, 22);
            this.tpExport.Name = "tpExport";
            this.tpExport.Padding = new System.Windows.Forms.Padding(3);
            this.tpExport.Size = new System.Drawing.Size(485, 150);
            this.tpExport.TabIndex = 0;
            this.tpExport.Text = "Individual";
            this.tpExport.UseVisualStyleBackColor = true;
            // 
            // btnExportToBrowse
            // 
            this.btnExportToBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportToBrowse.Location = new System.Drawing.Point(404, 120);
            this.btnExportToBrowse.Name = "btnExportToBrowse";
            this.btnExportToBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnExportToBrowse.TabIndex = 11;
            this.btnExportToBrowse.Text = "Procurar...";
            this.btnExportToBrowse.UseVisualStyleBackColor = true;
            this.btnExportToBrowse.Click += new System.EventHandler(this.btnExportToBrowse_Click);
            // 
            // txtExportTo
            // 
            this.txtExportTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExportTo.Location = new System.Drawing.Point(59, 122);
            this.txtExportTo.Name = "txtExportTo";
            this.txtExportTo.Size = new System.Drawing.Size(339, 20);
            this.txtExportTo.TabIndex = 10;
            // 
            // tpExportAll
            // 
            this.tpExportAll.Controls.Add(this.btnExportAllPath);
            this.tpExportAll.Controls.Add(this.txtExportAllTo);
            this.tpExportAll.Controls.Add(this.lblExportAllPath);
            this.tpExportAll.Controls.Add(this.chbExportAllExportRaceRoute);
            this.tpExportAll.Controls.Add(this.cbExportAllStage);
            this.tpExportAll.Controls.Add(this.lblExportAllStage);
            this.tpExportAll.Controls.Add(this.cbExportAllRace);
            this.tpExportAll.Controls.Add(this.lblExportAllRace);
            this.tpExportAll.Location = new System.Drawing.Point(4, 22);
            this.tpExportAll.Name = "tpExportAll";
            this.tpExportAll.Padding = new System.Windows.Forms.Padding(3);
            this.tpExportAll.Size = new System.Drawing.Size(485, 150);
            this.tpExportAll.TabIndex = 1;
            this.tpExportAll.Text = "Todos";
            this.tpExportAll.UseVisualStyleBackColor = true;
            // 
            // btnExportAllPath
            // 
            this.btnExportAllPath.Location = new System.Drawing.Point(404, 101);
            this.btnExportAllPath.Name = "btnExportAllPath";
            this.btnExportAllPath.Size = new System.Drawing.Size(75, 23);
            this.btnExportAllPath.TabIndex = 14;
            this.btnExportAllPath.Text = "Procurar...";
            this.btnExportAllPath.UseVisualStyleBackColor = true;
            this.btnExportAllPath.Click += new System.EventHandler(this.btnExportAllPath_Click);
            // 
            // txtExportAllTo
            // 
            this.txtExportAllTo.Location = new System.Drawing.Point(86, 103);
            this.txtExportAllTo.Name = "txtExportAllTo";
            this.txtExportAllTo.Size = new System.Drawing.Size(312, 20);
            this.txtExportAllTo.TabIndex = 13;
            // 
            // cbExportAllStage
            // 
            this.cbExportAllStage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbExportAllStage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExportAllStage.FormattingEnabled = true;
            this.cbExportAllStage.Location = new System.Drawing.Point(50, 53);
            this.cbExportAllStage.Name = "cbExportAllStage";
            this.cbExportAllStage.Size = new System.Drawing.Size(429, 21);
            this.cbExportAllStage.TabIndex = 10;
            // 
            // cbExportAllRace
            // 
            this.cbExportAllRace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbExportAllRace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExportAllRace.FormattingEnabled = true;
            this.cbExportAllRace.Location = new System.Drawing.Point(50, 26);
            this.cbExportAllRace.Name = "cbExportAllRace";
            this.cbExportAllRace.Size = new System.Drawing.Size(429, 21);
            this.cbExportAllRace.TabIndex = 8;
            this.cbExportAllRace.SelectionChangeCommitted += new System.EventHandler(this.cbExportAllRace_SelectionChangeCommitted);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btAcompanhamentoFindFile);
            this.tabPage1.Controls.Add(this.txAcompanhamentoFile);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txEnderecoWeb);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(485, 150);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Acompanhamento Web";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btAcompanhamentoFindFile
            // 
            this.btAcompanhamentoFindFile.Location = new System.Drawing.Point(404, 47);
            this.btAcompanhamentoFindFile.Name = "btAcompanhamentoFindFile";
            this.btAcompanhamentoFindFile.Size = new System.Drawing.Size(75, 23);
            this.btAcompanhamentoFindFile.TabIndex = 17;
            this.btAcompanhamentoFindFile.Text = "Procurar...";
            this.btAcompanhamentoFindFile.UseVisualStyleBackColor = true;
            this.btAcompanhamentoFindFile.Click += new System.EventHandler(this.btAcompanhamentoFindFile_Click);
            // 
            // txAcompanhamentoFile
            // 
            this.txAcompanhamentoFile.Location = new System.Drawing.Point(91, 49);
            this.txAcompanhamentoFile.Name = "txAcompanhamentoFile";
            this.txAcompanhamentoFile.Size = new System.Drawing.Size(307, 20);
            this.txAcompanhamentoFile.TabIndex = 16;
            // 
            // txEnderecoWeb
            // 
            this.txEnderecoWeb.Location = new System.Drawing.Point(91, 14);
            this.txEnderecoWeb.Name = "txEnderecoWeb";
            this.txEnderecoWeb.Size = new System.Drawing.Size(391, 20);
            this.txEnderecoWeb.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Endereço web:";
            // 
            // fbdExportTo
            // 
            this.fbdExportTo.Description = "Exportar para...";
            // 
            // bwFillDataAll
            // 
            this.bwFillDataAll.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillDataAll_DoWork);
            this.bwFillDataAll.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // SRExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(517, 226);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.Hide;
            this.Controls.Add(this.tcExport);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnExport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRExport";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exportar...";
            this.Load += new System.EventHandler(this.SRExport_Load);
            this.gbExport.ResumeLayout(false);
            this.gbExport.PerformLayout();
            this.tcExport.ResumeLayout(false);
            this.tpExport.ResumeLayout(false);
            this.tpExport.PerformLayout();
            this.tpExportAll.ResumeLayout(false);
            this.tpExportAll.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnClose;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwFillDataOne;
        private System.Windows.Forms.SaveFileDialog sfdExportTo;
        private System.ComponentModel.BackgroundWorker bwExport;
        private System.Windows.Forms.TabControl tcExport;
        private System.Windows.Forms.TabPage tpExport;
        private System.Windows.Forms.Button btnExportToBrowse;
        private System.Windows.Forms.TextBox txtExportTo;
        private System.Windows.Forms.Label lblExportTo;
        private System.Windows.Forms.GroupBox gbExport;
        private System.Windows.Forms.ComboBox cbExportParticipant;
        private System.Windows.Forms.Label lblExportParticipant;
        private System.Windows.Forms.ComboBox cbExportStage;
        private System.Windows.Forms.Label lblExportStage;
        private System.Windows.Forms.ComboBox cbExportRace;
        private System.Windows.Forms.Label lblExportRace;
        private System.Windows.Forms.RadioButton rbtnExportParticipantRoute;
        private System.Windows.Forms.RadioButton tbtnExportMainRoute;
        private System.Windows.Forms.TabPage tpExportAll;
        private System.Windows.Forms.ComboBox cbExportAllStage;
        private System.Windows.Forms.Label lblExportAllStage;
        private System.Windows.Forms.ComboBox cbExportAllRace;
        private System.Windows.Forms.Label lblExportAllRace;
        private System.Windows.Forms.CheckBox chbExportAllExportRaceRoute;
        private System.Windows.Forms.Label lblExportAllPath;
        private System.Windows.Forms.Button btnExportAllPath;
        private System.Windows.Forms.TextBox txtExportAllTo;
        private System.Windows.Forms.FolderBrowserDialog fbdExportTo;
        private System.ComponentModel.BackgroundWorker bwFillDataAll;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox txEnderecoWeb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btAcompanhamentoFindFile;
        private System.Windows.Forms.TextBox txAcompanhamentoFile;
        private System.Windows.Forms.Label label3;
    }
}
