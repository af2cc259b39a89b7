/*
 * Shows a modem's traffic in a log window, fed by seven modem engine events that are subscribed in
 * the constructor and unsubscribed when the form closes. Each event handler formats a line and
 * passes it to AddLogItem. AddLogItem filters the line by direction, timestamps it and appends it
 * to one of two lists: the event list, or the raw-data list. The toolbar buttons and the context
 * menu items share the same click handlers and copy check state to each other, while private flags
 * and the data panel's collapsed state are flipped on each click. A restart runs on a
 * BackgroundWorker and reports back through Invoke, and the caption is built from lookups of the
 * modem's configuration for the current Prova.
 */
using System;

using System.Windows.Forms;

using SafetyEngine;

using CynoTro.Windows.Forms;
using SRODL;
using SRODL.Interfaces.Engine;
using SRODL.Events;
using System.ComponentModel;
using CynoTro.Races.Log.Interfaces;
using SRODL.Interfaces.Provas;
using SRODL.Interfaces.Cartoes;
using SRBL.Provas;
using SRBL.Cartoes;

namespace CynoTro.Races.Log
{
    public partial class SRModemLogger : MDIChildForm, ISRModemLogger
    {
        /// <summary>
        /// None items are logged whatever the filters say; Input and Output items are kept only
        /// while bLogInputs or bLogOutputs is set, and they get an "[Entrada]" or "[Saída]" tag in
        /// the line.
        /// </summary>
        private enum LogItemType : int
        {
            None = 0,
            Input = 1,
            Output = 2
        }

        /// <summary>
        /// The three flags start true to match the designer's initial Checked state on the filter
        /// and auto-scroll menu items and buttons; the click handlers flip the flags instead of
        /// reading the controls, so the two must start out alike.
        /// </summary>
        public SRModemLogger(IModemEngine modemEng)
        {
            InitializeComponent();

            this.pModemEngine = modemEng;

            this.bLogInputs = true;
            this.bLogOutputs = true;
            this.bAutoScroll = true;

            this.pModemEngine.SubscribeCommandReceivedEventHandler(new CommandReceivedEventHandler(this.CommandReceivedEventHandler));
            this.pModemEngine.SubscribeCommandSentEventHandler(new CommandSentEventHandler(this.CommandSentEventHandler));
            this.pModemEngine.SubscribeDataReceivedEventHandler(new DataReceivedEventHandler(this.DataReceivedEventHandler));
            this.pModemEngine.SubscribeDataSentEventHandler(new DataSentEventHandler(this.DataSentEventHandler));
            this.pModemEngine.SubscribeGSMLevelEventHandler(new GSMLevelEventHandler(this.GSMLevelEventHandler));
            this.pModemEngine.SubscribeNetworkRegistryEventHandler(new NetworkRegistryEventHandler(this.NetworkRegistryEventHandler));
            this.pModemEngine.SubscribePositionReceivedEventHandler(new PositionReceivedEventHandler(this.PositionReceivedEventHandler));

            // Serializes changes to the lists between AddLogItem and the clear handler.
            this.remLock = new object();

            // Needs pModemEngine, so it must come after the engine is stored.
            this.UpdateWindowText();
        }

        private IModemEngine pModemEngine;
        public IModemEngine ModemEngine
        {
            get
            {
                return pModemEngine;
            }
        }

        private bool bLogInputs;
        private bool bLogOutputs;
        private bool bAutoScroll;

        private object remLock;

        /// <summary>
        /// Looks up this modem's configuration for the current Prova and returns its ModoID; any
        /// exception in the lookup returns int.MinValue, so callers must treat that value as
        /// "unknown".
        /// </summary>
        public int ModemOperationMode
        {
            get
            {
                try
                {
                    IBLConfigModem blConfigModem = new BLConfigModem();
                    SRODL.ClassDefinition.Provas.IConfigModem config =
                        blConfigModem.GetConfigModemByModemID(
                        ProvaEngine.GetInstance().Prova.PK_ID, this.ModemEngine.Modem.PK_ID);

                    return config.ModoID;
                }
                catch (Exception)
                {
                    return int.MinValue;
                }
            }
        }

