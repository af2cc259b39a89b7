namespace CynoTro.Races.Survey.Landmarks
{
    partial class SRLandmark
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblImageGroup = new System.Windows.Forms.Label();
            this.cbImageGroup = new System.Windows.Forms.ComboBox();
            this.btnImageGroupManager = new System.Windows.Forms.Button();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.pbImageGroupPreview = new System.Windows.Forms.PictureBox();
            this.tgbPreviewImageGroup = new CynoTro.Windows.Forms.ToggleGroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRadius = new System.Windows.Forms.TextBox();
            this.chkRadiusLandmark = new System.Windows.Forms.CheckBox();
            this.chCheckpoint = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageGroupPreview)).BeginInit();
            this.tgbPreviewImageGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.controlRenderer1.SetRenderMode(this.lblName, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "&Nome:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(112, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(270, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblImageGroup
            // 
            this.lblImageGroup.AutoSize = true;
            this.lblImageGroup.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.lblImageGroup.Location = new System.Drawing.Point(12, 41);
            this.lblImageGroup.Name = "lblImageGroup";
            this.controlRenderer1.SetRenderMode(this.lblImageGroup, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.lblImageGroup.Size = new System.Drawing.Size(94, 13);
            this.lblImageGroup.TabIndex = 2;
            this.lblImageGroup.Text = "&Grupo de Imagem:";
            // 
            // cbImageGroup
            // 
            this.cbImageGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImageGroup.FormattingEnabled = true;
            this.cbImageGroup.Location = new System.Drawing.Point(112, 38);
            this.cbImageGroup.Name = "cbImageGroup";
            this.cbImageGroup.Size = new System.Drawing.Size(241, 21);
            this.cbImageGroup.TabIndex = 2;
            this.cbImageGroup.SelectionChangeCommitted += new System.EventHandler(this.cbImageGroup_SelectionChangeCommitted);
            // 
            // btnImageGroupManager
            // 
            this.btnImageGroupManager.Location = new System.Drawing.Point(359, 38);
            this.btnImageGroupManager.Name = "btnImageGroupManager";
            this.btnImageGroupManager.Size = new System.Drawing.Size(23, 23);
            this.btnImageGroupManager.TabIndex = 3;
            this.btnImageGroupManager.Text = "...";
            this.btnImageGroupManager.UseVisualStyleBackColor = true;
            this.btnImageGroupManager.Click += new System.EventHandler(this.btnImageGroupManager_Click);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 243);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(370, 2);
            this.lineSeparator1.TabIndex = 6;
            // 
            // pbImageGroupPreview
            // 
            this.pbImageGroupPreview.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbImageGroupPreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbImageGroupPreview.Location = new System.Drawing.Point(168, 19);
            this.pbImageGroupPreview.Name = "pbImageGroupPreview";
            this.pbImageGroupPreview.Size = new System.Drawing.Size(34, 34);
            this.pbImageGroupPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImageGroupPreview.TabIndex = 0;
            this.pbImageGroupPreview.TabStop = false;
            // 
            // tgbPreviewImageGroup
            // 
            this.tgbPreviewImageGroup.AutoResizeParent = CynoTro.Windows.Forms.TGBResizeType.Height;
            this.tgbPreviewImageGroup.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.tgbPreviewImageGroup.Controls.Add(this.pbImageGroupPreview);
            this.tgbPreviewImageGroup.ExpandedHeight = 63;
            this.tgbPreviewImageGroup.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.tgbPreviewImageGroup.Location = new System.Drawing.Point(12, 65);
            this.tgbPreviewImageGroup.Name = "tgbPreviewImageGroup";
            this.controlRenderer1.SetRenderMode(this.tgbPreviewImageGroup, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.tgbPreviewImageGroup.Size = new System.Drawing.Size(370, 63);
            this.tgbPreviewImageGroup.TabIndex = 7;
            this.tgbPreviewImageGroup.TabStop = false;
            this.tgbPreviewImageGroup.Text = "Pré-Visualizar Grupo Imagem";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(79, 255);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(160, 255);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnHelp.Location = new System.Drawing.Point(241, 255);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 8;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 192);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Indique o raio da circunferência:";
            // 
            // txtRadius
            // 
            this.txtRadius.Location = new System.Drawing.Point(183, 189);
            this.txtRadius.Name = "txtRadius";
            this.txtRadius.Size = new System.Drawing.Size(196, 20);
            this.txtRadius.TabIndex = 5;
            // 
            // chkRadiusLandmark
            // 
            this.chkRadiusLandmark.AutoSize = true;
            this.chkRadiusLandmark.Location = new System.Drawing.Point(15, 135);
            this.chkRadiusLandmark.Name = "chkRadiusLandmark";
            this.chkRadiusLandmark.Size = new System.Drawing.Size(227, 17);
            this.chkRadiusLandmark.TabIndex = 4;
            this.chkRadiusLandmark.Text = "Marco é utilizado como zona de exclusão?";
            this.chkRadiusLandmark.UseVisualStyleBackColor = true;
            // 
            // chCheckpoint
            // 
            this.chCheckpoint.AutoSize = true;
            this.chCheckpoint.Location = new System.Drawing.Point(15, 162);
            this.chCheckpoint.Name = "chCheckpoint";
            this.chCheckpoint.Size = new System.Drawing.Size(289, 17);
            this.chCheckpoint.TabIndex = 12;
            this.chCheckpoint.Text = "Marco é utilizado como ponto de passagem obrigatória?";
            this.chCheckpoint.UseVisualStyleBackColor = true;
            // 
            // SRLandmark
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(394, 288);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CheckAllowClose;
            this.Controls.Add(this.chCheckpoint);
            this.Controls.Add(this.chkRadiusLandmark);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tgbPreviewImageGroup);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.btnImageGroupManager);
            this.Controls.Add(this.cbImageGroup);
            this.Controls.Add(this.lblImageGroup);
            this.Controls.Add(this.txtRadius);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRLandmark";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Gradient);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRLandmark_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbImageGroupPreview)).EndInit();
            this.tgbPreviewImageGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblImageGroup;
        private System.Windows.Forms.ComboBox cbImageGroup;
        private System.Windows.Forms.PictureBox pbImageGroupPreview;
        private System.Windows.Forms.Button btnImageGroupManager;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private CynoTro.Windows.Forms.ToggleGroupBox tgbPreviewImageGroup;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRadius;
        private System.Windows.Forms.CheckBox chkRadiusLandmark;
        private System.Windows.Forms.CheckBox chCheckpoint;
    }
}
