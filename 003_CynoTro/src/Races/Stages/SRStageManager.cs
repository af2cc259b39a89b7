/*
 * Shows the stages of one race in a sortable list and lets the user insert, modify, remove and
 * print them. Loading and removal run through background workers whose DoWork handlers first pass
 * themselves to RunOnFormThread and stop when it returns true; a loading form is shown meanwhile
 * and closed by the shared completion handler. Stages are cached in dicRaceStages under the stage
 * ID text, which is also each list item's Name, so selected rows map back to stage objects only
 * while the two stay in step. Any successful change sets retValue to OK, which becomes the
 * DialogResult on closing when shown modally.
 */
namespace CynoTro.Races.Stages {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using SRAnalysis.Reports;
    using SRAnalysis.Reports.TiposDados;
    using SRBL.Provas;
    using SRBL;
    using SRDAL.Provas;
    using SRODL.ClassDefinition.Provas;
    using SRODL.Exceptions.DAL;
    using SRODL.Interfaces.Provas;
    using SRRes = CynoTro.Properties.Resources;
    using log4net;
    using CynoTro.Properties;
    using CynoTro.Logger;

    public partial class SRStageManager : CynoTro.Windows.Forms.LoadForm {

        /// <summary>
        /// Starts as Cancel and becomes OK after any insert, modify or removal succeeds, so a
        /// caller can tell whether the race's stages changed.
        /// </summary>
        private DialogResult retValue;
        private IProva pRace;
        /// <summary>
        /// Keyed by EtapaID.ToString(), the same string written to ListViewItem.Name, so a row's
        /// Name is the lookup key for its stage.
        /// </summary>
        private Dictionary<string, IEtapa> dicRaceStages;
        /// <summary>
        /// Status cache keyed by EstadoEtapaID; it is never cleared on refill, so each status is
        /// fetched from the business layer once per form instance.
        /// </summary>
        private Dictionary<int, IEstadoEtapaProva> dicStagesStatus;
        private ISRLog log =  SRLogManager.GetCommonLogger(); 





