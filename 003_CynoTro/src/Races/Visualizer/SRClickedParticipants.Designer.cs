namespace CynoTro.Races.Visualizer
{
	partial class SRClickedParticipants
	{
		/// <summary> 
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Limpar os recursos que estão a ser usados.
		/// </summary>
		/// <param name="disposing">true se for necessário eliminar os recursos geridos; caso contrário, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Windows Form Designer

		/// <summary> 
		/// Método necessário para suporte ao Designer - não modificar 
		/// o conteúdo deste método com o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblSelectParticipant = new System.Windows.Forms.Label();
			this.lvClickedParticipants = new System.Windows.Forms.ListView();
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
			// lblSelectParticipant
			// 
			this.lblSelectParticipant.AutoSize = true;
			this.lblSelectParticipant.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
			this.lblSelectParticipant.Location = new System.Drawing.Point(12, 9);
			this.lblSelectParticipant.Name = "lblSelectParticipant";
			this.controlRenderer1.SetRenderMode(this.lblSelectParticipant, CynoTro.Windows.Forms.ControlRenderMode.FormText);
			this.lblSelectParticipant.Size = new System.Drawing.Size(271, 13);
			this.lblSelectParticipant.TabIndex = 0;
			this.lblSelectParticipant.Text = "Seleccione o Participante a realizar a acção pretendida:";
			// 
			// lvClickedParticipants
			// 
			this.lvClickedParticipants.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lvClickedParticipants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chVehicle,
            this.chUnit,
			this.chUnitProtocol,
            this.chPilot,
            this.chTeam});
			this.lvClickedParticipants.FullRowSelect = true;
			this.lvClickedParticipants.GridLines = true;
			this.lvClickedParticipants.Location = new System.Drawing.Point(12, 25);
			this.lvClickedParticipants.MultiSelect = false;
			this.lvClickedParticipants.Name = "lvClickedParticipants";
			this.lvClickedParticipants.Size = new System.Drawing.Size(470, 236);
			this.lvClickedParticipants.TabIndex = 1;
			this.lvClickedParticipants.UseCompatibleStateImageBehavior = false;
			this.lvClickedParticipants.View = System.Windows.Forms.View.Details;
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
			this.lineSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.lineSeparator1.Location = new System.Drawing.Point(12, 271);
			this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
			this.lineSeparator1.Name = "lineSeparator1";
			this.lineSeparator1.Size = new System.Drawing.Size(470, 2);
			this.lineSeparator1.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(129, 283);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(210, 283);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnHelp.Location = new System.Drawing.Point(291, 283);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 5;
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
			this.listViewSortManager1.ListView = this.lvClickedParticipants;
			// 
			// chUnitProtocol
			// 
			this.chUnitProtocol.Text = "Protocolo";
			this.chUnitProtocol.Width = 100;
			// 
			// SRClickedParticipants
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(494, 318);
			this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.AllowNotClose;
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lineSeparator1);
			this.Controls.Add(this.lvClickedParticipants);
			this.Controls.Add(this.lblSelectParticipant);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SRClickedParticipants";
			this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.FormText);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Participantes Encontrados";
			this.Load += new System.EventHandler(this.SRClickedParticipants_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblSelectParticipant;
		private System.Windows.Forms.ListView lvClickedParticipants;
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
