/*
 * Dialog that inserts or edits a country phone code record made of a code and a country name. A
 * null constructor argument selects insert mode with a new Indicativo; otherwise Load copies the
 * record's values into the two text boxes. The title also depends on the mode. OK writes both text
 * boxes onto the record and calls BLIndicativo Insert or Update. Any failure sets AllowClose to
 * false and shows a message, so the dialog stays open for correction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CynoTro.Logger;
using CynoTro.Windows.Forms;
using SRODL.ClassDefinition.Provas;
using SRBL;
using SRBL.Provas;
using SRODL.Exceptions.DAL;
using SRAnalysis;
using SRODL.Interfaces.Provas;

namespace CynoTro.Races.CountryPhoneID
{
    public class SRCountryPhoneID : LoadForm
    {
        private IContainer components;

        private Label lblCPID;
        private Label lblCPIDCountry;
        private TextBox txtCPIDCountry;
        private LineSeparator lineSeparator1;
        private Button btnOK;
        private Button btnCancel;
        private Button btnHelp;
        private ControlRenderer controlRenderer1;
        private TextBox txtCPID;

        private ISRLog log = SRLogManager.GetCommonLogger();
        
        /// <summary>
        /// True when no record was passed in; chooses Insert or Update in OK and sets the title and
        /// the log wording.
        /// </summary>
        private bool bInsert;
        /// <summary>
        /// The record that OK edits in place: either a new Indicativo or the caller's instance.
        /// </summary>
        private IIndicativo pCPID;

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
			this.lblCPID = new System.Windows.Forms.Label();
			this.lblCPIDCountry = new System.Windows.Forms.Label();
			this.txtCPIDCountry = new System.Windows.Forms.TextBox();
			this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer( this.components );
			this.txtCPID = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// lblCPID
			// 
			this.lblCPID.AutoSize = true;
			this.lblCPID.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ( (int)( ( (byte)( 250 ) ) ) ) );
			this.lblCPID.Location = new System.Drawing.Point( 12, 15 );
			this.lblCPID.Name = "lblCPID";
			this.controlRenderer1.SetRenderMode( this.lblCPID, CynoTro.Windows.Forms.ControlRenderMode.WindowsDefault );
			this.lblCPID.Size = new System.Drawing.Size( 56, 13 );
			this.lblCPID.TabIndex = 0;
			this.lblCPID.Text = "&Indicativo:";
			// 
			// lblCPIDCountry
			// 
			this.lblCPIDCountry.AutoSize = true;
			this.lblCPIDCountry.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ( (int)( ( (byte)( 250 ) ) ) ) );
			this.lblCPIDCountry.Location = new System.Drawing.Point( 12, 41 );
			this.lblCPIDCountry.Name = "lblCPIDCountry";
			this.controlRenderer1.SetRenderMode( this.lblCPIDCountry, CynoTro.Windows.Forms.ControlRenderMode.WindowsDefault );
			this.lblCPIDCountry.Size = new System.Drawing.Size( 32, 13 );
			this.lblCPIDCountry.TabIndex = 2;
			this.lblCPIDCountry.Text = "&País:";
			// 
			// txtCPIDCountry
			// 
			this.txtCPIDCountry.Location = new System.Drawing.Point( 74, 38 );
			this.txtCPIDCountry.Name = "txtCPIDCountry";
			this.txtCPIDCountry.Size = new System.Drawing.Size( 306, 20 );
			this.txtCPIDCountry.TabIndex = 3;
			// 
			// lineSeparator1
			// 
			this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.lineSeparator1.Location = new System.Drawing.Point( 12, 68 );
			this.lineSeparator1.Margin = new System.Windows.Forms.Padding( 3, 7, 3, 7 );
			this.lineSeparator1.Name = "lineSeparator1";
			this.lineSeparator1.Size = new System.Drawing.Size( 368, 2 );
			this.lineSeparator1.TabIndex = 4;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point( 78, 80 );
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size( 75, 23 );
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point( 159, 80 );
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size( 75, 23 );
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.btnHelp.Location = new System.Drawing.Point( 240, 80 );
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size( 75, 23 );
			this.btnHelp.TabIndex = 7;
			this.btnHelp.Text = "Ajuda";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler( this.btnHelp_Click );
			// 
			// txtCPID
			// 
			this.txtCPID.Location = new System.Drawing.Point( 74, 12 );
			this.txtCPID.Name = "txtCPID";
			this.txtCPID.Size = new System.Drawing.Size( 306, 20 );
			this.txtCPID.TabIndex = 8;
			// 
			// SRCountryPhoneID
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size( 392, 114 );
			this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.OnOkDialogResult;
			this.Controls.Add( this.txtCPID );
			this.Controls.Add( this.btnHelp );
			this.Controls.Add( this.btnCancel );
			this.Controls.Add( this.btnOK );
			this.Controls.Add( this.lineSeparator1 );
			this.Controls.Add( this.txtCPIDCountry );
			this.Controls.Add( this.lblCPIDCountry );
			this.Controls.Add( this.lblCPID );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SRCountryPhoneID";
			this.controlRenderer1.SetRenderMode( this, CynoTro.Windows.Forms.ControlRenderMode.WindowsDefault );
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
			this.Load += new System.EventHandler( this.SRCountryPhoneID_Load );
			this.ResumeLayout( false );
			this.PerformLayout();
        }

        #endregion
        public SRCountryPhoneID() : this(null) { }

        public SRCountryPhoneID(IIndicativo cpid)
		{
			InitializeComponent();

            // A null cpid means insert; any other value is edited.
            bInsert = cpid == null ? true : false;
            pCPID = bInsert ? new Indicativo() : cpid;
		}

        private void SRCountryPhoneID_Load(object sender, EventArgs e)
        {
            // Only edit mode pre-fills the text boxes; in insert mode they start empty.
            if (!bInsert)
            {
                txtCPID.Text = pCPID.Codigo;
                txtCPIDCountry.Text = pCPID.Pais;
            }

            this.Text = bInsert ? "Inserir Indicativo de País" : "Modificar Indicativo de País";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Text box values are written onto pCPID before the save is attempted, so the
                // record passed in receives them even if Insert or Update then throws.
                pCPID.Codigo = txtCPID.Text;
                pCPID.Pais = txtCPIDCountry.Text;

                SRODL.Interfaces.Provas.IBLIndicativo BL = new BLIndicativo(pCPID);
                if (bInsert)
                {
                    BL.Insert();
                }
                else
                {
                    BL.Update();
                }
            }
            catch (CannotConnectException ex)
            {
                // Each handler clears AllowClose so that the OK dialog result does not close the
                // form, letting the user correct the input and press OK again.
                AllowClose = false;
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException ex)
            {
                AllowClose = false;
                // ex.ParamName names the invalid field in both the log entry and the warning shown
                // to the user.
                log.Warn(string.Format("Unable to {0} CPID data to the database, invalid parameter {1}.", bInsert ? "insert" : "update", ex.ParamName), ex);
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", ex.ParamName), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (NotInsertedException ex)
            {
                AllowClose = false;
                log.Error("Unable to insert CPID data to the database.", ex);
                MessageBox.Show(this, "Não foi possivel inserir o indicativo na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NotUpdatedException ex)
            {
                AllowClose = false;
                log.Error("Unable to update CPID data to the database.", ex);
                MessageBox.Show(this, "Não foi possivel actualizar o indicativo na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (DBException ex)
            {
                AllowClose = false;
                log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                AllowClose = false;
                log.Error(string.Format("Unknown exception caught {0} a CPID.", bInsert ? "inserting" : "modifying"), ex);
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, string.Format("Unknown exception caught {0} a CPID.", bInsert ? "inserting" : "modifying"), Text, ex);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {

        }
    }
}
