/*
 * Shows live traffic from a GPRS engine in a form. The constructor subscribes eight engine events.
 * Each message event becomes a timestamped row, either in the events list or, for raw data, in the
 * data list. ID changes instead refresh the connected-units list from a table the engine supplies.
 * Toolbar buttons and context-menu items set flags that filter inputs and outputs and control
 * auto-scroll, and each button and its twin menu item are kept checked alike. Closing the form
 * unsubscribes the same eight handlers and cancels the refresh worker.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;

using SRODL.Interfaces.Engine;
using SRODL.Events;

using CynoTro.Windows.Forms;

namespace CynoTro.Races.Log
{
    public partial class SRGPRSLogger : MDIChildForm
    {
        /// <summary>
        /// Direction tag for a log row: None rows are always shown, while Input and Output rows
        /// pass only when their flag is set.
        /// </summary>
        private enum LogItemType
        {
            None,
            Input,
            Output
        }

        #region Campos Privados
        private IGPRSEngine pGPRSEngine = null;
        /// <summary>
        /// Replaced by the engine's table on every ID change, so it stays null until the first
        /// IDChanged event arrives.
        /// </summary>
        private Hashtable pConnectedUnits;

        /// <summary>
        /// Start true to match the check marks the designer sets; the toggle handlers flip them
        /// rather than read the check state, so both must stay in step.
        /// </summary>
        private bool bLogInputs;
        private bool bLogOutputs;
        private bool bAutoScroll;

        /// <summary>
        /// Serialises trimming and appending rows against clearing both lists.
        /// </summary>
        private object remLock;
        private object idChangedLock;
        #endregion

        #region Construtores
        public SRGPRSLogger(IGPRSEngine gprsengine)
        {
            InitializeComponent();
            this.pGPRSEngine = gprsengine;

            this.bLogInputs = true;
            this.bLogOutputs = true;
            this.bAutoScroll = true;

            // The FormClosing handler must remove these same eight subscriptions, so a handler
            // added here needs a matching removal there.
            this.pGPRSEngine.SubscribeCommandReceivedEventHandler(new CommandReceivedEventHandler(this.CommandReceivedEventHandler));
            this.pGPRSEngine.SubscribeCommandSentEventHandler(new CommandSentEventHandler(this.CommandSentEventHandler));

            this.pGPRSEngine.SubscribeDataReceivedEventHandler(new DataReceivedEventHandler(this.DataReceivedEventHandler));
            this.pGPRSEngine.SubscribeDataSentEventHandler(new DataSentEventHandler(this.DataSentEventHandler));

            this.pGPRSEngine.SubscribeGSMLevelEventHandler(new GSMLevelEventHandler(this.GSMLevelEventHandler));
            this.pGPRSEngine.SubscribeNetworkRegistryEventHandler(new NetworkRegistryEventHandler(this.NetworkRegistryEventHandler));
            this.pGPRSEngine.SubscribePositionReceivedEventHandler(new PositionReceivedEventHandler(this.PositionReceivedEventHandler));
            this.pGPRSEngine.SubscribeIDChangedEventHandler(new IDChangedEventHandler(this.IDChanged));

            this.remLock = new object();
            this.idChangedLock = new object();
        }
        #endregion

        #region Propriedades Públicas
        public IGPRSEngine GPRSEngine
        {
            get { return this.pGPRSEngine; }
        }
        #endregion

        #region Métodos de Instância
        #region Private
        private void AddLogItem(string text, LogItemType lit)
        {
            this.AddLogItem(text, lit, false);
        }
        /// <summary>
        /// bData routes the row to the data list instead of the events list.
        /// </summary>
        private void AddLogItem(string text, LogItemType lit, bool bData)
        {
            ListView lv;
            if (bData)
                lv = this.lvGPRSData;
            else
                lv = this.lvGPRSEvents;

            // Filtering happens before the lock, so rows that are filtered out are never stored
            // and reappear later only if logged again.
            if ((lit == LogItemType.None) || (this.bLogInputs && lit == LogItemType.Input) || (this.bLogOutputs && lit == LogItemType.Output))
            {
                lock (this.remLock)
                {
                    // Keeps each list at 500 rows at most by dropping the oldest row before
                    // appending, so the 501st message evicts the first.
                    if (lv.Items.Count >= 500)
                    {
                        lv.Items.RemoveAt(0);
                    }

                    // An input command "AT" logged at 10:15:02 becomes "[10:15:02][Entrada] CMD:
                    // AT", and a None row has no tag between the time and the text; the time
                    // format follows the current culture.
                    lv.Items.Add(string.Format("[{0}]{1} {2}", DateTime.Now.ToLongTimeString(), lit == LogItemType.Output ? "[Saída]" : lit == LogItemType.Input ? "[Entrada]" : "", text));
                    if (this.bAutoScroll)
                    {
                        lv.EnsureVisible(lv.Items.Count - 1);
                    }
                }
            }
        }
        /// <summary>
        /// Works on a copy so removals never alter the engine's table. Rows whose name is no longer
        /// a value are removed. For rows still present, every key with that value is dropped from
        /// the copy, so only unlisted values remain to be added. For example, table {1:"A", 2:"B"}
        /// and rows A and C give: C removed, key 1 dropped, row B added.
        /// </summary>
        private void UpdateConnectedUnitsList()
        {
            Hashtable tableCpy = new Hashtable(this.pConnectedUnits);

            foreach (ListViewItem li in this.lvConnectedUnits.Items)
            {
                try
                {
                    if (!tableCpy.ContainsValue(li.Name)) this.lvConnectedUnits.Items.Remove(li);
                    else
                    {
                        ArrayList removeKeys = new ArrayList();
                        // Keys are cast to long, so the table must use long keys or the cast
                        // throws and the catch below skips this row.
                        foreach (long key in tableCpy.Keys)
                        {
                            if (tableCpy[key].ToString() == li.Name) removeKeys.Add(key);
                        }

                        if (removeKeys.Count > 0)
                        {
                            foreach (long removeKey in removeKeys)
                                tableCpy.Remove(removeKey);
                        }
                    }
                }
                catch (Exception) { }
            }

            foreach (object o in tableCpy.Values)
            {
                // The row name is set to the value text because the matching above compares
                // against li.Name.
                ListViewItem li = new ListViewItem(o.ToString());
                li.Name = o.ToString();
                this.lvConnectedUnits.Items.Add(li);
            }
        }

        private void SRGPRSLogger_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.pGPRSEngine.UnsubscribeCommandReceivedEventHandler(new CommandReceivedEventHandler(this.CommandReceivedEventHandler));
            this.pGPRSEngine.UnsubscribeCommandSentEventHandler(new CommandSentEventHandler(this.CommandSentEventHandler));

            this.pGPRSEngine.UnsubscribeDataReceivedEventHandler(new DataReceivedEventHandler(this.DataReceivedEventHandler));
            this.pGPRSEngine.UnsubscribeDataSentEventHandler(new DataSentEventHandler(this.DataSentEventHandler));

            this.pGPRSEngine.UnsubscribeGSMLevelEventHandler(new GSMLevelEventHandler(this.GSMLevelEventHandler));
            this.pGPRSEngine.UnsubscribeNetworkRegistryEventHandler(new NetworkRegistryEventHandler(this.NetworkRegistryEventHandler));
            this.pGPRSEngine.UnsubscribePositionReceivedEventHandler(new PositionReceivedEventHandler(this.PositionReceivedEventHandler));
            this.pGPRSEngine.UnsubscribeIDChangedEventHandler(new IDChangedEventHandler(this.IDChanged));

            // Ends the sleep loop in bwRefresh_DoWork, which checks CancellationPending every 100
            // ms.
            if (this.bwRefresh.IsBusy)
            {
                this.bwRefresh.CancelAsync();
            }
        }

        private void CommandReceivedEventHandler(CommandReceivedEventArgs cmCommandReceived)
        {
            this.AddLogItem(string.Format("CMD: {0}", cmCommandReceived.Comando), LogItemType.Input);
        }

        private void DataReceivedEventHandler(DataReceivedEventArgs cmDataReceived)
        {
            this.AddLogItem(string.Format("Dados: {0}", cmDataReceived.Dados), LogItemType.Input, true);
        }

        private void GSMLevelEventHandler(GSMLevelEventArgs cmGSMLevel)
        {
            this.AddLogItem(string.Format("Rede: {0}", cmGSMLevel.Level), LogItemType.None);
        }

        private void NetworkRegistryEventHandler(NetworkRegistryEventArgs cmNetworkRegistry)
        {
            this.AddLogItem(string.Format("Registo na Rede: {0}", cmNetworkRegistry.Network), LogItemType.None);
        }

        private void PositionReceivedEventHandler(PositionReceivedEventArgs cmPositionReceived)
        {
            this.AddLogItem(string.Format("Posição: {0}", cmPositionReceived.Posicao.ToString()), LogItemType.Input);
        }

        private void IDChanged(SRODL.Events.IDChangedEventArgs pIDChanged)
        {
            // Serialises concurrent ID changes so that replacing the table and rebuilding the list
            // happen as one step.
            lock (this.idChangedLock)
            {
                this.pConnectedUnits = (Hashtable)pIDChanged.DataSource;
                this.UpdateConnectedUnitsList();
            }
        }

        private void CommandSentEventHandler(CommandSentEventArgs cmCommandSent)
        {
            this.AddLogItem(string.Format("CMD: {0}", cmCommandSent.Comando), LogItemType.Output);
        }

        private void DataSentEventHandler(DataSentEventArgs cmDataSent)
        {
            this.AddLogItem(string.Format("Dados: {0}", cmDataSent.Dados), LogItemType.Output, true);
        }

        private void tsbtnGPRSRestart_Click(object sender, EventArgs e)
        {
            // The result is logged as None so it appears whatever the input and output filters
            // are.
            if (this.pGPRSEngine.ReiniciaServico())
            {
                this.AddLogItem("GPRS reinicializado com sucesso", LogItemType.None);
            }
            else
            {
                this.AddLogItem("Não foi possivel reinicializar o GPRS.", LogItemType.None);
            }
        }

        private void tsbtnGPRSClearLog_Click(object sender, EventArgs e)
        {
            // Taken so that a clear cannot interleave with AddLogItem trimming or appending rows.
            lock (this.remLock)
            {
                this.lvGPRSEvents.Items.Clear();
                this.lvGPRSData.Items.Clear();
            }
        }

        /// <summary>
        /// Sets both flags and all four check marks at once, restoring the state the toggle
        /// handlers rely on.
        /// </summary>
        private void tsmiLogAll_Click(object sender, EventArgs e)
        {
            this.bLogInputs = this.bLogOutputs = true;
            this.tsbtnGPRSShowInputs.Checked = this.tsbtnGPRSShowOutputs.Checked = true;
            this.tsmiLogInputs.Checked = this.tsmiLogOutputs.Checked = true;
        }

        /// <summary>
        /// Shared by the toolbar button and the menu item. CheckOnClick has already flipped the
        /// clicked item, so its new state is copied to the twin. Setting Checked in code raises no
        /// Click, so the twin does not run this handler again. The flag is then flipped to match.
        /// </summary>
        private void tsbtnGPRSShowInputs_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripButton)
                this.tsmiLogInputs.Checked = this.tsbtnGPRSShowInputs.Checked;
            else if (sender is ToolStripMenuItem)
                this.tsbtnGPRSShowInputs.Checked = this.tsmiLogInputs.Checked;

            this.bLogInputs = !this.bLogInputs;
        }

        /// <summary>
        /// Mirrors the inputs toggle for outputs, using the same copy-to-twin and flip steps.
        /// </summary>
        private void tsbtnGPRSShowOutputs_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripButton)
                this.tsmiLogOutputs.Checked = this.tsbtnGPRSShowOutputs.Checked;
            else if (sender is ToolStripMenuItem)
                this.tsbtnGPRSShowOutputs.Checked = this.tsmiLogOutputs.Checked;

            this.bLogOutputs = !this.bLogOutputs;
        }

        /// <summary>
        /// Clears both flags and all four check marks together, so that the next toggle flips each
        /// flag back to true alongside its check.
        /// </summary>
        private void tsmiLogNone_Click(object sender, EventArgs e)
        {
            this.bLogInputs = this.bLogOutputs = false;
            this.tsbtnGPRSShowInputs.Checked = this.tsbtnGPRSShowOutputs.Checked = false;
            this.tsmiLogInputs.Checked = this.tsmiLogOutputs.Checked = false;
        }

        /// <summary>
        /// Shows or hides the data list panel, keeping the button and menu item checked alike.
        /// </summary>
        private void tsbtnGPRSShowDataLog_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripButton)
                this.tsmiShowDataLog.Checked = this.tsbtnGPRSShowDataLog.Checked;
            else if (sender is ToolStripMenuItem)
                this.tsbtnGPRSShowDataLog.Checked = this.tsmiShowDataLog.Checked;

            this.scGPRS.Panel2Collapsed = !this.scGPRS.Panel2Collapsed;
        }

        /// <summary>
        /// Has no menu twin, so only the panel state changes.
        /// </summary>
        private void tsbtnGPRSShowConnectedUnits_Click(object sender, EventArgs e)
        {
            this.scGPRS2.Panel2Collapsed = !this.scGPRS2.Panel2Collapsed;
        }

        /// <summary>
        /// A flag flipped here affects only rows added afterwards; rows already in the lists do not
        /// scroll.
        /// </summary>
        private void tsbtnGPRSAutoScroll_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripButton)
                this.tsmiAutoScroll.Checked = this.tsbtnGPRSAutoScroll.Checked;
            else if (sender is ToolStripMenuItem)
                this.tsbtnGPRSAutoScroll.Checked = this.tsmiAutoScroll.Checked;

            this.bAutoScroll = !this.bAutoScroll;
        }

        /// <summary>
        /// Sleeps in 100 ms steps until cancellation is requested; FormClosing is what requests it.
        /// </summary>
        private void bwRefresh_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = (BackgroundWorker)sender;

            while (!bw.CancellationPending)
            {
                System.Threading.Thread.Sleep(100);
            }
        }

        #endregion
        #endregion
    }
}
