using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using CynoTro.Windows.Forms;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces;
using SRODL.Exceptions.DAL;
using CynoTro.Logger;
using SafetyEngine.Utilities;


namespace CynoTro.Races.Modems
{
    #region Detect Ports Forms
    /// <summary>
    /// Form that detects ports available and used by the modems and updates database.
    /// </summary>
    public partial class SRDetectCOMPorts : LoadForm
    {
        #region Fields

        /// <summary>
        /// Logger instance.
        /// </summary>
        ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Collection used during the detecting process.
        /// </summary>
        private Dictionary<string, IModem> dicModemsToDetect;

        #endregion


        #region Constructors

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="dicModems">The collection to be used in the detecting process.</param>
        public SRDetectCOMPorts(Dictionary<int, IModem> dicModems)
        {
            InitializeComponent();

            // Modems are keyed by IMEI, which is the key that DetectModemCOM reports found modems
            // under. Two modems with the same IMEI make Add throw here, inside the constructor.
            dicModemsToDetect = new Dictionary<string, IModem>();

            foreach (var modem in dicModems)
            {
                dicModemsToDetect.Add(modem.Value.IMEI, modem.Value);
            }

            // Each modem gets two steps, one for detection and one for its database update. For
            // example, 3 modems give a maximum of 6.
            pbDetectProgress.Maximum = dicModemsToDetect.Count * 2;
            // Detection starts as soon as the form is built, before the form is shown.
            bwStartDetection.RunWorkerAsync();
        }

        #endregion


        #region Helper Methods

        /// <summary>
        /// Updates the text label in the main thread.
        /// </summary>
        /// <param name="text">Text to be shown.</param>
        private void UpdateLabel(string text)
        {
            if (this.lblDetectingCOMPort.InvokeRequired)
            {
                // Detection events arrive on a worker thread, so the update is marshalled to the
                // form's UI thread.
                this.Invoke(new UpdateLabelHandler(UpdateLabel), new object[] { text });
            }
            else
            {
                this.lblDetectingCOMPort.Text = text;
            }
        }

        /// <summary>
        /// Update the progressbar in the main thread.
        /// </summary>
        /// <param name="TotalModems">Total number of modems reported by the detection.</param>
        private void UpdateProgressBar(int TotalModems)
        {
            // The label belongs to the same thread as the progress bar, so its InvokeRequired
            // value is valid for the bar too.
            if (this.lblDetectingCOMPort.InvokeRequired)
            {
                this.Invoke(new UpdateProgressBarHandler(UpdateProgressBar), new object[] { TotalModems });
            }
            else
            {
                // The maximum is rebuilt from the count that detection reports, plus one update
                // step per modem. For example, a reported count of 4 with 3 modems gives 7.
                pbDetectProgress.Maximum = TotalModems + dicModemsToDetect.Count;
                pbDetectProgress.PerformStep();
            }
        }

        #endregion


        #region Events

        /// <summary>
        /// Event raised when a modem conection was established.
        /// </summary>
        /// <param name="Modem">The modem found.</param>
        /// <param name="TotalModems">Total number of modems reported by the detection.</param>
        void Utilities_ProgressStepEvent(string Modem, int TotalModems)
        {
            UpdateLabel(string.Format("Encontrado o Modem: {0}", Modem));
            UpdateProgressBar(TotalModems);
        }

        /// <summary>
        /// Do Work event for the backgroundworker.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e">Event data.</param>
        private void bwStartDetection_DoWork(object sender, DoWorkEventArgs e)
        {
            IUtilities util = new SafetyEngine.Utilities.Utilities();
            // ProgressStepEvent is static, so it is subscribed through the type name.
            // DetectModemCOM raises it once for each modem it reaches. It is left once the
            // detection is done, or a later detection would still call this closed form.
            SafetyEngine.Utilities.Utilities.ProgressStepEvent+=new SafetyEngine.Utilities.Utilities.ProgressStepDelegate(Utilities_ProgressStepEvent);
            Dictionary<string, IModem> dicFoudModems = util.DetectModemCOM(this.dicModemsToDetect);
            SafetyEngine.Utilities.Utilities.ProgressStepEvent-=new SafetyEngine.Utilities.Utilities.ProgressStepDelegate(Utilities_ProgressStepEvent);

            // Once detection is done, the bar jumps to halfway. The remaining half is covered by
            // the database update steps. The bar and the label are changed on the form's thread.
            this.Invoke((MethodInvoker)delegate { pbDetectProgress.Value = pbDetectProgress.Maximum / 2; });

            UpdateLabel("A Actualizar os modems na base de dados...");
            try
            {
                foreach (var item in dicModemsToDetect)
                {
                    try
                    {
                        //Update used modem to database
                        IBLModem pBLModem = new SRBL.Dispositivos.BLModem(item.Value);
                        // A modem that detection did not find is saved with an empty port. This
                        // replaces any port it had stored before.
                        item.Value.PortaCOM = dicFoudModems.ContainsKey(item.Key) ? dicFoudModems[item.Key].PortaCOM : "";
                        pBLModem.Update();

                    }
                    //Propagate this exception to stop updating the remaining modems
                    catch (CannotConnectException) { throw; }

                    catch (ArgumentException x)
                    {
                        // A failed update keeps the form from closing. The loop still goes on to
                        // the remaining modems.
                        this.AllowClose = false;
                        log.Warn(string.Format("Unable to update UsedModem data to the database, invalid parameter {0}.", x.ParamName), x);

                        MessageBox.Show(this, string.Format("O '{0}' não é valido.", x.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    catch (NotUpdatedException x)
                    {
                        this.AllowClose = false;
                        log.Error("Unable to update UsedModem data to the database.", x);

                        MessageBox.Show(this, "Não foi possivel actualizar os dados do modem na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (DBException x)
                    {
                        this.AllowClose = false;
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", x.Message), x);

                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", x.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception x)
                    {
                        this.AllowClose = false;
                        log.Error("Unhandled exception caught updating used modems", x);

                        ExceptionMessageBox.Show(this, "Unhandled exception updating used modems", this.Text, x);
                    }
                    finally
                    {
                        // The bar steps once for every modem, whether its update succeeded or
                        // failed.
                        this.Invoke(new MethodInvoker(pbDetectProgress.PerformStep));
                    }
                }
            }
            catch (CannotConnectException x)
            {
                this.AllowClose = false;
                log.Error("Unable to connect to the database.", x);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The bar is filled, then held there for one second, so the finished state is
                // visible before the form closes.
                this.Invoke((MethodInvoker)delegate { pbDetectProgress.Value = pbDetectProgress.Maximum; });
                Thread.Sleep(1000);
            }

            this.Invoke(new MethodInvoker(this.Close));
        }

        #endregion


        #region Events Definitions
        private delegate void UpdateLabelHandler(string text);
        private delegate void UpdateProgressBarHandler(int TotalModems);
        #endregion
    }
    #endregion
}
