namespace CynoTro.Races.Visualizer.Commands
{
	partial class SRCommandSelector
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
			this.tlpCS = new System.Windows.Forms.TableLayoutPanel();
			this.spCS = new System.Windows.Forms.SplitContainer();
			this.gpProtocols = new System.Windows.Forms.GroupBox();
			this.lvProtocols = new System.Windows.Forms.ListView();
			this.chName = new System.Windows.Forms.ColumnHeader();
			this.gbCommands = new System.Windows.Forms.GroupBox();
			this.lvCommands = new System.Windows.Forms.ListView();
			this.chCmdName = new System.Windows.Forms.ColumnHeader();
			this.chCmdDesc = new System.Windows.Forms.ColumnHeader();
			this.chCmdCommand = new System.Windows.Forms.ColumnHeader();
			this.chCmdExample = new System.Windows.Forms.ColumnHeader();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
			this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
			this.bwFillData = new System.ComponentModel.BackgroundWorker();
			this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
			this.listViewSortManager2 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
			this.tlpCS.SuspendLayout();
			this.spCS.Panel1.SuspendLayout();
			this.spCS.Panel2.SuspendLayout();
			this.spCS.SuspendLayout();
			this.gpProtocols.SuspendLayout();
			this.gbCommands.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpCS
			// 
			this.tlpCS.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
			this.tlpCS.ColumnCount = 1;
			this.tlpCS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpCS.Controls.Add(this.spCS, 0, 0);
			this.tlpCS.Controls.Add(this.panel1, 0, 1);
			this.tlpCS.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpCS.Location = new System.Drawing.Point(0, 0);
			this.tlpCS.Name = "tlpCS";
			this.controlRenderer1.SetRenderMode(this.tlpCS, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
			this.tlpCS.RowCount = 2;
			this.tlpCS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89.23767F));
			this.tlpCS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.76233F));
			this.tlpCS.Size = new System.Drawing.Size(632, 446);
			this.tlpCS.TabIndex = 0;
			// 
			// spCS
			// 
			this.spCS.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
			this.spCS.Dock = System.Windows.Forms.DockStyle.Fill;
			this.spCS.Location = new System.Drawing.Point(3, 3);
			this.spCS.Name = "spCS";
			this.controlRenderer1.SetRenderMode(this.spCS, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
			this.spCS.Size = new System.Drawing.Size(626, 392);
			this.spCS.SplitterDistance = 220;
			this.spCS.SplitterWidth = 5;
			this.spCS.TabIndex = 1;
			// 
			// spCS.Panel1
			// 
			this.spCS.Panel1.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
			this.spCS.Panel1.Controls.Add(this.gpProtocols);
			this.spCS.Panel1.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
			this.controlRenderer1.SetRenderMode(this.spCS.Panel1, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
			this.spCS.Panel1MinSize = 220;
			// 
			// spCS.Panel2
			// 
			this.spCS.Panel2.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
			this.spCS.Panel2.Controls.Add(this.gbCommands);
			this.spCS.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 5, 0);
			this.controlRenderer1.SetRenderMode(this.spCS.Panel2, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
			this.spCS.Panel2MinSize = 390;
			// 
			// gpProtocols
			// 
			this.gpProtocols.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
			this.gpProtocols.Controls.Add(this.lvProtocols);
			this.gpProtocols.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpProtocols.Location = new System.Drawing.Point(5, 5);
			this.gpProtocols.Name = "gpProtocols";
			this.controlRenderer1.SetRenderMode(this.gpProtocols, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
			this.gpProtocols.Size = new System.Drawing.Size(215, 387);
			this.gpProtocols.TabIndex = 0;
			this.gpProtocols.TabStop = false;
			this.gpProtocols.Text = "Protocolos";
			// 
			// lvProtocols
			// 
			this.lvProtocols.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lvProtocols.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
						this.chName});
			this.lvProtocols.FullRowSelect = true;
			this.lvProtocols.GridLines = true;
			this.lvProtocols.HideSelection = false;
			this.lvProtocols.Location = new System.Drawing.Point(7, 19);
			this.lvProtocols.MultiSelect = false;
			this.lvProtocols.Name = "lvProtocols";
			this.lvProtocols.Size = new System.Drawing.Size(202, 361);
			this.lvProtocols.TabIndex = 0;
			this.lvProtocols.UseCompatibleStateImageBehavior = false;
			this.lvProtocols.View = System.Windows.Forms.View.Details;
			this.lvProtocols.SelectedIndexChanged += new System.EventHandler(this.lvProtocols_SelectedIndexChanged);
			// 
			// chName
			// 
			this.chName.Text = "Nome";
			this.chName.Width = 195;
			// 
			// gbCommands
			// 
			this.gbCommands.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
			this.gbCommands.Controls.Add(this.lvCommands);
			this.gbCommands.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbCommands.Location = new System.Drawing.Point(0, 5);
			this.gbCommands.Name = "gbCommands";
			this.controlRenderer1.SetRenderMode(this.gbCommands, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
			this.gbCommands.Size = new System.Drawing.Size(396, 387);
			this.gbCommands.TabIndex = 0;
			this.gbCommands.TabStop = false;
			this.gbCommands.Text = "Commandos";
			// 
			// lvCommands
			// 
			this.lvCommands.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lvCommands.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
						this.chCmdName,
						this.chCmdDesc,
						this.chCmdCommand,
						this.chCmdExample});
			this.lvCommands.FullRowSelect = true;
			this.lvCommands.GridLines = true;
			this.lvCommands.HideSelection = false;
			this.lvCommands.Location = new System.Drawing.Point(6, 19);
			this.lvCommands.MultiSelect = false;
			this.lvCommands.Name = "lvCommands";
			this.lvCommands.Size = new System.Drawing.Size(383, 361);
			this.lvCommands.TabIndex = 0;
			this.lvCommands.UseCompatibleStateImageBehavior = false;
			this.lvCommands.View = System.Windows.Forms.View.Details;
			this.lvCommands.SelectedIndexChanged += new System.EventHandler(this.lvCommands_SelectedIndexChanged);
			// 
			// chCmdName
			// 
			this.chCmdName.Text = "Nome";
			this.chCmdName.Width = 100;
			// 
			// chCmdDesc
			// 
			this.chCmdDesc.Text = "Descrição";
			this.chCmdDesc.Width = 300;
			// 
			// chCmdCommand
			// 
			this.chCmdCommand.Text = "Comando";
			this.chCmdCommand.Width = 200;
			// 
			// chCmdExample
			// 
			this.chCmdExample.Text = "Exemplo";
			this.chCmdExample.Width = 300;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
			this.panel1.Controls.Add(this.btnHelp);
			this.panel1.Controls.Add(this.btnCancel);
			this.panel1.Controls.Add(this.btnOK);
			this.panel1.Controls.Add(this.lineSeparator1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 401);
			this.panel1.Name = "panel1";
			this.controlRenderer1.SetRenderMode(this.panel1, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
			this.panel1.Size = new System.Drawing.Size(626, 42);
			this.panel1.TabIndex = 0;
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnHelp.Location = new System.Drawing.Point(357, 13);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 3;
			this.btnHelp.Text = "Ajuda";
			this.btnHelp.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(276, 13);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(195, 13);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lineSeparator1
			// 
			this.lineSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.lineSeparator1.Location = new System.Drawing.Point(9, 3);
			this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
			this.lineSeparator1.Name = "lineSeparator1";
			this.lineSeparator1.Size = new System.Drawing.Size(608, 2);
			this.lineSeparator1.TabIndex = 0;
			// 
			// bwFillData
			// 
			this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
			this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
			// 
			// listViewSortManager1
			// 
			this.listViewSortManager1.ListView = this.lvProtocols;
			// 
			// listViewSortManager2
			// 
			this.listViewSortManager2.ListView = this.lvCommands;
			// 
			// SRCommandSelector
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(632, 446);
			this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CheckAllowClose;
			this.Controls.Add(this.tlpCS);
			this.MinimumSize = new System.Drawing.Size(640, 480);
			this.Name = "SRCommandSelector";
			this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Office2007Blue);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Selecionar Comando a Enviar";
			this.Load += new System.EventHandler(this.SRCommandSelector_Load);
			this.tlpCS.ResumeLayout(false);
			this.spCS.Panel1.ResumeLayout(false);
			this.spCS.Panel2.ResumeLayout(false);
			this.spCS.ResumeLayout(false);
			this.gpProtocols.ResumeLayout(false);
			this.gbCommands.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlpCS;
		private System.Windows.Forms.SplitContainer spCS;
		private System.Windows.Forms.GroupBox gpProtocols;
		private System.Windows.Forms.ListView lvProtocols;
		private System.Windows.Forms.ColumnHeader chName;
		private System.Windows.Forms.GroupBox gbCommands;
		private System.Windows.Forms.ListView lvCommands;
		private System.Windows.Forms.ColumnHeader chCmdName;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
		private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
		private System.ComponentModel.BackgroundWorker bwFillData;
		private System.Windows.Forms.ColumnHeader chCmdDesc;
		private System.Windows.Forms.ColumnHeader chCmdCommand;
		private System.Windows.Forms.ColumnHeader chCmdExample;
		private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
		private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager2;
	}
}
