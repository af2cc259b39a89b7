/*
 * Provides a form that opens a cable link to a race participant's unit over a serial port, sends
 * commands to it and logs the traffic. On load a background worker fills the participant and port
 * lists while a loading form is shown, and its completion closes that form. Checking the on/off
 * box reads the unit's baud rate, then configures and starts the COM engine and subscribes seven
 * event handlers; unchecking detaches them and stops the service, which FormClosing triggers.
 * Every engine handler funnels into AddLogItem, which filters by direction and caps each list
 * under a shared lock. Toolbar buttons and context-menu items share click handlers and mirror each
 * other's checked state.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using log4net;

using CynoTro.Logger;
using CynoTro.Utilities;
using CynoTro.Utilities.Win32API;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;
using SRODL.Exceptions.DAL;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces.Engine;
using SRODL.Interfaces.Provas;
using SafetyEngine;
using SRBL.Dispositivos;
using SRBL.Provas;

namespace CynoTro.COMPort
{
    public partial class SRCOMPort : LoadForm
    {
        /// <summary>
        /// None rows are always logged; Input and Output rows are logged only while bLogInputs or
        /// bLogOutputs is set.
        /// </summary>
        enum LogItemType
        {
            None,
            Input,
            Output
        }
        /// <summary>
        /// Set back to null when either ProvaEngine.GetInstance or the COMEngine constructor throws
        /// in the constructor.
        /// </summary>
        ProvaEngine pe = null;
        /// <summary>
        /// Created once per form and reused across every connect and disconnect cycle of the on/off
        /// box.
        /// </summary>
        ICOMEngine oCOMEngine;
        /// <summary>
        /// These three flags start true to match the Designer's checked toolbar buttons and menu
        /// items; the toggle handlers flip them rather than reading the controls, so they track the
        /// controls only while each click also flips a control.
        /// </summary>
        bool bLogInputs;
        bool bLogOutputs;
        bool bAutoScroll;

        ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Guards the Items of both list views so that trimming, adding and clearing rows cannot
        /// interleave.
        /// </summary>
        object remLock;

        /// <summary>
        /// COMWNDNumber only feeds the caption; for example 2 gives "Ligação por cabo (2)".
        /// </summary>
        public SRCOMPort(Int32 COMWNDNumber)
		{
			InitializeComponent();

            this.Text = String.Format("Ligação por cabo ({0})", COMWNDNumber);
			// If GetInstance succeeds but new COMEngine throws, pe is reset to null and oCOMEngine
			// stays unassigned.
			try
			{
				pe = ProvaEngine.GetInstance();
                oCOMEngine = new COMEngine();
			}
            catch (Exception)
			{
				pe = null;
			}
			bLogInputs = true;
            bLogOutputs = true;
            bAutoScroll = true;

            remLock = new Object();
		}

        /// <summary>
        /// Shorthand that writes to the events list rather than the data list.
        /// </summary>
        void AddLogItem(String text, LogItemType lit)
        {
            AddLogItem(text, lit, false);
        }

        /// <summary>
        /// bData chooses the pane: true writes to the data list, false to the events list.
        /// </summary>
        void AddLogItem(String text, LogItemType lit, Boolean bData)
        {
            ListView lv = bData ? lvCOMPortData : lvCOMPortEvents;

            if ((lit == LogItemType.None) || (bLogInputs && (lit == LogItemType.Input)) || (bLogOutputs && (lit == LogItemType.Output)))
            {
                lock (remLock)
                {
                    // Caps each list at 500 rows: with 500 rows present, row 0 is dropped before
                    // the new one is appended, so the count stays at 500.
                    if (lv.Items.Count >= 500)
                    {
                        lv.Items.RemoveAt(0);
                    }

                    // Produces rows such as "[time][Saída] CMD: X"; None rows get no direction
                    // tag, and the time text follows the current culture's long time format.
                    lv.Items.Add(String.Format("[{0}]{1} {2}", DateTime.Now.ToLongTimeString(), (lit == LogItemType.Output) ? "[Saída]" : ((lit == LogItemType.Input) ? "[Entrada]" : ""), text));
                    if (bAutoScroll)
                    {
                        // Scrolls to the row just appended, which is always the last index.
                        lv.EnsureVisible(lv.Items.Count - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Starts the worker before showing the loading form; bwFillData_RunWorkerCompleted closes
        /// it.
        /// </summary>
        private void SRCOMPort_Load(object sender, EventArgs e)
        {
            bwFillData.RunWorkerAsync();
            base.ShowLoadingForm("A obter dados...");
        }

        private void SRCOMPort_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unchecking runs the disconnect, which detaches the handlers and stops the service.
            chbPortCOMOnOff.Checked = false;
        }

        /// <summary>
        /// Runs on both checking and unchecking, including the programmatic unchecks in
        /// SRCOMPort_FormClosing and in the baud-rate failure path below, each of which re-enters
        /// this handler with Checked false and runs the disconnect branch.
        /// </summary>
        private void chbPortCOMOnOff_CheckedChanged(object sender, EventArgs e)
        {
            // Returns before any UI or engine change.
            if (cbPortCOMParticipant.SelectedItem == null)
            {
                MessageBox.Show(this, "Necessita de seleccionar o participante ao qual se deseja ligar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Used only if the unit lookup below succeeds. If the lookup throws while connecting,
            // the handler returns before changing the UI or the engine.
            int baudrate = 9600;
            try
            {
                // Looks up the safety box linked to the selected participant to read its Baudrate.
                IBLSafetyBox boxFact = new BLSafetyBox();
                ISafetyBox safetyBox = boxFact.GetSafetyBoxByID(((ParticipantComboBoxHelper.ParticipantDisplayHelper)cbPortCOMParticipant.SelectedItem).Value.SafetyBoxID);
                baudrate = safetyBox.Baudrate;
            }
            catch (Exception)
            {
                // A lookup failure only aborts when connecting; while disconnecting it is ignored
                // so the engine is still stopped.
                if (chbPortCOMOnOff.Checked)
                {
                    MessageBox.Show(this, "Não foi possivel obter o baudrate da unidade, verifique os dados da unidade.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    chbPortCOMOnOff.Checked = false;
                    return;
                }
            }

            // While connected the participant and port selectors are disabled, so the engine's
            // port and IDs cannot drift from what the UI shows.
            chbPortCOMOnOff.Text = chbPortCOMOnOff.Checked ? "Desligar" : "Ligar";
            cbPortCOMParticipant.Enabled = !chbPortCOMOnOff.Checked;
            cbPortCOMCOM.Enabled = !chbPortCOMOnOff.Checked;

            try
            {
                // Port, IDs, baud rate, logger and protocols are all assigned before
                // IniciaServico, and the handlers are subscribed only after it returns without
                // throwing.
                if (chbPortCOMOnOff.Checked)
                {
                    oCOMEngine.ProvaID = pe.Prova.PK_ID;
                    oCOMEngine.EtapaID = pe.Etapa.EtapaID;
                    oCOMEngine.PortaCOM = cbPortCOMCOM.SelectedItem.ToString();
                    oCOMEngine.Baudrate = baudrate;
                    oCOMEngine.Log = SRLogManager.GetDeviceLogger("COMLogger");
                    oCOMEngine.ProtocolsUsed = ProtocolFactory.Factory.GetProtocolArray();
                    oCOMEngine.IniciaServico();

                    if (oCOMEngine != null)
                    {
                        oCOMEngine.SubscribeCommandReceivedEventHandler(CommandReceivedEventHandler);
                        oCOMEngine.SubscribeCommandSentEventHandler(CommandSentEventHandler);
                        oCOMEngine.SubscribeDataReceivedEventHandler(DataReceivedEventHandler);
                        oCOMEngine.SubscribeDataSentEventHandler(DataSentEventHandler);
                        oCOMEngine.SubscribeGSMLevelEventHandler(GSMLevelEventHandler);
                        oCOMEngine.SubscribeNetworkRegistryEventHandler(NetworkRegistryEventHandler);
                        oCOMEngine.SubscribePositionReceivedEventHandler(PositionReceivedEventHandler);
                    }
                }
                else
                {
                    // The same method groups are passed to the Unsubscribe calls; delegates built
                    // from the same instance method compare equal, so each one added at connect
                    // can be matched here.
                    if (oCOMEngine != null)
                    {
                        oCOMEngine.UnsubscribeCommandReceivedEventHandler(CommandReceivedEventHandler);
                        oCOMEngine.UnsubscribeCommandSentEventHandler(CommandSentEventHandler);
                        oCOMEngine.UnsubscribeDataReceivedEventHandler(DataReceivedEventHandler);
                        oCOMEngine.UnsubscribeDataSentEventHandler(DataSentEventHandler);
                        oCOMEngine.UnsubscribeGSMLevelEventHandler(GSMLevelEventHandler);
                        oCOMEngine.UnsubscribeNetworkRegistryEventHandler(NetworkRegistryEventHandler);
                        oCOMEngine.UnsubscribePositionReceivedEventHandler(PositionReceivedEventHandler);
                    }
                    oCOMEngine.TerminaServico();
                }
            }
            catch (Exception exn)
            {
                // Any exception from starting or stopping is shown, but the button text and
                // selector states set above are not rolled back.
                ExceptionMessageBox.Show("ERRO", exn);
            }
        }

        /// <summary>
        /// Shared by the toolbar button and the context menu item; both lists are cleared under the
        /// same lock AddLogItem uses.
        /// </summary>
        private void tsbtnCOMPortLogClear_Click(object sender, EventArgs e)
        {
            lock (remLock)
            {
                lvCOMPortEvents.Items.Clear();
                lvCOMPortData.Items.Clear();
            }
        }

        /// <summary>
        /// Sets both flags and both pairs of controls together, so all four controls end up
        /// checked.
        /// </summary>
        private void tsmiLogAll_Click(object sender, EventArgs e)
        {
            bLogInputs = bLogOutputs = true;
            tsbtnCOMPortLogInputs.Checked = tsbtnCOMPortLogOutputs.Checked = true;
            tsmiLogInputs.Checked = tsmiLogOutputs.Checked = true;
        }

        /// <summary>
        /// Shared by the toolbar button and the menu item; CheckOnClick has already flipped the
        /// sender, so its state is copied to its twin. For example, a button click unchecks it, the
        /// menu item is set unchecked too, and bLogInputs goes from true to false.
        /// </summary>
        private void tsbtnCOMPortLogInputs_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripButton)
            {
                tsmiLogInputs.Checked = tsbtnCOMPortLogInputs.Checked;
            }
            else if (sender is ToolStripMenuItem)
            {
                tsbtnCOMPortLogInputs.Checked = tsmiLogInputs.Checked;
            }
            bLogInputs = !bLogInputs;
        }

        private void tsbtnCOMPortLogOutputs_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripButton)
            {
                tsmiLogOutputs.Checked = tsbtnCOMPortLogOutputs.Checked;
            }
            else if (sender is ToolStripMenuItem)
            {
                tsbtnCOMPortLogOutputs.Checked = tsmiLogOutputs.Checked;
            }
            bLogOutputs = !bLogOutputs;
        }

        /// <summary>
        /// Clears both flags and unchecks all four input and output controls; None rows such as
        /// network messages still appear.
        /// </summary>
        private void tsmiLogNone_Click(object sender, EventArgs e)
        {
            bLogInputs = bLogOutputs = false;
            tsbtnCOMPortLogInputs.Checked = tsbtnCOMPortLogOutputs.Checked = false;
            tsmiLogInputs.Checked = tsmiLogOutputs.Checked = false;
        }

        /// <summary>
        /// Toggles the data pane of the split container; the events pane stays visible.
        /// </summary>
        private void tsbtnCOMPortLogShowData_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripButton)
            {
                tsmiShowDataLog.Checked = tsbtnCOMPortLogShowData.Checked;
            }
            else if (sender is ToolStripMenuItem)
            {
                tsbtnCOMPortLogShowData.Checked = tsmiShowDataLog.Checked;
            }
            scCOMPortLog.Panel2Collapsed = !scCOMPortLog.Panel2Collapsed;
        }

        private void tsbtnCOMPortLogAutoScroll_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripButton)
            {
                tsmiAutoScroll.Checked = tsbtnCOMPortLogAutoScroll.Checked;
            }
            else if (sender is ToolStripMenuItem)
            {
                tsbtnCOMPortLogAutoScroll.Checked = tsmiAutoScroll.Checked;
            }
            bAutoScroll = !bAutoScroll;
        }

        /// <summary>
        /// Sends a GetPosition command for the selected participant; the last argument is true when
        /// bit 0x8000 of GetAsyncKeyState is set, meaning Shift is held down at the time of the
        /// call.
        /// </summary>
        private void sbtnCOMPortCommand_Click(object sender, EventArgs e)
        {
            if (cbPortCOMParticipant.SelectedItem == null)
            {
                MessageBox.Show(this, "Necessita de seleccionar o participante.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            CynoTro.Races.Visualizer.Commands.SRCommandBuilderSender csc = new CynoTro.Races.Visualizer.Commands.SRCommandBuilderSender();

            csc.SendCOMCommand(oCOMEngine, ((ParticipantComboBoxHelper.ParticipantDisplayHelper)cbPortCOMParticipant.SelectedItem).Value,
                CynoTro.Races.Visualizer.Commands.CommandType.GetPosition, CynoTro.Races.Visualizer.Commands.CommandSendMode.COM, (User32.GetAsyncKeyState(Keys.ShiftKey) & 0x8000) == 0x8000);
        }

        /// <summary>
        /// Same as the position command but with CommandType.ExtractRoute.
        /// </summary>
        private void tsmiCOMPortCommandExtractRoute_Click(object sender, EventArgs e)
        {
            if (cbPortCOMParticipant.SelectedItem == null)
            {
                MessageBox.Show(this, "Necessita de seleccionar o participante.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            CynoTro.Races.Visualizer.Commands.SRCommandBuilderSender csc = new CynoTro.Races.Visualizer.Commands.SRCommandBuilderSender();

            csc.SendCOMCommand(oCOMEngine, ((ParticipantComboBoxHelper.ParticipantDisplayHelper)cbPortCOMParticipant.SelectedItem).Value,
                CynoTro.Races.Visualizer.Commands.CommandType.ExtractRoute, CynoTro.Races.Visualizer.Commands.CommandSendMode.COM, (User32.GetAsyncKeyState(Keys.ShiftKey) & 0x8000) == 0x8000);
        }

        /// <summary>
        /// Same as the position command but with CommandType.UserDefined.
        /// </summary>
        private void tsmiCOMPortCommandGeneric_Click(object sender, EventArgs e)
        {
            if (cbPortCOMParticipant.SelectedItem == null)
            {
                MessageBox.Show(this, "Necessita de seleccionar o participante.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            CynoTro.Races.Visualizer.Commands.SRCommandBuilderSender csc = new CynoTro.Races.Visualizer.Commands.SRCommandBuilderSender();

            csc.SendCOMCommand(oCOMEngine, ((ParticipantComboBoxHelper.ParticipantDisplayHelper)cbPortCOMParticipant.SelectedItem).Value,
                CynoTro.Races.Visualizer.Commands.CommandType.UserDefined, CynoTro.Races.Visualizer.Commands.CommandSendMode.COM, (User32.GetAsyncKeyState(Keys.ShiftKey) & 0x8000) == 0x8000);
        }


        /// <summary>
        /// The engine handlers send data events to the data pane, commands and positions to the
        /// events pane, and GSM and network messages untagged.
        /// </summary>
        void CommandReceivedEventHandler(SRODL.Events.CommandReceivedEventArgs cmCommandReceived)
        {
            AddLogItem(String.Format("CMD: {0}", cmCommandReceived.Comando), LogItemType.Input);
        }

        void DataReceivedEventHandler(SRODL.Events.DataReceivedEventArgs cmDataReceived)
        {
            AddLogItem(String.Format("Dados: {0}", cmDataReceived.Dados), LogItemType.Input, true);
        }

        void GSMLevelEventHandler(SRODL.Events.GSMLevelEventArgs cmGSMLevel)
        {
            AddLogItem(String.Format("Rede: {0}", cmGSMLevel.Level), LogItemType.None);
        }

        void NetworkRegistryEventHandler(SRODL.Events.NetworkRegistryEventArgs cmNetworkRegistry)
        {
            AddLogItem(String.Format("Registo na Rede: {0}", cmNetworkRegistry.Network), LogItemType.None);
        }

        void PositionReceivedEventHandler(SRODL.Events.PositionReceivedEventArgs cmPositionReceived)
        {
            AddLogItem(String.Format("Posição: {0}", cmPositionReceived.Posicao.ToString()), LogItemType.Input);
        }

        void CommandSentEventHandler(SRODL.Events.CommandSentEventArgs cmCommandSent)
        {
            AddLogItem(String.Format("CMD: {0}", cmCommandSent.Comando), LogItemType.Output);
        }

        void DataSentEventHandler(SRODL.Events.DataSentEventArgs cmDataSent)
        {
            AddLogItem(String.Format("Dados: {0}", cmDataSent.Dados), LogItemType.Output, true);
        }

        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true the handler returns at once; the rest of the body
            // reads and rebinds form controls.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;

            // Fazer o controlo e ser emitido pelo RunWorkerCompleted
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                // Keeps the current selection so it can be restored after the list is rebuilt.
                Int32 iSelVal = ComboBoxSelectedValueHelper.GetSelectedValue(cbPortCOMParticipant);

                // DataSource is cleared before Items.Clear, because WinForms will not let Items be
                // changed while a data source is bound.
                cbPortCOMParticipant.DataSource = null;
                cbPortCOMParticipant.Items.Clear();

                IBLParticipacaoProva bePart = new BLParticipacaoProva();
                ArrayList alPart = bePart.GetParticipacaoProvaByProvaID(pe.Prova.PK_ID);

                // With no participants the combo box is left unbound and empty, and a saved
                // selection is still applied below.
                if (alPart.Count > 0)
                {
                    alPart.Sort(new Int64Sorter("VeiculoID", true));

                    cbPortCOMParticipant.DisplayMember = "Display";
                    cbPortCOMParticipant.ValueMember = "ID";
                    cbPortCOMParticipant.DataSource = new ParticipantComboBoxHelper(alPart);
                }
                // Restores the previous selection only if one existed, which the helper signals
                // with a value above -1.
                if (iSelVal > -1)
                {
                    cbPortCOMParticipant.SelectedValue = iSelVal;
                }
                log.DebugFormat("Added {0} participants filling SRCOMPort data.", alPart.Count);

                cbPortCOMCOM.DataSource = null;
                cbPortCOMCOM.Items.Clear();

                // Lists the serial port names the operating system currently reports.
                cbPortCOMCOM.DataSource = System.IO.Ports.SerialPort.GetPortNames();
            }
            catch (CannotConnectException exn)
            {
                // The loading form is left for bwFillData_RunWorkerCompleted to close.
                log.Error("Unable to connect to the database.", exn);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exn)
            {
                log.Error("Unknown exception caught filling SRCOMPort data.", exn);
                // The loading form is closed before the error box is shown; RunWorkerCompleted
                // calls CloseLoadingForm again afterwards.
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling ParticipantPledge data.", this.Text, exn);
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();
        }


    }

}
