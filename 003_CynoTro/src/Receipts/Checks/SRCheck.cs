/*
 * Shows a modal dialog that creates a new check record or edits an existing one. The constructor
 * picks the mode: a null argument means insert. Load starts a background worker that fills the
 * bank combo, then copies the existing check's fields into the controls. OK builds an ICheque from
 * the controls and passes it to BLCheque for Insert or Update. Unset dates are stored as
 * DateTime.MinValue and "no value" as a negative amount; each failure path clears AllowClose, the
 * flag tied to the form's CheckAllowClose closing action.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CynoTro.Logger;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;

using CynoTro.Utilities;
using SRBL.Recibos;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Recibos;
using SRODL.ClassDefinition.Recibos;

namespace CynoTro.Receipts.Checks
{
    public class SRCheck : LoadForm
    {
        private ISRLog log = SRLogManager.GetCommonLogger();
        /// <summary>
        /// True only when the constructor received null. It chooses Insert or Update, the window
        /// title and the wording of log messages.
        /// </summary>
        private bool bInsert;
        /// <summary>
        /// In insert mode this is a fresh Cheque. In edit mode it is the caller's object, but OK
        /// writes the edits into its Clone() result instead of into this reference.
        /// </summary>
        private ICheque pCheck;

        private IContainer components;
        private Label lblCheckNumber;
        private TextBox txtCheckNumber;
        private Label lblCheckBank;
        private ComboBox cbCheckBank;
        private Button btnCheckBankManager;
        private Label lblCheckValue;
        private NumberTextBox ntxtCheckValue;
        private LineSeparator lineSeparator1;
        private Button btnOK;
        private Button btnCancel;
        private Button btnHelp;
        private ControlRenderer controlRenderer1;
        private BackgroundWorker bwFillData;
        private Label lblBearer;
        private TextBox txtBearer;
        private Label lblCheckDate;
        private DateTimePicker dtpCheckDate;
        private Label lblCheckReceptionDate;
        private DateTimePicker dtpCheckReceptionDate;
        private Label lblCheckDeliverDate;
        private DateTimePicker dtpCheckDeliverDate;
        private CheckBox chbCheckWithoutValue;
        private Label lblCheckObs;
        private TextBox txtCheckObs;

        public SRCheck()
            : this(null)
        {
        }


        public SRCheck(ICheque check)
        {
            InitializeComponent();

            bInsert = check == null;
            pCheck = bInsert ? new Cheque() : check;
        }


        private void FillCheckData()
        {
            bwFillData.RunWorkerAsync();
            ShowLoadingForm("A obter dados...");
        }

        
        /// <summary>
        /// FillCheckData runs first so the bank list is requested before the fields are copied. The
        /// worker re-applies whatever bank id the combo holds when it runs, provided that id is
        /// above -1.
        /// </summary>
        private void SRCheck_Load(object sender, EventArgs e)
        {
            FillCheckData();

            if (!bInsert)
            {
                txtCheckNumber.Text = pCheck.Numero;
                txtBearer.Text = pCheck.Titular;
                // DateTime.MinValue means "no date", so the picker's checkbox stays unchecked and
                // the picker keeps its own default value.
                dtpCheckDate.Checked = pCheck.Data != DateTime.MinValue;
                if (pCheck.Data != DateTime.MinValue) dtpCheckDate.Value = pCheck.Data;
                cbCheckBank.SelectedValue = pCheck.BancoID;
                ntxtCheckValue.ValueDouble = pCheck.Valor;
                // Any negative Valor counts as "without value". For example, Double.MinValue,
                // which OK writes, disables the amount box and ticks the checkbox.
                ntxtCheckValue.Enabled = pCheck.Valor >= 0;
                chbCheckWithoutValue.Checked = pCheck.Valor < 0;
                // The reception date picker has no checkbox, so this value is always copied. Only
                // the cheque date and delivery date use the MinValue sentinel.
                dtpCheckReceptionDate.Value = pCheck.DataRecepcao;
                dtpCheckDeliverDate.Checked = pCheck.DataEntrega != DateTime.MinValue;
                if (pCheck.DataEntrega != DateTime.MinValue) dtpCheckDeliverDate.Value = pCheck.DataEntrega;
                txtCheckObs.Text = pCheck.Obs;
            }

            Text = bInsert ? "Inserir Cheque" : "Modificar Cheque";
        }


        /// <summary>
        /// Banks may have been added or renamed in the manager, so the combo is reloaded only when
        /// that dialog returns OK. The worker keeps the current bank selection when it can.
        /// </summary>
        private void btnCheckBankManager_Click(object sender, EventArgs e)
        {
            using (Banks.SRBanksManager frmBanksManager = new Banks.SRBanksManager())
            {
                if (frmBanksManager.ShowDialog(this) == DialogResult.OK)
                {
                    FillCheckData();
                }
            }
        }

        
        private void chbCheckWithoutValue_CheckedChanged(object sender, EventArgs e)
        {
            ntxtCheckValue.Enabled = !chbCheckWithoutValue.Checked;
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty amount is rejected only when "without value" is unticked. A zero such
                // as "0" passes this check.
                if (!chbCheckWithoutValue.Checked && ntxtCheckValue.Text.Length == 0)
                {
                    MessageBox.Show(this, "Necessita de especificar um valor para o cheque.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    AllowClose = false;
                }
                else
                {
                    ICheque cheque = pCheck;

                    if (!bInsert)
                    {
                        // In edit mode all changes go to the clone, so pCheck itself is not
                        // written by this method.
                        cheque = (ICheque)pCheck.Clone();
                    }

                    cheque.Numero = txtCheckNumber.Text;
                    cheque.Titular = txtBearer.Text;
                    // An unchecked picker maps back to DateTime.MinValue, which is the sentinel
                    // that Load tests for.
                    cheque.Data = dtpCheckDate.Checked ? dtpCheckDate.Value : DateTime.MinValue;
                    cheque.BancoID = ComboBoxSelectedValueHelper.GetSelectedValue(cbCheckBank);
                    // Double.MinValue marks a check without value. Load reverses this through its
                    // Valor < 0 test.
                    cheque.Valor = !chbCheckWithoutValue.Checked ? (double)ntxtCheckValue.ValueDouble : Double.MinValue;
                    cheque.DataRecepcao = dtpCheckReceptionDate.Value;
                    cheque.DataEntrega = dtpCheckDeliverDate.Checked ? dtpCheckDeliverDate.Value : DateTime.MinValue;
                    cheque.Obs = txtCheckObs.Text;

                    IBLCheque blCheck = new BLCheque(cheque);
                    if (bInsert)
                    {
                        blCheck.Insert();
                    }
                    else
                    {
                        blCheck.Update();
                    }
                }
            }
            catch (CannotConnectException ex)
            {
                AllowClose = false;

                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException ex)
            {
                AllowClose = false;

                log.Warn(string.Format("Unable to {0} check data to the database, invalid parameter {1}.", bInsert ? "insert" : "update", ex.ParamName), ex);
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", ex.ParamName), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (NotInsertedException ex)
            {
                AllowClose = false;

                log.Error("Unable to insert check data to the database.", ex);
                MessageBox.Show(this, "Não foi possivel inserir o cheque na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NotUpdatedException ex)
            {
                AllowClose = false;

                log.Error("Unable to update check data to the database.", ex);
                MessageBox.Show(this, "Não foi possivel actualizar os dados do cheque na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (DBException ex)
            {
                AllowClose = false;

                log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // This is the only failure path here that closes the loading form before showing
                // the exception dialog.
                AllowClose = false;

                log.Error(string.Format("Unhandled exception caught {0} checks", bInsert ? "inserting" : "updating"), ex);
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, string.Format("Unhandled exception {0} checks", bInsert ? "inserting" : "updating"), Text, ex);
            }
        }

        /// <summary>
        /// RunOnFormThread is consulted first, and a true result ends this call. The body then
        /// reads and rebinds cbCheckBank directly.
        /// </summary>
        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker bwSendData = sender as BackgroundWorker;

            if (bwSendData.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // The selection is captured before DataSource is cleared, because clearing the
                    // binding loses it. The captured value is restored after rebinding.
                    int checkBankID = ComboBoxSelectedValueHelper.GetSelectedValue(cbCheckBank);
                    cbCheckBank.DataSource = null;
                    cbCheckBank.Items.Clear();

                    IBLBanco blBank = new BLBanco();
                    ArrayList alBanks = blBank.GetAllObjects();
                    // With no banks the combo stays unbound and empty. The count is still logged
                    // as 0.
                    if (alBanks.Count > 0)
                    {
                        // The banks are ordered by their "Nome" property before binding, so the
                        // drop-down lists them in that order. Values come from "BancoID".
                        alBanks.Sort(new StringLogicalSorter("Nome", true));
                        cbCheckBank.DataSource = alBanks;
                        cbCheckBank.DisplayMember = "Nome";
                        cbCheckBank.ValueMember = "BancoID";
                    }

                    // A value of -1 or below is treated as "no previous selection" and is not
                    // re-applied.
                    if (checkBankID > -1)
                    {
                        cbCheckBank.SelectedValue = checkBankID;
                    }

                    log.DebugFormat("Added {0} check banks filling checks data.", alBanks.Count);
                }
                catch (CannotConnectException ex)
                {
                    log.Error("Unable to connect to the database.", ex);
                    MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    log.Error("Unknown exception caught filling checks data.", ex);
                    // This path closes the loading form before showing the exception dialog. The
                    // CannotConnectException path leaves that to RunWorkerCompleted.
                    CloseLoadingForm();
                    ExceptionMessageBox.Show("Unknown exception caught filling checks data.", Text, ex);
                }
            }
        }


        /// <summary>
        /// This closes the loading form that FillCheckData opened. It runs whether DoWork finished,
        /// was cancelled or failed.
        /// </summary>
        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();
        }


        /// <summary>
        /// components owns controlRenderer1, so disposing the container also disposes the renderer
        /// before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Sets up the layout and wires the handlers for Load, the bank-manager button, OK, the
        /// "without value" checkbox and the worker. btnOK and btnCancel carry DialogResult values
        /// and act as the Accept and Cancel buttons. ntxtCheckValue has AllowSignedNumber set to
        /// false.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblCheckNumber = new Label();
            this.txtCheckNumber = new TextBox();
            this.lblCheckBank = new Label();
            this.cbCheckBank = new ComboBox();
            this.btnCheckBankManager = new Button();
            this.lblCheckValue = new Label();
            this.ntxtCheckValue = new NumberTextBox();
            this.lineSeparator1 = new LineSeparator();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.btnHelp = new Button();
            this.controlRenderer1 = new ControlRenderer(this.components);
            this.lblCheckDate = new Label();
            this.lblCheckReceptionDate = new Label();
            this.lblCheckDeliverDate = new Label();
            this.chbCheckWithoutValue = new CheckBox();
            this.bwFillData = new BackgroundWorker();
            this.lblBearer = new Label();
            this.txtBearer = new TextBox();
            this.dtpCheckDate = new DateTimePicker();
            this.dtpCheckReceptionDate = new DateTimePicker();
            this.dtpCheckDeliverDate = new DateTimePicker();
            this.lblCheckObs = new Label();
            this.txtCheckObs = new TextBox();
            this.SuspendLayout();
            // 
            // lblCheckNumber
            // 
            this.lblCheckNumber.AutoSize = true;
            this.lblCheckNumber.BackColor = Color.FromArgb(251, 250, 251);
            this.lblCheckNumber.Location = new Point(12, 15);
            this.lblCheckNumber.Name = "lblCheckNumber";
            this.controlRenderer1.SetRenderMode(this.lblCheckNumber, ControlRenderMode.Gradient);
            this.lblCheckNumber.Size = new Size(47, 13);
            this.lblCheckNumber.TabIndex = 0;
            this.lblCheckNumber.Text = "&Número:";
            // 
            // txtCheckNumber
            // 
            this.txtCheckNumber.Location = new Point(119, 12);
            this.txtCheckNumber.Name = "txtCheckNumber";
            this.txtCheckNumber.Size = new Size(343, 20);
            this.txtCheckNumber.TabIndex = 1;
            // 
            // lblCheckBank
            // 
            this.lblCheckBank.AutoSize = true;
            this.lblCheckBank.BackColor = Color.FromArgb(251, 250, 251);
            this.lblCheckBank.Location = new Point(12, 95);
            this.lblCheckBank.Name = "lblCheckBank";
            this.controlRenderer1.SetRenderMode(this.lblCheckBank, ControlRenderMode.Gradient);
            this.lblCheckBank.Size = new Size(41, 13);
            this.lblCheckBank.TabIndex = 6;
            this.lblCheckBank.Text = "&Banco:";
            // 
            // cbCheckBank
            // 
            this.cbCheckBank.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCheckBank.FormattingEnabled = true;
            this.cbCheckBank.Location = new Point(119, 90);
            this.cbCheckBank.Name = "cbCheckBank";
            this.cbCheckBank.Size = new Size(314, 21);
            this.cbCheckBank.TabIndex = 7;
            // 
            // btnCheckBankManager
            // 
            this.btnCheckBankManager.Location = new Point(439, 90);
            this.btnCheckBankManager.Name = "btnCheckBankManager";
            this.btnCheckBankManager.Size = new Size(23, 23);
            this.btnCheckBankManager.TabIndex = 8;
            this.btnCheckBankManager.Text = "...";
            this.btnCheckBankManager.UseVisualStyleBackColor = true;
            this.btnCheckBankManager.Click += new EventHandler(this.btnCheckBankManager_Click);
            // 
            // lblCheckValue
            // 
            this.lblCheckValue.AutoSize = true;
            this.lblCheckValue.BackColor = Color.FromArgb(251, 250, 251);
            this.lblCheckValue.Location = new Point(12, 120);
            this.lblCheckValue.Name = "lblCheckValue";
            this.controlRenderer1.SetRenderMode(this.lblCheckValue, ControlRenderMode.Gradient);
            this.lblCheckValue.Size = new Size(34, 13);
            this.lblCheckValue.TabIndex = 9;
            this.lblCheckValue.Text = "&Valor:";
            // 
            // ntxtCheckValue
            // 
            this.ntxtCheckValue.AllowSignedNumber = false;
            this.ntxtCheckValue.Location = new Point(119, 117);
            this.ntxtCheckValue.MaxValue = 2147483647D;
            this.ntxtCheckValue.MinValue = -2147483648D;
            this.ntxtCheckValue.Name = "ntxtCheckValue";
            this.ntxtCheckValue.Size = new Size(230, 20);
            this.ntxtCheckValue.TabIndex = 10;
            this.ntxtCheckValue.Text = "0";
            this.ntxtCheckValue.ValueCurrency = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxtCheckValue.ValueDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxtCheckValue.ValueDouble = 0D;
            this.ntxtCheckValue.ValueFloat = 0F;
            this.ntxtCheckValue.ValueInt = 0;
            this.ntxtCheckValue.ValueLong = ((long)(0));
            this.ntxtCheckValue.ValueShort = ((short)(0));
            this.ntxtCheckValue.ValueUInt = ((uint)(0u));
            this.ntxtCheckValue.ValueULong = ((ulong)(0ul));
            this.ntxtCheckValue.ValueUShort = ((ushort)(0));
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = AnchorStyles.Bottom;
            this.lineSeparator1.BackColor = SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new Point(12, 288);
            this.lineSeparator1.Margin = new Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new Size(450, 2);
            this.lineSeparator1.TabIndex = 18;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(119, 300);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 19;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(200, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = AnchorStyles.Bottom;
            this.btnHelp.Location = new Point(281, 300);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(75, 23);
            this.btnHelp.TabIndex = 21;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // lblCheckDate
            // 
            this.lblCheckDate.AutoSize = true;
            this.lblCheckDate.BackColor = Color.FromArgb(251, 250, 251);
            this.lblCheckDate.Location = new Point(12, 68);
            this.lblCheckDate.Name = "lblCheckDate";
            this.controlRenderer1.SetRenderMode(this.lblCheckDate, ControlRenderMode.Gradient);
            this.lblCheckDate.Size = new Size(33, 13);
            this.lblCheckDate.TabIndex = 4;
            this.lblCheckDate.Text = "&Data:";
            // 
            // lblCheckReceptionDate
            // 
            this.lblCheckReceptionDate.AutoSize = true;
            this.lblCheckReceptionDate.BackColor = Color.FromArgb(251, 250, 251);
            this.lblCheckReceptionDate.Location = new Point(12, 147);
            this.lblCheckReceptionDate.Name = "lblCheckReceptionDate";
            this.controlRenderer1.SetRenderMode(this.lblCheckReceptionDate, ControlRenderMode.Gradient);
            this.lblCheckReceptionDate.Size = new Size(101, 13);
            this.lblCheckReceptionDate.TabIndex = 12;
            this.lblCheckReceptionDate.Text = "Data de &Recepção:";
            // 
            // lblCheckDeliverDate
            // 
            this.lblCheckDeliverDate.AutoSize = true;
            this.lblCheckDeliverDate.BackColor = Color.FromArgb(251, 250, 251);
            this.lblCheckDeliverDate.Location = new Point(12, 173);
            this.lblCheckDeliverDate.Name = "lblCheckDeliverDate";
            this.controlRenderer1.SetRenderMode(this.lblCheckDeliverDate, ControlRenderMode.Gradient);
            this.lblCheckDeliverDate.Size = new Size(88, 13);
            this.lblCheckDeliverDate.TabIndex = 14;
            this.lblCheckDeliverDate.Text = "Data de &Entrega:";
            // 
            // chbCheckWithoutValue
            // 
            this.chbCheckWithoutValue.AutoSize = true;
            this.chbCheckWithoutValue.BackColor = Color.FromArgb(251, 250, 251);
            this.chbCheckWithoutValue.Location = new Point(355, 119);
            this.chbCheckWithoutValue.Name = "chbCheckWithoutValue";
            this.controlRenderer1.SetRenderMode(this.chbCheckWithoutValue, ControlRenderMode.Gradient);
            this.chbCheckWithoutValue.Size = new Size(74, 17);
            this.chbCheckWithoutValue.TabIndex = 11;
            this.chbCheckWithoutValue.Text = "&Sem Valor";
            this.chbCheckWithoutValue.UseVisualStyleBackColor = false;
            this.chbCheckWithoutValue.CheckedChanged += new EventHandler(this.chbCheckWithoutValue_CheckedChanged);
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // lblBearer
            // 
            this.lblBearer.AutoSize = true;
            this.lblBearer.Location = new Point(9, 41);
            this.lblBearer.Name = "lblBearer";
            this.lblBearer.Size = new Size(39, 13);
            this.lblBearer.TabIndex = 2;
            this.lblBearer.Text = "&Titular:";
            // 
            // txtBearer
            // 
            this.txtBearer.Location = new Point(119, 38);
            this.txtBearer.Name = "txtBearer";
            this.txtBearer.Size = new Size(343, 20);
            this.txtBearer.TabIndex = 3;
            // 
            // dtpCheckDate
            // 
            this.dtpCheckDate.Checked = false;
            this.dtpCheckDate.Location = new Point(119, 64);
            this.dtpCheckDate.Name = "dtpCheckDate";
            this.dtpCheckDate.ShowCheckBox = true;
            this.dtpCheckDate.Size = new Size(343, 20);
            this.dtpCheckDate.TabIndex = 5;
            // 
            // dtpCheckReceptionDate
            // 
            this.dtpCheckReceptionDate.Location = new Point(119, 143);
            this.dtpCheckReceptionDate.Name = "dtpCheckReceptionDate";
            this.dtpCheckReceptionDate.Size = new Size(343, 20);
            this.dtpCheckReceptionDate.TabIndex = 13;
            // 
            // dtpCheckDeliverDate
            // 
            this.dtpCheckDeliverDate.Checked = false;
            this.dtpCheckDeliverDate.Location = new Point(119, 169);
            this.dtpCheckDeliverDate.Name = "dtpCheckDeliverDate";
            this.dtpCheckDeliverDate.ShowCheckBox = true;
            this.dtpCheckDeliverDate.Size = new Size(343, 20);
            this.dtpCheckDeliverDate.TabIndex = 15;
            // 
            // lblCheckObs
            // 
            this.lblCheckObs.AutoSize = true;
            this.lblCheckObs.Location = new Point(12, 198);
            this.lblCheckObs.Name = "lblCheckObs";
            this.lblCheckObs.Size = new Size(73, 13);
            this.lblCheckObs.TabIndex = 16;
            this.lblCheckObs.Text = "&Observações:";
            // 
            // txtCheckObs
            // 
            this.txtCheckObs.AcceptsReturn = true;
            this.txtCheckObs.Location = new Point(119, 195);
            this.txtCheckObs.Multiline = true;
            this.txtCheckObs.Name = "txtCheckObs";
            this.txtCheckObs.ScrollBars = ScrollBars.Vertical;
            this.txtCheckObs.Size = new Size(343, 80);
            this.txtCheckObs.TabIndex = 17;
            // 
            // SRCheck
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(474, 335);
            this.ClosingAction = LoadForm.ClosingActionType.CheckAllowClose;
            this.Controls.Add(this.txtCheckObs);
            this.Controls.Add(this.lblCheckObs);
            this.Controls.Add(this.chbCheckWithoutValue);
            this.Controls.Add(this.dtpCheckDeliverDate);
            this.Controls.Add(this.lblCheckDeliverDate);
            this.Controls.Add(this.dtpCheckReceptionDate);
            this.Controls.Add(this.lblCheckReceptionDate);
            this.Controls.Add(this.dtpCheckDate);
            this.Controls.Add(this.lblCheckDate);
            this.Controls.Add(this.txtBearer);
            this.Controls.Add(this.lblBearer);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.ntxtCheckValue);
            this.Controls.Add(this.lblCheckValue);
            this.Controls.Add(this.btnCheckBankManager);
            this.Controls.Add(this.cbCheckBank);
            this.Controls.Add(this.lblCheckBank);
            this.Controls.Add(this.txtCheckNumber);
            this.Controls.Add(this.lblCheckNumber);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRCheck";
            this.controlRenderer1.SetRenderMode(this, ControlRenderMode.Gradient);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new EventHandler(this.SRCheck_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
