/*
 * Shows a dialog that lists the visible landmarks of a race stage and returns the ones the user
 * picks. On load, a background worker looks up each visible landmark's record and its image group,
 * adds a list item per landmark, and shows a loading form until the worker completes. Items are
 * keyed by the landmark ID string, so that key links a list row back to its record in
 * dicRaceLandmarks. OK copies the records behind the selected rows into SelectedLandmarks, and a
 * list with exactly one row is accepted at load without a choice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Logger;
using CynoTro.Map;
using CynoTro.Map.Collections;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.ListViews.Sorter;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;
using SRBL.Rotas;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Rotas;

namespace CynoTro.Races.Visualizer
{
    public partial class SRLandmarkList : LoadForm
    {
        #region Member Variables

        private IProva pRace;
        private IEtapa pStage;
        /// <summary>
        /// Keyed by MarcoID as a string, the same value stored in each ListViewItem.Name, so a
        /// selected row maps straight back to its record.
        /// </summary>
        private Dictionary<string, IMarco> dicRaceLandmarks = new Dictionary<string, IMarco>();
        /// <summary>
        /// Caches image groups by GrupoImagemID so each group is fetched once per fill; for
        /// example, five landmarks sharing group 7 cause one lookup.
        /// </summary>
        private Dictionary<int, IGrupoImagem> dicLandmarkImageGroup = new Dictionary<int, IGrupoImagem>();
        private LandmarkCollection landmarks;
        /// <summary>
        /// Holds IMarco records, added by btnOK_Click or by the single-item case in the Load
        /// handler.
        /// </summary>
        private ArrayList pSelectedLandmarks = new ArrayList();
        private ISRLog log = SRLogManager.GetCommonLogger();

        #endregion

        /// <summary>
        /// Defaults to allowing several landmarks to be selected.
        /// </summary>
        public SRLandmarkList(IProva race, IEtapa stage, LandmarkCollection landmarks)
            : this(race, stage, landmarks, true)
        { }

        public SRLandmarkList(IProva race, IEtapa stage, LandmarkCollection landmarks, bool bMultiselect)
        {
            InitializeComponent();

            pRace = race;
            pStage = stage;
            this.landmarks = landmarks;
            lvLandmarks.MultiSelect = bMultiselect;

            // Sorts rows with a logical string comparison.
            this.listViewSortManager1.Sorters = new Type[] {typeof(ListViewStringLogicalSort)};
        }

        #region Public Properties

        public ArrayList SelectedLandmarks
        {
            get { return pSelectedLandmarks; }
        }

        #endregion
        #region Operations

        private void FillLandmarksData()
        {
            // The worker is started before the loading form is shown;
            // bwFillData_RunWorkerCompleted closes that form again.
            bwFillData.RunWorkerAsync();
            ShowLoadingForm("A preencher a lista de marcos...");
        }

        #endregion

        #region Form Events

        private void SRLandmarkList_Load(object sender, EventArgs e)
        {
            log.Info("Calling SRLandmarkList.");

            FillLandmarksData();

            // If the list holds exactly one item at this point, that landmark is taken as the
            // answer and the dialog result is set to OK.
            if (lvLandmarks.Items.Count == 1)
            {
                pSelectedLandmarks.Add(dicRaceLandmarks[lvLandmarks.Items[0].Name]);
                DialogResult = DialogResult.OK;
            }

            this.listViewSortManager1.Sort(0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvLandmarks.SelectedItems.Count == 0)
                {
                    // Clearing AllowClose keeps the dialog open even though btnOK carries
                    // DialogResult.OK.
                    AllowClose = false;
                    MessageBox.Show("Necessita de seleccionar o(s) marco(s).", this.Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                foreach (ListViewItem item in lvLandmarks.SelectedItems)
                {
                    pSelectedLandmarks.Add(dicRaceLandmarks[item.Name]);
                }
            }
            catch (Exception)
            {}
        }

        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true the method stops here; the body below runs only on
            // the call where it returns false, and it works directly on lvLandmarks and the image
            // lists.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker worker = (BackgroundWorker) sender;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                log.Info("Filling Landmarks data.");

                IBLMarco pBLLandmark = new BLMarco();
                IBLGrupoImagem pBLLandmarkImageGroup = new BLGrupoImagem();

                // Everything is cleared first so a repeated fill starts from empty; BeginUpdate is
                // paired with EndUpdate in the finally block.
                dicRaceLandmarks.Clear();
                dicLandmarkImageGroup.Clear();
                lvLandmarks.Items.Clear();
                lvLandmarks.BeginUpdate();

                foreach (Landmark landmark in landmarks)
                {
                    if (landmark.Visible)
                    {
                        // int.Parse throws on a non-numeric landmark ID, which lands in the
                        // general catch and stops the fill.
                        IMarco pLandmark =
                            pBLLandmark.GetMarcosByProvaIDAndMarcoID(pRace.PK_ID, pStage.EtapaID, int.Parse(landmark.ID));
                        // A duplicate MarcoID makes Add throw, which also ends the fill through
                        // the general catch.
                        dicRaceLandmarks.Add(pLandmark.MarcoID.ToString(), pLandmark);

                        if (!dicLandmarkImageGroup.ContainsKey(pLandmark.GrupoImagemID))
                        {
                            IGrupoImagem pLandmarkImageGroup =
                                pBLLandmarkImageGroup.GetGrupoImagemByID(pLandmark.GrupoImagemID);
                            dicLandmarkImageGroup.Add(pLandmarkImageGroup.GrupoImagemID, pLandmarkImageGroup);
                        }

                        ListViewItem item = new ListViewItem(dicRaceLandmarks[pLandmark.MarcoID.ToString()].Label);
                        item.Name = pLandmark.MarcoID.ToString();

                        // Both image lists use the group ID as their key; if the file fails to
                        // load, the key stays absent, so the next landmark in that group tries
                        // again.
                        if (!ilLarge.Images.ContainsKey(pLandmark.GrupoImagemID.ToString()))
                        {
                            try
                            {
                                Image image =
                                    Image.FromFile(dicLandmarkImageGroup[pLandmark.GrupoImagemID].Caminho);

                                ilLarge.Images.Add(pLandmark.GrupoImagemID.ToString(), image);
                                ilSmall.Images.Add(pLandmark.GrupoImagemID.ToString(), image);
                            }
                            catch (Exception)
                            {}
                        }

                        lvLandmarks.Items.Add(item);
                    }
                }

                log.DebugFormat("Added {0} Participants filling Participants data.", dicRaceLandmarks.Count);
                log.DebugFormat("Added {0} Pilots filling Participants data.", dicLandmarkImageGroup.Count);
            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling Landmarks data.", ex);

                // The loading form is closed before the exception box is shown.
                CloseLoadingForm();

                ExceptionMessageBox.Show(this, "Unknown exception caught filling Landmarks data.",
                                         Text, ex);
            }
            finally
            {
                lvLandmarks.EndUpdate();
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork finishes, whether it succeeded, failed or was cancelled, so the
            // loading form is always closed.
            CloseLoadingForm();
        }

        #endregion
    }
}
