using System;
using System.ComponentModel;
using System.Windows.Forms;

using CynoTro.Windows.Forms;
using CynoTro.Logger;
using CynoTro.Map;
using CynoTro.Map.Collections;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;

using SRODL.ClassDefinition.Provas;
using SRODL.Exceptions.DAL;


namespace CynoTro.Races.Visualizer
{
    /// <summary>
    /// Form that lets the user choose which landmarks are visible on the map.
    /// </summary>
    public partial class SRVisibleLandmarks : LoadForm
    {
        #region Fields

        /// <summary>
        /// Logger instance.
        /// </summary>
        ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// The current race.
        /// </summary>
        IProva pRace;
        /// <summary>
        /// The Landmarks collection.
        /// </summary>
        LandmarkCollection pLandmarks;

        #endregion


        #region Constructors

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="race">The current race.</param>
        /// <param name="landmarks">The Landmarks collection.</param>
        public SRVisibleLandmarks(IProva race, LandmarkCollection landmarks)
        {
            InitializeComponent();

            //Initialize local variables.
            pRace = race;
            pLandmarks = landmarks;

            // Logical string sorting orders embedded numbers by value, so "Marco 2" sorts before
            // "Marco 10" and not after it as a plain text sort would place it.
            listViewSortManager1.Sorters = new Type[] {typeof(ListViewStringLogicalSort)};
        }

        #endregion


        #region Helper Methods

        /// <summary>
        /// Calls the method to fill the landmarks data.
        /// </summary>
        private void FillLandmarksData()
        {
            // The worker is started before the loading form is shown. RunWorkerCompleted closes
            // that loading form again, so the two calls must stay paired.
            bwFillData.RunWorkerAsync();
            ShowLoadingForm("A preencher a lista de marcos...");
        }

        #endregion


        #region Events

        /// <summary>
        /// Form Load event.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e">Event data.</param>
        private void SRVisibleLandmarks_Load(object sender, EventArgs e)
        {
            this.FillLandmarksData();
            // The list is sorted by its only column, the landmark name.
            listViewSortManager1.Sort(0);
        }

        /// <summary>
        /// Ok button Click event.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e">Event data.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // When no landmark is checked, the user must confirm, because the result hides every
            // landmark on the map.
            if (lvVisibleLandmarks.CheckedItems.Count == 0)
                if (MessageBox.Show("Não se encontra nenhum marco escolhido para ficar visivel no mapa. Tem a certeza?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    // btnOK has DialogResult.OK, so clicking it would close the dialog. Clearing
                    // AllowClose keeps the dialog open after the user answers No.
                    this.AllowClose = false;
                    return;
                }

            Landmark landmark;
            foreach (ListViewItem item in lvVisibleLandmarks.Items)
            {
                // item.Name holds the landmark's position in pLandmarks from when the list was
                // filled. This lookup is only right if the collection's order has not changed
                // since then. A null result is skipped, so that landmark keeps its current
                // visibility.
                landmark = pLandmarks[Int32.Parse(item.Name)];
                if (landmark != null) landmark.Visible = item.Checked;
            }
        }

        /// <summary>
        /// Do Work event for the backgroundworker.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e">Event data.</param>
        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;
            // Cancellation is checked only once, before any work starts. It is not checked while
            // the list is being filled.
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }


            try
            {
                log.Info("Filling landmarks data.");

                lvVisibleLandmarks.Items.Clear();
                // EndUpdate in the finally block matches this call, so the list redraws again even
                // when filling fails.
                lvVisibleLandmarks.BeginUpdate();
                int i = 0;
                ListViewItem item;
                foreach (Landmark lm in pLandmarks)
                {
                    item = new ListViewItem(lm.Label);
                    // The item name is the enumeration index, not an id. For example, the third
                    // landmark gets "2", and btnOK parses that back into an index.
                    item.Name = i.ToString();
                    i++;
                    item.Checked = lm.Visible;
                    lvVisibleLandmarks.Items.Add(item);
                }

                log.DebugFormat("Added {0} Landmarks filling Landmarks data.", pLandmarks.Count);
            }
            catch (CannotConnectException x)
            {
                log.Error("Unable to connect to the database.", x);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                log.Error("Unknown exception caught filling Landmarks data.", x);

                // The loading form is closed before the error box is shown. RunWorkerCompleted
                // closes it again afterwards.
                this.CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling Landmarks data.", this.Text, x);
            }
            finally
            {
                lvVisibleLandmarks.EndUpdate();
            }
        }

        /// <summary>
        /// Run Worker Completed event for the backgroundworker.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e">Event data.</param>
        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.CloseLoadingForm();
        }

        #endregion
    }
}
