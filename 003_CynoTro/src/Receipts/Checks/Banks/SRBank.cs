/*
 * A dialog for adding a new bank or renaming an existing one. The constructor decides the mode
 * from whether a bank is passed in, the Load handler fills the name box and sets the title for
 * that mode, and the OK click copies the typed name onto a bank object and hands it to BLBanco to
 * insert or update. Any failure is logged, clears AllowClose and is reported to the user in a
 * message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Windows.Forms;

namespace CynoTro.Receipts.Checks.Banks
{
    public class SRBank : LoadForm
    {
        #region Design
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblBankName;
        private System.Windows.Forms.TextBox txtBankName;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        /// <summary>
        /// Applies the Background render mode to the name label and to the form itself.
        /// </summary>
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        
        /// <summary>
        /// Builds the controls. btnOK and btnCancel are also the form's AcceptButton and
        /// CancelButton, so Enter and Esc trigger their dialog results.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblBankName = new System.Windows.Forms.Label();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.SuspendLayout();
			//
			// lblBankName
			//
			this.lblBankName.AutoSize = true;
            this.lblBankName.BackColor = Color.FromArgb(0xfb, 0xfa, 0xfb);
			this.lblBankName.Location = new System.Drawing.Point(12, 15);
			this.lblBankName.Name = "lblBankName";
			this.controlRenderer1.SetRenderMode(this.lblBankName, CynoTro.Windows.Forms.ControlRenderMode.Background);
			this.lblBankName.Size = new System.Drawing.Size(38, 13);
			this.lblBankName.TabIndex = 0;
			this.lblBankName.Text = "&Nome:";
            //
			// txtBankName
			//
			this.txtBankName.Location = new System.Drawing.Point(56, 12);
			this.txtBankName.Name = "txtBankName";
			this.txtBankName.Size = new System.Drawing.Size(426, 20);
			this.txtBankName.TabIndex = 1;
			//
			// lineSeparator1
			//
			this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.lineSeparator1.Location = new System.Drawing.Point(12, 42);
			this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
			this.lineSeparator1.Name = "lineSeparator1";
			this.lineSeparator1.Size = new System.Drawing.Size(470, 2);
			this.lineSeparator1.TabIndex = 2;
			//
			// btnOK
			//
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(129, 54);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
			// btnCancel
			//
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(210, 54);
			this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
			//
			// btnHelp
			//
			this.btnHelp.Location = new System.Drawing.Point(291, 54);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 3;
			this.btnHelp.Text = "Ajuda";
			this.btnHelp.UseVisualStyleBackColor = true;
			//
			// SRBank
			//
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(494, 87);
			this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.Hide;
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lineSeparator1);
			this.Controls.Add(this.txtBankName);
			this.Controls.Add(this.lblBankName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SRBank";
			this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Background);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
            this.Load += new System.EventHandler(this.SRBank_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
        }
        #endregion

        #region Attributes
        /// <summary>
        /// Shared logger that the OK handler uses to record every caught failure.
        /// </summary>
        private CynoTro.Logger.ISRLog log = CynoTro.Logger.SRLogManager.GetCommonLogger();
        private bool bInsert; //!< Determina se é para inserir.
        private SRODL.ClassDefinition.Recibos.IBanco pBank; //!< Banco.
        #endregion

        #region Methods
        /// <summary>
        /// SRBancos.
        /// </summary>
        public SRBank()
            : this(null)
        {
        }

        /// <summary>
        /// SRBancos.
        /// </summary>
        /// <param name="bank">Banco.</param>
        public SRBank(SRODL.ClassDefinition.Recibos.IBanco bank)
        {
            InitializeComponent();

            // A null bank means insert mode, so the parameterless constructor always opens an
            // empty insert dialog.
            this.bInsert = (bank == null);

            // In insert mode a fresh Banco is created here, so pBank is never null after
            // construction.
            this.pBank = this.bInsert ? new SRODL.ClassDefinition.Recibos.Banco() : bank;
        }

        private void SRBank_Load(object sender, EventArgs e)
        {
            // Only edit mode has an existing name to show; insert mode leaves the box empty.
            if (!this.bInsert)
            {
                this.txtBankName.Text = this.pBank.Nome;
            }

            this.Text = this.bInsert ? "Inserir Banco" : "Modificar Banco";
        }

        /// <summary>
        /// Saves the typed name, then calls Insert or Update depending on the mode chosen in the
        /// constructor.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                SRODL.ClassDefinition.Recibos.IBanco bank = this.pBank;

                // When editing, the name is written to the object returned by Clone rather than to
                // pBank, so the bank passed to the constructor is not changed here.
                if (!this.bInsert)
                {
                    bank = (SRODL.ClassDefinition.Recibos.IBanco)this.pBank.Clone();
                }

                bank.Nome = this.txtBankName.Text;

                SRODL.Interfaces.Recibos.IBLBanco blBank = new SRBL.Recibos.BLBanco(bank);

                if (this.bInsert)
                {
                    blBank.Insert();
                }
                else
                {
                    blBank.Update();
                }
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException ex)
            {
                this.AllowClose = false;

                this.log.Error("Unable to connect to the database.", ex);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException ae)
            {
                this.AllowClose = false;

                this.log.Warn(string.Format("Unable to {0} check data to the database, invalid parameter {1}.", (this.bInsert ? "insert" : "update"), ae.ParamName), ae);

                MessageBox.Show(this, string.Format("O '{0}' não é valido.", ae.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (SRODL.Exceptions.DAL.NotInsertedException exni)
            {
                this.AllowClose = false;

                this.log.Error("Unable to insert bank data to the database.", exni);

                MessageBox.Show(this, string.Format("Não foi possivel inserir o banco na base de dados, verifique se os dados estão correctos."), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SRODL.Exceptions.DAL.NotUpdatedException exnu)
            {
                this.AllowClose = false;

                this.log.Error("Unable to update bank data to the database.", exnu);

                MessageBox.Show(this, string.Format("Não foi possivel actualizar os dados do banco na base de dados, verifique se os dados estão correctos."), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SRODL.Exceptions.DAL.DBException exdb)
            {
                this.AllowClose = false;

                this.log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", exdb.Message), exdb);

                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", exdb.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.AllowClose = false;

                this.log.Error(string.Format("Unhandled exception caught {0} bank", this.bInsert ? "inserting" : "updating"), ex);

                this.CloseLoadingForm();

                ExceptionMessageBox.Show(this, string.Format("Unhandled exception {0} bank", this.bInsert ? "inserting" : "updating"), this.Text, ex);
            }
        }
        #endregion
    }
}
