namespace CynoTro.Races.Visualizer
{
    partial class SRLandmarkList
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
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.lvLandmarks = new System.Windows.Forms.ListView();
            this.chLandmarkName = new System.Windows.Forms.ColumnHeader();
            this.cmsLandmarks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiLargeIcons = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.ilLarge = new System.Windows.Forms.ImageList(this.components);
            this.ilSmall = new System.Windows.Forms.ImageList(this.components);
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.cmsLandmarks.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.btnHelp.Location = new System.Drawing.Point(291, 282);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 9;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 282);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(129, 282);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 270);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(468, 2);
            this.lineSeparator1.TabIndex = 6;
            // 
            // lvLandmarks
            // 
            this.lvLandmarks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLandmarks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLandmarkName});
            this.lvLandmarks.ContextMenuStrip = this.cmsLandmarks;
            this.lvLandmarks.FullRowSelect = true;
            this.lvLandmarks.GridLines = true;
            this.lvLandmarks.LargeImageList = this.ilLarge;
            this.lvLandmarks.Location = new System.Drawing.Point(12, 13);
            this.lvLandmarks.Name = "lvLandmarks";
            this.lvLandmarks.Size = new System.Drawing.Size(470, 249);
            this.lvLandmarks.SmallImageList = this.ilSmall;
            this.lvLandmarks.TabIndex = 5;
            this.lvLandmarks.UseCompatibleStateImageBehavior = false;
            // 
            // chLandmarkName
            // 
            this.chLandmarkName.Text = "Nome";
            this.chLandmarkName.Width = 465;
            // 
            // cmsLandmarks
            // 
            this.cmsLandmarks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLargeIcons,
            this.tsmiDetails});
            this.cmsLandmarks.Name = "cmsLandmarks";
            this.cmsLandmarks.Size = new System.Drawing.Size(161, 48);
            // 
            // tsmiLargeIcons
            // 
            this.tsmiLargeIcons.Name = "tsmiLargeIcons";
            this.tsmiLargeIcons.Size = new System.Drawing.Size(160, 22);
            this.tsmiLargeIcons.Text = "&Icones Grandes";
            // 
            // tsmiDetails
            // 
            this.tsmiDetails.Name = "tsmiDetails";
            this.tsmiDetails.Size = new System.Drawing.Size(160, 22);
            this.tsmiDetails.Text = "&Detalhes";
            // 
            // ilLarge
            // 
            this.ilLarge.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.ilLarge.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ilSmall
            // 
            this.ilSmall.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilSmall.ImageSize = new System.Drawing.Size(16, 16);
            this.ilSmall.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvLandmarks;
            // 
            // SRLandmarkList
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 318);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.Cancel;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.lvLandmarks);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRLandmarkList";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Panels);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista de Marcos";
            this.Load += new System.EventHandler(this.SRLandmarkList_Load);
            this.cmsLandmarks.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.ListView lvLandmarks;
        private System.Windows.Forms.ColumnHeader chLandmarkName;
        private Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.ImageList ilLarge;
        private System.Windows.Forms.ImageList ilSmall;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.Windows.Forms.ContextMenuStrip cmsLandmarks;
        private System.Windows.Forms.ToolStripMenuItem tsmiLargeIcons;
        private System.Windows.Forms.ToolStripMenuItem tsmiDetails;
        private Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
    }
}
