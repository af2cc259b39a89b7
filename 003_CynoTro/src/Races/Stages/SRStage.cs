/*
 * Lets the user add one race stage, edit one stage, or change only the status of several stages at
 * once, as set by the open mode given to the constructor. On Load, the controls are enabled to
 * suit the mode and a background worker refills the status combo box from the business layer. In
 * Modify mode the fields are then filled from the first stage. OK writes the form values into each
 * stage, cloning it when not inserting, and saves it through BLEtapa with Insert or Update. Errors
 * are reported stage by stage.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using CynoTro.Logger;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;
using SRBL;
using SRBL.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces;
using SRODL.Interfaces.Provas;

namespace CynoTro.Races.Stages
{
  public partial class SRStage : LoadForm
  {
    private ISRLog log = SRLogManager.GetCommonLogger();
    /// <summary>
    /// Insert works on one new stage, Modify edits the name, date and status of the given stages,
    /// and ModifyMultiple writes only the status.
    /// </summary>
    public enum StageFormOpenType
    {
      /// <summary>
      /// Insert
      /// </summary>
      Insert = 0,
      /// <summary>
      /// Modify
      /// </summary>
      Modify,
      /// <summary>
      /// ModifyMultiple
      /// </summary>
      ModifyMultiple
    }

    private StageFormOpenType opentype;
    private IProva pRace;
    /// <summary>
    /// In Insert mode this holds one fresh Etapa; in the other modes it is the caller's array,
    /// which OK walks in full.
    /// </summary>
    private IEtapa[] pStages;

    /// <summary>
    /// Insert needs no existing stages, so the stage array passed on is null and is replaced in the
    /// main constructor.
    /// </summary>
    public SRStage(IProva race)
      : this(race, null, StageFormOpenType.Insert) { }

    public SRStage(IProva race, IEtapa[] stages, StageFormOpenType opentype)
    {
      this.InitializeComponent();
      this.pRace = race;
      this.opentype = opentype;
      // In Insert mode the stages argument is ignored. For Modify the array must hold at least one
      // stage, because Load reads index 0.
      this.pStages = opentype == StageFormOpenType.Insert ? new Etapa[] { new Etapa() } : stages;
    }

    private void FillStageData()
    {
      // The worker's completion handler closes the loading form opened on the next line.
      this.bwFillData.RunWorkerAsync();
      this.ShowLoadingForm("A obter dados...");
    }

    private void SRStage_Load(object sender, EventArgs e)
    {
      this.Text = this.opentype == StageFormOpenType.Insert ? "Inserir Etapa" :
                    this.opentype == StageFormOpenType.Modify ? "Modificar Etapa" :
                    "Modificar Etapas";
      // Name and date are locked for multiple stages, matching OK, which writes them only outside
      // ModifyMultiple. Status is locked on insert because it is preset below.
      this.txtStageName.Enabled = this.opentype != StageFormOpenType.ModifyMultiple;      
      this.dtpStageScheduleStartData.Enabled = this.opentype != StageFormOpenType.ModifyMultiple;
      this.cbRaceStageStatus.Enabled = this.opentype != StageFormOpenType.Insert;

      this.FillStageData();

      // These values are set right after the worker starts; DoWork reads back the selected status
      // and applies it again after rebinding the list.
      if (this.opentype == StageFormOpenType.Modify)
      {
        this.txtStageName.Text = this.pStages[0].Nome;
        this.dtpStageScheduleStartData.Value = this.pStages[0].InicioPrevisto;
        this.cbRaceStageStatus.SelectedValue = this.pStages[0].EstadoEtapaID;
      }
      else if (this.opentype == StageFormOpenType.Insert)
      {
        // Fixed initial status for new stages.
        this.cbRaceStageStatus.SelectedValue = (int)SRODL.Enums.EstadoEtapaProvaEnum.NaoIniciada;
      }
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      try
      {
        // Each stage is saved separately. A failure on one sets AllowClose to false, shows a
        // message and goes on to the next stage.
        foreach (IEtapa tStage in this.pStages)
        {          
          try
          {
            IEtapa currentStage = tStage;
            if (this.opentype != StageFormOpenType.Insert)
            { // Clone stage for updating
              // When not inserting, the form values are written to a clone, so the objects in the
              // caller's array are not the ones edited.
              currentStage = (IEtapa)((ICloneable)tStage).Clone();
            }

            if (this.opentype != StageFormOpenType.ModifyMultiple)
            {
              currentStage.Nome = this.txtStageName.Text;
              currentStage.InicioPrevisto = this.dtpStageScheduleStartData.Value;
            }

            // The status is written in every mode; for ModifyMultiple it is the only field
            // changed.
            currentStage.EstadoEtapaID = ComboBoxSelectedValueHelper.GetSelectedValue<int>(this.cbRaceStageStatus);

            IBLEtapa x = new BLEtapa(currentStage);

            if (this.opentype == StageFormOpenType.Insert)
            {
              // The race link is set only for new stages, using the race given to the constructor.
              currentStage.ProvaID = this.pRace.PK_ID;
              x.Insert();
            }
            else
            {
              x.Update();
            }
          }
          catch (CannotConnectException)
          {
            // Rethrown so the outer handler stops the whole loop with a single connection message,
            // instead of one message per stage.
            throw;
          }
          catch (ArgumentException ex)
          {
            this.AllowClose = false;
            log.Warn(String.Format("Unable to {0} Stage data to the database, invalid parameter {1}.",
              this.opentype == StageFormOpenType.Insert ? "insert" : "update", ex.ParamName), ex);
            MessageBox.Show(this, String.Format("O '{0}' não é valido.", ex.ParamName), this.Text,
              MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
          catch (NotInsertedException ex)
          {
            this.AllowClose = false;
            log.Error("Unable to insert Stage data to the database.", ex);
            MessageBox.Show(this, "Não foi possivel inserir a etapa na base de dados, verifique se os dados estão correctos.",
              this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          catch (NotUpdatedException ex)
          {
            this.AllowClose = false;
            log.Error("Unable to update Stage data to the database.", ex);
            MessageBox.Show(this, "Não foi possivel actualizar a etapa na base de dados, verifique se os dados estão correctos.",
              this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          catch (DBException ex)
          {
            this.AllowClose = false;
            log.Error(String.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
            MessageBox.Show(this, String.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message),
              this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          catch (Exception ex)
          {
            this.AllowClose = false;
            log.Error(String.Format("Unknown exception caught {0} a stage.",
              this.opentype == StageFormOpenType.Insert ? "inserting" : "modifying"), ex);

            // The loading form is closed before the exception dialog is shown.
            this.CloseLoadingForm();
            ExceptionMessageBox.Show(this, String.Format("Unknown exception caught {0} a stage.",
              this.opentype == StageFormOpenType.Insert ? "inserting" : "modifying"), this.Text, ex);
          }
        }
      }
      catch (CannotConnectException ex)
      {
        this.AllowClose = false;
        log.Error("Unable to connect to the database.", ex);
        MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
          this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void btnHelp_Click(object sender, EventArgs e)
    {

    }
    #region Background Worker
    private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
    {
      // When RunOnFormThread returns true, this call ends here and the rest of the handler does
      // not run in it.
      if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
      BackgroundWorker w = sender as BackgroundWorker;
      if (w.CancellationPending)
      {
        e.Cancel = true;
        return;
      }

      try
      {
        // The current selection is read before DataSource is cleared, because clearing it drops
        // the selection.
        int raceStageStatusSelectedValue = ComboBoxSelectedValueHelper.GetSelectedValue<int>(this.cbRaceStageStatus);
        
        this.cbRaceStageStatus.DataSource = null;
        this.cbRaceStageStatus.Items.Clear();
        IBLEstadoEtapaProva underaceStageStatusInstance = new BLEstadoEtapaProva();
        ArrayList eventslist = underaceStageStatusInstance.GetAllObjects();
        if (eventslist.Count > 0)
        {
          // The list is sorted by its Estado text and bound only when it has items; an empty
          // result leaves the combo box with no items.
          eventslist.Sort(new StringLogicalSorter("Estado", true));
          this.cbRaceStageStatus.DataSource = eventslist;
          this.cbRaceStageStatus.DisplayMember = "Estado";
          this.cbRaceStageStatus.ValueMember = "PK_ID";
        }

        // A value of -1 or below is not restored, so no selection is forced.
        if (raceStageStatusSelectedValue > -1)
        {
          this.cbRaceStageStatus.SelectedValue = raceStageStatusSelectedValue;
        }

        log.DebugFormat("Added {0} StageStatus filling Race Stage data.", eventslist.Count);
      }
      catch (CannotConnectException ex)
      {
        log.Error("Unable to connect to the database.", ex);
        MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
          this.Text, MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
      }
      catch (Exception ex)
      {
        log.Error("Unknown exception caught filling stages data.", ex);
        this.CloseLoadingForm();
        ExceptionMessageBox.Show("Unknown exception caught filling stages data.", this.Text, ex);
      }
    }

    private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // Runs however DoWork ends, so the loading form opened by FillStageData is always closed.
      this.CloseLoadingForm();
    }

    #endregion
  }
}
