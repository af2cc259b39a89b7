/*
 * Dialog that inserts one landmark or edits one or several, for a race and stage. The constructors
 * fix the open mode and the landmark array. Load starts a background worker that reloads the
 * image-group combo, then pre-fills the fields for a single landmark. OK applies the fields to
 * each landmark (a clone when editing) and then either writes it through BLMarco or validates it
 * and collects it in SurveyLandmarks. Every failure is logged, clears AllowClose and is shown in a
 * message box.
 */
using log4net;using System;using System.Collections.Generic;using System.ComponentModel;using System.Data;using System.Drawing;using System.Text;
using System.Windows.Forms;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;
using CynoTro.Races.Survey.Landmarks.ImageGroup;
using SRBL;
using SRBL.Rotas;
using SRODL.ClassDefinition.Provas;
using SRODL.ClassDefinition.Rotas;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Rotas;
using System.Collections;
using CynoTro.Logger;
using CynoTro.Map;

namespace CynoTro.Races.Survey.Landmarks
{
    public partial class SRLandmark : LoadForm
    {
        public enum LandmarkFormOpenType
        {
            Insert,
            Modify,
            ModifyMultiple,
            // Names the callers use (one landmark or several).
            SingleSelection = Modify,
            /// <summary>
            /// These members share the value of Modify or ModifyMultiple, so every comparison
            /// against openType treats them the same as those two.
            /// </summary>
            SingleLandmark = Modify,
            ModifySingle = Modify,
            MultipleLandmarks = ModifyMultiple,
            GroupSelection = ModifyMultiple,
        }
        /// <summary>
        /// Controls the whole dialog: the title, whether the name box is enabled, pre-filling,
        /// cloning, which fields OK writes, and Insert versus Update.
        /// </summary>
        LandmarkFormOpenType openType;
        ISRLog log = SRLogManager.GetCommonLogger();

        IProva pRace;
        IEtapa pStage;
        bool pSaveDB;
        IMarco[] pLandmarks;
        ArrayList pSurveyLandmarks;
        /// <summary>
        /// Set only by the insertion constructor; OK copies its Longitude and Latitude into the new
        /// landmark.
        /// </summary>
        Position pInsertPosition;

        /// <summary>
        /// Chains to the main constructor in Insert mode with no landmark array, so the dialog
        /// works on one new Marco.
        /// </summary>
        public SRLandmark(IProva race, IEtapa stage, Position insertPosition, bool bSaveDB)
            : this(race, stage, bSaveDB, null, LandmarkFormOpenType.Insert)
        {
            this.pInsertPosition = insertPosition;
        }

        /// <summary>
        /// Insertion and modification landmarks contructor.
        /// </summary>
        /// <param name="race">race that the landmark is inserted in.</param>
        /// <param name="stage">stage that the landmark is inserted in.</param>
        /// <param name="bSaveDB">should the API save the new points or just return a list with them.</param>
        /// <param name="landmarks">landmarks to modify, if null and insert is true a new landmark will be created otherwise it will enter modification mode.</param>
        public SRLandmark(IProva race, IEtapa stage, bool bSaveDB, IMarco[] landmarks, LandmarkFormOpenType openType)
        {
            InitializeComponent();

            // In Insert mode the landmarks argument is ignored and a single new Marco is used. In
            // any other mode the caller's array is used as given, and Modify reads element 0 on
            // load, so it needs at least one landmark.
            this.openType = openType;
            this.pRace = race;
            this.pStage = stage;
            this.pSaveDB = bSaveDB;
            if (openType == LandmarkFormOpenType.Insert)
                this.pLandmarks = new IMarco[] { new Marco() };
            else
                pLandmarks = landmarks;

            pSurveyLandmarks = new ArrayList();
        }

        /// <summary>
        /// Filled by OK only when bSaveDB was false: one validated landmark per entry in
        /// pLandmarks, and clones when editing.
        /// </summary>
        public ArrayList SurveyLandmarks
        {
            get { return pSurveyLandmarks; }
        }

        void FillLandmarkData()
        {
            // The worker's completion handler closes the loading form opened on the next line.
            bwFillData.RunWorkerAsync();
            ShowLoadingForm("A obter dados...");
        }

