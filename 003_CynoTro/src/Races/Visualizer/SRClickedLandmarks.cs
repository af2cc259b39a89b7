/*
 * Presents a set of landmarks as an icon list so the user can pick one or more, and returns the
 * pick both as Landmark entries and as the matching loaded landmark records. Load starts a
 * background worker whose handler looks up each landmark's record and image group by race, stage
 * and numeric ID, caches them in two dictionaries and adds one list item per landmark, named by
 * its ID. The OK handler maps the highlighted item names back to the input collection through that
 * ID. When the list holds a single item, Load picks it and sets the dialog result without waiting
 * for the user.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Map.Collections;
using CynoTro.Map;

namespace CynoTro.Races.Visualizer
{
    public class SRClickedLandmarks : CynoTro.Windows.Forms.LoadForm
    {
        /// <summary>
        /// Race and stage whose IDs are passed, together with each landmark ID, to the record
        /// lookup in bwFillData_DoWork.
        /// </summary>
        SRODL.ClassDefinition.Provas.IProva pRace;
        SRODL.ClassDefinition.Provas.IEtapa pStage;
        /// <summary>
        /// When true, OK accepts an empty highlight and falls back to the first landmark; when
        /// false, OK warns and stops until something is highlighted.
        /// </summary>
        bool bAllowNoSelection;
        /// <summary>
        /// Loaded landmark records keyed by the Landmark ID string, the same string used as each
        /// list item's Name; SelectedLandmarkObjects reads from it.
        /// </summary>
        Dictionary<string, SRODL.ClassDefinition.Rotas.IMarco> dicLandmarks;
        /// <summary>
        /// Image groups keyed by group ID, so a group shared by several landmarks is fetched and
        /// loaded once; its icon sits in ilLandmark under the group ID as text.
        /// </summary>
        Dictionary<int, SRODL.ClassDefinition.Rotas.IGrupoImagem> dicLandmarkImages;
        LandmarkCollection pLandmarks;
        /// <summary>
        /// Result collection returned by SelectedLandmarks, filled either by Load or by the OK
        /// handler.
        /// </summary>
        LandmarkCollection pSelectedLandmarks;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lvLandmarks;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.Windows.Forms.ImageList ilLandmark;

        CynoTro.Logger.ISRLog log = CynoTro.Logger.SRLogManager.GetCommonLogger();

        /// <summary>
        /// Defaults to single selection, with a highlight required before OK is accepted.
        /// </summary>
        public SRClickedLandmarks(SRODL.ClassDefinition.Provas.IProva race, SRODL.ClassDefinition.Provas.IEtapa stage, LandmarkCollection landmarks)
            : this(race, stage, landmarks, false, false)
        {
        }

        public SRClickedLandmarks(SRODL.ClassDefinition.Provas.IProva race, SRODL.ClassDefinition.Provas.IEtapa stage, LandmarkCollection landmarks, bool bMultiSelection, bool bAllowNoSelection)
        {
            InitializeComponent();

            pRace = race;
            pStage = stage;
            pLandmarks = landmarks;
            this.bAllowNoSelection = bAllowNoSelection;
            lvLandmarks.MultiSelect = bMultiSelection;
            pSelectedLandmarks = new LandmarkCollection();
            dicLandmarks = new Dictionary<string, SRODL.ClassDefinition.Rotas.IMarco>();
            dicLandmarkImages = new Dictionary<int, SRODL.ClassDefinition.Rotas.IGrupoImagem>();
        }

        public LandmarkCollection SelectedLandmarks
        {
            get { return pSelectedLandmarks; }
        }

        public ArrayList SelectedLandmarkObjects
        {
            get
            {
                // Builds a new list on each read by looking up every selected Landmark's ID in
                // dicLandmarks; an empty selection gives an empty list, and an ID the fill step
                // did not load raises KeyNotFoundException.
                ArrayList retorno = new ArrayList();

                foreach (Landmark tmpLandmark in pSelectedLandmarks)
                    retorno.Add(dicLandmarks[tmpLandmark.ID]);

                return retorno;
            }
        }

        private void FillLandmarksData()
        {
            // The worker is started first and the loading form is shown after it;
            // bwFillData_RunWorkerCompleted closes that loading form.
            bwFillData.RunWorkerAsync();
            ShowLoadingForm("A preencher a lista de marcos...");
        }

        #region Eventos
        private void SRClickedLandmarks_Load(object sender, EventArgs e)
        {
            log.Info("Calling SRClickedParticipants.");

            FillLandmarksData();
            // Setting DialogResult on a modal form closes it, so a lone landmark is returned
            // without the user pressing OK; it is taken as pLandmarks[0], the first entry of the
            // input collection.
            if (lvLandmarks.Items.Count == 1)
            {
                pSelectedLandmarks.Clear();
                pSelectedLandmarks.Add(pLandmarks[0]);
                DialogResult = DialogResult.OK;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // When no selection is required, OK returns the highlighted landmarks, or the
                // first landmark if none is highlighted.
                if (!bAllowNoSelection)
                {
                    if (lvLandmarks.SelectedItems.Count == 0)
                    {
                        AllowClose = false;
                        MessageBox.Show("Necessita de seleccionar o(s) marco(s) para o(s) qual(is) irá(ão) ser realizada(s) a(s) acção(ões) desejada(s).", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    pSelectedLandmarks.Clear();
                    foreach (ListViewItem tmpItem in lvLandmarks.SelectedItems)
                        pSelectedLandmarks.Add(pLandmarks[tmpItem.Name]);
                }
                else
                {
                    // Highlighted landmarks are appended to pSelectedLandmarks as it stands; with
                    // nothing highlighted and a non-empty list, the first landmark of pLandmarks
                    // is added.
                    foreach (ListViewItem tmpItem in lvLandmarks.SelectedItems)
                        pSelectedLandmarks.Add(pLandmarks[tmpItem.Name]);
                    if (lvLandmarks.SelectedItems.Count == 0 && lvLandmarks.Items.Count > 0)
                        pSelectedLandmarks.Add(pLandmarks[0]);
                }
            }
            catch (Exception)
            {

            }
        }

        #endregion

        private void bwFillData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // If RunOnFormThread returns true the call ends here; the rest of the body, which
            // touches lvLandmarks and ilLandmark directly, runs only on the pass where it returns
            // false.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;

            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                log.Info("Filling Landmarks data.");

                SRODL.Interfaces.Rotas.IBLMarco tmpMarkBL = new SRBL.Rotas.BLMarco();
                SRODL.Interfaces.Rotas.IBLGrupoImagem tmpImgGrpBL = new SRBL.Rotas.BLGrupoImagem();

                // Clearing first lets a repeated fill start empty, so the Add calls below do not
                // meet keys from an earlier run.
                dicLandmarks.Clear();
                dicLandmarkImages.Clear();
                lvLandmarks.Items.Clear();

                // BeginUpdate suspends repainting while items are added; the matching EndUpdate
                // sits in finally, so the control repaints even when a lookup throws.
                lvLandmarks.BeginUpdate();

                foreach (Landmark tmpLandmark in pLandmarks)
                {
                    // The Landmark ID is text but the lookup takes an integer. An ID of "42" is
                    // parsed to 42, while a non-numeric ID throws FormatException and a repeated
                    // ID makes dicLandmarks.Add throw ArgumentException; either is reported by the
                    // general catch below and ends the fill.
                    SRODL.ClassDefinition.Rotas.IMarco tmpMark = tmpMarkBL.GetMarcosByProvaIDAndMarcoID(pRace.PK_ID, pStage.EtapaID, int.Parse(tmpLandmark.ID));
                    dicLandmarks.Add(tmpLandmark.ID, tmpMark);

                    // Example: three landmarks in image group 7 cause one GetGrupoImagemByID call
                    // and one ilLandmark entry keyed "7", and all three items then use ImageKey
                    // "7".
                    if (!dicLandmarkImages.ContainsKey(tmpMark.GrupoImagemID))
                    {
                        SRODL.ClassDefinition.Rotas.IGrupoImagem tmpImgGrp = tmpImgGrpBL.GetGrupoImagemByID(tmpMark.GrupoImagemID);
                        dicLandmarkImages.Add(tmpImgGrp.GrupoImagemID, tmpImgGrp);

                        // An unreadable image file only leaves the group out of ilLandmark; the
                        // ContainsKey check below then shows that item without an icon instead of
                        // failing the fill.
                        try
                        {
                            ilLandmark.Images.Add(tmpImgGrp.GrupoImagemID.ToString(), Image.FromFile(tmpImgGrp.Caminho));
                        }
                        catch (System.Exception)
                        {
                            //Nao faz nada, so nao iremos mostrar as imagens de forma correcta
                        }
                    }

                    // The item text is the record's Label and its Name is the landmark ID, which
                    // btnOK_Click uses to index pLandmarks.
                    ListViewItem tmpLvItem = new ListViewItem(dicLandmarks[tmpLandmark.ID].Label);
                    tmpLvItem.Name = tmpLandmark.ID;
                    if (ilLandmark.Images.ContainsKey(dicLandmarks[tmpLandmark.ID].GrupoImagemID.ToString()))
                        tmpLvItem.ImageKey = dicLandmarks[tmpLandmark.ID].GrupoImagemID.ToString();
                    lvLandmarks.Items.Add(tmpLvItem);
                }

                log.DebugFormat("Added {0} Landmarks filling Landmarks data.", dicLandmarks.Count);
                log.DebugFormat("Added {0} Landmark Image Groups filling Landmarks data.", dicLandmarkImages.Count);
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException DALException)
            {
                // On a connection failure the loading form is not closed here; closing it is left
                // to bwFillData_RunWorkerCompleted.
                log.Error("Unable to connect to the database.", DALException);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling Landmarks data.", ex);
                // The loading form is closed before the exception dialog is shown;
                // bwFillData_RunWorkerCompleted calls CloseLoadingForm again afterwards.
                CloseLoadingForm();
                CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught filling Landmarks data.", this.Text, ex);
            }
            finally
            {
                lvLandmarks.EndUpdate();
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs after the DoWork handler returns, whether it filled the list, caught an error
            // or was cancelled, so the loading form from FillLandmarksData is closed in each case.
            CloseLoadingForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// lvLandmarks draws 32 by 32 icons from ilLandmark and keeps HideSelection off, so
        /// highlights stay visible while focus is on the buttons. btnOK is the AcceptButton and
        /// carries DialogResult.OK, so pressing Enter runs btnOK_Click just as a click would.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.lvLandmarks = new System.Windows.Forms.ListView();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.ilLandmark = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.controlRenderer1.SetRenderMode(this.label1, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.label1.Size = new System.Drawing.Size(245, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Seleccione o Marco a realizar a acção pretendida:";
            // 
            // lvLandmarks
            // 
            this.lvLandmarks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLandmarks.HideSelection = false;
            this.lvLandmarks.LargeImageList = this.ilLandmark;
            this.lvLandmarks.Location = new System.Drawing.Point(12, 25);
            this.lvLandmarks.Name = "lvLandmarks";
            this.lvLandmarks.Size = new System.Drawing.Size(470, 236);
            this.lvLandmarks.TabIndex = 1;
            this.lvLandmarks.UseCompatibleStateImageBehavior = false;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 271);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(470, 2);
            this.lineSeparator1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(129, 283);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 283);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(291, 283);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
            // 
            // ilLandmark
            // 
            this.ilLandmark.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilLandmark.ImageSize = new System.Drawing.Size(32, 32);
            this.ilLandmark.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SRClickedLandmarks
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 318);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.Close;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.lvLandmarks);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRClickedLandmarks";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Office2007);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Marcos Encontrados";
            this.Load += new System.EventHandler(this.SRClickedLandmarks_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