        /// <summary>
        /// Chains four lookups: the config for the Prova and modem gives ModoID, which gives the
        /// mode; the modem and the Prova's GrupoOperadorID give the card group, whose CartaoID
        /// gives the SIM card. If any step throws, the short caption with only designation and port
        /// is used; the fallback still reads Modem itself.
        /// </summary>
        private void UpdateWindowText()
        {
            try
            {
                SRODL.ClassDefinition.Provas.IProva prova = ProvaEngine.GetInstance().Prova;

                IBLConfigModem blConfigModem = new BLConfigModem();
                IBLModoFuncionamento blModoFuncionamento = new BLModoFuncionamento();
                IBLCartaoGrupo blCartaoGrupo = new BLCartaoGrupo();
                IBLCartao blCartao = new BLCartao();

                SRODL.ClassDefinition.Provas.IConfigModem config =
                    blConfigModem.GetConfigModemByModemID(
                    prova.PK_ID, pModemEngine.Modem.PK_ID);
                SRODL.ClassDefinition.Provas.IModoFuncionamento modo =
                    blModoFuncionamento.GetModoFuncionamentoByID(config.ModoID);
                SRODL.ClassDefinition.Cartoes.ICartaoGrupo cg =
                    blCartaoGrupo.GetCartaoGrupoByIDAndGrupo(pModemEngine.Modem.PK_ID, prova.GrupoOperadorID);
                SRODL.ClassDefinition.Cartoes.ICartaoSIM cartao = blCartao.GetCartaoByID(cg.CartaoID);

                this.Text = string.Format("Modem: {0} [Porta: {1}, Modo: {2}, Cartão: {3}]",
                    this.pModemEngine.Modem.Designacao,
                    pModemEngine.Modem.PortaCOM,
                    modo.Modo,
                    cartao.Nome);
            }
            catch (Exception)
            {
                this.Text = string.Format("Modem: {0} [Porta: {1}]",
                    this.pModemEngine.Modem.Designacao,
                    pModemEngine.Modem.PortaCOM);
            }
        }

        private void AddLogItem(string text, LogItemType lit)
        {
            this.AddLogItem(text, lit, false);
        }

        /// <summary>
        /// bData selects the data list, otherwise the event list is used. Example: with bLogInputs
        /// false and bLogOutputs true, an Input line is dropped, an Output line is added, and a
        /// None line is always added.
        /// </summary>
        private void AddLogItem(string text, LogItemType lit, bool bData)
        {
            ListView lv = bData ? lvLogData : lvLog;

            if (((int)lit == 0) ||
                (bLogInputs && (lit == LogItemType.Input)) ||
                (bLogOutputs && (lit == LogItemType.Output)))
            {
                // Enter critical section to exclue all other threads that may be currently adding items to the list
                lock (this.remLock)
                {
                    // Trim the list if it grows too large
                    if (lv.Items.Count >= 500)
                    {
                        // New items are appended at the end, so index 0 is the oldest. Removing
                        // one before each add at 500 or more keeps a full list at exactly 500
                        // rows.
                        lv.Items.RemoveAt(0);
                    }

                    // Add the new item
                    lv.Items.Add(
                        string.Format("[{0}]{1} {2}",
                        DateTime.Now.ToLongTimeString(),
                        (lit == LogItemType.Input) ? "[Entrada]" : ((lit == LogItemType.Output) ? "[Saída]" : ""),
                        text));
                    // Scrolls to the newest row, which is always the last index after the Add.
                    if (this.bAutoScroll)
                    {
                        lv.EnsureVisible((lv.Items.Count - 1));
                    }
                }
            }
        }

