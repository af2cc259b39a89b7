/*
 * Exports race routes to Google Earth KML files from a dialog with three tabs. The first tab
 * writes one stage's main route, or one participant's GPS route, to a chosen file. The second
 * writes the main route and one file per participant into a folder. The third passes a web address
 * and a folder to GenerateKMLLive. On load, two background workers fill the race combo boxes on
 * the first two tabs; committing a race refills that tab's dependent lists. btnExport_Click checks
 * the active tab's inputs and then starts bwExport with the tab index, and every worker's
 * completion closes the loading form opened next to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;

using System.ComponentModel;
using System.IO;

using WizardBase;

using CynoTro.Logger;
using CynoTro.Windows.Forms;

using SRBL;
using SRBL.Provas;
using CynoTro.Utilities;
using SRODL.Interfaces.Provas;
using SRODL.ClassDefinition.Provas;
using SRODL.Interfaces.Rotas;
using SRODL.ClassDefinition.Rotas;
using log4net;

namespace CynoTro.Races.Export
{
    public partial class SRExport : LoadForm
    {
        /// <summary>
        /// Shared logger for the Info, Debug and Error entries written by the loaders, the export
        /// and their error paths.
        /// </summary>
        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Builds the form on the LoadForm base, which supplies ShowLoadingForm, CloseLoadingForm
        /// and RunOnFormThread.
        /// </summary>
        public SRExport()
            : base()
        {
            // Creates the controls and wires every event handler below, including Load, so it must
            // run before the form is shown.
            InitializeComponent();
        }


        #region Data Loaders
        /// <summary>
        /// Chooses how much a loader refreshes: All reloads the race list before the dependent
        /// lists, while StagesAndParticipants keeps the current race list and reloads only what
        /// depends on the selected race.
        /// </summary>
        private enum FillExportType
        {
            /// <summary>
            /// Used on form load, when no race list exists yet.
            /// </summary>
            All,
            /// <summary>
            /// Used after the user commits a race pick.
            /// </summary>
            StagesAndParticipants
        }

        /// <summary>
        /// Starts bwFillDataOne and, when both is true, bwFillDataAll with the same fill type, then
        /// shows a loading message. Each worker's completion runs bw_RunWorkerCompleted, so with
        /// both set the first worker to finish closes the loading form.
        /// BackgroundWorker.RunWorkerAsync throws InvalidOperationException if that worker is still
        /// busy.
        /// </summary>
        private void FillDataOne(FillExportType fillType, bool both)
        {
            log.DebugFormat("fillType={0}", Enum.GetName(typeof(FillExportType), fillType));
            // The fill type travels as the worker argument and is cast back in
            // bwFillDataOne_DoWork.
            bwFillDataOne.RunWorkerAsync(fillType);
            if (both) { bwFillDataAll.RunWorkerAsync(fillType); }

            // The switch covers both enum values, so msg is never left empty for a defined
            // FillExportType.
            string msg = "";
            switch (fillType)
            {
                case FillExportType.All:
                    msg = "A preencher a lista de provas, etapas e participantes...";
                    break;
                case FillExportType.StagesAndParticipants:
                    msg = "A preencher a lista de etapas e participantes...";
                    break;
            }
            // Shown after the workers are started; bw_RunWorkerCompleted or a loader's error
            // branch closes it.
            ShowLoadingForm(msg);
        }

        private void FillDataAll(FillExportType fillType)
        {
            log.DebugFormat("fillType={0}", Enum.GetName(typeof(FillExportType), fillType));

            bwFillDataAll.RunWorkerAsync(fillType);

            string msg = "";
            switch (fillType)
            {
                case FillExportType.All:
                    msg = "A preencher a lista de provas, etapas...";
                    break;
                case FillExportType.StagesAndParticipants:
                    msg = "A preencher a lista de etapa...";
                    break;
            }

            ShowLoadingForm(msg);
        }
        #endregion Data Loaders

        #region Form Events
        #region SRExport_Load
        /// <summary>
        /// Starts filling both tabs and copies the saved web address and folder from the
        /// application settings into the web tab's text boxes.
        /// </summary>
        private void SRExport_Load(object sender, EventArgs e)
        {
            log.Info("Calling SRExport.");

            FillDataOne(FillExportType.All, true);
            txEnderecoWeb.Text = Properties.Settings.Default.UrlGoogleEarth;
            txAcompanhamentoFile.Text = Properties.Settings.Default.PathGoogleEarthFile;
        }
        #endregion SRExport_Load

        #region tbtnExportMainRoute_CheckedChanged
        /// <summary>
        /// Wired only to the main-route radio button. Because both radio buttons share gbExport,
        /// checking either one unchecks the other and raises this event, so the participant combo
        /// is enabled exactly while the participant route is chosen.
        /// </summary>
        private void tbtnExportMainRoute_CheckedChanged(object sender, EventArgs e)
        {
            cbExportParticipant.Enabled = rbtnExportParticipantRoute.Checked;
        }
        #endregion tbtnExportMainRoute_CheckedChanged

        #region cbExportRace_SelectionChangeCommitted
        private void cbExportRace_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FillDataOne(FillExportType.StagesAndParticipants, false);
        }
        #endregion cbExportRace_SelectionChangeCommitted

        #region cbExportAllRace_SelectionChangeCommitted
        private void cbExportAllRace_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FillDataAll(FillExportType.StagesAndParticipants);
        }
        #endregion cbExportAllRace_SelectionChangeCommitted

        #region btnExportToBrowse_Click
        /// <summary>
        /// Seeds the save dialog with the typed path so it opens there; the text box changes only
        /// on OK, so Cancel keeps the previous value.
        /// </summary>
        private void btnExportToBrowse_Click(object sender, EventArgs e)
        {
            sfdExportTo.FileName = txtExportTo.Text;
            if (sfdExportTo.ShowDialog(this) == DialogResult.OK)
            {
                txtExportTo.Text = sfdExportTo.FileName;
            }
        }
        #endregion btnExportToBrowse_Click

        #region btnExportAllPath_Click
        private void btnExportAllPath_Click(object sender, EventArgs e)
        {
            fbdExportTo.SelectedPath = txtExportAllTo.Text;
            if (fbdExportTo.ShowDialog(this) == DialogResult.OK)
            {
                txtExportAllTo.Text = fbdExportTo.SelectedPath;
            }
        }
        #endregion btnExportAllPath_Click

        #region btnExport_Click
        /// <summary>
        /// Checks the inputs required by the selected tab and returns after showing a message at
        /// the first one missing; only when all pass does it start bwExport. Tab indexes follow the
        /// order the tab pages were added to tcExport: 0 individual, 1 all, 2 web.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            switch (tcExport.SelectedIndex)
            {
                case 0:
                    // A null SelectedItem also covers an empty list, for example a race with no
                    // stages leaves cbExportStage with no item to pick.
                    if (cbExportRace.SelectedItem == null)
                    {
                        MessageBox.Show(this, "Necessita de seleccionar a prova à qual deseja realizar a exportação.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (cbExportStage.SelectedItem == null)
                    {
                        MessageBox.Show(this, "Necessita de seleccionar a etapa à qual deseja realizar a exportação.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // A participant is required only for the participant route; for the main route
                    // the participant combo is disabled and ignored.
                    if (rbtnExportParticipantRoute.Checked && cbExportParticipant.SelectedItem == null)
                    {
                        MessageBox.Show(this, "Necessita de seleccionar o participante ao qual deseja realizar a exportação.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    try
                    {
                        // The target needs an existing folder and a non-empty file name. Example:
                        // "rota.kml" alone has an empty directory name and is refused, and
                        // "C:\out\" has an empty file name and is refused too.
                        if (string.IsNullOrEmpty(Path.GetDirectoryName(txtExportTo.Text)) ||
                            !Directory.Exists(Path.GetDirectoryName(txtExportTo.Text)) ||
                            string.IsNullOrEmpty(Path.GetFileNameWithoutExtension(txtExportTo.Text)))
                        {
                            MessageBox.Show(this, "Necessita de especificar um ficheiro de destino para a exportação.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        // Only this tab asks before overwriting; choosing No abandons the export,
                        // and Yes lets it proceed to the same path.
                        if (File.Exists(txtExportTo.Text) && MessageBox.Show("Deseja substituir o ficheiro existente?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        { return; }
                    }
                    catch (Exception)
                    {
                        // Any exception from the path checks, such as a path the Path methods
                        // reject, is reported as a missing destination.
                        MessageBox.Show(this, "Necessita de especificar um ficheiro de destino para a exportação.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    break;

                case 1:

                    if (cbExportAllRace.SelectedItem == null)
                    {
                        MessageBox.Show(this, "Necessita de seleccionar a prova à qual deseja realizar a exportação.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (cbExportAllStage.SelectedItem == null)
                    {
                        MessageBox.Show(this, "Necessita de seleccionar a etapa à qual deseja realizar a exportação.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    try
                    {
                        // Tests Path.GetDirectoryName of the folder text. For a bare root such as
                        // C:\ that call returns null, so it is refused with the same message.
                        if (string.IsNullOrEmpty(Path.GetDirectoryName(txtExportAllTo.Text)) ||
                            !Directory.Exists(Path.GetDirectoryName(txtExportAllTo.Text)))
                        {
                            MessageBox.Show(this, "Necessita de especificar um ficheiro de destino para a exportação.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(this, "Necessita de especificar um ficheiro de destino para a exportação.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    break;
                case 2:
                    // Only the web address is required here; the folder in txAcompanhamentoFile is
                    // not checked before export.
                    if (txEnderecoWeb.Text.Length == 0)
                    {
                        MessageBox.Show(this, "Indique o endereço do servidor.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    break;
            }

            // The tab index is handed to the worker so the export follows the tab chosen at click
            // time.
            bwExport.RunWorkerAsync(tcExport.SelectedIndex);
            ShowLoadingForm("A exportar os dados...");
        }
        #endregion btnExport_Click
        #endregion Form Events

        #region bwFillDataOne_DoWork
        /// <summary>
        /// Runs on the form's thread, as it rebinds cbExportRace, cbExportStage and
        /// cbExportParticipant. Races are only reloaded for FillExportType.All. Stages and
        /// participants are reloaded only while a race is selected, so when no race is selected the
        /// old stage and participant lists stay as they are.
        /// </summary>
        private void bwFillDataOne_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread reports true the handler returns at once; the rest runs only
            // when it reports false.
            if (RunOnFormThread(bwFillDataOne_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;
            // Stops before any combo box is touched if cancellation was requested.
            if (bw.CancellationPending) { e.Cancel = true; return; }

            try
            {
                FillExportType fillType = (FillExportType)e.Argument;
                log.Info("Filling Export data.");
                #region FillExportType.All
                if (fillType == FillExportType.All)
                {
                    IBLProva blProva = new BLProva();
                    ArrayList races = blProva.GetAllObjects();

                    // DataSource is cleared before Items.Clear because WinForms does not allow
                    // Items to be changed while a data source is bound.
                    cbExportRace.DataSource = null;
                    cbExportRace.Items.Clear();
                    if (races.Count > 0)
                    {
                        // Races are sorted by their Nome property with StringLogicalSorter before
                        // binding.
                        races.Sort(new CynoTro.Windows.Forms.Sorters.StringLogicalSorter("Nome", true));

                        cbExportRace.DataSource = races;
                        cbExportRace.DisplayMember = "Nome";
                        cbExportRace.ValueMember = "PK_ID";
                    }
                    // Binding a list selects its first item, so the selection is cleared here. On
                    // load this leaves no race selected, so the block below skips stages and
                    // participants, and those lists stay empty until a race is committed.
                    cbExportRace.SelectedItem = null;
                    log.DebugFormat("Added {0} Races filling export data.", races.Count);
                }
                #endregion FillExportType.All

                #region FillExportType.All || FillExportType.StagesAndParticipants
                if (fillType == FillExportType.All || fillType == FillExportType.StagesAndParticipants)
                {
                    if (cbExportRace.SelectedItem != null)
                    {
                        IBLEtapa blEtapa = new BLEtapa();
                        // Stages are fetched with the selected race's value, read through
                        // ComboBoxSelectedValueHelper.
                        ArrayList stages = blEtapa.GetEtapasByProvaID(ComboBoxSelectedValueHelper.GetSelectedValue(cbExportRace));

                        // Cleared before refilling; if the race has no stages the combo stays
                        // empty, and btnExport_Click then blocks the export.
                        cbExportStage.DataSource = null;
                        cbExportStage.Items.Clear();
                        if (stages.Count > 0)
                        {
                            stages.Sort(new CynoTro.Windows.Forms.Sorters.StringLogicalSorter("Nome", true));
                            cbExportStage.DataSource = stages;
                            cbExportStage.DisplayMember = "Nome";
                            cbExportStage.ValueMember = "EtapaID";
                        }
                        log.DebugFormat("Added {0} Stages filling export data.", stages.Count);

                        cbExportParticipant.DataSource = null;
                        cbExportParticipant.Items.Clear();
                        IBLParticipacaoProva blParticipacaoProva = new BLParticipacaoProva();
                        // Participants are looked up by the same selected race value as the
                        // stages, not by the stage.
                        ArrayList participantesProvas = blParticipacaoProva.GetParticipacaoProvaByProvaID(ComboBoxSelectedValueHelper.GetSelectedValue(cbExportRace));
                        if (participantesProvas.Count > 0)
                        {
                            // Ordered by VeiculoID, then wrapped in ParticipantComboBoxHelper,
                            // whose items expose Display and ID; bwExport_DoWork casts the
                            // selected item back to its ParticipantDisplayHelper type.
                            participantesProvas.Sort(new CynoTro.Windows.Forms.Sorters.Int64Sorter("VeiculoID", true));
                            cbExportParticipant.DisplayMember = "Display";
                            cbExportParticipant.ValueMember = "ID";

                            cbExportParticipant.DataSource = new CynoTro.Utilities.ParticipantComboBoxHelper(participantesProvas);
                        }
                        log.DebugFormat("Added {0} participants filling export data.", participantesProvas.Count);
                    }
                }
                #endregion FillExportType.All || FillExportType.StagesAndParticipants
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException dbe)
            {
                // This branch does not close the loading form itself; bw_RunWorkerCompleted does
                // that once the worker ends.
                log.Error("Unable to connect to the database.", dbe);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception uex)
            {
                log.Error("Unknown exception caught filling export data.", uex);
                // The loading form is closed before the exception box is shown.
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling export data.", this.Text, uex);
            }
        }
        #endregion bwFillDataOne_DoWork

        #region bwFillDataAll_DoWork

        private void bwFillDataAll_DoWork(object sender, DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwFillDataAll_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;
            if (bw.CancellationPending) { e.Cancel = true; return; }

            try
            {
                FillExportType fillType = (FillExportType)e.Argument;
                log.Info("Filling Export All data.");

                #region FillExportType.All
                if (fillType == FillExportType.All)
                {
                    IBLProva blProva = new BLProva();
                    ArrayList races = blProva.GetAllObjects();

                    cbExportAllRace.DataSource = null;
                    cbExportAllRace.Items.Clear();
                    if (races.Count > 0)
                    {
                        races.Sort(new CynoTro.Windows.Forms.Sorters.StringLogicalSorter("Nome", true));
                        cbExportAllRace.DataSource = races;
                        cbExportAllRace.DisplayMember = "Nome";
                        cbExportAllRace.ValueMember = "PK_ID";
                    }
                    // Clears the automatic first selection, so on load the stage block below is
                    // skipped until a race is committed.
                    cbExportAllRace.SelectedItem = null;
                    log.DebugFormat("Added {0} Races filling export all data.", races.Count);
                }
                #endregion FillExportType.All

                #region FillExportType.All || FillExportType.StagesAndParticipants
                if (fillType == FillExportType.All || fillType == FillExportType.StagesAndParticipants)
                {
                    // With no race selected, the existing stage list is kept as it is.
                    if (cbExportAllRace.SelectedItem != null)
                    {
                        IBLEtapa blEtapa = new BLEtapa();
                        ArrayList stages = blEtapa.GetEtapasByProvaID(ComboBoxSelectedValueHelper.GetSelectedValue(cbExportAllRace));

                        cbExportAllStage.DataSource = null;
                        cbExportAllStage.Items.Clear();
                        if (stages.Count > 0)
                        {
                            stages.Sort(new CynoTro.Windows.Forms.Sorters.StringLogicalSorter("Nome", true));
                            cbExportAllStage.DataSource = stages;
                            cbExportAllStage.DisplayMember = "Nome";
                            cbExportAllStage.ValueMember = "EtapaID";
                        }
                        log.DebugFormat("Added {0} Stages filling export all data.", stages.Count);
                    }
                }
                #endregion FillExportType.All || FillExportType.StagesAndParticipants
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException dbe)
            {
                log.Error("Unable to connect to the database.", dbe);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception uex)
            {
                log.Error("Unknown exception caught filling export data.", uex);
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling export data.", this.Text, uex);
            }
        }
        #endregion bwFillDataAll_DoWork

        #region bwExport_DoWork
        /// <summary>
        /// Runs on the form's thread, as it reads combo boxes, radio buttons, check boxes and
        /// text boxes. The tab index comes in as e.Argument, which is the tab
        /// that was selected when btnExport_Click started the worker.
        /// </summary>
        private void bwExport_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread reports true the handler returns at once; the rest runs only
            // when it reports false.
            if (RunOnFormThread(bwExport_DoWork, sender, e)) return;
            int tab = -1;
            tab = (int)e.Argument;

            try
            {
                #region tab=0
                // Label text passed to GenerateKML with each export.
                string etiqueta = string.Empty;
                if (tab == 0)
                {
                    if (rbtnExportParticipantRoute.Checked)
                    {
                        #region Individual Participant Export
                        SRODL.Interfaces.Rotas.IBLRotaGPS rotaGpsBl = new SRBL.Rotas.BLRotaGPS();
                        // Routes are fetched for the selected race, stage and participant values;
                        // the final true is passed through as given.
                        ArrayList rotasGps = rotaGpsBl.GetRotaGPSByParticipante(
                            ComboBoxSelectedValueHelper.GetSelectedValue(cbExportRace),
                            ComboBoxSelectedValueHelper.GetSelectedValue(cbExportStage),
                            ComboBoxSelectedValueHelper.GetSelectedValue(cbExportParticipant),
                            true);

                        // Copies the untyped ArrayList into the typed list GenerateKML takes; an
                        // element that is not an IRotaGPS throws, and that is reported by the
                        // catch below.
                        List<IRotaGPS> participantRotasGps = new List<IRotaGPS>();
                        foreach (IRotaGPS rotaGps in rotasGps)
                        {
                            participantRotasGps.Add(rotaGps);
                        }

                        // Example label: "Prova: X, Etapa: Y, Participante: 12", with the
                        // participant shown by its VeiculoID.
                        etiqueta = string.Format("Prova: {0}, Etapa: {1}, Participante: {2}",
                            ((IProva)cbExportRace.SelectedItem).Nome,
                            ((IEtapa)cbExportStage.SelectedItem).Nome,
                            ((CynoTro.Utilities.ParticipantComboBoxHelper.ParticipantDisplayHelper)cbExportParticipant.SelectedItem).Value.VeiculoID);

                        // A file is written only when at least one route came back; otherwise the
                        // user is told there was nothing to export and no file is created.
                        if (participantRotasGps != null && participantRotasGps.Count > 0)
                        {
                            SafetyImporter.ExportKML exportKml = new SafetyImporter.ExportKML();
                            exportKml.GenerateKML(participantRotasGps, txtExportTo.Text, etiqueta);
                        }
                        else if (participantRotasGps.Count == 0)
                        {
                            MessageBox.Show(this, "Não foram encontrados dados para exportar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        #endregion Individual Participant Export
                    }
                    else
                    {
                        #region Single Race Route Export
                        // Main-route branch: only the race and stage selections are used, and the
                        // participant combo is ignored.
                        IBLRota rotaBL = new SRBL.Rotas.BLRota();
                        ArrayList rotas = rotaBL.GetRotaMainByProvaID(
                            ComboBoxSelectedValueHelper.GetSelectedValue(cbExportRace),
                            ComboBoxSelectedValueHelper.GetSelectedValue(cbExportStage));

                        List<IRota> participantRotas = new List<IRota>();
                        foreach (IRota rota in rotas)
                        {
                            participantRotas.Add(rota);
                        }

                        etiqueta = string.Format("Prova: {0}, Etapa: {1}",
                            ((IProva)cbExportRace.SelectedItem).Nome,
                            ((IEtapa)cbExportStage.SelectedItem).Nome);

                        if (participantRotas != null && participantRotas.Count > 0)
                        {
                            SafetyImporter.ExportKML exportKml = new SafetyImporter.ExportKML();
                            exportKml.GenerateKML(participantRotas, txtExportTo.Text, etiqueta);
                        }
                        else if (participantRotas.Count == 0)
                        {
                            MessageBox.Show(this, "Não foram encontrados dados para exportar da rota da prova.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        #endregion Single Race Route Export
                    }
                }
                #endregion tab=0
                else if (tab == 1)
                {
                    #region tab=1
                    etiqueta = string.Empty;
                    string mainRouteETiqueta = string.Empty;
                    string fileName = string.Empty;
                    string mainRouteFileName = string.Empty;
                    if (chbExportAllExportRaceRoute.Checked)
                    {
                        // Builds the main-route file name from the race and stage names, for
                        // example "Rota de X (Y).kml".
                        mainRouteFileName = string.Format("Rota de {0} ({1}).kml",
                                ((IProva)cbExportAllRace.SelectedItem).Nome,
                                ((IEtapa)cbExportAllStage.SelectedItem).Nome);

                        // Every character that Path.GetInvalidFileNameChars lists is removed from
                        // the name. Example: race "A/B" with stage "1" gives "Rota de A/B
                        // (1).kml", which becomes "Rota de AB (1).kml".
                        StringBuilder sbInvalidPath = new StringBuilder();
                        sbInvalidPath.Append(Path.GetInvalidFileNameChars());
                        string invalidChars = sbInvalidPath.ToString();
                        for (int i = 0; i < invalidChars.Length; i++)
                        {
                            char c = invalidChars[i];
                            if (mainRouteFileName.IndexOf(c.ToString(), StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                mainRouteFileName = mainRouteFileName.Replace(c.ToString(), string.Empty);
                            }
                        }

                        // The cleaned name is placed in the folder chosen on this tab.
                        fileName = Path.Combine(txtExportAllTo.Text, mainRouteFileName);
                        
                        #region Single Race Route Export
                        IBLRota rotaBL = new SRBL.Rotas.BLRota();
                        ArrayList rotas = rotaBL.GetRotaMainByProvaID(
                            ComboBoxSelectedValueHelper.GetSelectedValue(cbExportAllRace),
                            ComboBoxSelectedValueHelper.GetSelectedValue(cbExportAllStage));

                        List<IRota> participantRotas = new List<IRota>();
                        foreach (IRota rota in rotas)
                        {
                            participantRotas.Add(rota);
                        }

                        etiqueta = string.Format("Prova: {0}, Etapa: {1}",
                            ((IProva)cbExportAllRace.SelectedItem).Nome,
                            ((IEtapa)cbExportAllStage.SelectedItem).Nome);

                        // As on the individual tab, an empty main route shows a message instead of
                        // writing a file; the participant loop below still runs.
                        if (participantRotas != null && participantRotas.Count > 0)
                        {
                            SafetyImporter.ExportKML exportKml = new SafetyImporter.ExportKML();
                            exportKml.GenerateKML(participantRotas, fileName, etiqueta);
                        }
                        else if (participantRotas.Count == 0)
                        {
                            MessageBox.Show(this, "Não foram encontrados dados para exportar da rota da prova.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        #endregion Single Race Route Export
                    }

                    #region Individual Participant Export
                    // Participants are read at export time, by race only, and each one is exported
                    // for the selected stage.
                    SRODL.Interfaces.Provas.IBLParticipacaoProva participacaoProvaBL = new SRBL.Provas.BLParticipacaoProva();
                    ArrayList participantesProvas = participacaoProvaBL.GetParticipacaoProvaByProvaID(
                        ComboBoxSelectedValueHelper.GetSelectedValue(cbExportAllRace));

                    SRODL.Interfaces.Rotas.IBLRotaGPS rotaGpsBl = new SRBL.Rotas.BLRotaGPS();
                    List<IRotaGPS> participantRotasGps = new List<IRotaGPS>();
                    foreach (SRODL.ClassDefinition.Provas.IParticipacaoProva participacaoProva in participantesProvas)
                    {
                        // Each participant's file is named after its VeiculoID: VeiculoID 42 gives
                        // "<folder>\42.kml". Nothing here asks before reusing an existing name.
                        fileName = Path.Combine(txtExportAllTo.Text, 
                            string.Format("{0}.kml", participacaoProva.VeiculoID));

                        ArrayList rotasGps = rotaGpsBl.GetRotaGPSByParticipante(
                            ComboBoxSelectedValueHelper.GetSelectedValue(cbExportAllRace),
                            ComboBoxSelectedValueHelper.GetSelectedValue(cbExportAllStage),
                            participacaoProva.VeiculoID,
                            true);

                        // One list is reused across participants, so it is cleared before each
                        // participant's routes are added.
                        participantRotasGps.Clear();
                        foreach (IRotaGPS rotaGps in rotasGps)
                        {
                            participantRotasGps.Add(rotaGps);
                        }

                        // Example label: "42 - Prova: X, Etapa: Y".
                        etiqueta = string.Format("{2} - Prova: {0}, Etapa: {1}",
                            ((IProva)cbExportAllRace.SelectedItem).Nome,
                            ((IEtapa)cbExportAllStage.SelectedItem).Nome,
                            participacaoProva.VeiculoID);

                        // A participant with no routes is skipped without a message, so no file is
                        // written for that participant.
                        if (participantRotasGps != null && participantRotasGps.Count > 0)
                        {
                            SafetyImporter.ExportKML exportKml = new SafetyImporter.ExportKML();
                            exportKml.GenerateKML(participantRotasGps, fileName, etiqueta);
                        }
                    }
                    #endregion Individual Participant Export

                    #endregion tab=1
                } else if (tab == 2){
                    // exportacao para a web
                    SafetyImporter.ExportKML exportKml = new SafetyImporter.ExportKML();
                    // Hands the folder from txAcompanhamentoFile and the typed web address to
                    // GenerateKMLLive.
                    exportKml.GenerateKMLLive(txAcompanhamentoFile.Text,txEnderecoWeb.Text);
                }
            }
            catch (Exception uex)
            {
                // Any export failure is logged, the loading form is closed, and the details are
                // shown in an exception box.
                log.Error("Unknown exception caught exporting data.", uex);
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught exporting data.", this.Text, uex);
            }

        }
        #endregion bwExport_DoWork

        #region bw_RunWorkerCompleted
        /// <summary>
        /// Shared completion handler of all three workers; it closes the loading form whatever the
        /// outcome and does not read e.Error or e.Cancelled.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();
        }
        #endregion bw_RunWorkerCompleted

        private void btAcompanhamentoFindFile_Click(object sender, EventArgs e)
        {
            fbdExportTo.SelectedPath = txAcompanhamentoFile.Text;
            if (fbdExportTo.ShowDialog(this) == DialogResult.OK)
            {
                txAcompanhamentoFile.Text = fbdExportTo.SelectedPath;
            }
        }
    }
}
