namespace CynoTro.Races.Visualizer
{
    partial class SRVisibleParticipants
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
            this.lvVisibleParticipants = new System.Windows.Forms.ListView();
            this.chVehicle = new System.Windows.Forms.ColumnHeader();
            this.chUnit = new System.Windows.Forms.ColumnHeader();
            this.chPilot = new System.Windows.Forms.ColumnHeader();
            this.chTeam = new System.Windows.Forms.ColumnHeader();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.chUnitProtocol = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvVisibleParticipants
            // 
            this.lvVisibleParticipants.CheckBoxes = true;
            this.lvVisibleParticipants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chVehicle,
            this.chUnit,
            this.chUnitProtocol,
            this.chPilot,
            this.chTeam});
            this.lvVisibleParticipants.FullRowSelect = true;
            this.lvVisibleParticipants.GridLines = true;
            this.lvVisibleParticipants.Location = new System.Drawing.Point(12, 12);
            this.lvVisibleParticipants.Name = "lvVisibleParticipants";
            this.lvVisibleParticipants.Size = new System.Drawing.Size(470, 249);
            this.lvVisibleParticipants.TabIndex = 0;
            this.lvVisibleParticipants.UseCompatibleStateImageBehavior = false;
            this.lvVisibleParticipants.View = System.Windows.Forms.View.Details;
            // 
            // chVehicle
            // 
            this.chVehicle.Text = "Veículo";
            this.chVehicle.Width = 64;
            // 
            // chUnit
            // 
            this.chUnit.Text = "Unidade";
            this.chUnit.Width = 100;
            // 
            // chPilot
            // 
            this.chPilot.Text = "Piloto";
            this.chPilot.Width = 150;
            // 
            // chTeam
            // 
            this.chTeam.Text = "Equipa";
            this.chTeam.Width = 150;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 271);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(470, 2);
            this.lineSeparator1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(129, 283);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 283);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(291, 283);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvVisibleParticipants;
            // 
            // chUnitProtocol
            // 
            this.chUnitProtocol.Text = "Protocolo";
            this.chUnitProtocol.Width = 100;
            // 
            // SRVisibleParticipants
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 318);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.Hide;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.lvVisibleParticipants);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRVisibleParticipants";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Participantes Visiveis";
            this.Load += new System.EventHandler(this.SRVisibleParticipants_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvVisibleParticipants;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.ColumnHeader chVehicle;
        private System.Windows.Forms.ColumnHeader chUnit;
        private System.Windows.Forms.ColumnHeader chPilot;
        private System.Windows.Forms.ColumnHeader chTeam;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private System.Windows.Forms.ColumnHeader chUnitProtocol;
    }
}
