/*
 * Dialog that inserts or edits an alert linked to a race and a unit. Passing no existing alert
 * selects insert mode; this choice drives the title, which controls are locked and whether OK
 * inserts or updates. On Load, a background worker refills the alert combo with the alerts for the
 * unit's protocol while a loading form is shown, and the worker's completion handler closes that
 * form. In edit mode the alert choice and the manager button are disabled, so OK only writes the
 * active flag. Every failure in OK sets AllowClose to false, so the dialog stays open after the
 * error message.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CynoTro.Logger;
using CynoTro.Windows.Forms;
using SRODL.ClassDefinition;
using SRBL;
using SRODL.ClassDefinition.Provas;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces;
using SRBL.Provas;
using SRODL.Interfaces.Provas;
using SRODL.ClassDefinition.Dispositivos;
using CynoTro.Utilities;
using CynoTro.Devices;
using CynoTro.Devices.Units.Protocols;
using CynoTro.Devices.Units.Protocols.Alerts;

namespace CynoTro.Races.Alerts
{
    public class SRRaceAlert : LoadForm
    {
        private IContainer components;

        private Label lbl;
        private ComboBox cbRaceAlert;
        private CheckBox chbAlertActive;
        private Button btnAlertsManager;
        private LineSeparator lineSeparator1;
        private Button btnOK;
        private Button btnCancel;
        private Button btnHelp;
        private ControlRenderer controlRenderer1;
        private BackgroundWorker bwFillData;

        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// True when the constructor received no alert; read by Load, OK and the error messages to
        /// choose between insert and update behaviour.
        /// </summary>
        private bool bInsert;

        private IProva pRace;
        private ISafetyBox pUnit;
        /// <summary>
        /// In insert mode a new AlertasProva that OK fills from the race, the unit and the combo;
        /// in edit mode the caller's alert, which OK clones before writing.
        /// </summary>
        private IAlertasProva pRaceAlert;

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
			this.lbl = new System.Windows.Forms.Label();
			this.cbRaceAlert = new System.Windows.Forms.ComboBox();
			this.chbAlertActive = new System.Windows.Forms.CheckBox();
			this.btnAlertsManager = new System.Windows.Forms.Button();
			this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer( this.components );
			this.bwFillData = new System.ComponentModel.BackgroundWorker();
			this.SuspendLayout();
			// 
			// lbl
			// 
			this.lbl.AutoSize = true;
			this.lbl.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(251)))), ((int)(((byte)(250)))), ( (int)( ( (byte)( 251 ) ) ) ) );
			this.lbl.Location = new System.Drawing.Point( 12, 15 );
			this.lbl.Name = "lbl";
			this.controlRenderer1.SetRenderMode( this.lbl, CynoTro.Windows.Forms.ControlRenderMode.WindowsDefault );
			this.lbl.Size = new System.Drawing.Size( 37, 13 );
			this.lbl.TabIndex = 0;
			this.lbl.Text = "&Alerta:";
			// 
			// cbRaceAlert
			// 
			this.cbRaceAlert.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.cbRaceAlert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRaceAlert.FormattingEnabled = true;
			this.cbRaceAlert.Location = new System.Drawing.Point( 75, 12 );
			this.cbRaceAlert.Name = "cbRaceAlert";
			this.cbRaceAlert.Size = new System.Drawing.Size( 327, 21 );
			this.cbRaceAlert.TabIndex = 1;
			// 
			// chbAlertActive
			// 
			this.chbAlertActive.Appearance = System.Windows.Forms.Appearance.Button;
			this.chbAlertActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chbAlertActive.Location = new System.Drawing.Point( 12, 40 );
			this.chbAlertActive.Name = "chbAlertActive";
			this.chbAlertActive.Size = new System.Drawing.Size( 420, 24 );
			this.chbAlertActive.TabIndex = 2;
			this.chbAlertActive.Text = "&Activo";
			this.chbAlertActive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chbAlertActive.UseVisualStyleBackColor = true;
			// 
			// btnAlertsManager
			// 
			this.btnAlertsManager.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnAlertsManager.Location = new System.Drawing.Point( 408, 10 );
			this.btnAlertsManager.Name = "btnAlertsManager";
			this.btnAlertsManager.Size = new System.Drawing.Size( 24, 23 );
			this.btnAlertsManager.TabIndex = 3;
			this.btnAlertsManager.Text = "...";
			this.btnAlertsManager.UseVisualStyleBackColor = true;
			this.btnAlertsManager.Click += new System.EventHandler( this.btnAlertsManager_Click );
			// 
			// lineSeparator1
			// 
			this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.lineSeparator1.Location = new System.Drawing.Point( 12, 74 );
			this.lineSeparator1.Margin = new System.Windows.Forms.Padding( 3, 7, 3, 7 );
			this.lineSeparator1.Name = "lineSeparator1";
			this.lineSeparator1.Size = new System.Drawing.Size( 420, 2 );
			this.lineSeparator1.TabIndex = 4;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point( 104, 86 );
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size( 75, 23 );
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point( 185, 86 );
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size( 75, 23 );
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point( 266, 86 );
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size( 75, 23 );
			this.btnHelp.TabIndex = 7;
			this.btnHelp.Text = "Ajudar";
			this.btnHelp.UseVisualStyleBackColor = true;
			// 
			// bwFillData
			// 
			this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler( this.bwFillData_DoWork );
			this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler( this.bwFillData_RunWorkerCompleted );
			// 
			// SRRaceAlert
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size( 444, 118 );
			this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.OnOkDialogResult;
			this.Controls.Add( this.btnHelp );
			this.Controls.Add( this.btnCancel );
			this.Controls.Add( this.btnOK );
			this.Controls.Add( this.lineSeparator1 );
			this.Controls.Add( this.btnAlertsManager );
			this.Controls.Add( this.chbAlertActive );
			this.Controls.Add( this.cbRaceAlert );
			this.Controls.Add( this.lbl );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SRRaceAlert";
			this.controlRenderer1.SetRenderMode( this, CynoTro.Windows.Forms.ControlRenderMode.WindowsDefault );
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
			this.Load += new System.EventHandler( this.SRRaceAlert_Load );
			this.ResumeLayout( false );
			this.PerformLayout();
        }

        #endregion

        public SRRaceAlert(IProva race, ISafetyBox unit) : this(race, unit, null) { }

        public SRRaceAlert(IProva race, ISafetyBox unit, IAlertasProva raceAlert)
        {
            InitializeComponent();

            pRace = race;
            pUnit = unit;
            // A null raceAlert means insert; any non-null alert means edit.
            bInsert = raceAlert == null ? true : false;

            pRaceAlert = bInsert ? new AlertasProva() : raceAlert;

            this.Text = bInsert ? "Inserir Alerta" : "Modificar Alerta";
        }

        private void FillData()
        {
            bwFillData.RunWorkerAsync();
            // The worker is started first; bwFillData_RunWorkerCompleted calls CloseLoadingForm,
            // which pairs with the ShowLoadingForm call here.
            ShowLoadingForm("A obter dados...");
        }

        private void SRRaceAlert_Load(object sender, EventArgs e)
        {
            FillData();
            // In edit mode the stored Valor is selected and both the combo and the manager button
            // are disabled, leaving chbAlertActive as the only editable input.
            if (!bInsert)
            {
                cbRaceAlert.SelectedValue = pRaceAlert.Valor;
                cbRaceAlert.Enabled = false;

                btnAlertsManager.Enabled = false;

                chbAlertActive.Checked = pRaceAlert.Activo;
            }
        }

        private void btnAlertsManager_Click(object sender, EventArgs e)
        {
            using (SRAlertsManager raceAlertsManager = new SRAlertsManager())
            {
                // Only an OK result from the manager dialog triggers a refill of the combo;
                // cancelling it leaves the current list unchanged.
                if (raceAlertsManager.ShowDialog(this, CynoTro.Base.SRBaseForm.SRShowType.FromForm) == DialogResult.OK)
                {
                    FillData();
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                IAlertasProva RaceAlert = pRaceAlert;
                if (!bInsert)
                {
                    // Edits go onto the result of Clone rather than directly onto pRaceAlert; the
                    // ids and Valor are not reassigned here.
                    RaceAlert = (IAlertasProva)pRaceAlert.Clone();
                }
                else
                {
                    // Insert mode takes the keys from the race, the unit and the unit's protocol,
                    // and Valor from the combo, whose ValueMember is the string property Valor.
                    RaceAlert.ProvaID = pRace.PK_ID;
                    RaceAlert.SafetyBoxID = pUnit.PK_ID;
                    RaceAlert.ProtocoloID = pUnit.ProtocoloID;
                    RaceAlert.Valor = (string)cbRaceAlert.SelectedValue;
                }
                RaceAlert.Activo = chbAlertActive.Checked;

                IBLAlertasProva BL = new BLAlertasProva(RaceAlert);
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
                // Handlers are tried in order and the final Exception handler catches everything
                // else; each one clears AllowClose so the OK result does not close the dialog.
                AllowClose = false;
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException ex)
            {
                AllowClose = false;
                log.Warn(string.Format("Unable to {0} alert data to the database, invalid parameter {1}.", bInsert ? "insert" : "update", ex.ParamName), ex);
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", ex.ParamName), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (NotInsertedException ex)
            {
                AllowClose = false;
                log.Error("Unable to insert alert data to the database.", ex);
                MessageBox.Show(this, "Não foi possivel inserir o alerta na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NotUpdatedException ex)
            {
                AllowClose = false;
                log.Error("Unable to update alert data to the database.", ex);
                MessageBox.Show(this, "Não foi possivel actualizar os dados do alerta na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                log.Error(string.Format("Unknown exception caught {0} a alert.", bInsert ? "inserting" : "updating"), ex);
                ExceptionMessageBox.Show(this, string.Format("Unknown exception caught {0} a alert.", bInsert ? "inserting" : "updating"), Text, ex);
            }
        }

        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
        	// The body reads and rebinds cbRaceAlert, and it runs only when RunOnFormThread
        	// returns false.
        	if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
        	BackgroundWorker bw = sender as BackgroundWorker;
            
			// A pending cancellation is reported through e.Cancel before any data is touched.
			if (bw.CancellationPending) {
				e.Cancel = true;
				return;
			}

            try
            {
                // The current selection is captured before the binding is cleared and is restored
                // afterwards only when it is above -1.
                int selectedValue = ComboBoxSelectedValueHelper.GetSelectedValue(cbRaceAlert);
                cbRaceAlert.DataSource = null;
                cbRaceAlert.Items.Clear();

                IBLAlertas BL = new BLAlertas();
                // Only the alerts belonging to the unit's protocol are listed.
                ArrayList alerts = BL.GetAlertasByProtocoloID(pUnit.ProtocoloID);

                // With an empty result DataSource stays null, so the combo is left empty.
                if (alerts.Count > 0)
                {
                    // Items are ordered by Valor with StringLogicalSorter before binding, and
                    // Valor serves as both the display text and the value.
                    alerts.Sort(new Windows.Forms.Sorters.StringLogicalSorter("Valor", true));

                    cbRaceAlert.DataSource = alerts;
                    cbRaceAlert.DisplayMember = "Valor";
                    cbRaceAlert.ValueMember = "Valor";
                }
                if (selectedValue > -1)
                {
                    cbRaceAlert.SelectedValue = selectedValue;
                }

                log.DebugFormat("Added {0} Alert filling RaceAlert data.", alerts.Count);
            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling RaceAlert data.", ex);
                // This path closes the loading form before showing its message box; the
                // connection-error path leaves that to the completion handler.
                CloseLoadingForm();
                ExceptionMessageBox.Show("Unknown exception caught filling RaceAlert data.", Text, ex);
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork whether it finished, returned early on cancellation or caught an
            // exception.
            CloseLoadingForm();
        }
    }
}