        /// <summary>
        /// Removes the same seven handlers the constructor added, so the engine no longer calls
        /// into this form after it closes.
        /// </summary>
        private void SRModemLogger_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.pModemEngine.UnsubscribeCommandReceivedEventHandler(new CommandReceivedEventHandler(this.CommandReceivedEventHandler));
            pModemEngine.UnsubscribeCommandSentEventHandler(new CommandSentEventHandler(this.CommandSentEventHandler));
            pModemEngine.UnsubscribeDataReceivedEventHandler(new DataReceivedEventHandler(this.DataReceivedEventHandler));
            pModemEngine.UnsubscribeDataSentEventHandler(new DataSentEventHandler(this.DataSentEventHandler));
            pModemEngine.UnsubscribeGSMLevelEventHandler(new GSMLevelEventHandler(this.GSMLevelEventHandler));
            pModemEngine.UnsubscribeNetworkRegistryEventHandler(new NetworkRegistryEventHandler(this.NetworkRegistryEventHandler));
            pModemEngine.UnsubscribePositionReceivedEventHandler(new PositionReceivedEventHandler(this.PositionReceivedEventHandler));
        }

        private void CommandReceivedEventHandler(CommandReceivedEventArgs cmCommandReceived)
        {
            this.AddLogItem(
                string.Format("CMD: {0}", cmCommandReceived.Comando),
                LogItemType.Input);
        }

        /// <summary>
        /// Data lines go to the data list and are counted as inputs, so the input filter applies to
        /// them as well.
        /// </summary>
        private void DataReceivedEventHandler(DataReceivedEventArgs cmDataReceived)
        {
            this.AddLogItem(
                string.Format("Dados: {0}", cmDataReceived.Dados),
                LogItemType.Input, true);
        }

        /// <summary>
        /// Logged as None, so the level appears even when both filters are off; the status-bar
        /// label shows the latest value.
        /// </summary>
        private void GSMLevelEventHandler(GSMLevelEventArgs cmGSMLevel)
        {
            this.AddLogItem(
                string.Format("Rede: {0}", cmGSMLevel.Level),
                LogItemType.None);

            tsslblSignalStrength.Text = cmGSMLevel.Level.ToString();
        }

        private void NetworkRegistryEventHandler(NetworkRegistryEventArgs cmNetworkRegistry)
        {
            this.AddLogItem(
                string.Format("Registo na Rede: {0}", cmNetworkRegistry.Network),
                LogItemType.None);
        }

        /// <summary>
        /// Counted as an input, but it goes to the event list and not the data list.
        /// </summary>
        private void PositionReceivedEventHandler(PositionReceivedEventArgs cmPositionReceived)
        {
            this.AddLogItem(
                string.Format("Posição: {0}", (cmPositionReceived.Posicao).ToString()),
                LogItemType.Input);
        }

        private void CommandSentEventHandler(CommandSentEventArgs cmCommandSent)
        {
            this.AddLogItem(
                string.Format("CMD: {0}", cmCommandSent.Comando),
                LogItemType.Output);
        }

        private void DataSentEventHandler(DataSentEventArgs cmDataSent)
        {
            this.AddLogItem(
                string.Format("Dados: {0}", cmDataSent.Dados),
                LogItemType.Output, true);
        }

        #region BackgroundWork handlers

        /// <summary>
        /// Restarts the modem on the worker thread; the log items and the caption are then changed
        /// on the UI thread.
        /// </summary>
        private void bwRestartModem_DoWork(object sender, DoWorkEventArgs e)
        {
            // The restart call runs on the worker thread. Invoke then blocks the worker until the
            // delegate has run on the UI thread, where the ListView and the form's Text may be
            // changed.
            bool restarted = this.pModemEngine.ReiniciaModem();
            this.Invoke((MethodInvoker)delegate {
            if (restarted)
            {
                this.AddLogItem(
                    "Modem reinicializado com sucesso",
                    LogItemType.None);
            }
            else
            {
                this.AddLogItem(
                    "Não foi possivel reinicializar o modem.",
                    LogItemType.None);
            }

            // The caption is rebuilt after either outcome.
            UpdateWindowText(); });
        }

        #endregion

        /// <summary>
        /// Takes the same lock as AddLogItem, so a clear cannot happen in the middle of a
        /// trim-and-add.
        /// </summary>
        private void tsmiClearLog_Click(object sender, EventArgs e)
        {
            lock (this.remLock)
            {
                this.lvLog.Items.Clear();
                this.lvLogData.Items.Clear();
            }
        }

