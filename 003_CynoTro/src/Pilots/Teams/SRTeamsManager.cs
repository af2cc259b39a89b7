/*
 * Lists teams in a two-column list view (name, company) and lets the user insert, modify, remove
 * and print them. The list is loaded by one BackgroundWorker and deletions run through a second.
 * Both workers share one completion handler, which closes the loading form that the starting code
 * opens. dicTeams holds the loaded team objects keyed by PK_ID text, and each list item's Name
 * carries the same key, so handlers that act on selected rows look up the team object through it.
 * retValue records whether anything changed and becomes the dialog result when the form was shown
 * modally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CynoTro.Windows.Forms;
using CynoTro.Logger;
using SRODL.Exceptions.DAL;
using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Pilotos;
using SRODL.Interfaces.Piloto;
using SRBL.Pilotos;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;
using SRAnalysis.Reports;
using static SRAnalysis.Reports.ReportFactory;
using SRAnalysis.Reports.TiposDados;

namespace CynoTro.Pilots.Teams
{
    /// <summary>
    /// Fomulário que faz a gestão de Equipas
    /// </summary>
    public partial class SRTeamsManager : LoadForm
    {
        #region Locals Variables

        /// <summary>
        /// Shared logger used for the informational, debug and error messages written by the
        /// handlers.
        /// </summary>
        ISRLog log = SRLogManager.GetCommonLogger();
        /// <summary>
        /// Starts as Cancel and is switched to OK after any successful insert, modify or delete, so
        /// a modal caller can tell whether the team data changed.
        /// </summary>
        DialogResult retValue;
        /// <summary>
        /// Key is the team's PK_ID as a string, matching ListViewItem.Name, so every selected row
        /// maps back to its IEquipa.
        /// </summary>
        Dictionary<String, IEquipa> dicTeams;

        #endregion

        #region Construtor

        public SRTeamsManager()
        {
            InitializeComponent();

            this.dicTeams = new Dictionary<string, IEquipa>();
            this.retValue = DialogResult.Cancel;

            // Set Sorters
            Type[] sorter = { typeof(ListViewStringLogicalSort), typeof(ListViewStringLogicalSort) };
            // One sorter entry per list view column, name then company, both using the logical
            // string comparer.
            this.listViewSortManager1.Sorters = sorter;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Preencher o ListView lvTeams com os dados das equipas
        /// </summary>
        private void FillTeamsListView()
        {
            // The worker is started before the loading form is shown; bw_RunWorkerCompleted closes
            // that form. A BackgroundWorker that is still busy throws InvalidOperationException on
            // RunWorkerAsync, so a refresh requested during a running fill is not queued.
            this.bwFillTeams.RunWorkerAsync();
            this.ShowLoadingForm("A preencher a lista de equipas...");
        }

        #endregion

        #region Form Events

        private void SRTeamsManager_Load(object sender, EventArgs e)
        {
            this.log.Info("Calling SRTeamsManager.");

            this.FillTeamsListView();

            // Requests a sort on column 0, the team name.
            this.listViewSortManager1.Sort(0);
        }
        private void SRTeamsManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a modal form has a caller waiting on DialogResult, so the recorded retValue is
            // copied only in that case.
            if (this.Modal)
            {
                this.DialogResult = this.retValue;
            }
        }
        private void tsbtnInsertTeam_Click(object sender, EventArgs e)
        {
            using (SRTeam frmTeam = new SRTeam())
            {
                // Only an OK result marks the data as changed and triggers a full reload;
                // cancelling leaves the list as it is.
                if (frmTeam.ShowDialog() == DialogResult.OK)
                {
                    this.retValue = DialogResult.OK;
                    this.FillTeamsListView();
                }
            }
        }
        private void tsbtnModifyTeam_Click(object sender, EventArgs e)
        {
            if (this.lvTeams.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a equipa a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Modify needs exactly one selected row, because the editor form receives a single
            // team.
            if (this.lvTeams.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode modificar uma equipa de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The selected row's Name is the dictionary key, so the editor gets the same IEquipa
            // instance that was loaded.
            using (SRTeam frmTeam = new SRTeam(this.dicTeams[lvTeams.SelectedItems[0].Name]))
            {
                if (frmTeam.ShowDialog() == DialogResult.OK)
                {
                    this.retValue = DialogResult.OK;
                    this.FillTeamsListView();
                }
            }
        }
        private void tsbtnRemoveTeam_Click(object sender, EventArgs e)
        {
            if (this.lvTeams.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar a equipa a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show(this, "Tem a certeza que deseja remover a equipa?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Unlike modify, removal accepts several selected rows; the worker deletes each of
            // them in turn.
            this.bwRemoveTeams.RunWorkerAsync();
            this.ShowLoadingForm("A remover a(s) equipa(s)...");
        }
        private void tsbtnHelp_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Worker Events

        private void bwFillTeams_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true, this call does nothing further.
            if (RunOnFormThread(bwFillTeams_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;
            // The handler stops at once if cancellation was requested before any data was loaded.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            try
            {
                try
                {
                    this.log.Info("Filling teams data.");
                    IBLEquipa blAllTeams = new BLEquipa();
                    ArrayList arAllTeams = blAllTeams.GetAllObjects();
                    // Guardar na lista de objectos.
                    this.dicTeams.Clear();
                    // Add throws ArgumentException on a repeated PK_ID; the catch below logs it
                    // and shows the error box, leaving the dictionary partly filled.
                    foreach (IEquipa team in arAllTeams)
                    {
                        this.dicTeams.Add(team.PK_ID.ToString(), team);
                    }
                    this.log.DebugFormat("Added {0} teams filling teams data.", this.dicTeams.Count);

                    // Old rows are cleared before the new ones are added, so a refresh replaces
                    // the list rather than appending to it. Clear runs before BeginUpdate, while
                    // EndUpdate runs in the finally block.
                    this.lvTeams.Items.Clear();
                    this.lvTeams.BeginUpdate();
                    // Criar items na lista para serem apresentados.
                    ListViewItem lvi;
                    foreach (KeyValuePair<string, IEquipa> team in this.dicTeams)
                    {
                        // The item text goes in the first column (name), and SubItems.Add fills
                        // the second (company).
                        lvi = new ListViewItem(team.Value.Nome);
                        lvi.Name = team.Value.PK_ID.ToString();
                        lvi.SubItems.Add(team.Value.Empresa);
                        this.lvTeams.Items.Add(lvi);
                    }
                }
                catch (Exception ex)
                {
                    this.log.Error("Unknown exception caught filling teams data.", ex);
                    // The loading form is closed before the error box opens, so the error box is
                    // not hidden behind it.
                    this.CloseLoadingForm();
                    ExceptionMessageBox.Show(this, "Unknown exception caught filling teams data.",
                        this.Text, ex);
                }
            }
            finally
            {
                this.lvTeams.EndUpdate();
            }
        }
        private void bwRemoveTeams_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true, this call does nothing further.
            if (RunOnFormThread(bwRemoveTeams_DoWork, sender, e)) return;
            try
            {
                try
                {
                    this.lvTeams.BeginUpdate();

                    IBLEquipa blT;
                    foreach (ListViewItem item in lvTeams.SelectedItems)
                    {
                        try
                        {
                            // Each selected row is deleted through a business object built from
                            // its cached team.
                            blT = new BLEquipa(this.dicTeams[item.Name]);
                            blT.Delete();
                            // The dictionary entry and the list row are removed only after Delete
                            // returns, so a failed deletion keeps the team listed and still
                            // available for lookup.
                            this.dicTeams.Remove(item.Name);
                            this.lvTeams.Items.Remove(item);
                            this.retValue = DialogResult.OK;
                        }
                        catch (CannotConnectException)
                        {
                            // A connection failure is rethrown to the outer catch, which ends the
                            // whole loop, because the remaining deletions would fail the same way.
                            throw;
                        }
                        catch (NotDeletedException ex)
                        {
                            this.log.Error("Unable to delete Team.", ex);
                            // The team name is still in dicTeams because removal from the
                            // dictionary only happens after a successful Delete.
                            MessageBox.Show(this,
                                            String.Format("Não foi possivel remover a equipa '{0}', verifique se a equipa não está a ser usada.",
                                                            this.dicTeams[item.Name].Nome), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (DBException ex)
                        {
                            // The per-row catches below this one do not rethrow, so after a
                            // database or unexpected error the loop continues with the next
                            // selected row.
                            this.AllowClose = false;
                            this.log.Error(String.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.",
                                ex.Message), ex);
                            MessageBox.Show(this, String.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.",
                                ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                        catch (Exception ex)
                        {
                            this.log.Error("Unknown exception caught removing team(s).", ex);
                            this.CloseLoadingForm();
                            ExceptionMessageBox.Show(this, "Unknown exception caught removing team(s).",
                                this.Text, ex);
                        }
                    }
                }
                catch (CannotConnectException ex)
                {
                    this.log.Error("Unable to connect to the database.", ex);
                    MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                this.lvTeams.EndUpdate();
            }
        }
        /// <summary>
        /// Shared by both workers; it closes the loading form whether the work finished, failed or
        /// was cancelled.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.CloseLoadingForm();
        }

        #endregion

        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            // The report uses the selected rows, or every row when nothing is selected. For
            // example, with 0 of 3 rows selected, all 3 teams are printed.
            IList items = this.lvTeams.SelectedItems;
            if (items.Count == 0)
                items = this.lvTeams.Items;
            if (items.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            List<Object> dataList = new List<object>();
            foreach (ListViewItem item in items)
            {
                // Name and company are read from the cached team object rather than from the list
                // item text.
                dataList.Add(new ReportEquipas(this.dicTeams[item.Name].Nome, this.dicTeams[item.Name].Empresa));
            }
            // The report form is shown non-modally with this form as owner, so the manager stays
            // usable while the report is open.
            FrmGlobalReports frm = new FrmGlobalReports(ReportFiles.TeamsReport, dataList);
            frm.Show(this);
        }
    }
}
