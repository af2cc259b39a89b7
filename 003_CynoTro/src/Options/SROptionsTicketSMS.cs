/*
 * Dialog for adding or editing one SMS notification entry made of a name and a whole number. The
 * three-argument constructor stores the starting values and picks insert mode when the index is
 * null or empty. The Load handler then sets the caption and, when editing, fills both boxes. The
 * OK handler checks the input and, only when both boxes are non-blank, copies their trimmed text
 * into the fields behind the read-only properties, which callers read after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CynoTro.Logger;
using CynoTro.Windows.Forms;

namespace CynoTro.Options
{
    public class SROptionsTicketSMS : LoadForm
    {
        private System.ComponentModel.IContainer components;
        private Label lblTicketsSMSNotified;
        private TextBox txtTicketsSMSNotified;
        private Label lblTicketsSMSNumber;
        private NumberTextBox ntxtTicketsSMSNumber;
        private LineSeparator lineSeparator1;
        private ControlRenderer controlRenderer1;
        private Button btnOK;
        private Button btnCancel;
        private Button btnHelp;

        private ISRLog log = SRLogManager.GetCommonLogger();

        private bool bInsert;
        private string pIndex;
        private string pNotified;
        private string pNumber;

        public SROptionsTicketSMS()
            : this(string.Empty, string.Empty, string.Empty)
        {
        }

        public SROptionsTicketSMS(string iIndex, string sNotified, string sNumber)
        {
            InitializeComponent();

            // A null or empty index means a new entry; the index itself is kept as given and
            // nothing in this form changes it.
            this.bInsert = string.IsNullOrEmpty(iIndex);
            this.pIndex = iIndex;
            this.pNotified = sNotified;
            this.pNumber = sNumber;
        }

        public string SMSIndex
        {
            get { return this.pIndex; }
        }

        public string SMSNotified
        {
            get { return this.pNotified; }
        }

        public string SMSNumber
        {
            get { return this.pNumber; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTicketsSMSNotified = new Label();
            this.txtTicketsSMSNotified = new TextBox();
            this.lblTicketsSMSNumber = new Label();
            this.ntxtTicketsSMSNumber = new NumberTextBox();
            this.lineSeparator1 = new LineSeparator();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.btnHelp = new Button();
            this.controlRenderer1 = new ControlRenderer(this.components);
            this.SuspendLayout();
            // 
            // lblTicketsSMSNotified
            // 
            this.lblTicketsSMSNotified.AutoSize = true;
            this.lblTicketsSMSNotified.BackColor = Color.FromArgb(251, 250, 251);
            this.lblTicketsSMSNotified.Location = new Point(12, 15);
            this.lblTicketsSMSNotified.Name = "lblTicketsSMSNotified";
            this.controlRenderer1.SetRenderMode(this.lblTicketsSMSNotified, ControlRenderMode.Window);
            this.lblTicketsSMSNotified.Size = new Size(58, 13);
            this.lblTicketsSMSNotified.TabIndex = 0;
            this.lblTicketsSMSNotified.Text = "&Notificado:";
            // 
            // txtTicketsSMSNotified
            // 
            this.txtTicketsSMSNotified.Location = new Point(76, 12);
            this.txtTicketsSMSNotified.Name = "txtTicketsSMSNotified";
            this.txtTicketsSMSNotified.Size = new Size(306, 20);
            this.txtTicketsSMSNotified.TabIndex = 1;
            // 
            // lblTicketsSMSNumber
            // 
            this.lblTicketsSMSNumber.AutoSize = true;
            this.lblTicketsSMSNumber.BackColor = Color.FromArgb(251, 250, 251);
            this.lblTicketsSMSNumber.Location = new Point(12, 41);
            this.lblTicketsSMSNumber.Name = "lblTicketsSMSNumber";
            this.controlRenderer1.SetRenderMode(this.lblTicketsSMSNumber, ControlRenderMode.Window);
            this.lblTicketsSMSNumber.Size = new Size(47, 13);
            this.lblTicketsSMSNumber.TabIndex = 2;
            this.lblTicketsSMSNumber.Text = "N&úmero:";
            // 
            // ntxtTicketsSMSNumber
            // 
            this.ntxtTicketsSMSNumber.Location = new Point(76, 38);
            this.ntxtTicketsSMSNumber.MaxValue = 9.223372036854776e+18;
            this.ntxtTicketsSMSNumber.MinValue = 0d;
            this.ntxtTicketsSMSNumber.Name = "ntxtTicketsSMSNumber";
            this.ntxtTicketsSMSNumber.NumberType = NumberTextBox.NumberTypes.ULong;
            this.ntxtTicketsSMSNumber.Size = new Size(306, 20);
            this.ntxtTicketsSMSNumber.TabIndex = 3;
            this.ntxtTicketsSMSNumber.Text = "0";
            this.ntxtTicketsSMSNumber.ValueCurrency = 0m;
            this.ntxtTicketsSMSNumber.ValueDecimal = 0m;
            this.ntxtTicketsSMSNumber.ValueDouble = 0d;
            this.ntxtTicketsSMSNumber.ValueFloat = 0f;
            this.ntxtTicketsSMSNumber.ValueInt = 0;
            this.ntxtTicketsSMSNumber.ValueLong = 0L;
            this.ntxtTicketsSMSNumber.ValueShort = 0;
            this.ntxtTicketsSMSNumber.ValueUInt = 0u;
            this.ntxtTicketsSMSNumber.ValueULong = 0ul;
            this.ntxtTicketsSMSNumber.ValueUShort = 0;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new Point(15, 68);
            this.lineSeparator1.Margin = new Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new Size(370, 2);
            this.lineSeparator1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(79, 80);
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
            this.btnCancel.Location = new Point(160, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new Point(241, 80);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(75, 23);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // SROptionsTicketSMS
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(394, 114);
            this.ClosingAction = LoadForm.ClosingActionType.Hide;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.ntxtTicketsSMSNumber);
            this.Controls.Add(this.lblTicketsSMSNumber);
            this.Controls.Add(this.txtTicketsSMSNotified);
            this.Controls.Add(this.lblTicketsSMSNotified);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SROptionsTicketSMS";
            this.controlRenderer1.SetRenderMode(this, ControlRenderMode.Window);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new EventHandler(this.SROptionsTicketSMS_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void SROptionsTicketSMS_Load(object sender, EventArgs e)
        {
            this.Text = this.bInsert ? "Inserir Notificado..." : "Modificar Notificado...";

            try
            {
                // In insert mode the boxes keep their designer defaults: an empty name and a
                // number of "0".
                if (!this.bInsert)
                {
                    this.txtTicketsSMSNotified.Text = this.pNotified;
                    this.ntxtTicketsSMSNumber.Text = this.pNumber;
                }
            }
            catch (Exception ex)
            {
                this.log.Error(ex);
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // This checks only for blank text, so whitespace-only input is rejected while the
            // default "0" passes.
            if (this.txtTicketsSMSNotified.Text.Trim().Length == 0 ||
                this.ntxtTicketsSMSNumber.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Verifique os dados inseridos", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.AllowClose = false;
                return;
            }

            // These fields change only after both checks pass, so a rejected click leaves
            // SMSNotified and SMSNumber at their earlier values.
            this.pNotified = this.txtTicketsSMSNotified.Text.Trim();
            this.pNumber = this.ntxtTicketsSMSNumber.Text.Trim();
        }
    }
}
