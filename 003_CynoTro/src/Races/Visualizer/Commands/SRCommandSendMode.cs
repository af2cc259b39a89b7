/*
 * Modal prompt shown for one unit, which the caller reads after the dialog closes. The constructor
 * sets the message text and decides whether the GPRS option is shown. SMS is preselected, so
 * SendMode always has a value. OK and Ignore close the dialog only through their DialogResult
 * values, and nothing here stores the choice. The caller decides what Cancel and ModeEqualToAll
 * mean.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Windows.Forms;
using SRODL.ClassDefinition.Dispositivos;

namespace CynoTro.Races.Visualizer.Commands
{
    /// <summary>
    /// Asks how to send to a unit that was to get its command by GPRS but is not in the GPRS table:
    /// by SMS, by data call or by external GPRS. The alternate form is for a unit whose UnitID could
    /// not be checked against the table, and also offers GPRS. ModeEqualToAll applies the choice to
    /// the remaining units.
    /// </summary>
    public class SRCommandSendMode : LoadForm
    {
        #region Design
        private System.ComponentModel.IContainer components = null;
        private Label lblMessage;
        private RadioButton rbSMS;
        private RadioButton rbData;
        private RadioButton rbGPRSExternal;
        private RadioButton rbGPRS;
        private CheckBox chkEqualToAll;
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
            this.lblMessage = new Label();
            this.rbSMS = new RadioButton();
            this.rbData = new RadioButton();
            this.rbGPRSExternal = new RadioButton();
            this.rbGPRS = new RadioButton();
            this.chkEqualToAll = new CheckBox();
            this.lineSeparator1 = new LineSeparator();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            //
            // lblMessage
            //
            this.lblMessage.Location = new Point(12, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(340, 42);
            this.lblMessage.TabIndex = 0;
            //
            // rbSMS
            //
            this.rbSMS.AutoSize = true;
            this.rbSMS.Checked = true;
            this.rbSMS.Location = new Point(24, 56);
            this.rbSMS.Name = "rbSMS";
            this.rbSMS.TabIndex = 1;
            this.rbSMS.TabStop = true;
            this.rbSMS.Text = "SMS";
            this.rbSMS.UseVisualStyleBackColor = true;
            //
            // rbData
            //
            this.rbData.AutoSize = true;
            this.rbData.Location = new Point(24, 79);
            this.rbData.Name = "rbData";
            this.rbData.TabIndex = 2;
            this.rbData.Text = "Dados";
            this.rbData.UseVisualStyleBackColor = true;
            //
            // rbGPRSExternal
            //
            this.rbGPRSExternal.AutoSize = true;
            this.rbGPRSExternal.Location = new Point(24, 102);
            this.rbGPRSExternal.Name = "rbGPRSExternal";
            this.rbGPRSExternal.TabIndex = 3;
            this.rbGPRSExternal.Text = "GPRS Externo";
            this.rbGPRSExternal.UseVisualStyleBackColor = true;
            //
            // rbGPRS
            //
            this.rbGPRS.AutoSize = true;
            this.rbGPRS.Location = new Point(24, 125);
            this.rbGPRS.Name = "rbGPRS";
            this.rbGPRS.TabIndex = 4;
            this.rbGPRS.Text = "GPRS";
            this.rbGPRS.UseVisualStyleBackColor = true;
            this.rbGPRS.Visible = false;
            //
            // chkEqualToAll
            //
            this.chkEqualToAll.AutoSize = true;
            this.chkEqualToAll.Location = new Point(12, 152);
            this.chkEqualToAll.Name = "chkEqualToAll";
            this.chkEqualToAll.TabIndex = 5;
            this.chkEqualToAll.Text = "Usar este modo para todas as unidades seguintes";
            this.chkEqualToAll.UseVisualStyleBackColor = true;
            //
            // lineSeparator1
            //
            this.lineSeparator1.BackColor = SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new Point(12, 180);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new Size(340, 2);
            this.lineSeparator1.TabIndex = 6;
            //
            // btnOK
            //
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(101, 192);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(182, 192);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Ignorar";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // SRCommandSendMode
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(364, 226);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.chkEqualToAll);
            this.Controls.Add(this.rbGPRS);
            this.Controls.Add(this.rbGPRSExternal);
            this.Controls.Add(this.rbData);
            this.Controls.Add(this.rbSMS);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRCommandSendMode";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Modo de Envio";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Methods
        /// <summary>
        /// The unit is not in the GPRS table.
        /// </summary>
        public SRCommandSendMode(ISafetyBox unit)
            : this(unit, false)
        {
        }

        /// <summary>
        /// alternate: the unit's UnitID could not be checked against the GPRS table.
        /// </summary>
        public SRCommandSendMode(ISafetyBox unit, bool alternate)
        {
            // The unit must not be null, because its UnitID and designation are read for the
            // message.
            InitializeComponent();
            // GPRS starts hidden in the designer, so only the alternate form can offer it.
            this.rbGPRS.Visible = alternate;
            // The two texts put the UnitID and the designation in opposite orders, so each format
            // string has its own argument order.
            this.lblMessage.Text = alternate
                ? string.Format("Não foi possivel verificar o UnitID '{0}' da unidade '{1}' no servidor GPRS. Escolha o modo de envio:", unit.UnitID, unit.Designacao)
                : string.Format("A unidade '{0}' (UnitID '{1}') não está ligada ao servidor GPRS. Escolha outro modo de envio:", unit.Designacao, unit.UnitID);
        }

        /// <summary>The chosen channel.</summary>
        public CommandSendMode SendMode
        {
            get
            {
                // The radio buttons share one parent, so checking one clears the others. The
                // checks run in a fixed order, and SMS is the fallback when none of the other
                // three is checked. For example, with rbGPRS checked the first two tests fail and
                // GPRS is returned.
                return this.rbData.Checked ? CommandSendMode.DATA :
                       this.rbGPRSExternal.Checked ? CommandSendMode.GPRS_EXTERNAL :
                       this.rbGPRS.Checked ? CommandSendMode.GPRS :
                       CommandSendMode.SMS;
            }
        }

        /// <summary>True when the choice applies to all the remaining units.</summary>
        public bool ModeEqualToAll
        {
            // This is read the same way whichever button closed the dialog.
            get { return this.chkEqualToAll.Checked; }
        }
        #endregion
    }
}