        #region Control events
        private void SRLandmark_Load(object sender, EventArgs e)
        {
            //enable landmark name control if 1 landmark
            txtName.Enabled = openType != LandmarkFormOpenType.ModifyMultiple;
            this.Text = openType == LandmarkFormOpenType.Insert ? "Inserir Marco" : "Modificar Marco";

            FillLandmarkData();

            // Fields are pre-filled only for a single landmark. ModifyMultiple opens with empty
            // fields, and Insert uses the defaults.
            if (openType == LandmarkFormOpenType.Modify)
            {
                txtName.Text = pLandmarks[0].Label;
                cbImageGroup.SelectedValue = pLandmarks[0].GrupoImagemID;
                chCheckpoint.Checked = pLandmarks[0].Checkpoint;
                chkRadiusLandmark.Checked = pLandmarks[0].ZonaExcepcao;
                // Raio is shown as an integer string; OK parses it back with int.Parse.
                txtRadius.Text = pLandmarks[0].Raio.ToString();
            }

            // Called by hand because SelectionChangeCommitted fires only when the user changes the
            // selection, so without it the preview would stay empty for the starting value.
            cbImageGroup_SelectionChangeCommitted(this, EventArgs.Empty);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The loop stops at the first exception, so landmarks handled before it stay
                // saved, or stay in pSurveyLandmarks.
                foreach (IMarco m in pLandmarks)
                {
                    //if insert, use the same object
                    IMarco lm = m;

                    //clone object to insert changes in the same object
                    if (openType != LandmarkFormOpenType.Insert)
                        lm = (IMarco)((ICloneable)m).Clone();

                    //only update those values when not modifying multiple landmarks
                    if (openType != LandmarkFormOpenType.ModifyMultiple)
                    {
                        // Only Insert and Modify write name, flags and radius. ModifyMultiple
                        // keeps each landmark's own values and changes only the image group and
                        // the save.
                        lm.Label = txtName.Text;
                        lm.ZonaExcepcao = chkRadiusLandmark.Checked;
                        lm.Checkpoint = chCheckpoint.Checked;
                        try
                        {
                            lm.Raio = int.Parse(txtRadius.Text);
                        }
                        catch
                        {
                            // Any text int.Parse rejects gives a radius of 0: for example "",
                            // "12.5" or "abc".
                            lm.Raio = 0;
                        }
                    }

                    if (openType == LandmarkFormOpenType.Insert)
                    {
                        lm.Longitude = this.pInsertPosition.Longitude;
                        lm.Latitude = this.pInsertPosition.Latitude;
                    }

                    // Every mode writes the image group, so in ModifyMultiple one choice applies
                    // to all selected landmarks.
                    lm.GrupoImagemID = cbImageGroup.GetSelectedValue();
                    IBLMarco bl = new BLMarco(lm);
                    if (pSaveDB)
                    {
                        if (openType == LandmarkFormOpenType.Insert)
                        {
                            // Race and stage IDs are set only on insert; updated landmarks keep
                            // the ones they already had.
                            lm.ProvaID = pRace.PK_ID;
                            lm.EtapaID = pStage.EtapaID;
                            ((IBLStructure)bl).Insert();
                        }
                        else
                            ((IBLStructure)bl).Update();
                    }
                    else
                    {
                        ((IBLStructure)bl).Validate();
                        // Validate runs first, so a landmark it rejects by throwing is not added
                        // to the list.
                        pSurveyLandmarks.Add(lm);
                    }
                }
            }
            catch (CannotConnectException cannotconnectEx)
            {
                // Each handler clears AllowClose before reporting. The designer gives this form
                // ClosingAction CheckAllowClose and makes OK the button with DialogResult.OK.
                // Catch clauses are tried in order, so the last one only gets what the earlier
                // ones did not match.
                AllowClose = false;
                log.Error("Unable to connect to the database.", cannotconnectEx);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException argumentEx)
            {
                this.AllowClose = false;
                log.Warn(string.Format("Unable to {0} Landmark data to the database, invalid parameter {1}.",
                    openType == LandmarkFormOpenType.Insert ? "insert" : "update", argumentEx.ParamName), argumentEx);

                // ParamName names the field that was rejected.
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", argumentEx.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (NotInsertedException insertedEx)
            {
                AllowClose = false;
                log.Error("Unable to insert Landmark data to the database.", insertedEx);

                MessageBox.Show(this, "Não foi possivel inserir o marco na base de dados, verifique se os dados estão correctos.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NotUpdatedException notupdatedEx)
            {
                AllowClose = false;
                log.Error("Unable to update Landmark data to the database.", notupdatedEx);

                MessageBox.Show(this, "Não foi possivel actualizar os dados do marco na base de dados, verifique se os dados estão correctos.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (DBException dbEx)
            {
                AllowClose = false;
                log.Error(string.Format("Unable to {0} Landmark data to the database.",
                    openType == LandmarkFormOpenType.Insert ? "insert" : "update"), dbEx);

                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'", dbEx.Message),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                AllowClose = false;

                log.Error(string.Format("Unhandled exception {0} landmarks",
                    openType == LandmarkFormOpenType.Insert ? "inserting" : "modifying"), ex);
                ExceptionMessageBox.Show(this, string.Format("Unhandled exception {0} landmarks",
                    openType == LandmarkFormOpenType.Insert ? "inserting" : "modifying"),
                    this.Text, ex);
            }
        }

        private void btnImageGroupManager_Click(object sender, EventArgs e)
        {
            // The manager may have added, changed or removed groups, so after it returns OK the
            // combo is reloaded; the current selection is kept when it is still set.
            using (SRImageGroupManager imageGroupManager = new SRImageGroupManager())
            {
                if (imageGroupManager.ShowDialog(this) == DialogResult.OK)
                    FillLandmarkData();
            }
        }

        private void cbImageGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //if select value is null only the "Select image group" value is visible, so no image to show
            if (cbImageGroup.SelectedValue != null)
            {
                try
                {
                    // SelectedItem is an IGrupoImagem from the worker's data source, and Caminho
                    // is loaded as an image path. Any failure is ignored and the preview keeps its
                    // earlier image.
                    pbImageGroupPreview.ImageLocation = ((IGrupoImagem)cbImageGroup.SelectedItem).Caminho;
                }
                catch (Exception) { }
            }
        }

        private void tgbPreviewImageGroup_ToggleButtonClick(object sender, EventArgs e)
        {
            // Changes the form height by the same difference either way. With ExpandedHeight 63
            // and a CollapsedHeight of 20, say, collapsing takes 43 pixels off and expanding adds
            // them back.
            if (tgbPreviewImageGroup.Collapsed)//hide
                this.Height -= (tgbPreviewImageGroup.ExpandedHeight - tgbPreviewImageGroup.CollapsedHeight);
            else//show
                this.Height += (tgbPreviewImageGroup.ExpandedHeight - tgbPreviewImageGroup.CollapsedHeight);
        }

        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true the rest is skipped; the body below works on
            // cbImageGroup directly.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;

            //check for cancellation
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                // Read before the reset so the selection can be put back after reloading.
                int selectedValue = cbImageGroup.GetSelectedValue();
                // WinForms does not allow Items to change while DataSource is set, so the binding
                // is removed before the clear.
                cbImageGroup.DataSource = null;
                cbImageGroup.Items.Clear();

                IBLGrupoImagem blgi = new BLGrupoImagem();
                ArrayList lImageGroup = ((IBLStructure)blgi).GetAllObjects();

                // With no groups the combo is left unbound and empty.
                if (lImageGroup.Count > 0)
                {
                    lImageGroup.Sort(new StringLogicalSorter("Descricao", true));
                    cbImageGroup.DataSource = lImageGroup;
                    cbImageGroup.DisplayMember = "Descricao";
                    cbImageGroup.ValueMember = "GrupoImagemID";
                }

                // Only a value above -1 is restored; any other value leaves the new list without a
                // selection.
                if (selectedValue > -1)
                    cbImageGroup.SelectedValue = selectedValue;

                log.DebugFormat("Added {0} landmark group images filling landmark data.", lImageGroup.Count);
            }
            catch (CannotConnectException cannotconnectEx)
            {
                log.Error("Unable to connect to the database.", cannotconnectEx);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Errors are reported here and not rethrown, so the worker still completes and the
                // loading form is closed.
                log.Error("Unknown exception caught filling landmark data.", ex);
                ExceptionMessageBox.Show(this, "Unknown exception caught filling landmark data.", this.Text, ex);
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();
        }
        #endregion
    }
}
