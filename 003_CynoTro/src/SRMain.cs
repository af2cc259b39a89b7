/*
 * Main MDI window of the application. On load it picks the task pane theme, copies the database
 * connection settings into DALConnectionManager and closes the splash screen; from then on each
 * task pane entry or menu item opens another form. The designer wires several menu items and task
 * pane entries to the same handlers. Administration and document managers open as MDI children of
 * this form, and the other tools open as free windows or modal dialogs. Starting a race is refused
 * while ProvaEngine.Iniciada is true. Ending one either runs the server shutdown on bwEndRace
 * behind a loading form or calls TerminarProva directly, and then closes the race windows.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;
using CynoTro.BD;
using XPExplorerBar;
using CynoTro.SIMCards;
using CynoTro.Devices.Units.Protocols;
using CynoTro.Devices.Units.Protocols.Alerts;
using CynoTro.HumanResources;
using CynoTro.Pilots;
using CynoTro.Options;
using CynoTro.COMPort;
using CynoTro.Devices.DataLoggers;
using CynoTro.Properties;
using CynoTro.Logger;
using CynoTro.Devices.Units;
using CynoTro.Devices.Units.Configs;
using CynoTro.Devices.Modems;
using CynoTro.Races;
using CynoTro.Races.Visualizer;
using CynoTro.Analysis;
using SafetyEngine;
using CynoTro.Races.Analysis;
using CynoTro.Races.SendUnitConfig;
using CynoTro.Races.GetPositions;
using CynoTro.Races.Analysis.Reports;
using CynoTro.Receipts;

using CynoTro.Races.Visualizer.Commands;


using CynoTro.Races.ExtractRoute;
using CynoTro.Races.Survey;

using CynoTro.Races.Log;
using CynoTro.Races.Survey.RadarZones;
using CynoTro.Races.DefineHours;
using CynoTro.Analysis.Radars;
using CynoTro.Receipts.Checks;
using CynoTro.Base;
using CynoTro.Races.Export;
using SRDAL.ConnectionHelper;
using SRODL.Events;
using CynoTro.Windows.Forms;
using System.ComponentModel;

namespace CynoTro
{
    /// <summary>
    /// Classe principal da aplicação.
    /// </summary>
    public partial class SRMain : LoadForm
    {

        public SRMain() : base()
        {
            // Builds the menus, the task pane and its six expandos, and attaches the DoWork and
            // RunWorkerCompleted handlers of bwEndRace, so the worker is usable only after this
            // call.
            InitializeComponent();
        }

        #region Eventos SRMain

        /// <summary>
        /// Verifica se é necessário alterar o tema da task pane para o clássico.
        /// Carrega as definições da base de dados.
        /// </summary>
        private void SRMain_Load(object sender, EventArgs e)
        {
            ISRLog commonLog = SRLogManager.GetCommonLogger();

            // The current theme is kept only on Win32NT with major version 5. Any other platform,
            // or NT with another major version, gets the classic theme: version 6.1 has major 6,
            // so the classic theme is used; version 5.1 keeps the current one.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major != 5)
            {
                this.taskPane.UseClassicTheme();
            }

            // Records the load time at debug level in the common log.
            commonLog.Debug(DateTime.Now.ToString());

            // Updates the splash screen so it reports progress while the settings are copied.
            Splasher.StatusText = "A carregar as definições...";

            //Carregar as definições da base de dados
            DALConnectionManager.ServerName = CynoTro.Properties.Settings.Default.DBService;
            // These four assignments, with ServerName just above, are repeated in
            // tsmiOptions_Click after OK; a new connection setting has to be added in both places.
            DALConnectionManager.DatabaseName = CynoTro.Properties.Settings.Default.DBDatabase;
            DALConnectionManager.UserName = CynoTro.Properties.Settings.Default.DBUser;
            DALConnectionManager.Password = CynoTro.Properties.Settings.Default.DBPassword;

            // The splash closes only after the settings are in place, so it stays visible
            // throughout the load.
            Splasher.Close();
        }

        #endregion


        #region Eventos MenuStrip

        private void tsmiOptions_Click(object sender, EventArgs e)
        {
            // The pages apply in order before a later one refuses, and change the lists in place:
            // Cancel puts back every setting as it was here, the lists from copies.
            Dictionary<string, object> before = new Dictionary<string, object>();
            // Walks every setting the Settings class defines and reads its current value through
            // the indexer, before the dialog can touch it.
            foreach (SettingsProperty setting in CynoTro.Properties.Settings.Default.Properties)
            {
                object value = CynoTro.Properties.Settings.Default[setting.Name];
                // Only StringCollection values get a fresh copy; every other value is kept as the
                // object read here. If a list ["A","B"] is edited in place to ["A"] and the dialog
                // is then cancelled, the copy brings back ["A","B"]; without the copy the snapshot
                // would hold the edited list.
                if (value is StringCollection)
                {
                    StringCollection copy = new StringCollection();
                    foreach (string item in (StringCollection)value)
                        copy.Add(item);
                    value = copy;
                }
                before[setting.Name] = value;
            }
            // The using block disposes the dialog once ShowDialog returns, whatever the result.
            using (SROptions options = new SROptions())
            {
                // Only OK persists; Cancel, closing the box or any other result takes the restore
                // branch.
                if (options.ShowDialog(this) == DialogResult.OK)
                {
                    // Saving comes first, and the four DAL values are then read back from the
                    // saved settings, mirroring SRMain_Load so later connections use the new
                    // server.
                    CynoTro.Properties.Settings.Default.Save();

                    //Voltar a carregar as definições da base de dados
                    DALConnectionManager.ServerName = CynoTro.Properties.Settings.Default.DBService;
                    DALConnectionManager.DatabaseName = CynoTro.Properties.Settings.Default.DBDatabase;
                    DALConnectionManager.UserName = CynoTro.Properties.Settings.Default.DBUser;
                    DALConnectionManager.Password = CynoTro.Properties.Settings.Default.DBPassword;
                }
                else
                {
                    // Writes back every snapshotted setting, including those the dialog left
                    // untouched; nothing is saved in this branch.
                    foreach (KeyValuePair<string, object> setting in before)
                        CynoTro.Properties.Settings.Default[setting.Key] = setting.Value;
                }
            }
        }

        private void tsmiRestartApp_Click(object sender, System.EventArgs e)
        {
            // Closes this instance and starts a new one of the application.
            Application.Restart();
        }

        private void tsmiExitApp_Click(object sender, System.EventArgs e)
        {
            // Closing this MDI parent also closes any child windows still open inside it.
            Close();
        }

        private void windowsCascadeMenuItem_Click(object sender, System.EventArgs e)
        {
            // LayoutMdi acts only on MDI children. Free windows opened by the tool handlers below
            // are not arranged.
            LayoutMdi(MdiLayout.Cascade);
        }

        private void windowsTileHorizMenuItem_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void windowsTileVertMenuItem_Click(object sender, System.EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void windowsArrangeIconsMenuItem_Click(object sender, System.EventArgs e)
        {
            // ArrangeIcons lines up only the minimized children.
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void helpMenuAbout_Click(object sender, System.EventArgs e)
        {
            // Shown modally and owned by this form.
            SRAboutBox about = new SRAboutBox();
            about.ShowDialog(this);
        }

        #endregion

        #region Eventos Administração

        private void tiDBManager_Click(object sender, System.EventArgs e)
        {
            // Unlike the other administration entries, the database manager opens as an
            // independent window, not as an MDI child.
            SRDBManager dbMan = new SRDBManager();
            dbMan.Show();
        }

        private void tiSIMCardManager_Click(object sender, System.EventArgs e)
        {
            // Each click constructs a new manager. MdiParent is set before Show, so the form opens
            // inside this window through the SRBaseForm MDIWindow overload; the same handler also
            // serves the SIM card menu item.
            SRSIMCardManager simcardsMan = new SRSIMCardManager();
            simcardsMan.MdiParent = this;
            simcardsMan.Show(SRBaseForm.SRShowType.MDIWindow);
        }

        private void tiProtocolManager_Click(object sender, System.EventArgs e)
        {
            // Same MDI child pattern; reached from both the menu and the task pane.
            SRProtocolManager protocolsMan = new SRProtocolManager();
            protocolsMan.MdiParent = this;
            protocolsMan.Show(SRBaseForm.SRShowType.MDIWindow);
        }

        private void tiProtocolAlertsManager_Click(object sender, EventArgs e)
        {
            // Reached only from the administration task pane entry; no menu item is wired to it.
            SRAlertsManager alertsMan = new SRAlertsManager();
            alertsMan.MdiParent = this;
            alertsMan.Show(SRBaseForm.SRShowType.MDIWindow);
        }

        private void tiUnitManager_Click(object sender, System.EventArgs e)
        {
            SRUnitManager unitsMan = new SRUnitManager();
            unitsMan.MdiParent = this;
            unitsMan.Show(SRBaseForm.SRShowType.MDIWindow);
        }

        private void tiUnitConfigsManager_Click(object sender, System.EventArgs e)
        {
            // Same MDI child pattern, used only from the task pane.
            SRConfigsManager configsMan = new SRConfigsManager();
            configsMan.MdiParent = this;
            configsMan.Show(SRBaseForm.SRShowType.MDIWindow);
        }

        private void tiDataLoggersManager_Click(object sender, System.EventArgs e)
        {
            // Same MDI child pattern; the local name is reused from the previous handler.
            SRDataLoggersManager configsMan = new SRDataLoggersManager();
            configsMan.MdiParent = this;
            configsMan.Show(SRBaseForm.SRShowType.MDIWindow);
        }

        private void tiModemManager_Click(object sender, System.EventArgs e)
        {
            SRModemManager modemsMan = new SRModemManager();
            modemsMan.MdiParent = this;
            modemsMan.Show(SRBaseForm.SRShowType.MDIWindow);
        }

        private void tiHumanResourcesManager_Click(object sender, System.EventArgs e)
        {
            // Shared by the human resources task pane entry and the tsmiHRManager menu item.
            SRHumanResourceManager humanResourcesMan = new SRHumanResourceManager();
            humanResourcesMan.MdiParent = this;
            humanResourcesMan.Show(SRBaseForm.SRShowType.MDIWindow);
        }

        private void tiPilotsManager_Click(object sender, System.EventArgs e)
        {
            SRPilotsManager pilotsMan = new SRPilotsManager();
            pilotsMan.MdiParent = this;
            pilotsMan.Show(SRBaseForm.SRShowType.MDIWindow);
        }

        private void tiChecksManager_Click(object sender, EventArgs e)
        {
            SRChecksManager checksMan = new SRChecksManager();
            checksMan.MdiParent = this;
            checksMan.Show(SRBaseForm.SRShowType.MDIWindow);
        }

        private void tiRaceManager_Click(object sender, System.EventArgs e)
        {
            // Race manager: an MDI child, opened only from the task pane.
            SRRaceManager racesMan = new SRRaceManager();
            racesMan.MdiParent = this;
            racesMan.Show(SRBaseForm.SRShowType.MDIWindow);
        }

        //Racesurvey

        private void tiRaceSurveyManager_Click(object sender, EventArgs e)
        {
            // Survey forms follow the same MDI child pattern.
            SRRaceSurveyManager raceSurveyMan = new SRRaceSurveyManager();
            raceSurveyMan.MdiParent = this;
            raceSurveyMan.Show(SRBaseForm.SRShowType.MDIWindow);
        }

        private void tiRaceSurveyRadarZonesManager_Click(object sender, EventArgs e)
        {
            SRRaceSurveyRadarZonesManager raceSurveyRadarZonesMan = new SRRaceSurveyRadarZonesManager();
            raceSurveyRadarZonesMan.MdiParent = this;
            raceSurveyRadarZonesMan.Show(SRBaseForm.SRShowType.MDIWindow);
        }

        #endregion

        #region Eventos Provas

        private void tiStartRace_Click(object sender, System.EventArgs e)
        {
            // Only one race may be running; while ProvaEngine.Iniciada is true the user is told to
            // use the end-race entry instead.
            if(ProvaEngine.Iniciada)
            {
                MessageBox.Show(this, "Já se encontra uma prova a decorrer, se a desejar terminar pressione em 'Terminar Prova'", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The starter is modal and is disposed when it closes.
                using (SRRaceStarter raceStarter = new SRRaceStarter())
                {
                    raceStarter.ShowDialog(this);
                }
            }
        }

        private void tiEndRace_Click(object sender, System.EventArgs e)
        {
            if(ProvaEngine.Iniciada)
            {
                // The stop/pause dialog is offered only when an instance exists and acts as the
                // server; otherwise the client branch below runs.
                if (ProvaEngine.GetInstance() != null && ProvaEngine.GetInstance().Servidor)
                {
                    using (SRRaceStopPause stpp = new SRRaceStopPause())
                    {
                        if (stpp.ShowDialog(this) == DialogResult.OK)
                        {
                            // The worker starts before the loading form is shown, with the chosen
                            // StopRace value as its argument; bwEndRace_DoWork maps 0, 1 and 2 to
                            // engine calls. Calling this again while the worker is still busy
                            // makes RunWorkerAsync throw.
                            bwEndRace.RunWorkerAsync(stpp.StopRace);

                            String displayTxt = "";

                            // The text mirrors the worker's switch; a value outside 0 to 2 leaves
                            // it empty.
                            switch (stpp.StopRace)
                            {
                                case 0:
                                    displayTxt = "A terminar a etapa...";
                                    break;
                                case 1:
                                    displayTxt = "A pausar a prova...";
                                    break;
                                case 2:
                                    displayTxt = "A terminar a prova...";
                                    break;
                            }

                            // The loading form stays up until bwEndRace_RunWorkerCompleted calls
                            // CloseLoadingForm.
                            ShowLoadingForm(displayTxt);
                        }
                        else
                        {
                            // Cancelling returns before the closing calls below, so the race
                            // windows stay open.
                            return;
                        }
                    }
                }
                else
                {
                    if (ProvaEngine.GetInstance() != null)
                    {
                        // The client branch ends the race synchronously on the UI thread, with no
                        // loading form.
                        ProvaEngine.GetInstance().TerminarProva();
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Não se encontra nenhuma prova a iniciada.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // No race is running, so nothing is closed.
                return;
            }

            // Reached after the direct TerminarProva or just after the worker starts, so on the
            // server the race windows close without waiting for the shutdown to finish.
            SRRaceModemLog.CloseRaceLog();
            SRRaceVisualizer.CloseRaceVisualizer();
            SROngoingRaceAnalyser.CloseORA();
            SROngoingAlertsAnalyser.CloseOAA();
        }

        private void tiRaceModemsWindow_Click(object sender, EventArgs e)
        {
            // These race windows are reached through static show methods rather than constructed
            // here, and the end-race handler closes them through the matching static close
            // methods.
            SRRaceModemLog.ShowRaceLog();
        }

        private void tiRaceVisualizerWindow_Click(object sender, System.EventArgs e)
        {
            SRRaceVisualizer.ShowRaceVisualizer();
        }

        private void tiAnalyser_Click(object sender, System.EventArgs e)
        {
            SROngoingRaceAnalyser.ShowORA();
        }

        private void tiAlertsAnalyser_Click(object sender, EventArgs e)
        {
            SROngoingAlertsAnalyser.ShowOAA();
        }

        private void tiSendUnitConfig_Click(object sender, System.EventArgs e)
        {
            // Tool windows from here on are modeless and are not MDI children, so the Windows menu
            // does not arrange them.
            SRSendUnitConfig sendUnitConfig = new SRSendUnitConfig();
            sendUnitConfig.Show();
        }

        private void tiGetPositions_Click(object sender, EventArgs e)
        {
            SRGetPositions gPos = new SRGetPositions();
            gPos.Show();
        }

        private void tiExtractRoutes_Click(object sender, EventArgs e)
        {
            SRExtractRoute eRoutes = new SRExtractRoute();
            eRoutes.Show();
        }

        private void tiRaceLog_Click(object sender, EventArgs e)
        {
            SRRaceLog raceLog = new SRRaceLog();
            raceLog.Show();
        }

        private void tiCOMPorts_Click(object sender, System.EventArgs e)
        {
            // Serial-port connection window, opened modeless like the other race tools.
            CynoTro.COMPort.SRCOMPorts comPorts = new SRCOMPorts();
            comPorts.Show();
        }

        private void tiExport_Click(object sender, System.EventArgs e)
        {
            // Export is modal and owned by this form.
            SRExport srExport = new SRExport();
            srExport.ShowDialog(this);
        }

        private void tiDefineHours_Click(object sender, EventArgs e)
        {
            SRDefineHours srDH = new SRDefineHours();
            // Opens maximized and, because it is shown with this form as owner, stays above it and
            // minimizes with it.
            srDH.WindowState = FormWindowState.Maximized;
            srDH.Show(this);
        }

        #endregion

        #region Eventos Análise de Rotas

        private void tiRouteManualAnalyzer_Click(object sender, System.EventArgs e)
        {
            SRRaceAnalyzer srRaceAnalyzer = new SRRaceAnalyzer();
            srRaceAnalyzer.Show();
        }

        private void tiRadarAnalysis_Click(object sender, EventArgs e)
        {
            // One analyser class serves both radar entries; the RadarType argument alone selects
            // radar mode or route mode.
            SRRadarAnalyser srRadarAnalyser = new SRRadarAnalyser(SRRadarAnalyser.RadarType.Radar);
            srRadarAnalyser.Show(this);
        }

        private void tiRadarRoute_Click(object sender, EventArgs e)
        {
            SRRadarAnalyser srRadarAnalyser = new SRRadarAnalyser(SRRadarAnalyser.RadarType.Route);
            srRadarAnalyser.Show(this);
        }

        #endregion

        #region Eventos Documentos

        private void tiReceiptManager_Click(object sender, System.EventArgs e)
        {
            // Document managers reuse the MDI child pattern.
            SRReceiptsManager receiptsMan = new SRReceiptsManager();
            receiptsMan.MdiParent = this;
            receiptsMan.Show(SRBaseForm.SRShowType.MDIWindow);
        }

        private void tiStopReportsManager_Click(object sender, System.EventArgs e)
        {
            SRReportsManager reportsMan = new SRReportsManager();
            reportsMan.MdiParent = this;
            reportsMan.Show(SRBaseForm.SRShowType.MDIWindow);
        }

        #endregion

        #region Eventos Opções

        private void tiOptions_Click(object sender, EventArgs e)
        {
            // Delegates to the menu handler, so both entry points share the snapshot, save and
            // restore logic.
            tsmiOptions_Click(sender, e);
        }

        #endregion
        #region Background

        private void bwEndRace_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the StopRace value boxed by RunWorkerAsync in tiEndRace_Click.
            int stopRace = (int)e.Argument;

            // Runs on a background thread; the UI thread checked that GetInstance returned an
            // instance before starting the worker.
            ProvaEngine prova = ProvaEngine.GetInstance();

            switch (stopRace)
            {
                // 0 ends the current stage and then pauses, 1 only pauses, and 2 ends the whole
                // race; for example, choosing 0 calls TerminarEtapa followed by PausarProva.
                case 0:
                    prova.TerminarEtapa();
                    prova.PausarProva();
                    break;
                case 1:
                    prova.PausarProva();
                    break;
                case 2:
                    prova.TerminarProva();
                    break;
            }

            // Runs after every case, and even for an unmatched value, whenever the GPRS server is
            // enabled.
            if (prova.GPRSServerEnabled)
            {
                prova.GPRSEngine.UnsubscribeIDChangedEventHandler(new IDChangedEventHandler(SRCommandBuilderSender.GPRSEvent));
            }
        }

        private void bwEndRace_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The loading form closes first, so it disappears even when the shutdown failed.
            CloseLoadingForm();

            if (e.Error != null)
            {
                // An exception thrown in DoWork arrives here as e.Error and is only reported; the
                // engine calls already made are not undone.
                MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