        public SRStageManager(IProva prova) {
            this.InitializeComponent();


            this.pRace = prova;
            this.dicRaceStages = new Dictionary<string, IEtapa>();
            this.dicStagesStatus = new Dictionary<int, IEstadoEtapaProva>();

            this.retValue = DialogResult.Cancel;

            // One sorter per column in column order: name and status sort as logical strings, the
            // two date columns use the date sorter.
            this.listViewSortManager1.Sorters = new Type[] {
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewDataTimeSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewDataTimeSort),
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)
            };
        }

        #region Inicializar TreeView
        /// <summary>
        /// The worker is started before the loading form is shown; bw_RunWorkerCompleted closes
        /// that form when the fill ends.
        /// </summary>
        private void FillRaceStagesData() {
            this.bwFillStages.RunWorkerAsync();
            this.ShowLoadingForm("A preencher a lista de etapas...");
        }
        #endregion

        #region Forms/Controls Methods

        #region SRStageManager
        private void SRStageManager_Load(object sender, EventArgs e) {
            this.log.Info("Calling StageManager.");

            this.FillRaceStagesData();

            this.listViewSortManager1.Sort(0);

            
        }

        private void SRStageManager_FormClosing(object sender, FormClosingEventArgs e) {
            // Only a modal display copies retValue, so a form shown with Show leaves DialogResult
            // untouched.
            if (this.Modal)
                this.DialogResult = this.retValue;
        }
        #endregion

        #region Tool Strip
        private void tsbtnInsertStage_Click(object sender, EventArgs e) {
            // The list is reloaded from the data layer only when the stage dialog returns OK.
            using (SRStage f = new SRStage(this.pRace)) {
                if (f.ShowDialog(this) == DialogResult.OK) {
                    this.retValue = DialogResult.OK;
                    this.FillRaceStagesData();
                }
            }
        }

        private void tsbtnModifyStage_Click(object sender, EventArgs e) {
            if (this.lvStages.SelectedItems.Count == 0) {
                MessageBox.Show(this, "Necessita de selecionar a etapa a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Each selected row's Name looks up its stage; one row opens the dialog in Modify
            // mode, two or more in ModifyMultiple, e.g. three selected rows pass a three-stage
            // array.
            IEtapa[] arrEtapas = new IEtapa[this.lvStages.SelectedItems.Count];
            for (int i = 0; i < this.lvStages.SelectedItems.Count; i++)
                arrEtapas[i] = this.dicRaceStages[this.lvStages.SelectedItems[i].Name];

            using (SRStage f = new SRStage(this.pRace, arrEtapas, arrEtapas.Length == 1 ? SRStage.StageFormOpenType.Modify : SRStage.StageFormOpenType.ModifyMultiple)) {
                if (f.ShowDialog(this) == DialogResult.OK) {
                    this.retValue = DialogResult.OK;
                    this.FillRaceStagesData();
                }
            }
        }

        private void tsbtnRemoveStage_Click(object sender, EventArgs e) {
            if (this.lvStages.SelectedItems.Count == 0) {
                MessageBox.Show(this, "Necessita de selecionar a(s) etapa(s) a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The worker reads the current selection itself, so the rows selected at this moment
            // are the ones deleted.
            this.bwRemoveStages.RunWorkerAsync();

            this.ShowLoadingForm("A remover a(s) etapa(s)...");
        }

        private void tsbtnHelp_Click(object sender, EventArgs e) {

        }
        #endregion

        #region Background worker
        //Worker Fill Stages
        private void bwFillStages_DoWork(object sender, DoWorkEventArgs e) {
            if (RunOnFormThread(bwFillStages_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;
        
            // Cancellation is checked once, before any data is read.
            if (bw.CancellationPending) {
                e.Cancel = true;
                return;
            }
            try {
                this.log.Info("Filling Stages data.");

                IBLEtapa bleBiz = new BLEtapa();
                IBLEstadoEtapaProva bleSE = new BLEstadoEtapaProva();
                ArrayList arrStages = bleBiz.GetEtapasByProvaID(this.pRace.PK_ID);

                // Cache and list are both emptied before refilling so a reload replaces the rows
                // instead of appending to them.
                this.dicRaceStages.Clear();
                this.lvStages.Items.Clear();

                this.lvStages.BeginUpdate();

                foreach (IEtapa stage in arrStages) {
                    this.dicRaceStages.Add(stage.EtapaID.ToString(), stage);

                    // Status rows are fetched only on a cache miss and stored under the status's
                    // own PK_ID.
                    if (!this.dicStagesStatus.ContainsKey(stage.EstadoEtapaID)) {
                        IEstadoEtapaProva status = bleSE.GetEstadoEtapaProvaByID(stage.EstadoEtapaID);
                        this.dicStagesStatus.Add(status.PK_ID, status);
                    }

                    ListViewItem li = new ListViewItem(stage.Nome);
                    li.Name = stage.EtapaID.ToString();
                    // DateTime.MinValue marks an unset date and is shown as "Não definida"; other
                    // dates use DateTime.ToString for the current culture.
                    li.SubItems.Add(stage.InicioPrevisto == DateTime.MinValue ? "Não definida" : stage.InicioPrevisto.ToString());
                    li.SubItems.Add(stage.Inicio == DateTime.MinValue ? "Não definida" : stage.Inicio.ToString());
                    li.SubItems.Add(this.dicStagesStatus[stage.EstadoEtapaID].Estado);

                    this.lvStages.Items.Add(li);
                }

                this.log.DebugFormat("Added {0} Stages filling Stages data.", this.dicRaceStages.Count);
            } catch (CannotConnectException cce) {
                this.log.Error("Unable to connect to the database.", cce);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } catch (Exception exc) {
                this.log.Error("Unknown exception caught filling Stages data.", exc);

                // The loading form is closed before the error dialog so the dialog is not hidden
                // behind it; the completion handler still runs afterwards.
                this.CloseLoadingForm();
                CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught filling Stages data.", this.Text, exc);
            } finally {
                // In finally so the list resumes drawing whether the fill succeeds or fails.
                this.lvStages.EndUpdate();
            }
        }

        private void bwRemoveStages_DoWork(object sender, DoWorkEventArgs e) {
            if (RunOnFormThread(bwRemoveStages_DoWork, sender, e)) return;
            try {
                this.lvStages.BeginUpdate();

                IBLEtapa bleRace;
                foreach (ListViewItem li in this.lvStages.SelectedItems) {
                    try {
                        // Each selected stage is deleted on its own, so a failure on one row still
                        // lets the loop try the rest.
                        bleRace = new BLEtapa(this.dicRaceStages[li.Name]);
                        bleRace.Delete();

                        // Cache entry and row are removed only after Delete returns, keeping both
                        // in step with the database.
                        this.dicRaceStages.Remove(li.Name);
                        this.lvStages.Items.Remove(li);

                        this.retValue = DialogResult.OK;
                    } catch (CannotConnectException) {
                        // Rethrown to the outer handler, which stops all remaining deletions and
                        // shows one connection message instead of one per row.
                        throw;
                    } catch (NotDeletedException ne) {
                        this.log.Error("Unable to delete Stage.", ne);

                        // The stage name is still available here because the cache entry is
                        // removed only after a successful delete.
                        MessageBox.Show(this, string.Format("Não foi possivel remover a etapa '{0}', verifique se a etapa não está a ser usada.", this.dicRaceStages[li.Name].Nome), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } catch (DBException dbe) {
                        this.log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbe.Message), dbe);

                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbe.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } catch (Exception exc) {
                        this.log.Error("Unknown exception caught removing stages.", exc);

                        this.CloseLoadingForm();
                        CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught removing stages.", this.Text, exc);
                    }
                }
            } catch (CannotConnectException cce) {
                this.log.Error("Unable to connect to the database.", cce);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                this.lvStages.EndUpdate();
            }
        }

        /// <summary>
        /// Shared by both workers; its only job is closing the loading form they opened.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            this.CloseLoadingForm();
        }
        #endregion

        #region Reports

        private void tsbtnPrint_Click(object sender, EventArgs e) {

            // Prints the selected rows, or every row when nothing is selected; the message below
            // appears only when the list itself is empty.
            System.Collections.IList itens = this.lvStages.SelectedItems;
            if (itens.Count == 0)
                itens = this.lvStages.Items;

            if (itens.Count == 0) {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            List<object> lDados = new List<object>();
            foreach (ListViewItem liEtapa in itens) {
                IEtapa etapa = this.dicRaceStages[liEtapa.Name];

                // Each report row applies the same MinValue-to-"Não definida" rule used when
                // filling the list.
                lDados.Add(new ReportEtapas(
                    etapa.Nome,
                    etapa.InicioPrevisto == DateTime.MinValue ? "Não definida" : etapa.InicioPrevisto.ToString(),
                    etapa.Inicio == DateTime.MinValue ? "Não definida"  : etapa.Inicio.ToString()));
            }

            // The report window is titled with the race name and shown non-modally, owned by this
            // form.
            FrmGlobalReports relat = new FrmGlobalReports(this.pRace.Nome, ReportFactory.ReportFiles.ListaEtapasProva, lDados);
            relat.Show(this);
        }

        #endregion

        #endregion
    }
}
