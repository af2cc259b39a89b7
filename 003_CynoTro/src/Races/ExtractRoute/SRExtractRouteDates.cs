/*
 * Modal dialog that asks for a period as a start and an end, entered in up-down pickers in
 * day-month-year hour:minute:second form. The constructor fills in the last hour, the two
 * properties expose the picker values to the caller, and the OK handler refuses a period whose end
 * is not after its start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Windows.Forms;

namespace CynoTro.Races.ExtractRoute
{
    /// <summary>
    /// Asks for the start and end of the period whose route is extracted from the units, both in the
    /// race's local time.
    /// </summary>
    public class SRExtractRouteDates : LoadForm
    {
        #region Design
        private System.ComponentModel.IContainer components = null;
        private Label lblStart;
        private DateTimePicker dtpStart;
        private Label lblEnd;
        private DateTimePicker dtpEnd;
        private LineSeparator lineSeparator1;
        private Button btnOK;
        private Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblStart = new Label();
            this.dtpStart = new DateTimePicker();
            this.lblEnd = new Label();
            this.dtpEnd = new DateTimePicker();
            this.lineSeparator1 = new LineSeparator();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            //
            // lblStart
            //
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new Point(12, 15);
            this.lblStart.Name = "lblStart";
            this.lblStart.TabIndex = 0;
            this.lblStart.Text = "&Início:";
            //
            // dtpStart
            //
            this.dtpStart.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtpStart.Format = DateTimePickerFormat.Custom;
            this.dtpStart.Location = new Point(60, 12);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.ShowUpDown = true;
            this.dtpStart.Size = new Size(160, 20);
            this.dtpStart.TabIndex = 1;
            //
            // lblEnd
            //
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new Point(12, 41);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.TabIndex = 2;
            this.lblEnd.Text = "&Fim:";
            //
            // dtpEnd
            //
            this.dtpEnd.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtpEnd.Format = DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new Point(60, 38);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.ShowUpDown = true;
            this.dtpEnd.Size = new Size(160, 20);
            this.dtpEnd.TabIndex = 3;
            //
            // lineSeparator1
            //
            this.lineSeparator1.BackColor = SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new Point(12, 68);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new Size(208, 2);
            this.lineSeparator1.TabIndex = 4;
            //
            // btnOK
            //
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(37, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(118, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // SRExtractRouteDates
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(232, 114);
            this.ClosingAction = LoadForm.ClosingActionType.AllowCloseDependent;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.lblStart);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRExtractRouteDates";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Datas de Extracção";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Opens with the last hour up to now.
        /// </summary>
        public SRExtractRouteDates()
        {
            InitializeComponent();
            // Both values come from one DateTime.Now reading, so the default period is exactly one
            // hour: at 14:30:00 it runs from 13:30:00 to 14:30:00.
            DateTime now = DateTime.Now;
            this.dtpEnd.Value = now;
            this.dtpStart.Value = now.AddHours(-1);
        }

        /// <summary>Start of the period, in race-local time.</summary>
        public DateTime ExtractRouteStart
        {
            get { return this.dtpStart.Value; }
        }

        /// <summary>End of the period, in race-local time.</summary>
        public DateTime ExtractRouteEnd
        {
            get { return this.dtpEnd.Value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A period that ends before it starts would extract nothing; the dialog stays open.
            if (this.dtpEnd.Value <= this.dtpStart.Value)
            {
                this.AllowClose = false;
                MessageBox.Show(this, "A data de fim tem de ser posterior à data de início.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
