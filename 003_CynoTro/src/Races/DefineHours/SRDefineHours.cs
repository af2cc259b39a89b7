/*
 * Lets the user pick a race, then one of its stages, and edit that stage's planned start and start
 * times, with DateTime.MinValue meaning a time is not set. Reads run in bwFillData: Load requests
 * the races, and once they are bound the completion handler chains a read of the stages of the
 * selected race; a committed race change requests the stages again. Each request passes the fill
 * type and race id into the worker and gets the fill type back with the rows, so one completion
 * handler can tell which combo to bind. Saving runs synchronously on the UI thread and writes an
 * updated copy of the stage through BLEtapa.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;
using SRBL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Provas;

namespace CynoTro.Races.DefineHours
{
    /// <summary>
    /// Definir horas: pick a race and one of its stages, and set the stage's planned start and start
    /// (an unticked date means "not set").
    /// </summary>
    public class SRDefineHours : LoadForm
    {
        #region Design
        private System.ComponentModel.IContainer components = null;
        private Label lblRace;
        private ComboBox cbRace;
        private Label lblStage;
        private ComboBox cbStage;
        private GroupBox gbHours;
        private Label lblPlannedStart;
        private DateTimePicker dtpPlannedStart;
        private Label lblStart;
        private DateTimePicker dtpStart;
        private Button btnSave;
        private BackgroundWorker bwFillData;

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
            this.lblRace = new Label();
            this.cbRace = new ComboBox();
            this.lblStage = new Label();
            this.cbStage = new ComboBox();
            this.gbHours = new GroupBox();
            this.lblPlannedStart = new Label();
            this.dtpPlannedStart = new DateTimePicker();
            this.lblStart = new Label();
            this.dtpStart = new DateTimePicker();
            this.btnSave = new Button();
            this.bwFillData = new BackgroundWorker();
            this.gbHours.SuspendLayout();
            this.SuspendLayout();
            //
            // lblRace, cbRace
            //
            this.lblRace.AutoSize = true;
            this.lblRace.Location = new Point(12, 15);
            this.lblRace.Name = "lblRace";
            this.lblRace.Text = "&Prova:";
            this.cbRace.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRace.Location = new Point(60, 12);
            this.cbRace.Name = "cbRace";
            this.cbRace.Size = new Size(300, 21);
            this.cbRace.TabIndex = 0;
            this.cbRace.SelectionChangeCommitted += new EventHandler(this.cbRace_SelectionChangeCommitted);
            //
            // lblStage, cbStage
            //
            this.lblStage.AutoSize = true;
            this.lblStage.Location = new Point(12, 42);
            this.lblStage.Name = "lblStage";
            this.lblStage.Text = "&Etapa:";
            this.cbStage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStage.Location = new Point(60, 39);
            this.cbStage.Name = "cbStage";
            this.cbStage.Size = new Size(300, 21);
            this.cbStage.TabIndex = 1;
            this.cbStage.SelectedIndexChanged += new EventHandler(this.cbStage_SelectedIndexChanged);
            //
            // gbHours
            //
            this.gbHours.Controls.Add(this.lblPlannedStart);
            this.gbHours.Controls.Add(this.dtpPlannedStart);
            this.gbHours.Controls.Add(this.lblStart);
            this.gbHours.Controls.Add(this.dtpStart);
            this.gbHours.Controls.Add(this.btnSave);
            this.gbHours.Location = new Point(12, 72);
            this.gbHours.Name = "gbHours";
            this.gbHours.Size = new Size(348, 112);
            this.gbHours.TabIndex = 2;
            this.gbHours.TabStop = false;
            this.gbHours.Text = "Horas da Etapa";
            //
            // lblPlannedStart, dtpPlannedStart
            //
            this.lblPlannedStart.AutoSize = true;
            this.lblPlannedStart.Location = new Point(10, 25);
            this.lblPlannedStart.Name = "lblPlannedStart";
            this.lblPlannedStart.Text = "Início &previsto:";
            this.dtpPlannedStart.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtpPlannedStart.Format = DateTimePickerFormat.Custom;
            this.dtpPlannedStart.Location = new Point(110, 21);
            this.dtpPlannedStart.Name = "dtpPlannedStart";
            this.dtpPlannedStart.ShowCheckBox = true;
            this.dtpPlannedStart.Size = new Size(180, 20);
            this.dtpPlannedStart.TabIndex = 0;
            //
            // lblStart, dtpStart
            //
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new Point(10, 52);
            this.lblStart.Name = "lblStart";
            this.lblStart.Text = "&Início:";
            this.dtpStart.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtpStart.Format = DateTimePickerFormat.Custom;
            this.dtpStart.Location = new Point(110, 48);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.ShowCheckBox = true;
            this.dtpStart.Size = new Size(180, 20);
            this.dtpStart.TabIndex = 1;
            //
            // btnSave
            //
            this.btnSave.Location = new Point(110, 78);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "&Gravar";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            //
            // bwFillData
            //
            this.bwFillData.DoWork += new DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            //
            // SRDefineHours
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.gbHours);
            this.Controls.Add(this.cbStage);
            this.Controls.Add(this.lblStage);
            this.Controls.Add(this.cbRace);
            this.Controls.Add(this.lblRace);
            this.Name = "SRDefineHours";
            this.Text = "Definir Horas";
            this.Load += new EventHandler(this.SRDefineHours_Load);
            this.gbHours.ResumeLayout(false);
            this.gbHours.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Attributes
        private ISRLog log = SRLogManager.GetCommonLogger();
        #endregion

        #region Methods
        public SRDefineHours()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts the chain with the races only; their completion handler then requests the stages,
        /// so no stage read is made here.
        /// </summary>
        private void SRDefineHours_Load(object sender, EventArgs e)
        {
            this.log.Info("Calling SRDefineHours.");
            this.FillData(RadarAnalyserDataFillType.Prova);
        }

        /// <summary>
        /// Reads the races, or the stages of the chosen race, in the worker.
        /// </summary>
        private void FillData(RadarAnalyserDataFillType fillType)
        {
            // A request made while a read is running is dropped, not queued; IsBusy is already
            // false inside RunWorkerCompleted, so the chained stage read made there does start.
            if (this.bwFillData.IsBusy)
            {
                return;
            }
            // The race id is read here on the UI thread because the worker must not touch cbRace;
            // for a race read, or with no race selected, -1 is passed.
            int raceID = fillType == RadarAnalyserDataFillType.Etapa && this.cbRace.SelectedItem != null ? ((IProva)this.cbRace.SelectedItem).PK_ID : -1;
            this.bwFillData.RunWorkerAsync(new object[] { fillType, raceID });
            // The loading form shown here is closed at the top of the completion handler.
            this.ShowLoadingForm(fillType == RadarAnalyserDataFillType.Prova ? "A preencher a lista de provas..." : "A preencher a lista de etapas...");
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only by a user choice, not by DataSource binding, so
        /// it does not fire for the first race bound; the completion handler requests those stages
        /// itself.
        /// </summary>
        private void cbRace_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.FillData(RadarAnalyserDataFillType.Etapa);
        }

        /// <summary>
        /// Shows the chosen stage's hours; an unset hour leaves its box unticked.
        /// </summary>
        private void cbStage_SelectedIndexChanged(object sender, EventArgs e)
        {
            IEtapa stage = this.cbStage.SelectedItem as IEtapa;
            // With no stage selected, as after an empty list is bound as null, the hours box is
            // disabled and its pickers keep their last values.
            this.gbHours.Enabled = stage != null;
            if (stage != null)
            {
                ShowDate(this.dtpPlannedStart, stage.InicioPrevisto);
                ShowDate(this.dtpStart, stage.Inicio);
            }
        }

        /// <summary>
        /// Example: an unset Inicio (MinValue) shows the current time with the box unticked, and
        /// saving it unticked writes MinValue back; a set value such as 09:30 is shown as is and
        /// ticked.
        /// </summary>
        private static void ShowDate(DateTimePicker dtp, DateTime value)
        {
            dtp.Value = value == DateTime.MinValue ? DateTime.Now : value;
            dtp.Checked = value != DateTime.MinValue;
        }

        /// <summary>
        /// Saves the hours of the chosen stage through BLEtapa. A copy is updated, and the stage in
        /// the list only takes the new hours once the update succeeded.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            IEtapa stage = this.cbStage.SelectedItem as IEtapa;
            if (stage == null)
            {
                MessageBox.Show(this, "Necessita de selecionar a etapa.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                IEtapa updatedStage = (IEtapa)stage.Clone();
                // An unticked picker saves DateTime.MinValue, the same not-set marker that
                // ShowDate reads.
                updatedStage.InicioPrevisto = this.dtpPlannedStart.Checked ? this.dtpPlannedStart.Value : DateTime.MinValue;
                updatedStage.Inicio = this.dtpStart.Checked ? this.dtpStart.Value : DateTime.MinValue;

                IBLEtapa blStage = new BLEtapa(updatedStage);
                blStage.Update();

                // Reached only if Update did not throw; copying the two times into the bound item
                // keeps the list in step, so reselecting this stage shows the saved hours.
                stage.InicioPrevisto = updatedStage.InicioPrevisto;
                stage.Inicio = updatedStage.Inicio;
                MessageBox.Show(this, "As horas da etapa foram gravadas.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (CannotConnectException ex)
            {
                this.log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException ae)
            {
                // The ArgumentException's ParamName is both logged and shown to the user as the
                // name of the invalid value.
                this.log.Warn(string.Format("Unable to update stage hours to the database, invalid parameter {0}.", ae.ParamName), ae);
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", ae.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (NotUpdatedException exnu)
            {
                this.log.Error("Unable to update stage hours to the database.", exnu);
                MessageBox.Show(this, "Não foi possivel actualizar as horas da etapa na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (DBException exdb)
            {
                this.log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", exdb.Message), exdb);
                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", exdb.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.log.Error("Unhandled exception caught updating stage hours", ex);
                ExceptionMessageBox.Show(this, "Unhandled exception updating stage hours", this.Text, ex);
            }
        }

        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so it only calls the business layer and touches no control;
            // any exception thrown here reaches the completion handler as e.Error.
            object[] args = (object[])e.Argument;
            RadarAnalyserDataFillType fillType = (RadarAnalyserDataFillType)args[0];
            ArrayList rows = fillType == RadarAnalyserDataFillType.Prova
                ? new BLProva().GetAllObjects()
                : new BLEtapa().GetEtapasByProvaID((int)args[1]);
            // The fill type goes back with the rows so the completion handler knows which combo to
            // bind.
            e.Result = new object[] { fillType, rows };
        }

        /// <summary>
        /// Binds what the worker read: the races (then their stages are read), or the stages.
        /// </summary>
        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closed before anything else so it is closed on every path, both error returns
            // included.
            this.CloseLoadingForm();
            // On either error the method returns before binding, so after a failed race read no
            // stage read is requested.
            if (e.Error is CannotConnectException)
            {
                this.log.Error("Unable to connect to the database.", e.Error);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (e.Error != null)
            {
                this.log.Error("Unknown exception caught filling define hours data.", e.Error);
                ExceptionMessageBox.Show(this, "Unknown exception caught filling define hours data.", this.Text, e.Error);
                return;
            }

            object[] result = (object[])e.Result;
            ArrayList rows = (ArrayList)result[1];
            // Both lists are sorted on Nome, the same property later used as DisplayMember.
            rows.Sort(new StringLogicalSorter("Nome", true));
            if ((RadarAnalyserDataFillType)result[0] == RadarAnalyserDataFillType.Prova)
            {
                // An empty result binds null rather than an empty list.
                this.cbRace.DataSource = rows.Count > 0 ? rows : null;
                this.cbRace.DisplayMember = "Nome";
                this.cbRace.ValueMember = "PK_ID";
                // Chains the stage read for whichever race is selected after binding, since
                // binding raises no SelectionChangeCommitted.
                this.FillData(RadarAnalyserDataFillType.Etapa);
            }
            else
            {
                this.cbStage.DataSource = rows.Count > 0 ? rows : null;
                this.cbStage.DisplayMember = "Nome";
                this.cbStage.ValueMember = "EtapaID";
                // Called directly so the hours box is refreshed, or disabled, even when binding
                // raised no index change, as when the data source is set to null.
                this.cbStage_SelectedIndexChanged(this.cbStage, EventArgs.Empty);
            }
        }
        #endregion
    }
}
