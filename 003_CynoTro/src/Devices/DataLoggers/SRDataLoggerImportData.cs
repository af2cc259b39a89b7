/*
 * Provides a dialog for importing a data logger CSV file against a chosen race, stage and
 * participant. Loading the form, or committing a new race, calls FillData, which records the fill
 * mode in the shared fillType field and starts one BackgroundWorker. DoWork rebinds the race,
 * stage and participant combo boxes from the business-layer lists, or builds a ParseCsv from the
 * current selections and parses the file. The loading form is shown after the worker starts and is
 * closed from the error handlers and from RunWorkerCompleted.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using CynoTro.Logger;
using CynoTro.Map;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;

using SafetyImporter;

using SRBL;
using SRBL.Provas;
using SRODL;
using SRODL.ClassDefinition.Provas;
using SRODL.Enums;
using SRODL.Exceptions;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Provas;

namespace CynoTro.Devices.DataLoggers {
    public class SRDataLoggerImportData  : LoadForm {

        #region Private Data
        /// <summary>
        /// Picks which combo boxes a list load rebuilds: All also reloads the races, while
        /// StagesParticipants keeps the current race list and reloads only the lists that depend on
        /// the selected race.
        /// </summary>
        private enum SRDataLoggerImportDataFillData {
            All,
            StagesParticipants
        }

        private ISRLog log = SRLogManager.GetCommonLogger();
        private IContainer components;
        private Label lblRace;
        private ComboBox cbRace;
        private Label lblStage;
        private ComboBox cbStage;
        private Label lblDataLoggerFile;
        private TextBox txtDataLoggerFile;
        private Button btnBrowseDataLoggerFile;
        private Label lblParticipant;
        private ComboBox cbParticipant;
        private LineSeparator lineSeparator1;
        private Button btnImport;
        private Button btnClose;
        private Button btnHelp;
        private ControlRenderer controlRenderer1;
        private BackgroundWorker bwImportData;
        private OpenFileDialog ofdImportFile;
        /// <summary>
        /// Set by FillData just before the worker starts and read only by DoWork, so it must not
        /// change while the worker is busy.
        /// </summary>
        private SRDataLoggerImportDataFillData fillType; 
        #endregion

        #region Constructor
        public SRDataLoggerImportData() {
            InitializeComponent();
        }
        #endregion

        #region FillData  
        /// <summary>
        /// The load flag is the worker argument, so it chooses the DoWork branch. The nested
        /// conditional picks the loading text: (true, All) gives the general message, (true,
        /// StagesParticipants) gives the stage/participant message, and false gives the import
        /// message whatever fillType is. RunWorkerAsync throws InvalidOperationException if the
        /// worker is still busy from an earlier call.
        /// </summary>
        private void FillData(bool load, SRDataLoggerImportDataFillData fillType) {
            log.DebugFormat("load={0} e filltype={1}", load, Enum.GetName(typeof(SRDataLoggerImportDataFillData), fillType));
            this.fillType = fillType;
            bwImportData.RunWorkerAsync(load);
            ShowLoadingForm(load ? fillType == SRDataLoggerImportDataFillData.All ? "A obter dados..." : "A obter a lista de estapas/participantes..." : "A importar os dados do ficheiro...");
        }

        private void SRDataLoggerImportData_Load(object sender, EventArgs e) {
            FillData(true, SRDataLoggerImportDataFillData.All);
        }

        /// <summary>
        /// SelectionChangeCommitted is raised by a user choice, not by DataSource assignments in
        /// DoWork, so rebinding the race list does not run this handler again.
        /// </summary>
        private void cbRace_SelectionChangeCommitted(object sender, EventArgs e) {
            FillData(true, SRDataLoggerImportDataFillData.StagesParticipants);
        }
        
        private void btnBrowseDataLoggerFile_Click(object sender, EventArgs e) {
            if (ofdImportFile.ShowDialog(this) == DialogResult.OK) {
                txtDataLoggerFile.Text = ofdImportFile.FileName;
            }
        }

        /// <summary>
        /// The checks run in order race, stage, participant, then file, and the first one that
        /// fails shows its message and returns. An empty race list leaves the race SelectedItem
        /// null, which hits the first check.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e) {
            if (cbRace.SelectedItem == null) {
                MessageBox.Show(this, "Não foi encontrada nenhuma prova válida.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (cbStage.SelectedItem == null) {
                MessageBox.Show(this, "Necessita de seleccionar um etapa válida.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (cbParticipant.SelectedItem == null) {
                MessageBox.Show(this, "Necessita de seleccionar um participante válido.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // An empty or whitespace path is rejected first. File.Exists is then checked against
            // the untrimmed text, the same string that is passed to ParseCsv.
            if (txtDataLoggerFile.Text.Trim().Length == 0 || !File.Exists(txtDataLoggerFile.Text)) {
                MessageBox.Show(this, "Necessita de seleccionar um ficheiro válido.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FillData(false, SRDataLoggerImportDataFillData.All);
        }
        #endregion
        #region bwImportData
        /// <summary>
        /// Loads the lists, on the form's thread, when the argument is true, and imports the file, on
        /// the BackgroundWorker thread, when it is false. The mode and the fillType field are both set by
        /// FillData just before the worker starts.
        /// </summary>
        private void bwImportData_DoWork(object sender, DoWorkEventArgs e) {
            if ((bool)e.Argument && RunOnFormThread(bwImportData_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;

            // Only this start-of-work check responds to cancellation, so a cancel requested after
            // this point lets the load or import finish.
            if (worker.CancellationPending) {
                e.Cancel = true;
                return;
            }

            try {
                bool load = (bool)e.Argument;
                if (load) {
                    log.Info("Filling SRDataLoggerImportData data.");
                    // Race DataSource
                    if (fillType == SRDataLoggerImportDataFillData.All) {
                        IBLProva blProva = new BLProva();
                        ArrayList races = blProva.GetAllObjects();
                        // DataSource is cleared before Items.Clear, because WinForms throws when
                        // Items is changed while a DataSource is bound. An empty result leaves the
                        // box unbound and empty.
                        cbRace.DataSource = null;
                        cbRace.Items.Clear();
                        if (races.Count > 0) {
                            // Sorted by the Nome property with the logical string sorter before
                            // binding, so the first race in the list is the one selected after
                            // binding.
                            races.Sort(new StringLogicalSorter("Nome", true));
                            cbRace.DataSource = races;
                            cbRace.DisplayMember = "Nome";
                            cbRace.ValueMember = "PK_ID";
                        }
                        log.DebugFormat("Added {0} Races filling SRDataLoggerImportData data.", races.Count);
                    }

                    if (fillType == SRDataLoggerImportDataFillData.All || fillType == SRDataLoggerImportDataFillData.StagesParticipants) {
                        IBLEtapa blStage = new BLEtapa();
                        // Under All, the race list was rebound a moment earlier, so this reads the
                        // value of its first sorted item. Under StagesParticipants, it reads the
                        // race the user just committed.
                        ArrayList stages = blStage.GetEtapasByProvaID(ComboBoxSelectedValueHelper.GetSelectedValue(cbRace));
                        cbStage.DataSource = null;
                        cbStage.Items.Clear();
                        if (stages.Count > 0) {
                            stages.Sort(new StringLogicalSorter("Nome", true));
                            cbStage.DataSource = stages;
                            cbStage.DisplayMember = "Nome";
                            cbStage.ValueMember = "EtapaID";
                        }
                        log.DebugFormat("Added {0} Stages filling Race Analyzer data.", stages.Count);

                        IBLParticipacaoProva blParticipacaoProva = new BLParticipacaoProva();
                        // Only participations in the EmProva state for the selected race are
                        // listed.
                        ArrayList participations = blParticipacaoProva.GetParticipacaoProvaByEstadoParticipacao(ComboBoxSelectedValueHelper.GetSelectedValue(cbRace), EstadoParticipacaoEnum.EmProva);
                        cbParticipant.DataSource = null;
                        cbParticipant.Items.Clear();
                        if (participations.Count > 0) {
                            // Sorted by VeiculoID as a 64-bit number, so vehicle 9 comes before
                            // 10. The box shows and returns VeiculoID, while the import later
                            // reads SafetyBoxID and VeiculoID from the selected object itself.
                            participations.Sort(new Int64Sorter("VeiculoID", true));
                            cbParticipant.DataSource = participations;
                            cbParticipant.DisplayMember = "VeiculoID";
                            cbParticipant.ValueMember = "VeiculoID";
                        }
                        log.DebugFormat("Added {0} Participants filling SRDataLoggerImportData data.", participations.Count);
                    }
                }
                else {
                    // The race, stage and participant are read from the combo boxes' current
                    // selections, on the form's thread, when the worker runs. These are the same
                    // selections btnImport_Click checked for null before starting the import; the
                    // file is parsed on the worker.
                    ParseCsv parseCsv = (ParseCsv)Invoke(new Func<ParseCsv>(() => new ParseCsv(((IProva)cbRace.SelectedItem).PK_ID, ((IEtapa)cbStage.SelectedItem).EtapaID, ((IParticipacaoProva)cbParticipant.SelectedItem).SafetyBoxID, ((IParticipacaoProva)cbParticipant.SelectedItem).VeiculoID, txtDataLoggerFile.Text)));
                    // Parsing runs on the worker thread from the values captured above, so nothing
                    // in the parse step touches the controls.
                    parseCsv.Parse();
                }
            }
            catch (CannotConnectException codeException) {
                log.Error("Unable to connect to the database.", codeException);
                CloseLoadingForm();
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception generalException) {
                log.Error("Unknown exception caught filling SRDataLoggerImportData data.", generalException);
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling SRDataLoggerImportData data.", Text, generalException);
            }
        }

        /// <summary>
        /// DoWork catches every exception, so this runs after both success and failure and closes
        /// the loading form a second time after an error.
        /// </summary>
        private void bwImportData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            CloseLoadingForm();
        }
        #endregion
        #region Dispose
        /// <summary>
        /// components holds the ControlRenderer created with the container in InitializeComponent
        /// and releases it with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        } 
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds and places the controls and wires the Load, race-commit, browse, import and
        /// worker handlers. Making btnClose both a Cancel button and the form's CancelButton lets
        /// Esc close the dialog with DialogResult.Cancel. The help button has no handler here.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.lblRace = new Label();
            this.cbRace = new ComboBox();
            this.lblStage = new Label();
            this.cbStage = new ComboBox();
            this.lblDataLoggerFile = new Label();
            this.txtDataLoggerFile = new TextBox();
            this.btnBrowseDataLoggerFile = new Button();
            this.lblParticipant = new Label();
            this.cbParticipant = new ComboBox();
            this.lineSeparator1 = new LineSeparator();
            this.btnImport = new Button();
            this.btnClose = new Button();
            this.btnHelp = new Button();
            this.controlRenderer1 = new ControlRenderer(this.components);
            this.bwImportData = new BackgroundWorker();
            this.ofdImportFile = new OpenFileDialog();
            this.SuspendLayout();
            // 
            // lblRace
            // 
            this.lblRace.AutoSize = true;
            this.lblRace.BackColor = Color.FromArgb(196, 218, 250);
            this.lblRace.Location = new Point(12, 15);
            this.lblRace.Name = "lblRace";
            this.controlRenderer1.SetRenderMode(this.lblRace, ControlRenderMode.Office2007Blue);
            this.lblRace.Size = new Size(38, 13);
            this.lblRace.TabIndex = 0;
            this.lblRace.Text = "&Prova:";
            // 
            // cbRace
            // 
            this.cbRace.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRace.FormattingEnabled = true;
            this.cbRace.Location = new Point(84, 12);
            this.cbRace.Name = "cbRace";
            this.cbRace.Size = new Size(378, 21);
            this.cbRace.TabIndex = 1;
            this.cbRace.SelectionChangeCommitted += new EventHandler(this.cbRace_SelectionChangeCommitted);
            // 
            // lblStage
            // 
            this.lblStage.AutoSize = true;
            this.lblStage.BackColor = Color.FromArgb(196, 218, 250);
            this.lblStage.Location = new Point(12, 42);
            this.lblStage.Name = "lblStage";
            this.controlRenderer1.SetRenderMode(this.lblStage, ControlRenderMode.Office2007Blue);
            this.lblStage.Size = new Size(38, 13);
            this.lblStage.TabIndex = 2;
            this.lblStage.Text = "&Etapa:";
            // 
            // cbStage
            // 
            this.cbStage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStage.FormattingEnabled = true;
            this.cbStage.Location = new Point(84, 39);
            this.cbStage.Name = "cbStage";
            this.cbStage.Size = new Size(378, 21);
            this.cbStage.TabIndex = 3;
            // 
            // lblDataLoggerFile
            // 
            this.lblDataLoggerFile.AutoSize = true;
            this.lblDataLoggerFile.BackColor = Color.FromArgb(196, 218, 250);
            this.lblDataLoggerFile.Location = new Point(12, 98);
            this.lblDataLoggerFile.Name = "lblDataLoggerFile";
            this.controlRenderer1.SetRenderMode(this.lblDataLoggerFile, ControlRenderMode.Office2007Blue);
            this.lblDataLoggerFile.Size = new Size(47, 13);
            this.lblDataLoggerFile.TabIndex = 4;
            this.lblDataLoggerFile.Text = "&Ficheiro:";
            // 
            // txtDataLoggerFile
            // 
            this.txtDataLoggerFile.Location = new Point(84, 95);
            this.txtDataLoggerFile.Name = "txtDataLoggerFile";
            this.txtDataLoggerFile.Size = new Size(307, 20);
            this.txtDataLoggerFile.TabIndex = 5;
            // 
            // btnBrowseDataLoggerFile
            // 
            this.btnBrowseDataLoggerFile.Location = new Point(397, 93);
            this.btnBrowseDataLoggerFile.Name = "btnBrowseDataLoggerFile";
            this.btnBrowseDataLoggerFile.Size = new Size(65, 23);
            this.btnBrowseDataLoggerFile.TabIndex = 6;
            this.btnBrowseDataLoggerFile.Text = "Procurar...";
            this.btnBrowseDataLoggerFile.UseVisualStyleBackColor = true;
            this.btnBrowseDataLoggerFile.Click += new EventHandler(this.btnBrowseDataLoggerFile_Click);
            // 
            // lblParticipant
            // 
            this.lblParticipant.AutoSize = true;
            this.lblParticipant.BackColor = Color.FromArgb(196, 218, 250);
            this.lblParticipant.Location = new Point(12, 69);
            this.lblParticipant.Name = "lblParticipant";
            this.controlRenderer1.SetRenderMode(this.lblParticipant, ControlRenderMode.Office2007Blue);
            this.lblParticipant.Size = new Size(66, 13);
            this.lblParticipant.TabIndex = 7;
            this.lblParticipant.Text = "&Par&ticipante:";
            // 
            // cbParticipant
            // 
            this.cbParticipant.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbParticipant.FormattingEnabled = true;
            this.cbParticipant.Location = new Point(84, 66);
            this.cbParticipant.Name = "cbParticipant";
            this.cbParticipant.Size = new Size(378, 21);
            this.cbParticipant.TabIndex = 8;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new Point(15, 126);
            this.lineSeparator1.Margin = new Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new Size(447, 2);
            this.lineSeparator1.TabIndex = 9;
            // 
            // btnImport
            // 
            this.btnImport.Location = new Point(119, 138);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(75, 23);
            this.btnImport.TabIndex = 10;
            this.btnImport.Text = "&Importar";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(200, 138);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Fechar";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new Point(281, 138);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(75, 23);
            this.btnHelp.TabIndex = 12;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // bwImportData
            // 
            this.bwImportData.DoWork += new DoWorkEventHandler(this.bwImportData_DoWork);
            this.bwImportData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwImportData_RunWorkerCompleted);
            // 
            // ofdImportFile
            // 
            this.ofdImportFile.Filter = "Ficheiros de dados do Datalogger (*.csv)|*.csv|Todos os Ficheiros (*.*)|*.*";
            this.ofdImportFile.Title = "Importar os dados do Datalogger...";
            // 
            // SRDataLoggerImportData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(474, 172);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.cbParticipant);
            this.Controls.Add(this.lblParticipant);
            this.Controls.Add(this.btnBrowseDataLoggerFile);
            this.Controls.Add(this.txtDataLoggerFile);
            this.Controls.Add(this.lblDataLoggerFile);
            this.Controls.Add(this.cbStage);
            this.Controls.Add(this.lblStage);
            this.Controls.Add(this.cbRace);
            this.Controls.Add(this.lblRace);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRDataLoggerImportData";
            this.controlRenderer1.SetRenderMode(this, ControlRenderMode.Office2007Blue);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Importar Dados do Datalogger";
            this.Load += new EventHandler(this.SRDataLoggerImportData_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
