/*
 * Shows a rolling table of communication log entries for the race stage that is running. On load
 * it checks that a race has started and sets iLastComID to fifty below the newest stored log ID.
 * It then starts a background worker that polls every five seconds for entries after iLastComID.
 * Each entry is handed to the UI thread and added to the list view, which is capped at 500 rows.
 * Closing the form asks the worker to stop.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using log4net;

using CynoTro.Base;
using CynoTro.Logger;

namespace CynoTro.Races.Log
{
    public partial class SRRaceLog : SRBaseForm
    {
        #region Members
        private ISRLog log = SRLogManager.GetCommonLogger();
        /// <summary>
        /// Highest log ID already shown, where -1 means nothing is shown yet and the next fetch
        /// starts from ID 0. Load writes it before the worker starts, and afterwards only the
        /// worker changes it.
        /// </summary>
        private int iLastComID;
        /// <summary>
        /// Shared by AddComLogItem and the clear button, so a row is never added while the list is
        /// being cleared.
        /// </summary>
        private Object oComLock;
        #endregion
        public SRRaceLog()
        {
            InitializeComponent();

            iLastComID = -1;

            oComLock = new Object();
        }

        #region Private methods
        private void AddComLogItem(SRODL.Enums.TipoComunicacaoEnum tipoCom, DateTime dateInit, bool bDateEnd, DateTime dateEnd, string phone, string vehicle, SRODL.Enums.TipoComandoEnum commandType, string commandSent, string commandReceived, bool success)
        {
            lock (oComLock)
            {
                // Removing the oldest row before the add keeps the list at no more than 500 rows.
                if (lvComLog.Items.Count >= 500)
                {
                    lvComLog.Items.RemoveAt(0);
                }

                ListViewItem item = new ListViewItem( Enum.GetName(tipoCom.GetType(), tipoCom) );
                item.SubItems.Add(dateInit.ToString());
                item.SubItems.Add(bDateEnd ? dateEnd.ToString() : "");
                // Duration in seconds, for example a start of 10:00:00 and an end of 10:00:07.5
                // give "7.5s".
                item.SubItems.Add(bDateEnd ? string.Format("{0}s", (dateEnd - dateInit).TotalSeconds) : "");
                item.SubItems.Add(phone);
                item.SubItems.Add(vehicle);
                item.SubItems.Add(Enum.GetName(commandType.GetType(), commandType));
                item.SubItems.Add(commandSent);
                item.SubItems.Add(commandReceived);
                item.SubItems.Add(success ? "Sim" : "Não");

                lvComLog.Items.Add(item);

                if ( tsbtnAutoScroll.Checked )
                {
                    // Scrolls to the newest row only while the auto-scroll button is checked, and
                    // it starts checked.
                    lvComLog.EnsureVisible(lvComLog.Items.Count - 1);
                }
            }
        }
        #endregion
        #region Window events

        private void SRRaceLog_Load(object sender, EventArgs e)
        {
            try
            {
                if (SafetyEngine.ProvaEngine.Iniciada == false)
                {
                    MessageBox.Show(this, "Não pode visualizar o log da prova enquanto não estiver uma prova a decorrer.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                
                    // The return skips RunWorkerAsync, so no polling starts for a form that is
                    // closing.
                    this.Close();
                    return;
                }

                SRODL.Interfaces.IBLLogComunicacao logBL = new SRBL.BLLogComunicacao();
                SafetyEngine.ProvaEngine motor = SafetyEngine.ProvaEngine.GetInstance();

                // For example, if the newest ID is 120 this gives 70, the worker asks for IDs from
                // 71, and up to the last fifty entries appear.
                iLastComID = logBL.GetLastIDLogComunicacao(motor.Prova.PK_ID, motor.Etapa.EtapaID) - 50;
                
                // If the newest ID is 50 or less the result is zero or negative, so it falls back
                // to -1 and the fetch starts from ID 0.
                if (iLastComID <= 0)
                {
                    iLastComID = -1;
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception caught getting last RaceLog ID Data", ex);
                // After a failure polling still starts, from ID 0, with at most 500 rows per pass.
                iLastComID = -1;
            }

            bwRefreshData.RunWorkerAsync();
        }

        private void SRRaceLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bwRefreshData.IsBusy)
            {
                // CancelAsync only sets CancellationPending, and the loop ends after its current
                // pass and sleep.
                bwRefreshData.CancelAsync();
            }
        }

        #endregion

        #region UI Events

        private void tsbtnClearLog_Click(object sender, EventArgs e)
        {            
            lock (oComLock)
            {
                // iLastComID is left unchanged, so the cleared rows are not fetched again and only
                // newer entries appear.
                lvComLog.Items.Clear();
            }
        }

        #endregion

        #region Background Workers
        private void bwRefreshData_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;

            while (worker.CancellationPending == false)
            {
                try
                {
                    SRODL.Interfaces.IBLLogComunicacao logBL = new SRBL.BLLogComunicacao();
                    SafetyEngine.ProvaEngine motor = SafetyEngine.ProvaEngine.GetInstance();

                    // Asks for up to 500 entries starting at the ID after the last one shown, or
                    // at 0 when none has been shown.
                    ArrayList logs = logBL.GetLogComunicacaoByLastIDs(motor.Prova.PK_ID, motor.Etapa.EtapaID, (iLastComID < 0) ? 0 : (iLastComID + 1), 500);

                    foreach (SRODL.ClassDefinition.Logs.ILogComunicacao log in logs)
                    {
                        try
                        {
                            // An end date equal to DateTime.MinValue means the communication has
                            // not finished, so the end and duration columns stay blank.
                            // On the UI thread: GDI+ used by two threads at once crashes under Mono.
                            Invoke((MethodInvoker)delegate { AddComLogItem((SRODL.Enums.TipoComunicacaoEnum)log.TipoComunicacaoID, log.DataInicio, (log.DataFim != DateTime.MinValue), log.DataFim, log.NumTelefone, log.VeiculoID.ToString(), (SRODL.Enums.TipoComandoEnum)log.TipoComandoID, log.ComandoEnviado, log.ComandoRecebido, log.Sucesso); });

                            // The ID moves forward only after its row was added, so an entry whose
                            // add throws does not move it forward by itself.
                            if ( log.PK_ID > iLastComID )
                            {
                                iLastComID = log.PK_ID;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Logs the raw fields of the entry that failed, and the rest of the
                            // batch is still processed.
                            this.log.Error(string.Format("Exception casting this data -> TipoComunicacaoID={0}, DataInicio={1}, DataFim={2}, NumTelefone={3}, VeiculoID={4}, TipoComandoID={5}, ComandoEnviado={6}, ComandoRecebido={7} e Sucesso={8}", log.TipoComunicacaoID, log.DataInicio, log.DataFim, log.NumTelefone, log.VeiculoID, log.TipoComandoID, log.ComandoEnviado, log.ComandoRecebido, log.Sucesso), ex);
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.log.Error("Exception caught filling RaceLog Data", ex);
                }

                // Fetch new entries every five seconds, after a failed pass too. Cancellation is only checked
                // between passes, so closing the window can wait up to this long before the loop ends.
                Thread.Sleep(5000);
            }
        }
        #endregion
    }
}