        /// <summary>
        /// CheckOnClick has already flipped the clicked control, so only its twin is updated here.
        /// bAutoScroll is flipped rather than read from a control, which keeps it right only while
        /// every change to it passes through this handler once.
        /// </summary>
        private void tsmiAutoScroll_Click(object sender, EventArgs e)
        {
            // Update ui
            if (sender is ToolStripButton)
            {
                this.tsmiAutoScroll.Checked = this.tsbtnAutoScroll.Checked;
            }
            else if (sender is ToolStripMenuItem)
            {
                this.tsbtnAutoScroll.Checked = this.tsmiAutoScroll.Checked;
            }
            this.bAutoScroll = !this.bAutoScroll;
        }

        /// <summary>
        /// Sets the flags and all four check controls outright instead of toggling them, so it also
        /// brings them back in step.
        /// </summary>
        private void tsmiLogAll_Click(object sender, EventArgs e)
        {
            this.bLogInputs = this.bLogOutputs = true;
            this.tsbtnLogInputs.Checked = this.tsbtnLogOutputs.Checked = true;
            this.tsmiLogInputs.Checked = this.tsmiLogOutputs.Checked = true;
        }

        /// <summary>
        /// Same mirroring as auto-scroll: the clicked control's check is copied to its twin, then
        /// bLogInputs is flipped.
        /// </summary>
        private void tsmiLogInputs_Click(object sender, EventArgs e)
        {
            // Update ui
            if (sender is ToolStripButton)
            {
                this.tsmiLogInputs.Checked = this.tsbtnLogInputs.Checked;
            }
            else if (sender is ToolStripMenuItem)
            {
                this.tsbtnLogInputs.Checked = this.tsmiLogInputs.Checked;
            }
            this.bLogInputs = !this.bLogInputs;
        }

        /// <summary>
        /// Same pattern for outputs, flipping bLogOutputs.
        /// </summary>
        private void tsmiLogOutputs_Click(object sender, EventArgs e)
        {
            // Update ui

            if (sender is ToolStripButton)
            {
                this.tsmiLogOutputs.Checked = this.tsbtnLogOutputs.Checked;
            }
            else if (sender is ToolStripMenuItem)
            {
                this.tsbtnLogOutputs.Checked = this.tsmiLogOutputs.Checked;
            }
            this.bLogOutputs = !this.bLogOutputs;
        }

        /// <summary>
        /// Turns off both direction filters and unchecks all four controls; None-type lines such as
        /// network level and restart results are still logged.
        /// </summary>
        private void tsmiLogNone_Click(object sender, EventArgs e)
        {
            this.bLogInputs = this.bLogOutputs = false;
            this.tsbtnLogInputs.Checked = this.tsbtnLogOutputs.Checked = false;
            this.tsmiLogInputs.Checked = this.tsmiLogOutputs.Checked = false;
        }

        /// <summary>
        /// Panel2 holds the data list; its collapsed state is flipped instead of being set from the
        /// checkbox, in the same way as the flags.
        /// </summary>
        private void tsmiShowLogData_Click(object sender, EventArgs e)
        {
            // Update ui
            if (sender is ToolStripButton)
            {
                this.tsmiShowLogData.Checked = this.tsbtnShowLogData.Checked;
            }
            else if (sender is ToolStripMenuItem)
            {
                this.tsbtnShowLogData.Checked = this.tsmiShowLogData.Checked;
            }
            this.scLog.Panel2Collapsed = !this.scLog.Panel2Collapsed;
        }

        /// <summary>
        /// RunWorkerAsync would throw while the worker is busy, so the IsBusy check ignores a
        /// second click during a restart.
        /// </summary>
        private void tsbtnRestart_Click(object sender, EventArgs e)
        {
            // A second click during a restart in progress is not queued.
            if (!this.bwRestartModem.IsBusy)
                this.bwRestartModem.RunWorkerAsync();
        }

        private void tsslblFiller_Click(object sender, EventArgs e)
        {

        }
    }
}
