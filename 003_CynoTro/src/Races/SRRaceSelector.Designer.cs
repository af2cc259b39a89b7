namespace CynoTro.Races
{
    partial class SRRaceSelector
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário desfazer os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer container; the finalizer path skips it
            // and only calls the base.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes components registered with it, such as
                // controlRenderer1, which was created with this container.
                components.Dispose();
            }
            // Always reached, so the base form releases its own resources on both the managed and
            // finalizer paths.
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lvRS = new System.Windows.Forms.ListView();
            this.chRSName = new System.Windows.Forms.ColumnHeader();
            this.chRSLoc = new System.Windows.Forms.ColumnHeader();
            this.chRSOrg = new System.Windows.Forms.ColumnHeader();
            this.chRSPhoneCountryID = new System.Windows.Forms.ColumnHeader();
            this.chRSSIMGroup = new System.Windows.Forms.ColumnHeader();
            this.chRSStatus = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lvRSS = new System.Windows.Forms.ListView();
            this.chRSSName = new System.Windows.Forms.ColumnHeader();
            this.chRSSScheduleStart = new System.Windows.Forms.ColumnHeader();
            this.chRSSStartDate = new System.Windows.Forms.ColumnHeader();
            this.chRSSStatus = new System.Windows.Forms.ColumnHeader();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.btnRaceModems = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(520, 286);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lvRS);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(512, 260);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Provas";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lvRS
            // 
            this.lvRS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chRSName,
            this.chRSLoc,
            this.chRSOrg,
            this.chRSPhoneCountryID,
            this.chRSSIMGroup,
            this.chRSStatus});
            this.lvRS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRS.FullRowSelect = true;
            this.lvRS.GridLines = true;
            this.lvRS.HideSelection = false;
            this.lvRS.Location = new System.Drawing.Point(3, 3);
            this.lvRS.Name = "lvRS";
            this.lvRS.Size = new System.Drawing.Size(506, 254);
            this.lvRS.TabIndex = 0;
            this.lvRS.UseCompatibleStateImageBehavior = false;
            this.lvRS.View = System.Windows.Forms.View.Details;
            // 
            // chRSName
            // 
            this.chRSName.Text = "Nome";
            this.chRSName.Width = 150;
            // 
            // chRSLoc
            // 
            this.chRSLoc.Text = "Localização";
            this.chRSLoc.Width = 100;
            // 
            // chRSOrg
            // 
            this.chRSOrg.Text = "Organizador";
            this.chRSOrg.Width = 100;
            // 
            // chRSPhoneCountryID
            // 
            this.chRSPhoneCountryID.Text = "Indicativo";
            // 
            // chRSSIMGroup
            // 
            this.chRSSIMGroup.Text = "Grupo SIM";
            // 
            // chRSStatus
            // 
            this.chRSStatus.Text = "Estado";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lvRSS);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(512, 239);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Etapas";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lvRSS
            // 
            this.lvRSS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chRSSName,
            this.chRSSScheduleStart,
            this.chRSSStartDate,
            this.chRSSStatus});
            this.lvRSS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRSS.FullRowSelect = true;
            this.lvRSS.GridLines = true;
            this.lvRSS.HideSelection = false;
            this.lvRSS.Location = new System.Drawing.Point(3, 3);
            this.lvRSS.Name = "lvRSS";
            this.lvRSS.Size = new System.Drawing.Size(506, 233);
            this.lvRSS.TabIndex = 0;
            this.lvRSS.UseCompatibleStateImageBehavior = false;
            this.lvRSS.View = System.Windows.Forms.View.Details;
            // 
            // chRSSName
            // 
            this.chRSSName.Text = "Nome";
            this.chRSSName.Width = 150;
            // 
            // chRSSScheduleStart
            // 
            this.chRSSScheduleStart.Text = "Data Prevista de Arranque";
            this.chRSSScheduleStart.Width = 100;
            // 
            // chRSSStartDate
            // 
            this.chRSSStartDate.Text = "Data de Arranque";
            // 
            // chRSSStatus
            // 
            this.chRSSStatus.Text = "Estado";
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(194, 333);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(275, 333);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Cancelar";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // btnRaceModems
            // 
            this.btnRaceModems.Location = new System.Drawing.Point(182, 304);
            this.btnRaceModems.Name = "btnRaceModems";
            this.btnRaceModems.Size = new System.Drawing.Size(180, 23);
            this.btnRaceModems.TabIndex = 3;
            this.btnRaceModems.Text = "Modems (usar para detectar COM)";
            this.btnRaceModems.UseVisualStyleBackColor = true;
            this.btnRaceModems.Click += new System.EventHandler(this.btnRaceModems_Click);
            // 
            // SRRaceSelector
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(544, 368);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.User;
            this.Controls.Add(this.btnRaceModems);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(550, 350);
            this.Name = "SRRaceSelector";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.FormColor);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selector de Prova/Etapa";
            this.Load += new System.EventHandler(this.SRRaceSelector_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These fields are designer-owned; renaming one means updating InitializeComponent and
        /// every handler that uses it.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ListView lvRS;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ColumnHeader chRSName;
        private System.Windows.Forms.ColumnHeader chRSLoc;
        private System.Windows.Forms.ColumnHeader chRSOrg;
        private System.Windows.Forms.ColumnHeader chRSPhoneCountryID;
        private System.Windows.Forms.ColumnHeader chRSSIMGroup;
        private System.Windows.Forms.ColumnHeader chRSStatus;
        private System.Windows.Forms.ListView lvRSS;
        private System.Windows.Forms.ColumnHeader chRSSName;
        private System.Windows.Forms.ColumnHeader chRSSScheduleStart;
        private System.Windows.Forms.ColumnHeader chRSSStartDate;
        private System.Windows.Forms.ColumnHeader chRSSStatus;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.Button btnRaceModems;
    }
}
