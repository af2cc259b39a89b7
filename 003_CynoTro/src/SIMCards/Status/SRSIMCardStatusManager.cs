/*
 * Shows the SIM card statuses in a two-column list view and lets the user insert, modify, remove
 * and print them. Loading and removal go through two background workers whose DoWork handlers
 * first call RunOnFormThread and then edit the list view directly; both workers share one
 * completion handler that closes the loading form. A dictionary keyed by each status's PK_ID
 * string holds the status objects, and every list item's Name carries the same key, so the two
 * must be filled and emptied together. retValue turns OK once any insert, modify or removal
 * succeeds and becomes the DialogResult when a modal form closes.
 */
namespace CynoTro.SIMCards.Status
{
    using CynoTro.Logger;
    using CynoTro.Properties;
    using CynoTro.Windows.Forms;
    using SRAnalysis.Reports;
    using static SRAnalysis.Reports.ReportFactory;
    using SRAnalysis.Reports.TiposDados;
    using SRODL.ClassDefinition.Cartoes;
    using SRODL.Exceptions.DAL;
    using SRODL.Interfaces.Cartoes;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class SRSIMCardStatusManager : CynoTro.Windows.Forms.LoadForm
    {

        #region Logger

        private ISRLog log = SRLogManager.GetCommonLogger();

        #endregion

        #region Construtor e Fields

        /// <summary>
        /// Construtor;
        /// </summary>
        public SRSIMCardStatusManager()
        {
            InitializeComponent();

            // Cancel is the default result until a change succeeds; Load also resets retValue to
            // Cancel.
            this.DialogResult = DialogResult.Cancel;

            // Created before any fill, since the fill, edit, remove and print paths all index this
            // dictionary by list item Name.
            this.dicSIMCardsStatus = new Dictionary<string, IEstadoCartaoSIM>();

            // One sorter type per column (designation and observations), both using a logical
            // string comparison.
            this.listViewSortManager1.Sorters = new Type[] { typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort), typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort) };
        }

        /// <summary>
        /// Dicionário que relaciona os Ids do Estado de Cartão com os objetos do tipo IEstadoCartaoSIM
        /// </summary>
        private Dictionary<string, IEstadoCartaoSIM> dicSIMCardsStatus;

        /// <summary>
        /// Valor de retorno do form.
        /// </summary>
        private DialogResult retValue;

        #endregion

        #region Estado do Cartão

        /// <summary>
        /// Método que preenche o dicionario de Estados de Cartão SIM.
        /// </summary>
        private void FillSIMCardsStatusDictionary()
        {
            // The worker is started before the loading form is shown; bw_RunWorkerCompleted closes
            // that form.
            this.bwSIMCardStatus.RunWorkerAsync();

            this.ShowLoadingForm("A preencher a lista de estados dos cartões...");
        }

        #endregion

        #region Eventos do Form

        private void SRSIMCardStatusManager_Load(object sender, EventArgs e)
        {
            this.retValue = DialogResult.Cancel;

            this.FillSIMCardsStatusDictionary();

            this.listViewSortManager1.Sort(0);
        }

        private void SRSIMCardStatusManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a modal form gets its DialogResult set, so the caller sees OK if any change
            // succeeded during the session, however the form is closed.
            if (Modal)
            {
                DialogResult = retValue;
            }
        }

        #endregion

        #region Eventos das Toolbars


        /// <summary>
        /// A new status is created through a dialog with no existing object; on OK the whole list
        /// is reloaded from the data layer rather than adding one row.
        /// </summary>
        private void tsbtnInsertSIMCardStatus_Click(object sender, EventArgs e)
        {
            using (SRSIMCardStatus f = new SRSIMCardStatus())
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    this.FillSIMCardsStatusDictionary();
                }
            }
        }

        private void tsbtnModifySIMCardStatus_Click(object sender, EventArgs e)
        {
            if (this.lvSIMCardStatus.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o Estado a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (this.lvSIMCardStatus.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Não pode moficar multiplos estados.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The selected item's Name is the PK_ID string, which finds the status object that the
            // edit dialog receives.
            using (SRSIMCardStatus f = new SRSIMCardStatus(this.dicSIMCardsStatus[this.lvSIMCardStatus.SelectedItems[0].Name]))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    retValue = DialogResult.OK;
                    this.FillSIMCardsStatusDictionary();
                }
            }
        }

        private void tsbtnRemoveSIMCardStatus_Click(object sender, EventArgs e)
        {
            if (this.lvSIMCardStatus.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o estado a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            // Removal covers every selected item, not just the first.
            this.bwRemoveSIMCardStatus.RunWorkerAsync();

            this.ShowLoadingForm("A remover o(s) estado(s)...");

        }

        private void tsbtnHelpSIMCardStatus_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Métodos Assíncronos
        private void bwSIMCardStatus_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true this invocation ends here; the rest reads and
            // writes controls directly.
            if (RunOnFormThread(bwSIMCardStatus_DoWork, sender, e)) return;
            try
            {
                IBLEstadoCartao blLEstadoCartao = new SRBL.Cartoes.BLEstadoCartao();
                ArrayList pLista = blLEstadoCartao.GetAllObjects();
                // Dictionary and rows are cleared before refilling, so a reload replaces all rows;
                // a duplicate PK_ID makes Add throw, which the generic catch reports, leaving the
                // rows added so far.
                this.dicSIMCardsStatus.Clear();

                this.lvSIMCardStatus.Items.Clear();
                this.lvSIMCardStatus.BeginUpdate();

                foreach (IEstadoCartaoSIM pEstado in pLista)
                {
                    this.dicSIMCardsStatus.Add(pEstado.PK_ID.ToString(), pEstado);

                    // The first column shows Status and the second Observacoes; Name ties the row
                    // back to its dictionary entry.
                    ListViewItem lvi = new ListViewItem(pEstado.Status);
                    lvi.Name = pEstado.PK_ID.ToString();
                    lvi.SubItems.Add(pEstado.Observacoes);
                    this.lvSIMCardStatus.Items.Add(lvi);
                }
            }
            catch (CannotConnectException x)
            {
                log.Error("Unable to connect to the database.", x);
                MessageBox.Show(this,
                    "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                log.Error("Unknown exception caught filling SIMCardStatus data.", x);
                ExceptionMessageBox.Show(this,
                    "Unknown exception caught filling SIMCardStatus data.", this.Text, x);
            }
            finally
            {
                this.lvSIMCardStatus.EndUpdate();
            }
        }

        private void bwRemoveSIMCardStatus_DoWork(object sender, DoWorkEventArgs e)
        {
            // Same form-thread check as the loading worker before touching the list view.
            if (RunOnFormThread(bwRemoveSIMCardStatus_DoWork, sender, e)) return;
            try
            {
                this.lvSIMCardStatus.BeginUpdate();
                foreach (ListViewItem lvItem in this.lvSIMCardStatus.SelectedItems)
                {
                    try
                    {
                        // Each status is deleted through a business object built from its stored
                        // instance; the dictionary entry and the row are removed only after Delete
                        // returns, and one success is enough to make retValue OK.
                        IBLEstadoCartao blLEstadoCartao = new SRBL.Cartoes.BLEstadoCartao(dicSIMCardsStatus[lvItem.Name]);
                        blLEstadoCartao.Delete();

                        this.dicSIMCardsStatus.Remove(lvItem.Name);

                        this.lvSIMCardStatus.Items.Remove(lvItem);

                        retValue = DialogResult.OK;
                    }
                    catch (CannotConnectException)
                    {
                        // A connection failure is rethrown to the outer catch, which ends the loop
                        // and shows a single message instead of one per remaining item.
                        throw;
                    }
                    catch (NotDeletedException x)
                    {
                        // A status that could not be deleted keeps its dictionary entry and row,
                        // so its Status is still readable for the message and the loop moves on to
                        // the next item.
                        log.Error("Unable to delete SIMCardStatus.", x);
                        MessageBox.Show(this, string.Format("Não foi possivel remover o estado '{0}', verifique se o estado não está a ser usado.", this.dicSIMCardsStatus[lvItem.Name].Status),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (DBException x)
                    {
                        // A database error sets AllowClose to false, is logged and shown with the
                        // database's message, and the loop continues.
                        this.AllowClose = false;
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", x.Message), x);
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", x.Message),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception x)
                    {
                        log.Error("Unknown exception caught removing SIMCardStatus data.", x);
                        ExceptionMessageBox.Show(this,
                            "Unknown exception caught removing SIMCardStatus data.", this.Text, x);
                    }
                }
            }
            catch (CannotConnectException x)
            {
                log.Error("Unable to connect to the database.", x);
                MessageBox.Show(this,
                    "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.lvSIMCardStatus.EndUpdate();
            }
        }

        /// <summary>
        /// Shared by both workers, so the loading form is closed after either a fill or a removal,
        /// whether or not it succeeded.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.CloseLoadingForm();
        }
        #endregion

        #region Toolbar Print

        /// <summary>
        /// Evento click da Toolbar impressão
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            // Prints the selected rows, or every row when none is selected: with 2 of 5 rows
            // selected, 2 are printed; with none selected, all 5; an empty list shows a message
            // and stops.
            IList listViewItens = this.lvSIMCardStatus.SelectedItems;
            if (listViewItens.Count == 0)
            {
                listViewItens = this.lvSIMCardStatus.Items;
            }
            if (listViewItens.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            List<object> listaEstados = new List<object>();
            foreach (ListViewItem lvItem in listViewItens)
            {
                // Report rows take Status and Observacoes from the dictionary objects, in the
                // order the list items are enumerated.
                listaEstados.Add(new ReportEstadoCartaoSim(dicSIMCardsStatus[lvItem.Name].Status, dicSIMCardsStatus[lvItem.Name].Observacoes));
            }
            // The report form is shown modeless, owned by this form.
            FrmGlobalReports f = new FrmGlobalReports(ReportFactory.ReportFiles.REPORT_SIM_CARD_STATUS, listaEstados);
            f.Show(this);
        } 

        #endregion
    }
}
