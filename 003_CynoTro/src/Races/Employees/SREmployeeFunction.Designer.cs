namespace CynoTro.Races.Employees
{
    partial class SREmployeeFunction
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
            if (disposing && components != null)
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
            this.lblEmployee = new System.Windows.Forms.Label();
            this.cbEmployee = new System.Windows.Forms.ComboBox();
            this.btnEmployeeManager = new System.Windows.Forms.Button();
            this.lblEmployeeFunction = new System.Windows.Forms.Label();
            this.cbEmployeeFunction = new System.Windows.Forms.ComboBox();
            this.btnEmployeeFunction = new System.Windows.Forms.Button();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.bwFillEFData = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.SuspendLayout();
            // 
            // lblEmployee
            // 
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.lblEmployee.Location = new System.Drawing.Point(12, 15);
            this.lblEmployee.Name = "lblEmployee";
            this.controlRenderer1.SetRenderMode(this.lblEmployee, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.lblEmployee.Size = new System.Drawing.Size(65, 13);
            this.lblEmployee.TabIndex = 0;
            this.lblEmployee.Text = "&Funcionário:";
            // 
            // cbEmployee
            // 
            this.cbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.Location = new System.Drawing.Point(83, 12);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.Size = new System.Drawing.Size(268, 21);
            this.cbEmployee.TabIndex = 1;
            // 
            // btnEmployeeManager
            // 
            this.btnEmployeeManager.Location = new System.Drawing.Point(357, 12);
            this.btnEmployeeManager.Name = "btnEmployeeManager";
            this.btnEmployeeManager.Size = new System.Drawing.Size(23, 23);
            this.btnEmployeeManager.TabIndex = 2;
            this.btnEmployeeManager.Text = "...";
            this.btnEmployeeManager.UseVisualStyleBackColor = true;
            this.btnEmployeeManager.Click += new System.EventHandler(this.btnEmployeeManager_Click);
            // 
            // lblEmployeeFunction
            // 
            this.lblEmployeeFunction.AutoSize = true;
            this.lblEmployeeFunction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.lblEmployeeFunction.Location = new System.Drawing.Point(12, 42);
            this.lblEmployeeFunction.Name = "lblEmployeeFunction";
            this.controlRenderer1.SetRenderMode(this.lblEmployeeFunction, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.lblEmployeeFunction.Size = new System.Drawing.Size(46, 13);
            this.lblEmployeeFunction.TabIndex = 3;
            this.lblEmployeeFunction.Text = "F&unção:";
            // 
            // cbEmployeeFunction
            // 
            this.cbEmployeeFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmployeeFunction.FormattingEnabled = true;
            this.cbEmployeeFunction.Location = new System.Drawing.Point(83, 39);
            this.cbEmployeeFunction.Name = "cbEmployeeFunction";
            this.cbEmployeeFunction.Size = new System.Drawing.Size(268, 21);
            this.cbEmployeeFunction.TabIndex = 4;
            // 
            // btnEmployeeFunction
            // 
            this.btnEmployeeFunction.Location = new System.Drawing.Point(357, 39);
            this.btnEmployeeFunction.Name = "btnEmployeeFunction";
            this.btnEmployeeFunction.Size = new System.Drawing.Size(23, 23);
            this.btnEmployeeFunction.TabIndex = 5;
            this.btnEmployeeFunction.Text = "...";
            this.btnEmployeeFunction.UseVisualStyleBackColor = true;
            this.btnEmployeeFunction.Click += new System.EventHandler(this.btnEmployeeFunction_Click);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 70);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(368, 2);
            this.lineSeparator1.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(78, 82);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(159, 82);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnHelp.Location = new System.Drawing.Point(240, 82);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 9;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // bwFillEFData
            // 
            this.bwFillEFData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillEFData_DoWork);
            this.bwFillEFData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillEFData_RunWorkerCompleted);
            // 
            // SREmployeeFunction
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 116);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.Hide;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.btnEmployeeFunction);
            this.Controls.Add(this.cbEmployeeFunction);
            this.Controls.Add(this.lblEmployeeFunction);
            this.Controls.Add(this.btnEmployeeManager);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.lblEmployee);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SREmployeeFunction";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SREmployeeFunction_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEmployee;
        private System.Windows.Forms.ComboBox cbEmployee;
        private System.Windows.Forms.Button btnEmployeeManager;
        private System.Windows.Forms.Label lblEmployeeFunction;
        private System.Windows.Forms.ComboBox cbEmployeeFunction;
        private System.Windows.Forms.Button btnEmployeeFunction;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.ComponentModel.BackgroundWorker bwFillEFData;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
    }
}
