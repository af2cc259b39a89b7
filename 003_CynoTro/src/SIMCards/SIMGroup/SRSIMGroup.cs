/*
 * Dialog that creates or edits one IGrupoOperador record holding a name, an IndicativoID chosen
 * from a combo box and an SMSC number. The constructor picks insert or edit mode by whether a
 * group was passed in. On load a background worker refills the country phone ID combo while a
 * loading form is shown, and in edit mode the existing values are copied into the controls. OK
 * writes the control values onto the group, or onto a clone of it when editing, and calls Insert
 * or Update through BLGrupoOperador. Each failure is logged and shown, and AllowClose is set to
 * false.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;
using SRBL;
using SRBL.Cartoes;
using SRBL.Provas;
using SRODL.ClassDefinition.Cartoes;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Cartoes;
using SRODL.Interfaces.Provas;
using CynoTro.Utilities;

namespace CynoTro.SIMCards.SIMGroup
{
    public class SRSIMGroup : LoadForm
    {
        /// <summary>
        /// True when the constructor received null; it selects Insert or Update, the window title
        /// and the wording of log messages.
        /// </summary>
        private bool bInsert;
        /// <summary>
        /// The group being edited, or a fresh GrupoOperador in insert mode; in edit mode OK writes
        /// to a clone, not to this object.
        /// </summary>
        private IGrupoOperador pSIMGroup;
        private IContainer components;
        private Label lblSIMGroupName;
        private TextBox txtSIMGroupName;
        private LineSeparator lineSeparator1;
        private Button btnOK;
        private Button btnCancel;
        private Button btnHelp;
        private ControlRenderer controlRenderer1;
        private Label lblSIMGroupSMSC;
        private NumberTextBox ntxtSIMGroupSMSC;
        private Button btnSIMGroupCountryPhoneIDManager;
        private ComboBox cbSIMGroupCountryPhoneID;
        private Label lblSIMGroupCountryPhoneID;
        private BackgroundWorker bwFillData;
        private CynoTro.Logger.ISRLog log = CynoTro.Logger.SRLogManager.GetCommonLogger();
        public SRSIMGroup() : this(null){}
        public SRSIMGroup(IGrupoOperador sg)
        {
            InitializeComponent();
            // A null argument means insert mode.
            bInsert = (sg == null);
            pSIMGroup = bInsert ? new GrupoOperador() : sg;
        }

        /// <summary>
        /// Initial fill routine, fill the form information, sends the fill to the background worker
        /// </summary>
        private void FillSIMGroupData()
        {
            // fill the data in a backgroundworker to avoid GUI freeze
            bwFillData.RunWorkerAsync();
            // The loading form opened here is closed in bwFillData_RunWorkerCompleted, or earlier
            // in DoWork's general catch.
            base.ShowLoadingForm("A obter dados...");
        }
        private void SRSIMGroup_Load(object sender, EventArgs e)
        {
            // fill the form with all the data available
            FillSIMGroupData();
            // FillSIMGroupData has already been started; DoWork reads the combo's selection before
            // rebinding and reassigns it afterwards when it is above -1.
            if (!bInsert)
            {
                // fill the current data, if the sim group exists
                txtSIMGroupName.Text = pSIMGroup.Description;
                cbSIMGroupCountryPhoneID.SelectedValue = pSIMGroup.IndicativoID;
                ntxtSIMGroupSMSC.Text = pSIMGroup.Smsc;
            }
            this.Text = bInsert ? "Inserir Grupo de Cartões SIM" : "Modificar Grupo de Cartões SIM";
        }

        private void btnSIMGroupCountryPhoneIDManager_Click(object sender, EventArgs e)
        {
            // show the indicativo manager
            using (CynoTro.Races.CountryPhoneID.SRCountryPhoneIDManager manager = new CynoTro.Races.CountryPhoneID.SRCountryPhoneIDManager())
            {
                // The list is reloaded only when the manager returns OK, so new or changed phone
                // IDs appear while the current selection is kept by DoWork.
                if (manager.ShowDialog(this) == DialogResult.OK)
                {
                    FillSIMGroupData();
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // copy the object and alter the info confirmed by the user
                IGrupoOperador grupo = pSIMGroup;
                // In edit mode the values go onto a clone, so the object passed to the constructor
                // does not receive them.
                if (bInsert == false)
                {
                    grupo = (IGrupoOperador)pSIMGroup.Clone();
                }
                grupo.Description = txtSIMGroupName.Text;
                // Reads the bound ID value, the same member set as ValueMember in DoWork.
                grupo.IndicativoID = ComboBoxSelectedValueHelper.GetSelectedValue(cbSIMGroupCountryPhoneID);
                grupo.Smsc = ntxtSIMGroupSMSC.Text;
                // update / insert on the database
                IBLGrupoOperador blSIMGroup = new BLGrupoOperador(grupo);
                if (bInsert)
                {
                    blSIMGroup.Insert();
                }
                else
                {
                    blSIMGroup.Update();
                }
            }
            catch (CannotConnectException ex)
            {
                // Every catch clears AllowClose; btnOK carries DialogResult.OK and the form's
                // ClosingAction is CheckAllowClose.
                base.AllowClose = false;
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException ex)
            {
                base.AllowClose = false;
                // ex.ParamName names the rejected field and is shown to the user in the message
                // box below.
                log.Warn(string.Format("Unable to {0} SIMGroup data to the database, invalid parameter {1}.", bInsert ? "insert" : "update", ex.ParamName), ex);
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", ex.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (NotInsertedException ex)
            {
                base.AllowClose = false;
                log.Error("Unable to insert SIMGroup data to the database.", ex);
                MessageBox.Show(this, "Não foi possivel inserir o grupo na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NotUpdatedException ex)
            {
                base.AllowClose = false;
                log.Error("Unable to update SIMGroup data to the database.", ex);
                MessageBox.Show(this, "Não foi possivel actualizar os dados do Grupo na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (DBException ex)
            {
                base.AllowClose = false;
                log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                base.AllowClose = false;
                log.Error(string.Format("Unknown exception caught {0} a SIMGroup.", bInsert ? "inserting" : "modifying"), ex);
                ExceptionMessageBox.Show(this, string.Format("Unknown exception caught {0} a SIMGroup.", bInsert ? "inserting" : "modifying"), this.Text, ex);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
        }
        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true the handler returns at once; the rest touches the
            // combo box and message boxes, which WinForms requires on the form's thread.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
                return;
            }
            else
            {
                try
                {
                    // Captured before the data source is cleared, because unbinding drops the
                    // current selection.
                    int selectedCountryPhoneID = ComboBoxSelectedValueHelper.GetSelectedValue(cbSIMGroupCountryPhoneID);
                    // prepare the data source
                    cbSIMGroupCountryPhoneID.DataSource = null;
                    // DataSource is set to null first because WinForms does not allow Items to be
                    // changed while the combo is data-bound.
                    cbSIMGroupCountryPhoneID.Items.Clear();
                    // fill the country phone id combobox table
                    IBLIndicativo blCountryPhoneID = new BLIndicativo();
                    System.Collections.ArrayList al = blCountryPhoneID.GetAllObjects();
                    // With no rows the combo stays unbound and empty, and the debug log below
                    // reports 0.
                    if (al.Count > 0)
                    {
                        // Sorted on the Pais field before binding, so the list shows in that
                        // order.
                        al.Sort(new StringLogicalSorter("Pais", true));
                        cbSIMGroupCountryPhoneID.DataSource = new CountryPhoneIDHelper(al);
                        cbSIMGroupCountryPhoneID.DisplayMember = "Display";
                        // ID is the value member used by SelectedValue here and in Load, and by
                        // GetSelectedValue in btnOK_Click.
                        cbSIMGroupCountryPhoneID.ValueMember = "ID";
                    }
                    // A value of -1 or less leaves the combo with no restored selection.
                    if (selectedCountryPhoneID > -1)
                    {
                        cbSIMGroupCountryPhoneID.SelectedValue = selectedCountryPhoneID;
                    }
                    log.DebugFormat("Added {0} Country Phone ID filling SIM Group Data.", al.Count);
                }
                catch (CannotConnectException sqlex)
                {
                    // The loading form is left open here and closed by RunWorkerCompleted.
                    log.Error("Unable to connect to the database.", sqlex);
                    MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    log.Error("Unknown exception caught filling SIM Group data.", ex);
                    // This branch closes the loading form before showing the exception box.
                    base.CloseLoadingForm();
                    ExceptionMessageBox.Show("Unknown exception caught filling SIM Group data.", this.Text, ex);
                }
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs once DoWork has finished, whichever path it took.
            base.CloseLoadingForm();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds controlRenderer1, so disposing the container releases it with the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnOK is both the AcceptButton and a DialogResult.OK button, ClosingAction is
        /// CheckAllowClose, and the SMSC box takes unsigned ULong values from 0 up to the ulong
        /// maximum, shown here as a double.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblSIMGroupName = new System.Windows.Forms.Label();
            this.txtSIMGroupName = new System.Windows.Forms.TextBox();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.lblSIMGroupCountryPhoneID = new System.Windows.Forms.Label();
            this.lblSIMGroupSMSC = new System.Windows.Forms.Label();
            this.ntxtSIMGroupSMSC = new CynoTro.Windows.Forms.NumberTextBox();
            this.btnSIMGroupCountryPhoneIDManager = new System.Windows.Forms.Button();
            this.cbSIMGroupCountryPhoneID = new System.Windows.Forms.ComboBox();
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblSIMGroupName
            // 
            this.lblSIMGroupName.AutoSize = true;
            this.lblSIMGroupName.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblSIMGroupName.Location = new System.Drawing.Point(12, 15);
            this.lblSIMGroupName.Name = "lblSIMGroupName";
            this.controlRenderer1.SetRenderMode(this.lblSIMGroupName, CynoTro.Windows.Forms.ControlRenderMode.Auto);
            this.lblSIMGroupName.Size = new System.Drawing.Size(38, 13);
            this.lblSIMGroupName.TabIndex = 0;
            this.lblSIMGroupName.Text = "&Nome:";
            // 
            // txtSIMGroupName
            // 
            this.txtSIMGroupName.Location = new System.Drawing.Point(134, 12);
            this.txtSIMGroupName.Name = "txtSIMGroupName";
            this.txtSIMGroupName.Size = new System.Drawing.Size(348, 20);
            this.txtSIMGroupName.TabIndex = 1;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(15, 98);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(467, 2);
            this.lineSeparator1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(129, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnHelp.Location = new System.Drawing.Point(291, 110);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 5;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblSIMGroupCountryPhoneID
            // 
            this.lblSIMGroupCountryPhoneID.AutoSize = true;
            this.lblSIMGroupCountryPhoneID.BackColor = System.Drawing.Color.FromArgb(251, 250, 251);
            this.lblSIMGroupCountryPhoneID.Location = new System.Drawing.Point(12, 41);
            this.lblSIMGroupCountryPhoneID.Name = "lblSIMGroupCountryPhoneID";
            this.controlRenderer1.SetRenderMode(this.lblSIMGroupCountryPhoneID, CynoTro.Windows.Forms.ControlRenderMode.Auto);
            this.lblSIMGroupCountryPhoneID.Size = new System.Drawing.Size(96, 13);
            this.lblSIMGroupCountryPhoneID.TabIndex = 10;
            this.lblSIMGroupCountryPhoneID.Text = "&Indicativo do País:";
            // 
            // lblSIMGroupSMSC
            // 
            this.lblSIMGroupSMSC.AutoSize = true;
            this.lblSIMGroupSMSC.Location = new System.Drawing.Point(12, 70);
            this.lblSIMGroupSMSC.Name = "lblSIMGroupSMSC";
            this.lblSIMGroupSMSC.Size = new System.Drawing.Size(114, 13);
            this.lblSIMGroupSMSC.TabIndex = 6;
            this.lblSIMGroupSMSC.Text = "&Centro de Mensagens:";
            // 
            // ntxtSIMGroupSMSC
            // 
            this.ntxtSIMGroupSMSC.AllowSignedNumber = false;
            this.ntxtSIMGroupSMSC.Location = new System.Drawing.Point(134, 67);
            this.ntxtSIMGroupSMSC.MaxValue = 1.8446744073709552E+19D;
            this.ntxtSIMGroupSMSC.MinValue = 0D;
            this.ntxtSIMGroupSMSC.Name = "ntxtSIMGroupSMSC";
            this.ntxtSIMGroupSMSC.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.ULong;
            this.ntxtSIMGroupSMSC.Size = new System.Drawing.Size(348, 20);
            this.ntxtSIMGroupSMSC.TabIndex = 7;
            this.ntxtSIMGroupSMSC.Text = "0";
            this.ntxtSIMGroupSMSC.ValueCurrency = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtSIMGroupSMSC.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtSIMGroupSMSC.ValueDouble = 0D;
            this.ntxtSIMGroupSMSC.ValueFloat = 0F;
            this.ntxtSIMGroupSMSC.ValueInt = 0;
            this.ntxtSIMGroupSMSC.ValueLong = ((long)(0));
            this.ntxtSIMGroupSMSC.ValueShort = ((short)(0));
            this.ntxtSIMGroupSMSC.ValueUInt = ((uint)(0u));
            this.ntxtSIMGroupSMSC.ValueULong = ((ulong)(0ul));
            this.ntxtSIMGroupSMSC.ValueUShort = ((ushort)(0));
            // 
            // btnSIMGroupCountryPhoneIDManager
            // 
            this.btnSIMGroupCountryPhoneIDManager.Location = new System.Drawing.Point(459, 38);
            this.btnSIMGroupCountryPhoneIDManager.Name = "btnSIMGroupCountryPhoneIDManager";
            this.btnSIMGroupCountryPhoneIDManager.Size = new System.Drawing.Size(23, 23);
            this.btnSIMGroupCountryPhoneIDManager.TabIndex = 12;
            this.btnSIMGroupCountryPhoneIDManager.Text = "...";
            this.btnSIMGroupCountryPhoneIDManager.UseVisualStyleBackColor = true;
            this.btnSIMGroupCountryPhoneIDManager.Click += new System.EventHandler(this.btnSIMGroupCountryPhoneIDManager_Click);
            // 
            // cbSIMGroupCountryPhoneID
            // 
            this.cbSIMGroupCountryPhoneID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSIMGroupCountryPhoneID.FormattingEnabled = true;
            this.cbSIMGroupCountryPhoneID.Location = new System.Drawing.Point(134, 38);
            this.cbSIMGroupCountryPhoneID.Name = "cbSIMGroupCountryPhoneID";
            this.cbSIMGroupCountryPhoneID.Size = new System.Drawing.Size(319, 21);
            this.cbSIMGroupCountryPhoneID.TabIndex = 11;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // SRSIMGroup
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 144);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CheckAllowClose;
            this.Controls.Add(this.btnSIMGroupCountryPhoneIDManager);
            this.Controls.Add(this.cbSIMGroupCountryPhoneID);
            this.Controls.Add(this.lblSIMGroupCountryPhoneID);
            this.Controls.Add(this.ntxtSIMGroupSMSC);
            this.Controls.Add(this.lblSIMGroupSMSC);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.txtSIMGroupName);
            this.Controls.Add(this.lblSIMGroupName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRSIMGroup";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Auto);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRSIMGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
