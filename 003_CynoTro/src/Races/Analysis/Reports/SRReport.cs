/*
 * Builds and issues an anomaly ticket for a vehicle stop, either locked to the race, stage,
 * vehicle, pilot and position given at construction or, in custom mode, filled in freely from
 * database lists. On load a BackgroundWorker fills the combo boxes and position fields while a
 * loading form is shown until the worker completes. Pressing OK in fixed mode first stores an
 * AnomaliaParagem record once and uses its ID as the ticket number. It then prints the ticket on
 * the first configured ticket printer and optionally pushes an SMS for each enabled notify-list
 * entry through ProvaEngine. Each failure in the insert or print step clears AllowClose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;
using SafetyEngine;
using SRODL.Interfaces.Engine;
using SRODL.ClassDefinition.Engine;
using SRODL.Enums;
using SRODL.ClassDefinition.Pilotos;
using ProtocolFactory;
using SRODL.ClassDefinition.Anomalias;
using SRODL.Interfaces.SafetyProtocols;

namespace CynoTro.Races.Analysis.Reports
{
    public class SRReport : LoadForm
    {
        /// <summary>
        /// Shared by every instance of the form; DevicePrinterName is reassigned from settings just
        /// before each print.
        /// </summary>
        private static PrinterSupport.EpsonTMT88IV printer = new PrinterSupport.EpsonTMT88IV();
        
        /// <summary>
        /// True for the free-entry ticket: input controls enabled, lists loaded from the database,
        /// nothing inserted and the ticket number typed by the user. False locks the controls to
        /// the passed-in objects.
        /// </summary>
        private bool bCustom;

        /// <summary>
        /// Context objects for fixed mode; in custom mode they are null and unread, since every use
        /// sits behind a bCustom check. pPilot may be null even in fixed mode and is then shown as
        /// an empty string.
        /// </summary>
        private SRODL.ClassDefinition.Provas.IProva pRace;
        private SRODL.ClassDefinition.Provas.IEtapa pStage;
        private SRODL.ClassDefinition.Pilotos.IVeiculo pVehicle;
        private SRODL.ClassDefinition.Pilotos.IPiloto pPilot;
        private SRODL.ClassDefinition.Rotas.IRotaSMS pPosition;
        /// <summary>
        /// Record filled and inserted by btnOK_Click; built once per form so its ID stays available
        /// for later prints from the same dialog.
        /// </summary>
        private SRODL.ClassDefinition.Anomalias.IAnomaliaParagem pAP;

        /// <summary>
        /// Set only after Insert returns, so a second OK after a failed print reprints with the
        /// same ticket number instead of inserting another record.
        /// </summary>
        private bool bInserted;

        private CynoTro.Logger.ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// The parameterless form opens in custom mode with no context objects.
        /// </summary>
        public SRReport() : this(true, null, null, null, null, null) { }

        /// <summary>
        /// Fixed mode; race, stage, vehicle and position are dereferenced on load or OK and must
        /// not be null, while pilot may be.
        /// </summary>
        public SRReport(SRODL.ClassDefinition.Provas.IProva race, SRODL.ClassDefinition.Provas.IEtapa stage, SRODL.ClassDefinition.Pilotos.IVeiculo vehicle, SRODL.ClassDefinition.Pilotos.IPiloto pilot, SRODL.ClassDefinition.Rotas.IRotaSMS position) : this(false, race, stage, vehicle, pilot, position) { }

        public SRReport(bool bCustom, SRODL.ClassDefinition.Provas.IProva race, SRODL.ClassDefinition.Provas.IEtapa stage, SRODL.ClassDefinition.Pilotos.IVeiculo vehicle, SRODL.ClassDefinition.Pilotos.IPiloto pilot, SRODL.ClassDefinition.Rotas.IRotaSMS position)
        {
            InitializeComponent();

            this.bCustom = bCustom;

            pRace = race;
            pStage = stage;
            pVehicle = vehicle;
            pPilot = pilot;
            pPosition = position;

            pAP = new SRODL.ClassDefinition.Anomalias.AnomaliaParagem();
            bInserted = false;
        }

        #region Utility Functions
        private void FillReportData()
        {
            // The worker is started before the loading form is shown;
            // bwFillData_RunWorkerCompleted closes it again.
            bwFillData.RunWorkerAsync();
            ShowLoadingForm("A obter dados...");
        }
        #endregion

        #region Form Events
        private void SRReport_Load(object sender, EventArgs e)
        {
            // Only custom mode lets the user edit identity, ticket number, date and coordinates;
            // observations and the SMS box stay editable in both modes.
            cbRace.Enabled = bCustom;
            ntxtTicketNumber.Enabled = bCustom;
            cbVehicle.Enabled = bCustom;
            cbPilot.Enabled = bCustom;
            dtpDate.Enabled = bCustom;
            ntxtLatitude.Enabled = bCustom;
            ntxtLongitude.Enabled = bCustom;

            FillReportData();
        }

        private void pbLogo_Click(object sender, EventArgs e)
        {
            // The chosen file only changes this preview; printing takes the logo path from the
            // TicketPrinterLogo setting.
            if (!bCustom) return;

            if (ofdLogo.ShowDialog(this) == DialogResult.OK)
            {
                (sender as PictureBox).ImageLocation = ofdLogo.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!bCustom)
            {
                // In fixed mode a missing or empty printer list asks whether to go on, and No
                // keeps the dialog open before anything is stored. Custom mode asks nothing, and a
                // missing printer surfaces as an exception in the print step.
                if ((CynoTro.Properties.Settings.Default.TicketPrinters == null || CynoTro.Properties.Settings.Default.TicketPrinters.Count == 0)
                    && MessageBox.Show(this, "Não foram encontradas impressoras configuradas. Deseja continuar?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No
                    )
                {
                    this.AllowClose = false;
                    return;
                }
            }

            string sTicketNumber = "";
            if (!bCustom)
            {
                if (!bInserted)
                {
                    try
                    {
                        SRODL.Interfaces.IBLAnomaliaParagem anomalia = new SRBL.BLAnomaliaParagem(pAP);

                        pAP.ProvaID = pRace.PK_ID;
                        pAP.EtapaID = pStage.EtapaID;
                        pAP.VeiculoID = pVehicle.PK_ID;
                        pAP.DataParagem = pPosition.Data;
                        pAP.DataImpressao = DateTime.Now;
                        // Coordinates are narrowed to float for storage, while the ticket prints
                        // the double values parsed from the text boxes.
                        pAP.Latitude = (float)pPosition.Latitude;
                        pAP.Longitude = (float)pPosition.Longitude;
                        pAP.Observacoes = txtOBS.Text;

                        anomalia.Insert();
                        bInserted = true;
                    }
                    catch (SRODL.Exceptions.DAL.CannotConnectException cceEx)
                    {
                        this.AllowClose = false;
                        log.Error("Unable to connect to the database.", cceEx);
                        MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (ArgumentException aEx)
                    {
                        this.AllowClose = false;
                        log.Warn("Unable to insert report data to the database, invalid parameter {1}.", aEx);
                        MessageBox.Show(this, string.Format("O '{0}' não é valido.", aEx.ParamName), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    catch (SRODL.Exceptions.DAL.NotInsertedException niEx)
                    {
                        this.AllowClose = false;
                        log.Error("Unable to insert report data to the database.", niEx);
                        MessageBox.Show(this, "Não foi possivel inserir o ticket de anomalia na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (SRODL.Exceptions.DAL.DBException dbEx)
                    {
                        this.AllowClose = false;
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbEx.Message), dbEx);
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbEx.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        this.AllowClose = false;
                        log.Error("Unknown exception caught inserting report data.", ex);
                        ExceptionMessageBox.Show("Unknown exception caught inserting report data.", Text, ex);
                    }
                }

                // When the insert above failed, nothing is printed or sent and the dialog stays
                // open.
                if (!bInserted) return;
                // The ticket number is the primary key read from pAP once Insert has returned.
                sTicketNumber = pAP.PK_ID.ToString();
            }
            else
            {
                // Custom tickets use whatever number was typed, which loading initialises to "0".
                sTicketNumber = ntxtTicketNumber.Text;
            }

            // In custom mode a selected list item wins over typed text; the vehicle is identified
            // by PK_ID, race and pilot by Nome.
            string race = (bCustom ? (cbRace.SelectedItem == null ? cbRace.Text : (cbRace.SelectedItem as SRODL.ClassDefinition.Provas.IProva).Nome) : pRace.Nome);
            string vehicle = (bCustom ? (cbVehicle.SelectedItem == null ? cbVehicle.Text : (cbVehicle.SelectedItem as SRODL.ClassDefinition.Pilotos.IVeiculo).PK_ID.ToString()) : pVehicle.PK_ID.ToString());
            string pilot = (bCustom ? (cbPilot.SelectedItem == null ? cbPilot.Text : (cbPilot.SelectedItem as SRODL.ClassDefinition.Pilotos.IPiloto).Nome) : (pPilot == null ? "" : pPilot.Nome));

            try
            {
                // Only the first configured printer is used; a null or empty list throws here and
                // is handled by the catch like any other print error.
                printer.DevicePrinterName = Properties.Settings.Default.TicketPrinters[0];
                // Latitude and longitude are parsed with the current culture, matching the
                // ToString used when they were filled. The coordinate-system setting is passed as
                // a bool that is true when it equals 0.
                printer.PrintTicket(Properties.Settings.Default.TicketPrinterLogo, race, vehicle, dtpDate.Value.ToString(), double.Parse(ntxtLatitude.Text), double.Parse(ntxtLongitude.Text), txtOBS.Text, sTicketNumber, pilot, Properties.Settings.Default.TicketCoordReversePrint, Properties.Settings.Default.TicketCoordSystem == 0, Properties.Settings.Default.TicketCoordAligned);
            }
            catch (Exception ex)
            {
                this.AllowClose = false;
                log.Error(string.Format("Unable to print ticket with the specified printer '{0}'.", printer.DevicePrinterName), ex);
                ExceptionMessageBox.Show(string.Format("Unable to print ticket with the specified printer '{0}'.", printer.DevicePrinterName), Text, ex);
            }
            finally
            {
                // The SMS step sits in finally, so it runs even when printing failed.
                char cDelimiter = '\n';
                // Example: vehicle "7" and observations "x" give "Vec: 7\nData: <date>\nOBS: x".
                // The date uses DateTime's default ToString, not the picker's custom format.
                string message = String.Format("Vec: {1}{0}Data: {2}{0}OBS: {3}", cDelimiter, vehicle, dtpDate.Value, txtOBS.Text);
                bool bSendSMS = true;
                
                // The length question is asked before the checkbox is tested, so it can appear
                // even when no SMS will be sent. Answering Yes sends the message unchanged.
                if (message.Length > 160 && MessageBox.Show(this, "A mensagem a enviar excede os 160 caracteres.\nA(s) mensagem(s) a enviar irá(ão) ser truncadas, deseja enviar mesmo assim?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    bSendSMS = false;
                }

                if (chbReportSendSMSs.Checked)
                {
                    if (bSendSMS)
                    {
                        SendSMSs(message);
                    }
                }
            }
        }

        private void SendSMSs(string smsToSend)
        {
            // A throwing GetInstance and a null result both end with the same information box and
            // no messages sent.
            ProvaEngine pEngine = null;
            try
            {
                pEngine = ProvaEngine.GetInstance();
            }
            catch (Exception ex)
            {
                pEngine = null;
                log.Error(ex);
            }

            if (pEngine == null)
            {
                MessageBox.Show(this, "Não é possivel enviar a(s) mensagem(s), não foi possivel aceder ao dispositivo de saída.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            
            if (Properties.Settings.Default.TicketSMSNotifyList != null)
            {
                // The notify list is read in triples: entry i is a bool flag and entry i+2 the
                // destination, while entry i+1 is not used here. With four entries, i takes 0 and
                // 3; if entry 3 parses as true, reading entry 5 throws and is only logged.
                for (int i = 0; i < Properties.Settings.Default.TicketSMSNotifyList.Count; i += 3)
                {
                    try
                    {
                        // A flag that is not "true" or "false" in any letter case throws
                        // FormatException, which is logged and skips only this triple.
                        bool bNotify = bool.Parse(Properties.Settings.Default.TicketSMSNotifyList[i]);
                        if (bNotify)
                        {
                            String smsTo = Properties.Settings.Default.TicketSMSNotifyList[i + 2];
                            // A new protocol handler and output communication are created per
                            // recipient, and each is pushed to the engine separately.
                            IProtocolHandler proto = ProtocolFactory.Factory.GetProtocolHandler(ProtocolFactory.Factory.SafetyVersions.SafetyHost2010);
                            IOutputComunication comm = new OutputComunication(SRODL.Interfaces.Engine.OutputMode.SMS, TipoComandoEnum.SMS, smsToSend, smsTo, proto);

                            pEngine.Push(comm);
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex);
                    }
                }
            }
        }
        #endregion

        #region Fill Data Work
        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true, this invocation returns immediately; the body
            // below sets control properties directly.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;

            // Cancellation is checked only once, before any loading starts.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                pbLogo.ImageLocation = Properties.Settings.Default.TicketPrinterLogo;

                // DataSource is cleared before Items.Clear because WinForms does not allow Items
                // to be changed while a data source is bound.
                cbRace.DataSource = null;
                cbRace.Items.Clear();
                if (bCustom)
                {
                    SRODL.Interfaces.Provas.IBLProva blRace = new SRBL.Provas.BLProva();
                    System.Collections.ArrayList listRace = blRace.GetAllObjects();
                    // An empty list leaves the combo unbound and empty, so the user can only type
                    // a value.
                    if (listRace.Count > 0)
                    {
                        listRace.Sort(new StringLogicalSorter("Nome", true));

                        cbRace.DataSource = listRace;
                        cbRace.DisplayMember = "Nome";
                        cbRace.ValueMember = "PK_ID";
                    }
                }
                else
                {
                    // Fixed mode shows a single plain string and selects it. btnOK_Click reads
                    // pRace in this mode, not the combo.
                    cbRace.Items.Add(pRace.Nome);
                    cbRace.SelectedIndex = 0;
                }
                log.DebugFormat("Added {0} races filling report data.", cbRace.Items.Count);

                cbVehicle.DataSource = null;
                cbVehicle.Items.Clear();
                if (bCustom)
                {
                    SRODL.Interfaces.Piloto.IBLVeiculo blVehicle = new SRBL.Pilotos.BLVeiculo();
                    System.Collections.ArrayList listVehicle = blVehicle.GetAllObjects();
                    if (listVehicle.Count > 0)
                    {
                        listVehicle.Sort(new Int64Sorter("PK_ID", true));

                        cbVehicle.DataSource = listVehicle;
                        cbVehicle.DisplayMember = "PK_ID";
                        cbVehicle.ValueMember = "PK_ID";
                    }
                }
                else
                {
                    cbVehicle.Items.Add(pVehicle.PK_ID.ToString());
                    cbVehicle.SelectedIndex = 0;
                }
                log.DebugFormat("Added {0} vehicles filling report Data.", cbVehicle.Items.Count);

                cbPilot.DataSource = null;
                cbPilot.Items.Clear();
                if (bCustom)
                {
                    SRODL.Interfaces.Piloto.IBLPiloto blPilot = new SRBL.Pilotos.BLPiloto();
                    System.Collections.ArrayList listPilot = blPilot.GetAllObjects();
                    if (listPilot.Count > 0)
                    {
                        listPilot.Sort(new StringLogicalSorter("Nome", true));

                        cbPilot.DataSource = listPilot;
                        cbPilot.DisplayMember = "Nome";
                        cbPilot.ValueMember = "PK_ID";
                    }
                }
                else
                {
                    cbPilot.Items.Add((pPilot == null ? "" : pPilot.Nome));
                    cbPilot.SelectedIndex = 0;
                }
                log.DebugFormat("Added {0} pilots filling report Data.", cbPilot.Items.Count);

                if (!bCustom)
                {
                    // Fixed mode shows the stop's own time and coordinates; the ticket number box
                    // is left untouched because the number comes from the insert.
                    dtpDate.Value = pPosition.Data;
                    ntxtLatitude.Text = pPosition.Latitude.ToString();
                    ntxtLongitude.Text = pPosition.Longitude.ToString();
                }
                else
                {
                    // Custom mode starts with zeros so that double.Parse on OK gets a valid
                    // number.
                    ntxtTicketNumber.Text = ntxtLongitude.Text = ntxtLatitude.Text = "0";
                }
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException cceEx)
            {
                // Here the loading form is left for RunWorkerCompleted to close.
                log.Error("Unable to connect to the database.", cceEx);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling report data.", ex);
                // Unlike the connection case, the loading form is closed before the error box is
                // shown.
                CloseLoadingForm();
                ExceptionMessageBox.Show("Unknown exception caught filling report data.", Text, ex);
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs however DoWork ended, including the cancelled and error-handled paths.
            CloseLoadingForm();
        }
        #endregion
        #region Windows Form Designer generated code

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
            // Only the designer container is disposed here; the static printer is shared and stays
            // alive.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbLogo = new System.Windows.Forms.GroupBox();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lblRace = new System.Windows.Forms.Label();
            this.cbRace = new System.Windows.Forms.ComboBox();
            this.lblVehicle = new System.Windows.Forms.Label();
            this.cbVehicle = new System.Windows.Forms.ComboBox();
            this.lblPilot = new System.Windows.Forms.Label();
            this.cbPilot = new System.Windows.Forms.ComboBox();
            this.lblTicketNumber = new System.Windows.Forms.Label();
            this.ntxtTicketNumber = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblLantitude = new System.Windows.Forms.Label();
            this.ntxtLatitude = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblLongitude = new System.Windows.Forms.Label();
            this.ntxtLongitude = new CynoTro.Windows.Forms.NumberTextBox();
            this.gbOBS = new System.Windows.Forms.GroupBox();
            this.txtOBS = new System.Windows.Forms.TextBox();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.ofdLogo = new System.Windows.Forms.OpenFileDialog();
            this.chbReportSendSMSs = new System.Windows.Forms.CheckBox();
            this.gbLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.gbOBS.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbLogo
            // 
            this.gbLogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbLogo.Controls.Add(this.pbLogo);
            this.gbLogo.Location = new System.Drawing.Point(12, 12);
            this.gbLogo.Name = "gbLogo";
            this.controlRenderer1.SetRenderMode(this.gbLogo, CynoTro.Windows.Forms.ControlRenderMode.Labels);
            this.gbLogo.Size = new System.Drawing.Size(470, 119);
            this.gbLogo.TabIndex = 0;
            this.gbLogo.TabStop = false;
            this.gbLogo.Text = "Logotipo";
            // 
            // pbLogo
            // 
            this.pbLogo.Location = new System.Drawing.Point(6, 19);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(458, 94);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogo.TabIndex = 0;
            this.pbLogo.TabStop = false;
            this.pbLogo.Click += new System.EventHandler(this.pbLogo_Click);
            // 
            // lblRace
            // 
            this.lblRace.AutoSize = true;
            this.lblRace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblRace.Location = new System.Drawing.Point(9, 140);
            this.lblRace.Name = "lblRace";
            this.controlRenderer1.SetRenderMode(this.lblRace, CynoTro.Windows.Forms.ControlRenderMode.Labels);
            this.lblRace.Size = new System.Drawing.Size(38, 13);
            this.lblRace.TabIndex = 1;
            this.lblRace.Text = "&Prova:";
            // 
            // cbRace
            // 
            this.cbRace.FormattingEnabled = true;
            this.cbRace.Location = new System.Drawing.Point(96, 137);
            this.cbRace.Name = "cbRace";
            this.cbRace.Size = new System.Drawing.Size(386, 21);
            this.cbRace.TabIndex = 2;
            // 
            // lblVehicle
            // 
            this.lblVehicle.AutoSize = true;
            this.lblVehicle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblVehicle.Location = new System.Drawing.Point(9, 193);
            this.lblVehicle.Name = "lblVehicle";
            this.controlRenderer1.SetRenderMode(this.lblVehicle, CynoTro.Windows.Forms.ControlRenderMode.Labels);
            this.lblVehicle.Size = new System.Drawing.Size(47, 13);
            this.lblVehicle.TabIndex = 5;
            this.lblVehicle.Text = "Veículo:";
            // 
            // cbVehicle
            // 
            this.cbVehicle.FormattingEnabled = true;
            this.cbVehicle.Location = new System.Drawing.Point(96, 190);
            this.cbVehicle.Name = "cbVehicle";
            this.cbVehicle.Size = new System.Drawing.Size(386, 21);
            this.cbVehicle.TabIndex = 6;
            // 
            // lblPilot
            // 
            this.lblPilot.AutoSize = true;
            this.lblPilot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblPilot.Location = new System.Drawing.Point(9, 220);
            this.lblPilot.Name = "lblPilot";
            this.controlRenderer1.SetRenderMode(this.lblPilot, CynoTro.Windows.Forms.ControlRenderMode.Labels);
            this.lblPilot.Size = new System.Drawing.Size(36, 13);
            this.lblPilot.TabIndex = 7;
            this.lblPilot.Text = "Pi&loto:";
            // 
            // cbPilot
            // 
            this.cbPilot.FormattingEnabled = true;
            this.cbPilot.Location = new System.Drawing.Point(96, 217);
            this.cbPilot.Name = "cbPilot";
            this.cbPilot.Size = new System.Drawing.Size(386, 21);
            this.cbPilot.TabIndex = 8;
            // 
            // lblTicketNumber
            // 
            this.lblTicketNumber.AutoSize = true;
            this.lblTicketNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblTicketNumber.Location = new System.Drawing.Point(10, 167);
            this.lblTicketNumber.Name = "lblTicketNumber";
            this.controlRenderer1.SetRenderMode(this.lblTicketNumber, CynoTro.Windows.Forms.ControlRenderMode.Labels);
            this.lblTicketNumber.Size = new System.Drawing.Size(80, 13);
            this.lblTicketNumber.TabIndex = 3;
            this.lblTicketNumber.Text = "&Ticket Número:";
            // 
            // ntxtTicketNumber
            // 
            this.ntxtTicketNumber.AllowSignedNumber = false;
            this.ntxtTicketNumber.Location = new System.Drawing.Point(96, 164);
            this.ntxtTicketNumber.MaxValue = 4294967295;
            this.ntxtTicketNumber.MinValue = 0;
            this.ntxtTicketNumber.Name = "ntxtTicketNumber";
            this.ntxtTicketNumber.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.UInt;
            this.ntxtTicketNumber.Size = new System.Drawing.Size(386, 20);
            this.ntxtTicketNumber.TabIndex = 4;
            this.ntxtTicketNumber.ValueCurrency = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtTicketNumber.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtTicketNumber.ValueDouble = 0;
            this.ntxtTicketNumber.ValueFloat = 0F;
            this.ntxtTicketNumber.ValueInt = 0;
            this.ntxtTicketNumber.ValueLong = ((long)(0));
            this.ntxtTicketNumber.ValueShort = ((short)(0));
            this.ntxtTicketNumber.ValueUInt = ((uint)(0u));
            this.ntxtTicketNumber.ValueULong = ((ulong)(0ul));
            this.ntxtTicketNumber.ValueUShort = ((ushort)(0));
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblDate.Location = new System.Drawing.Point(9, 248);
            this.lblDate.Name = "lblDate";
            this.controlRenderer1.SetRenderMode(this.lblDate, CynoTro.Windows.Forms.ControlRenderMode.Labels);
            this.lblDate.Size = new System.Drawing.Size(33, 13);
            this.lblDate.TabIndex = 9;
            this.lblDate.Text = "&Data:";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(96, 244);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.ShowUpDown = true;
            this.dtpDate.Size = new System.Drawing.Size(386, 20);
            this.dtpDate.TabIndex = 10;
            // 
            // lblLantitude
            // 
            this.lblLantitude.AutoSize = true;
            this.lblLantitude.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblLantitude.Location = new System.Drawing.Point(7, 273);
            this.lblLantitude.Name = "lblLantitude";
            this.controlRenderer1.SetRenderMode(this.lblLantitude, CynoTro.Windows.Forms.ControlRenderMode.Labels);
            this.lblLantitude.Size = new System.Drawing.Size(48, 13);
            this.lblLantitude.TabIndex = 11;
            this.lblLantitude.Text = "&Latitude:";
            // 
            // ntxtLatitude
            // 
            this.ntxtLatitude.Location = new System.Drawing.Point(96, 270);
            this.ntxtLatitude.MaxValue = 1.7976931348623157E+308D;
            this.ntxtLatitude.MinValue = -1.7976931348623157E+308D;
            this.ntxtLatitude.Name = "ntxtLatitude";
            this.ntxtLatitude.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.Double;
            this.ntxtLatitude.Size = new System.Drawing.Size(386, 20);
            this.ntxtLatitude.TabIndex = 12;
            this.ntxtLatitude.ValueCurrency = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtLatitude.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtLatitude.ValueDouble = 0;
            this.ntxtLatitude.ValueFloat = 0F;
            this.ntxtLatitude.ValueInt = 0;
            this.ntxtLatitude.ValueLong = ((long)(0));
            this.ntxtLatitude.ValueShort = ((short)(0));
            this.ntxtLatitude.ValueUInt = ((uint)(0u));
            this.ntxtLatitude.ValueULong = ((ulong)(0ul));
            this.ntxtLatitude.ValueUShort = ((ushort)(0));
            // 
            // lblLongitude
            // 
            this.lblLongitude.AutoSize = true;
            this.lblLongitude.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblLongitude.Location = new System.Drawing.Point(7, 299);
            this.lblLongitude.Name = "lblLongitude";
            this.controlRenderer1.SetRenderMode(this.lblLongitude, CynoTro.Windows.Forms.ControlRenderMode.Labels);
            this.lblLongitude.Size = new System.Drawing.Size(57, 13);
            this.lblLongitude.TabIndex = 13;
            this.lblLongitude.Text = "L&ongitude:";
            // 
            // ntxtLongitude
            // 
            this.ntxtLongitude.Location = new System.Drawing.Point(96, 296);
            this.ntxtLongitude.MaxValue = 1.7976931348623157E+308D;
            this.ntxtLongitude.MinValue = -1.7976931348623157E+308D;
            this.ntxtLongitude.Name = "ntxtLongitude";
            this.ntxtLongitude.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.Double;
            this.ntxtLongitude.Size = new System.Drawing.Size(386, 20);
            this.ntxtLongitude.TabIndex = 14;
            this.ntxtLongitude.ValueCurrency = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtLongitude.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxtLongitude.ValueDouble = 0;
            this.ntxtLongitude.ValueFloat = 0F;
            this.ntxtLongitude.ValueInt = 0;
            this.ntxtLongitude.ValueLong = ((long)(0));
            this.ntxtLongitude.ValueShort = ((short)(0));
            this.ntxtLongitude.ValueUInt = ((uint)(0u));
            this.ntxtLongitude.ValueULong = ((ulong)(0ul));
            this.ntxtLongitude.ValueUShort = ((ushort)(0));
            // 
            // gbOBS
            // 
            this.gbOBS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.gbOBS.Controls.Add(this.txtOBS);
            this.gbOBS.Location = new System.Drawing.Point(10, 322);
            this.gbOBS.Name = "gbOBS";
            this.controlRenderer1.SetRenderMode(this.gbOBS, CynoTro.Windows.Forms.ControlRenderMode.Labels);
            this.gbOBS.Size = new System.Drawing.Size(472, 149);
            this.gbOBS.TabIndex = 15;
            this.gbOBS.TabStop = false;
            this.gbOBS.Text = "Observações";
            // 
            // txtOBS
            // 
            this.txtOBS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOBS.Location = new System.Drawing.Point(6, 19);
            this.txtOBS.Multiline = true;
            this.txtOBS.Name = "txtOBS";
            this.txtOBS.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtOBS.ShortcutsEnabled = false;
            this.txtOBS.Size = new System.Drawing.Size(460, 124);
            this.txtOBS.TabIndex = 0;
            this.txtOBS.WordWrap = false;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Location = new System.Drawing.Point(12, 504);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(470, 2);
            this.lineSeparator1.TabIndex = 16;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(129, 516);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 516);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(291, 516);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 19;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // ofdLogo
            // 
            this.ofdLogo.DefaultExt = "*.bmp";
            this.ofdLogo.Filter = "Bitmap Monocromático|*.bmp|Todos os Ficheiros (*.*)|*.*";
            this.ofdLogo.SupportMultiDottedExtensions = true;
            this.ofdLogo.Title = "Escolha o logotipo...";
            // 
            // chbReportSendSMSs
            // 
            this.chbReportSendSMSs.AutoSize = true;
            this.chbReportSendSMSs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.chbReportSendSMSs.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbReportSendSMSs.Location = new System.Drawing.Point(12, 477);
            this.chbReportSendSMSs.Name = "chbReportSendSMSs";
            this.controlRenderer1.SetRenderMode(this.chbReportSendSMSs, CynoTro.Windows.Forms.ControlRenderMode.Labels);
            this.chbReportSendSMSs.Size = new System.Drawing.Size(195, 17);
            this.chbReportSendSMSs.TabIndex = 20;
            this.chbReportSendSMSs.Text = "Enviar SMSs à lista de notificações:";
            this.chbReportSendSMSs.UseVisualStyleBackColor = false;
            // 
            // SRReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(494, 548);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.Default;
            this.Controls.Add(this.chbReportSendSMSs);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.gbOBS);
            this.Controls.Add(this.ntxtLongitude);
            this.Controls.Add(this.lblLongitude);
            this.Controls.Add(this.ntxtLatitude);
            this.Controls.Add(this.lblLantitude);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.ntxtTicketNumber);
            this.Controls.Add(this.lblTicketNumber);
            this.Controls.Add(this.cbPilot);
            this.Controls.Add(this.lblPilot);
            this.Controls.Add(this.cbVehicle);
            this.Controls.Add(this.lblVehicle);
            this.Controls.Add(this.cbRace);
            this.Controls.Add(this.lblRace);
            this.Controls.Add(this.gbLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRReport";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Labels);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ticket de Anomalia";
            this.Load += new System.EventHandler(this.SRReport_Load);
            this.gbLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.gbOBS.ResumeLayout(false);
            this.gbOBS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox gbLogo;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Label lblRace;
        private System.Windows.Forms.ComboBox cbRace;
        private System.Windows.Forms.Label lblVehicle;
        private System.Windows.Forms.ComboBox cbVehicle;
        private System.Windows.Forms.Label lblPilot;
        private System.Windows.Forms.ComboBox cbPilot;
        private System.Windows.Forms.Label lblTicketNumber;
        /// <summary>
        /// The designer limits this box to unsigned 32-bit values, 0 to 4294967295.
        /// </summary>
        private CynoTro.Windows.Forms.NumberTextBox ntxtTicketNumber;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblLantitude;
        private CynoTro.Windows.Forms.NumberTextBox ntxtLatitude;
        private System.Windows.Forms.Label lblLongitude;
        private CynoTro.Windows.Forms.NumberTextBox ntxtLongitude;
        private System.Windows.Forms.GroupBox gbOBS;
        private System.Windows.Forms.TextBox txtOBS;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.Windows.Forms.OpenFileDialog ofdLogo;
        private System.Windows.Forms.CheckBox chbReportSendSMSs;
    }
}
