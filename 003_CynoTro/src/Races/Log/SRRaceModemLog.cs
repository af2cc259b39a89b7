/*
 * An MDI window, kept to one instance through static show and close methods, that hosts a logger
 * child window per modem, plus a GPRS logger when that server is enabled, while the race engine
 * runs as server. On Load it validates the engine and opens the children. It then builds the
 * group-by menu from two fixed entries plus the operation modes read through the business layer,
 * and starts a background worker. Every 5 seconds that worker marshals a refresh of four
 * pending-queue counters onto the UI thread. Menu handlers clear those queues after confirmation,
 * open further child windows, and minimize or restore children by group before tiling them.
 * Closing clears the static instance and cancels the worker.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using CynoTro.Logger;
using CynoTro.Races.Log.Interfaces;
using SRODL.Interfaces.Provas;
using SRODL.Interfaces.Engine;
using SafetyEngine;
using SRODL.ClassDefinition.Provas;
using SRBL;
using SRBL.Provas;

namespace CynoTro.Races.Log
{
    public partial class SRRaceModemLog : Form
    {

        #region Fields (6)

        /// <summary>
        /// Negative values stored in the Tag of the two fixed group-by items and matched in
        /// tsmiGroupBy_Click; any other Tag value is compared as an operation-mode ID.
        /// </summary>
        private const int tsmiGroupByNone = -2;
        private const int tsmiGroupByGPRS = -1;
        /// <summary>
        /// The single live window. ShowRaceLog sets it, and both CloseRaceLog and FormClosing clear
        /// it, so a window closed from its title bar can be recreated later.
        /// </summary>
        private static SRRaceModemLog pInstance;
        private ISRLog log = SRLogManager.GetCommonLogger();
        /// <summary>
        /// Engine captured in Load and used by the clear handlers and RefreshStatusBar; they only
        /// dereference it after checking ProvaEngine.Iniciada.
        /// </summary>
        private ProvaEngine pe;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip msRaceLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindows;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindowCascade;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindowTileHorizontal;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindowTileVertical;
        private System.Windows.Forms.ToolStripMenuItem tsmiArrangeIcons;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindowMinimizeAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiModemsList;
        private System.Windows.Forms.ToolStripMenuItem tsmiPendingComs;
        private System.Windows.Forms.ToolStripMenuItem tsmiPCClearData;
        private System.Windows.Forms.ToolStripMenuItem tsmiPCClearVoice;
        private System.Windows.Forms.StatusStrip ssRaceLog;
        private System.Windows.Forms.ToolStripStatusLabel tsslblFiller;
        private System.Windows.Forms.ToolStripStatusLabel tsslblPendingVoiceComsCount;
        private System.Windows.Forms.ToolStripStatusLabel tsslblPendingComsCount;
        private System.ComponentModel.BackgroundWorker bwRefreshData;
        private System.Windows.Forms.ToolStripStatusLabel tsslblPendingExtractCount;
        private System.Windows.Forms.ToolStripMenuItem tsmiPCClearRoute;
        private System.Windows.Forms.ToolStripMenuItem tsmiGPRSLog;
        private System.Windows.Forms.ToolStripSeparator tsWindowSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindowGroupBy;
        private System.Windows.Forms.ToolStripMenuItem tsmiPCClearGPRS;
        private System.Windows.Forms.ToolStripStatusLabel tsslblPendingGPRSCount;
        #endregion Fields

        #region Constructors (1)

        public SRRaceModemLog()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods (1)

        /// <summary>
        /// The first call creates and shows the window; later calls bring the existing window
        /// forward instead of opening a second one.
        /// </summary>
        public static void ShowRaceLog()
        {
            if (pInstance == null)
            {
                pInstance = new SRRaceModemLog();
                // Under Mono, Show of a maximized form that closed itself in Load (no race) throws.
                try { pInstance.Show(); }
                catch (ObjectDisposedException) { }
            }
            else
            {
                pInstance.BringToFront();
            }
        }

        /// <summary>
        /// Close raises FormClosing, which already nulls pInstance; the null assignment afterwards
        /// leaves the field cleared either way.
        /// </summary>
        public static void CloseRaceLog()
        {
            if (pInstance != null)
            {
                pInstance.Close();
                pInstance = null;
            }
        }

        /// <summary>
        /// Each label shows "0" when no race is started, otherwise the matching engine queue count,
        /// so pe is never read before a race exists.
        /// </summary>
        private void RefreshStatusBar()
        {
            tsslblPendingVoiceComsCount.Text = ProvaEngine.Iniciada ? pe.QueueVoiceCount.ToString() : "0";
            tsslblPendingComsCount.Text = ProvaEngine.Iniciada ? pe.QueueDataCount.ToString() : "0";
            tsslblPendingExtractCount.Text = ProvaEngine.Iniciada ? pe.QueueRotasCount.ToString() : "0";
            tsslblPendingGPRSCount.Text = ProvaEngine.Iniciada ? pe.QueueGPRSCount.ToString() : "0";
        }

        #endregion Methods

        #region Event Handlers (8)

        private void SRRaceLog_Load(object sender, EventArgs e)
        {
            bool validRace = true;
            try
            {
                pe = ProvaEngine.GetInstance();
                // Only a non-null engine acting as server is accepted; a null engine, a non-server
                // engine or any exception from GetInstance all mark the race invalid.
                if (pe != null && pe.Servidor)
                {
                    foreach (IModemEngine me in pe.ModemCollection)
                    {
                        new SRModemLogger(me) { MdiParent = this }.Show();
                    }
                    if (pe.GPRSServerEnabled)
                    {
                        new SRGPRSLogger(pe.GPRSEngine) { MdiParent = this }.Show();
                    }
                }
                else
                {
                    validRace = false;
                }
            }
            catch (Exception ex)
            {
                validRace = false;
            }

            // With no valid race the user is warned and the window closes itself from inside Load;
            // the return skips menu building and the worker start.
            if (!validRace)
            {
                log.Warn("Attempted to show the race logger without a race active.");
                MessageBox.Show("A janela que tentou abrir só pode ser exibida se uma prova tiver sido iniciada.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                SRRaceModemLog.CloseRaceLog();
                return;
            }

            try
            {
                ToolStripItem tsi;

                // The Tag of each group-by item carries the key that tsmiGroupBy_Click unboxes;
                // all items share that one handler.
                tsi = new ToolStripMenuItem();
                tsi.Name = "tsmiGroupByNone";
                tsi.Text = "Nada";
                tsi.Tag = tsmiGroupByNone;
                tsi.Click += new EventHandler(tsmiGroupBy_Click);
                tsmiWindowGroupBy.DropDownItems.Add(tsi);

                tsi = new ToolStripSeparator();
                tsi.Name = "tsmiGroupBySep1";
                tsmiWindowGroupBy.DropDownItems.Add(tsi);

                tsi = new ToolStripMenuItem();
                tsi.Name = "tsmiGroupByGPRS";
                tsi.Text = "GPRS";
                tsi.Tag = tsmiGroupByGPRS;
                tsi.Click += new EventHandler(tsmiGroupBy_Click);
                tsmiWindowGroupBy.DropDownItems.Add(tsi);

                // One item is added per operation mode, named and tagged with its PK_ID. That ID
                // is later compared with each modem logger's ModemOperationMode.
                IBLModoFuncionamento modes = new BLModoFuncionamento();
                ArrayList operationModes = modes.GetAllObjects();

                foreach (IModoFuncionamento modo in operationModes)
                {
                    tsi = new ToolStripMenuItem();
                    tsi.Name = string.Format("tsmiGroupBy{0}", modo.PK_ID);
                    tsi.Text = modo.Modo;
                    tsi.Tag = modo.PK_ID;
                    tsi.Click += new EventHandler(tsmiGroupBy_Click);
                    tsmiWindowGroupBy.DropDownItems.Add(tsi);
                }
            }
            catch (Exception ex2)
            {
                // A failure here only loses the mode entries already not added; the worker below
                // is still started.
                log.Error("Error filling groupby menus", ex2);
            }

            // Starts the polling loop in bwRefreshData_DoWork; it runs until FormClosing requests
            // cancellation.
            bwRefreshData.RunWorkerAsync();
        }

        private void SRRaceLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            pInstance = null;
            if (bwRefreshData.IsBusy)
            {
                // CancelAsync only sets CancellationPending; the loop sees it after its current
                // sleep, so it can run up to 5 more seconds.
                bwRefreshData.CancelAsync();
            }
        }

        private void tsmiModemsList_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh local engine lookup is used here, shadowing the field, so this handler
                // does not depend on what Load stored.
                ProvaEngine pe = ProvaEngine.GetInstance();
                if (pe != null)
                {
                    // The dialog opens only while fewer children are open than modems plus one
                    // extra window. For example, with 3 modems and the GPRS window, 4 open
                    // children trigger the message instead.
                    if (MdiChildren.Length < pe.ModemCollection.Count + 1)
                    {
                        // The list dialog receives the current children and returns SelectedModems
                        // as indexes into ModemCollection, each opened as a new logger child.
                        using (SRModemList tmp = new SRModemList(MdiChildren))
                        {
                            if (tmp.ShowDialog(this) == DialogResult.OK)
                            {
                                foreach (int i in tmp.SelectedModems)
                                {
                                    new SRModemLogger(pe.ModemCollection[i]) { MdiParent = this }.Show();
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("As janelas já se encontram todas visiveis.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the engine lookup or indexing, is reported as
                // no race being started.
                MessageBox.Show("Ainda não se encontra nenhuma prova iniciada.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsmiGPRSLog_Click(object sender, EventArgs e)
        {
            try
            {
                // Any child that is not an ISRModemLogger is taken as the GPRS window, so finding
                // one stops before a second is opened.
                foreach (Form f in MdiChildren)
                {
                    ISRModemLogger m = f as ISRModemLogger;
                    if (m == null)
                    {
                        MessageBox.Show("A janela de GPRS já se encontra visivel.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                ProvaEngine pe = ProvaEngine.GetInstance();
                if (pe != null && pe.GPRSServerEnabled)
                {
                    new SRGPRSLogger(pe.GPRSEngine){ MdiParent = this }.Show();
                }
                else
                {
                    MessageBox.Show(this, "O servidor GPRS não se encontra ligado.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ainda não se encontra nenhuma prova iniciada.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsmiPCClearData_Click(object sender, EventArgs e)
        {
            // The condition short-circuits: with no race, or an empty queue, no prompt is shown.
            // Only a Yes answer clears the queue, and the status bar is refreshed at once rather
            // than at the next poll.
            if (ProvaEngine.Iniciada && pe.QueueDataCount > 0 && MessageBox.Show(this, "Tem a certeza que deseja limpar a lista de pendentes?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                pe.ClearQueueData();
                RefreshStatusBar();

            }
        }

        private void tsmiPCClearVoice_Click(object sender, EventArgs e)
        {
            // Same confirm-then-clear pattern as tsmiPCClearData_Click, applied to the voice
            // queue.
            if (ProvaEngine.Iniciada && pe.QueueVoiceCount > 0 && MessageBox.Show(this, "Tem a certeza que deseja limpar a lista de pendentes de voz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                pe.ClearQueueVoice();
                RefreshStatusBar();
            }
        }

        private void tsmiPCClearRoute_Click(object sender, EventArgs e)
        {
            // Same confirm-then-clear pattern, applied to the route-extraction queue.
            if (ProvaEngine.Iniciada && pe.QueueRotasCount > 0 && MessageBox.Show(this, "Tem a certeza que deseja limpar a lista de pendentes de extracção de rota?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                pe.ClearQueueRotas();
                RefreshStatusBar();
            }
        }

        private void tsmiPCClearGPRS_Click(object sender, EventArgs e)
        {
            // Same confirm-then-clear pattern, applied to the GPRS queue.
            if (ProvaEngine.Iniciada && pe.QueueGPRSCount > 0 && MessageBox.Show(this, "Tem a certeza que deseja limpar a lista de pendentes de GPRS?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                pe.ClearQueueGPRS();
                RefreshStatusBar();
            }
        }

        private void tsmiWindowCascade_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void tsmiWindowTileHorizontal_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void tsmiWindowTileVertical_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void tsmiArrangeIcons_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void tsmiWindowMinimizeAll_Click(object sender, EventArgs e)
        {
            // Only changes window state; the children stay open and remain listed in the Janelas
            // menu.
            foreach (Form childForm in MdiChildren)
            {
                childForm.WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Every child is either restored or minimized by group, then the visible ones are tiled.
        /// For example, picking a mode whose PK_ID is 3 restores modem loggers with
        /// ModemOperationMode 3 and minimizes everything else, including the GPRS window. "GPRS"
        /// does the reverse for modem loggers versus other windows, and "Nada" restores all
        /// minimized children.
        /// </summary>
        private void tsmiGroupBy_Click(object sender, EventArgs e)
        {
            // The Tag holds a boxed int set in Load, so the direct unboxing cast matches every
            // item this handler is attached to.
            int groupBy = (int)((ToolStripMenuItem)sender).Tag;

            foreach (Form childForm in MdiChildren)
            {
                switch (groupBy)
                {
                    case tsmiGroupByNone:
                        if (childForm.WindowState == FormWindowState.Minimized)
                        {
                            childForm.WindowState = FormWindowState.Normal;
                        }
                        break;
                    case tsmiGroupByGPRS:
                        {
                            ISRModemLogger f = childForm as ISRModemLogger;
                            if (f != null)
                            {
                                childForm.WindowState = FormWindowState.Minimized;
                            }
                            else
                            {
                                if (childForm.WindowState == FormWindowState.Minimized)
                                {
                                    childForm.WindowState = FormWindowState.Normal;
                                }
                            }
                            break;
                        }
                    default:
                        {
                            ISRModemLogger modem = childForm as ISRModemLogger;
                            if (modem != null && groupBy == modem.ModemOperationMode)
                            {
                                if (childForm.WindowState == FormWindowState.Minimized)
                                {
                                    childForm.WindowState = FormWindowState.Normal;
                                }
                            }
                            else
                            {
                                childForm.WindowState = FormWindowState.Minimized;
                            }
                            break;
                        }
                }
            }

            // Tiling after the state changes arranges the restored children, while minimized ones
            // stay as icons.
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void bwRefreshData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so UI work is passed to Invoke below, which waits for the
            // refresh to finish before sleeping.
            BackgroundWorker worker = (BackgroundWorker)sender;

            while (!worker.CancellationPending)
            {
                // On the UI thread: GDI+ used by two threads at once crashes under Mono.
                Invoke(new MethodInvoker(RefreshStatusBar));
                // Sets the polling interval of 5 seconds; it also bounds how long cancellation
                // takes to be noticed.
                System.Threading.Thread.Sleep(5000);
            }
        }

        #endregion Event Handlers

        #region Windows Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the designer container; a finalizer call just passes
            // through to the base.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup. It makes the form a maximized MDI container and lists open children
        /// under Janelas through MdiWindowListItem. It also sets WorkerSupportsCancellation, which
        /// the CancelAsync call in FormClosing needs.
        /// </summary>
        private void InitializeComponent()
        {
            this.msRaceLog = new System.Windows.Forms.MenuStrip();
            this.tsmiLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModemsList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGPRSLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPendingComs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPCClearData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPCClearVoice = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPCClearRoute = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPCClearGPRS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindowCascade = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindowTileHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindowTileVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiArrangeIcons = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindowMinimizeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsWindowSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiWindowGroupBy = new System.Windows.Forms.ToolStripMenuItem();
            this.ssRaceLog = new System.Windows.Forms.StatusStrip();
            this.tsslblFiller = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblPendingVoiceComsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblPendingComsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblPendingExtractCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblPendingGPRSCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.bwRefreshData = new System.ComponentModel.BackgroundWorker();
            this.msRaceLog.SuspendLayout();
            this.ssRaceLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // msRaceLog
            // 
            this.msRaceLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLog,
            this.tsmiPendingComs,
            this.tsmiWindows});
            this.msRaceLog.Location = new System.Drawing.Point(0, 0);
            this.msRaceLog.MdiWindowListItem = this.tsmiWindows;
            this.msRaceLog.Name = "msRaceLog";
            this.msRaceLog.Size = new System.Drawing.Size(632, 24);
            this.msRaceLog.TabIndex = 1;
            // 
            // tsmiLog
            // 
            this.tsmiLog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiModemsList,
            this.tsmiGPRSLog});
            this.tsmiLog.Name = "tsmiLog";
            this.tsmiLog.Size = new System.Drawing.Size(39, 20);
            this.tsmiLog.Text = "&Log";
            // 
            // tsmiModemsList
            // 
            this.tsmiModemsList.Name = "tsmiModemsList";
            this.tsmiModemsList.Size = new System.Drawing.Size(229, 22);
            this.tsmiModemsList.Text = "Visualizar Janelas de Modems";
            this.tsmiModemsList.Click += new System.EventHandler(this.tsmiModemsList_Click);
            // 
            // tsmiGPRSLog
            // 
            this.tsmiGPRSLog.Name = "tsmiGPRSLog";
            this.tsmiGPRSLog.Size = new System.Drawing.Size(229, 22);
            this.tsmiGPRSLog.Text = "Visualizar Janela GPRS";
            this.tsmiGPRSLog.Click += new System.EventHandler(this.tsmiGPRSLog_Click);
            // 
            // tsmiPendingComs
            // 
            this.tsmiPendingComs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPCClearData,
            this.tsmiPCClearVoice,
            this.tsmiPCClearRoute,
            this.tsmiPCClearGPRS});
            this.tsmiPendingComs.Name = "tsmiPendingComs";
            this.tsmiPendingComs.Size = new System.Drawing.Size(156, 20);
            this.tsmiPendingComs.Text = "&Comunicações Pendentes";
            // 
            // tsmiPCClearData
            // 
            this.tsmiPCClearData.Name = "tsmiPCClearData";
            this.tsmiPCClearData.Size = new System.Drawing.Size(207, 22);
            this.tsmiPCClearData.Text = "Limpar &SMS/Dados";
            this.tsmiPCClearData.Click += new System.EventHandler(this.tsmiPCClearData_Click);
            // 
            // tsmiPCClearVoice
            // 
            this.tsmiPCClearVoice.Name = "tsmiPCClearVoice";
            this.tsmiPCClearVoice.Size = new System.Drawing.Size(207, 22);
            this.tsmiPCClearVoice.Text = "Limpar &Voz";
            this.tsmiPCClearVoice.Click += new System.EventHandler(this.tsmiPCClearVoice_Click);
            // 
            // tsmiPCClearRoute
            // 
            this.tsmiPCClearRoute.Name = "tsmiPCClearRoute";
            this.tsmiPCClearRoute.Size = new System.Drawing.Size(207, 22);
            this.tsmiPCClearRoute.Text = "Limpar &Extracção de Rota";
            this.tsmiPCClearRoute.Click += new System.EventHandler(this.tsmiPCClearRoute_Click);
            // 
            // tsmiPCClearGPRS
            // 
            this.tsmiPCClearGPRS.Name = "tsmiPCClearGPRS";
            this.tsmiPCClearGPRS.Size = new System.Drawing.Size(207, 22);
            this.tsmiPCClearGPRS.Text = "Limpar &GPRS";
            this.tsmiPCClearGPRS.Click += new System.EventHandler(this.tsmiPCClearGPRS_Click);
            // 
            // tsmiWindows
            // 
            this.tsmiWindows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiWindowCascade,
            this.tsmiWindowTileHorizontal,
            this.tsmiWindowTileVertical,
            this.tsmiArrangeIcons,
            this.tsmiWindowMinimizeAll,
            this.tsWindowSep1,
            this.tsmiWindowGroupBy});
            this.tsmiWindows.Name = "tsmiWindows";
            this.tsmiWindows.Size = new System.Drawing.Size(56, 20);
            this.tsmiWindows.Text = "&Janelas";
            // 
            // tsmiWindowCascade
            // 
            this.tsmiWindowCascade.Name = "tsmiWindowCascade";
            this.tsmiWindowCascade.Size = new System.Drawing.Size(162, 22);
            this.tsmiWindowCascade.Text = "&Cascata";
            this.tsmiWindowCascade.Click += new System.EventHandler(this.tsmiWindowCascade_Click);
            // 
            // tsmiWindowTileHorizontal
            // 
            this.tsmiWindowTileHorizontal.Name = "tsmiWindowTileHorizontal";
            this.tsmiWindowTileHorizontal.Size = new System.Drawing.Size(162, 22);
            this.tsmiWindowTileHorizontal.Text = "Tile &Horizontal";
            this.tsmiWindowTileHorizontal.Click += new System.EventHandler(this.tsmiWindowTileHorizontal_Click);
            // 
            // tsmiWindowTileVertical
            // 
            this.tsmiWindowTileVertical.Name = "tsmiWindowTileVertical";
            this.tsmiWindowTileVertical.Size = new System.Drawing.Size(162, 22);
            this.tsmiWindowTileVertical.Text = "Tile &Vertical";
            this.tsmiWindowTileVertical.Click += new System.EventHandler(this.tsmiWindowTileVertical_Click);
            // 
            // tsmiArrangeIcons
            // 
            this.tsmiArrangeIcons.Name = "tsmiArrangeIcons";
            this.tsmiArrangeIcons.Size = new System.Drawing.Size(162, 22);
            this.tsmiArrangeIcons.Text = "&Arrange Icons";
            this.tsmiArrangeIcons.Click += new System.EventHandler(this.tsmiArrangeIcons_Click);
            // 
            // tsmiWindowMinimizeAll
            // 
            this.tsmiWindowMinimizeAll.Name = "tsmiWindowMinimizeAll";
            this.tsmiWindowMinimizeAll.Size = new System.Drawing.Size(162, 22);
            this.tsmiWindowMinimizeAll.Text = "&Minimizar Todas";
            this.tsmiWindowMinimizeAll.Click += new System.EventHandler(this.tsmiWindowMinimizeAll_Click);
            // 
            // tsWindowSep1
            // 
            this.tsWindowSep1.Name = "tsWindowSep1";
            this.tsWindowSep1.Size = new System.Drawing.Size(159, 6);
            // 
            // tsmiWindowGroupBy
            // 
            this.tsmiWindowGroupBy.Name = "tsmiWindowGroupBy";
            this.tsmiWindowGroupBy.Size = new System.Drawing.Size(162, 22);
            this.tsmiWindowGroupBy.Text = "Agrupar P&or";
            // 
            // ssRaceLog
            // 
            this.ssRaceLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblFiller,
            this.tsslblPendingVoiceComsCount,
            this.tsslblPendingComsCount,
            this.tsslblPendingExtractCount,
            this.tsslblPendingGPRSCount});
            this.ssRaceLog.Location = new System.Drawing.Point(0, 424);
            this.ssRaceLog.Name = "ssRaceLog";
            this.ssRaceLog.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.ssRaceLog.Size = new System.Drawing.Size(632, 22);
            this.ssRaceLog.TabIndex = 3;
            // 
            // tsslblFiller
            // 
            this.tsslblFiller.Name = "tsslblFiller";
            this.tsslblFiller.Size = new System.Drawing.Size(565, 17);
            this.tsslblFiller.Spring = true;
            // 
            // tsslblPendingVoiceComsCount
            // 
            this.tsslblPendingVoiceComsCount.Name = "tsslblPendingVoiceComsCount";
            this.tsslblPendingVoiceComsCount.Size = new System.Drawing.Size(13, 17);
            this.tsslblPendingVoiceComsCount.Text = "0";
            this.tsslblPendingVoiceComsCount.ToolTipText = "Pendentes de Voz";
            // 
            // tsslblPendingComsCount
            // 
            this.tsslblPendingComsCount.Name = "tsslblPendingComsCount";
            this.tsslblPendingComsCount.Size = new System.Drawing.Size(13, 17);
            this.tsslblPendingComsCount.Text = "0";
            this.tsslblPendingComsCount.ToolTipText = "Pendentes de Dados/SMS";
            // 
            // tsslblPendingExtractCount
            // 
            this.tsslblPendingExtractCount.Name = "tsslblPendingExtractCount";
            this.tsslblPendingExtractCount.Size = new System.Drawing.Size(13, 17);
            this.tsslblPendingExtractCount.Text = "0";
            this.tsslblPendingExtractCount.ToolTipText = "Pendentes de Extracção de Rota";
            // 
            // tsslblPendingGPRSCount
            // 
            this.tsslblPendingGPRSCount.Name = "tsslblPendingGPRSCount";
            this.tsslblPendingGPRSCount.Size = new System.Drawing.Size(13, 17);
            this.tsslblPendingGPRSCount.Text = "0";
            this.tsslblPendingGPRSCount.ToolTipText = "Pendentes de GPRS";
            // 
            // bwRefreshData
            // 
            this.bwRefreshData.WorkerSupportsCancellation = true;
            this.bwRefreshData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRefreshData_DoWork);
            // 
            // SRRaceModemLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.ssRaceLog);
            this.Controls.Add(this.msRaceLog);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.msRaceLog;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "SRRaceModemLog";
            this.Text = "Logs dos Modems";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SRRaceLog_FormClosing);
            this.Load += new System.EventHandler(this.SRRaceLog_Load);
            this.msRaceLog.ResumeLayout(false);
            this.msRaceLog.PerformLayout();
            this.ssRaceLog.ResumeLayout(false);
            this.ssRaceLog.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
