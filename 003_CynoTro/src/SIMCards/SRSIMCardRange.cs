using System;
using System.Windows.Forms;
using CynoTro.Logger;
using log4net;
using CynoTro.Windows.Forms.Sorters;

namespace CynoTro.SIMCards
{
    public partial class SRSIMCardRange : CynoTro.Windows.Forms.LoadForm
    {
        private ISRLog log = SRLogManager.GetCommonLogger();

        public SRSIMCardRange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Obtem os estados dos Cartões da BD e preenche a
        /// Combo Box.
        /// </summary>
        private void FillSIMCardStatusComboBox()
        {
            // The worker starts before the loading form is shown. bw_RunWorkerCompleted closes
            // that form for both workers, so every path here must finish through it.
            bwFillData.RunWorkerAsync();
            ShowLoadingForm("A obter os dados...");
        }

        private void SRSIMCardRange_Load(object sender, EventArgs e)
        {
            // The status list is filled on every load, so the combo is never used with stale data
            // from a previous session.
            FillSIMCardStatusComboBox();
        }

        private void chkbCardNeedsPin_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts the PIN box disabled, so it becomes editable only while the
            // checkbox is ticked.
            txtCardPin.Enabled = chkbCardNeedsPin.Checked;
        }

        private void btnCardStateManager_Click(object sender, EventArgs e)
        {
            using (Status.SRSIMCardStatusManager sCardStatusMngr = new Status.SRSIMCardStatusManager())
            {
                if(sCardStatusMngr.ShowDialog(this) == DialogResult.OK)
                {
                    // The list is refilled only when the status manager closes with OK. Cancelling
                    // leaves the current list and selection unchanged.
                    FillSIMCardStatusComboBox();
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK has DialogResult.OK and ClosingAction is CloseIfAllowed. The catch blocks
            // below set AllowClose to false, which keeps the dialog open when the insert fails.
            bwAddRange.RunWorkerAsync();
            ShowLoadingForm("A adicionar a gama de cartões...");
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {

        }

        private void bwFillData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            try
            {
                // Obter o valor seleccionado na lista de Estados de Cartões antes de repovoar a lista
                int selectedCStatus = Utilities.ComboBoxSelectedValueHelper.GetSelectedValue(cbCardState);

                SRODL.Interfaces.Cartoes.IBLEstadoCartao iBLCardSatus = new SRBL.Cartoes.BLEstadoCartao();
                var result = iBLCardSatus.GetAllObjects();

                // Limpar a lista
                cbCardState.DataSource = null;
                // The combo is emptied even when the query returns no rows, so an empty result
                // leaves no statuses to choose.
                cbCardState.Items.Clear();

                if (result.Count > 0)
                {
                    // Ordena os por Estado
                    result.Sort(new StringLogicalSorter("Status", true));

                    // Se sim, preencher Combox
                    cbCardState.DataSource = result;
                    cbCardState.DisplayMember = "Status";
                    // ValueMember must be PK_ID because GetSelectedValue casts SelectedValue to
                    // int.
                    cbCardState.ValueMember = "PK_ID";
                }

                // Se tiver um valor selecionado, repôe-o
                if (selectedCStatus > -1)
                {
                    // The previous id is restored after rebinding. An id that is no longer in the
                    // list simply leaves no match.
                    cbCardState.SelectedValue = selectedCStatus;
                }

                // Log que a operação foi realizada com sucesso.
                log.DebugFormat("Added {0} card status filling SIMCard data.", result.Count);
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException dbCCFCSExc)
            {
                // Erro a ligar à BD
                log.Error("Unable to connect to the database.", dbCCFCSExc);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e2)
            {
                // Algo correu mal, uma excepção desconhecida :S
                log.Error("Unknown exception caught inserting SIMCards data.", e2);
                // The loading form is closed before the exception dialog so it does not cover the
                // dialog. The completed handler closes it again afterwards.
                CloseLoadingForm();
                CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught inserting SIMCard data.", this.Text, e2);
            }
        }

        private void bwAddRange_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwAddRange_DoWork, sender, e)) return;
            // Adicionar a Gama de Cartões

            try
            {
                // The designer limits the count to 1..1000 and the name start number to 1..999999.
                // The PIN text is passed even when chkbCardNeedsPin is unchecked, and the flag
                // tells the callee whether to use it.
                SRODL.Interfaces.Cartoes.IBLCartao iBLCard = new SRBL.Cartoes.BLCartao();

                // Medir o tempo de operação
                DateTime t1 = DateTime.Now;

                // Inserir a gama de cartões
                iBLCard.InserirGama(txtCardNumber.Text,
                    (int)nudCardInsertCount.Value,
                    txtCardName.Text,
                    (int)nudCardNameStartNumber.Value,
                    chkbCardNeedsPin.Checked,
                    txtCardPin.Text,
                    Utilities.ComboBoxSelectedValueHelper.GetSelectedValue(cbCardState)
                );

                // Medir o tempo de operação
                double elapsed = (DateTime.Now - t1).TotalSeconds;

                // Log que a operação foi realizada com sucesso.
                log.DebugFormat("Added {0} SIMCards in {1}s", (int)nudCardInsertCount.Value, elapsed);
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException dbCCExc)
            {
                // Impedir que a janela feche
                AllowClose = false;

                // Erro a ligar à BD
                log.Error("Unable to connect to the database.", dbCCExc);
                // Because AllowClose is false, the dialog stays open and the user can correct the
                // input and press OK again.
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SRODL.Exceptions.DAL.NotInsertedException dbNIExc)
            {
                // Impedir que a janela feche
                AllowClose = false;

                // Erro a inserir os dados na BD
                log.Error("Unable to insert data to the database.", dbNIExc);
                MessageBox.Show(this, "Não foi possivel inserir os dados na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SRODL.Exceptions.DAL.DBException dbExc)
            {
                // Impedir que a janela feche
                AllowClose = false;

                // Não foi possivel realizar a operação
                log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbExc.Message), dbExc);
                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbExc.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e2)
            {
                // Impedir que a janela feche
                AllowClose = false;

                // Algo correu mal, uma excepção desconhecida :S
                log.Error("Unknown exception caught adding a SIMCard range.", e2);
                // As with the load worker, this closes the loading form before the exception
                // dialog appears.
                CloseLoadingForm();
                CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught adding a SIMCard range.", this.Text, e2);
            }
        }

        /// <summary>
        /// Both workers are wired to this handler. It runs after success or after any caught error.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();
        }
    }
}
