/*
 * Lets the user list, filter, mask, insert, modify, remove and print SIM cards in a list view.
 * Cards are loaded through BLCartao into dicSIMCards, keyed by the card's PK_ID as a string, and
 * each distinct status is fetched once into dicSIMCardStatus. Every list refresh goes through
 * FillSIMCardsListView, which records the filter column and starts bwFillCards; a true argument
 * reloads from the database, and false only redraws from the cached dictionaries. Each
 * ListViewItem's Name holds that same key, which is how modify, remove and print find the card
 * behind a row. retValue records whether anything changed and is returned as the DialogResult when
 * the form is shown modally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using CynoTro.Base;
using CynoTro.Logger;
using CynoTro.Properties;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;
using SRAnalysis.Reports;
using SRAnalysis.Reports.TiposDados;
using SRBL.Cartoes;
using SRODL.ClassDefinition.Cartoes;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Cartoes;

namespace CynoTro.SIMCards
{
    /// <summary>
    /// Esta classe é uma interface que permite gerir os cartões SIM.
    /// Por gerir entende-se inserir, modificar, eliminar, ver e imprimir.
    /// </summary>
    public partial class SRSIMCardManager : SRBaseForm
    {
        #region [Class Members]
        #region [Get Logger]
        private ISRLog log = SRLogManager.GetCommonLogger();
        #endregion

        /// <summary>
        /// Starts as Cancel and becomes OK after any successful insert, range insert, modify or
        /// single deletion; FormClosing copies it to DialogResult for a modal caller.
        /// </summary>
        DialogResult retValue;
        /// <summary>
        /// Cached cards keyed by PK_ID.ToString(); the same string is used as each list item's
        /// Name, so the two must stay in step.
        /// </summary>
        Dictionary<string, ICartaoSIM> dicSIMCards;
        /// <summary>
        /// Status cache keyed by StatusID, filled lazily so each distinct status is fetched only
        /// once per reload.
        /// </summary>
        Dictionary<int, IEstadoCartaoSIM> dicSIMCardStatus;
        /// <summary>
        /// 0 means no filter; 1 to 4 select the Número, Nome, Pin or Estado column.
        /// bwFillCards_DoWork reads this field rather than taking it as an argument.
        /// </summary>
        int iFilterColumn = 0;

        #endregion
        #region [Construtor]
        /// <summary>
        /// Cria uma nova instância de SRSIMCardManager
        /// </summary>
        public SRSIMCardManager()
        {
            InitializeComponent();
            this.dicSIMCards = new Dictionary<string, ICartaoSIM>();
            this.dicSIMCardStatus = new Dictionary<int, IEstadoCartaoSIM>();
            this.retValue = DialogResult.Cancel;

            // Create prerequisites for Sorter
            this.listViewSortManager1.Sorters = new Type[] 
                { 
                    typeof(ListViewInt32Sorter), 
                    typeof(ListViewStringLogicalSort), 
                    typeof(ListViewInt32Sorter), 
                    typeof(ListViewStringLogicalSort) 
                };
        } 
        #endregion

        #region [Private Methods]
        /// <summary>
        /// fillBoth true reloads cards and statuses from the database; false keeps the cached
        /// dictionaries and only rebuilds the rows, as after a filter or mask change.
        /// </summary>
        private void FillSIMCardsListView(int filterColumn, bool fillBoth)
        {
            log.DebugFormat("filterColumn={0} e fillBoth={1}", filterColumn, fillBoth);

            // Must be set before the worker starts, because DoWork reads the field rather than its
            // argument.
            this.iFilterColumn = filterColumn;
            this.bwFillCards.RunWorkerAsync(fillBoth);
            // bw_RunWorkerCompleted closes this loading form when the worker finishes.
            this.ShowLoadingForm(fillBoth ? "A preencher a lista de cartões..." : "A filtrar a lista de cartões...");
        } 
        #endregion

        #region [Event Handlers]

        #region [Form]
        private void SRSIMCardManager_Load(object sender, EventArgs e)
        {
            log.Info("Calling SIMCardManager.");

            // The combo gets one entry per list column, so SelectedIndex + 1 in tsbtnFilter_Click
            // maps straight onto the 1-to-4 cases in bwFillCards_DoWork.
            foreach (ColumnHeader ch in this.lvCards.Columns)
            {
                this.tscbFilterBy.Items.Add(ch.Text);
            }

            this.tscbFilterBy.SelectedIndex = 0;

            // Initial load with no filter and a full database read.
            this.FillSIMCardsListView(0, true);

            this.listViewSortManager1.Sort(0);
        }

        private void SRSIMCardManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DialogResult is only set when the form was opened with ShowDialog, so a modeless
            // instance is left alone.
            if (this.Modal)
            {
                this.DialogResult = this.retValue;
            }
        }
        #endregion

        #region [BackGround Workers]
        private void bwFillCards_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread reports true, this call returns at once; the rest of the body
            // reads and changes form controls directly.
            if (RunOnFormThread(bwFillCards_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // The boolean passed by FillSIMCardsListView: true means reload from the database.
            bool fillListView = (bool)e.Argument;
            try
            {
                if (fillListView)
                {
                    log.Info("Filling SIMCards data.");

                    IBLCartao blCartao = new BLCartao();
                    IBLEstadoCartao blECartao = new BLEstadoCartao();
                    ArrayList arrList = blCartao.GetAllObjects();
                    // Both caches are cleared before reloading, so a card or status deleted
                    // elsewhere disappears. Dictionary.Add throws if two cards share a PK_ID.
                    this.dicSIMCards.Clear();
                    this.dicSIMCardStatus.Clear();
                    foreach (ICartaoSIM iCartaoSIM in arrList)
                    {
                        this.dicSIMCards.Add(iCartaoSIM.PK_ID.ToString(), iCartaoSIM);

                        // Example: ten cards sharing two StatusIDs cause only two
                        // GetEstadoCartaoByID calls.
                        if (!this.dicSIMCardStatus.ContainsKey(iCartaoSIM.StatusID))
                        {
                            IEstadoCartaoSIM iEstadoCartaoSIM = blECartao.GetEstadoCartaoByID(iCartaoSIM.StatusID);
                            this.dicSIMCardStatus.Add(iCartaoSIM.StatusID, iEstadoCartaoSIM);
                        }
                    }
                    log.DebugFormat("Added {0} SIMCards finling SIMCard data.", this.dicSIMCards.Count);
                    log.DebugFormat("Added {0} SIMCardStatus filling SIMCard data.", this.dicSIMCardStatus.Count);
                }

                // Rows are always rebuilt from dicSIMCards, whether or not the data was reloaded.
                this.lvCards.Items.Clear();
                this.lvCards.BeginUpdate();
                foreach (KeyValuePair<string, ICartaoSIM> keyValue in this.dicSIMCards)
                {
                    bool addCard = false;
                    // No pattern is built for column 0. Otherwise the filter text is used as a
                    // regular-expression pattern, not as literal text, and matched
                    // case-insensitively anywhere in the field.
                    System.Text.RegularExpressions.Regex filtro = this.iFilterColumn == 0 ? null : new System.Text.RegularExpressions.Regex(
                        this.tstxtFilter.Text,
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
                    switch (this.iFilterColumn)
                    {
                        case 0: // Todos
                            addCard = true;
                            break;
                        case 1: // Número
                            addCard = filtro.IsMatch(keyValue.Value.Numero);
                            break;
                        case 2: // Nome
                            addCard = filtro.IsMatch(keyValue.Value.Nome);
                            break;
                        case 3: // Pin
                            // Cards without a PIN are matched against the text "Sem Pin", the same
                            // text the Pin column shows for them.
                            if (keyValue.Value.HasPin == false)
                            {
                                addCard = filtro.IsMatch("Sem Pin");
                            }
                            else
                            {
                                addCard = filtro.IsMatch(keyValue.Value.Pin);
                            }

                            break;
                        case 4: // Estado
                            addCard = filtro.IsMatch(this.dicSIMCardStatus[keyValue.Value.StatusID].Status);
                            break;
                    }
                    if (addCard)
                    {
                        // The number is passed to Utils.MaskString with a flag that is true while
                        // the show-number button is unchecked. The PIN column below works the same
                        // way, using the show-PIN button.
                        ListViewItem lvi = new ListViewItem(
                            Utils.MaskString(keyValue.Value.Numero, !this.tsbtnShowCardNumber.Checked),
                            -1);

                        // The row's Name is the dictionary key, used later to get back to the
                        // ICartaoSIM.
                        lvi.Name = keyValue.Value.PK_ID.ToString();
                        lvi.SubItems.Add(keyValue.Value.Nome);
                        lvi.SubItems.Add(keyValue.Value.HasPin ? Utils.MaskString(keyValue.Value.Pin, !this.tsbtnShowCardPin.Checked) : Utils.MaskString("Sem Pin", !this.tsbtnShowCardPin.Checked));
                        lvi.SubItems.Add(this.dicSIMCardStatus[keyValue.Value.StatusID].Status);

                        this.lvCards.Items.Add(lvi);
                    }
                }
            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
                // A connection failure only shows a message; the list stays as it was, already
                // cleared, and the completion handler closes the loading form.
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling SIMCard data.", ex);
                // The loading form is closed before the exception box so it does not stay in front
                // of it.
                this.CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling SIMCard data.", this.Text, ex);
            }
            finally
            {
                // Pairs with BeginUpdate; it runs even when an exception was thrown.
                this.lvCards.EndUpdate();
            }
        }

        private void bwRemoveCards_DoWork(object sender, DoWorkEventArgs e)
        {
            // Same thread hand-off as in bwFillCards_DoWork; the removal reads the current
            // selection from the list view.
            if (RunOnFormThread(bwRemoveCards_DoWork, sender, e)) return;
            try
            {
                this.lvCards.BeginUpdate();
                foreach (ListViewItem lvi in this.lvCards.SelectedItems)
                {
                    try
                    {
                        // Each selected row is deleted through a BLCartao built from its cached
                        // card. Only after Delete succeeds are the cache entry and the row
                        // removed, so a failed row stays visible.
                        IBLCartao blCartao = new BLCartao(this.dicSIMCards[lvi.Name]);
                        blCartao.Delete();
                        this.dicSIMCards.Remove(lvi.Name);
                        this.lvCards.Items.Remove(lvi);
                        this.retValue = DialogResult.OK;
                    }
                    catch (CannotConnectException)
                    {
                        // A connection failure is rethrown to the outer handler, which stops the
                        // remaining deletions. Other errors are reported per card and the loop
                        // goes on.
                        throw;
                    }
                    catch (NotDeletedException ex)
                    {
                        log.Error("Unable to delete SIMCard.", ex);
                        // The card is still in dicSIMCards here, because Remove was not reached,
                        // so its number and name can be shown.
                        MessageBox.Show(this,
                            string.Format("Não foi possivel remover o cartão '{0}', verifique se o cartão não está a ser usado.", SIMCardComboBoxHelper.SIMCardDisplayHelper.GetFormatedSIMCard(this.dicSIMCards[lvi.Name].Numero, this.dicSIMCards[lvi.Name].Nome)),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    catch (DBException ex)
                    {
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message),
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Unknown exception caught removing SIMCards.", ex);
                        this.CloseLoadingForm();
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing SIMCards.", this.Text,  ex);
                    }
                }
            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.lvCards.EndUpdate();

                // Once no cards remain, the status cache is emptied too. With cards left, statuses
                // that may now be unused are kept.
                if (this.dicSIMCards.Count == 0)
                {
                    this.dicSIMCardStatus.Clear();
                }
            }
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Shared completion handler for both workers; it closes the loading form opened with
            // each RunWorkerAsync call.
            this.CloseLoadingForm();
        }
        #endregion

        #region [Tool Strip & Menus]
        private void tsbtnFilter_Click(object sender, EventArgs e)
        {
            // Whitespace-only text is rejected here, so filtered cases in DoWork always get a
            // non-blank pattern.
            if (this.tstxtFilter.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Precisa de especificar o filtro a aplicar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Example: choosing "Nome" (combo index 1) gives filter column 2, which matches on
                // the card name.
                this.FillSIMCardsListView(this.tscbFilterBy.SelectedIndex + 1, false);
            }
        }
        private void tsbtnClearFilter_Click(object sender, EventArgs e)
        {
            // Back to column 0 without reloading; the filter text box keeps its contents.
            this.FillSIMCardsListView(0, false);
        }

        private void tsbtnInsertCard_Click(object sender, EventArgs e)
        {
            using (SRSIMCard insertCardForm = new SRSIMCard())
            {
                if (insertCardForm.ShowDialog(this) == DialogResult.OK)
                {
                    this.retValue = DialogResult.OK;
                    // Reloads from the database but keeps the current filter column.
                    this.FillSIMCardsListView(this.iFilterColumn, true);
                }
            }
        }
        private void tsbtnInsertCardRange_Click(object sender, EventArgs e)
        {
            using (SRSIMCardRange insertCardRangeForm = new SRSIMCardRange())
            {
                if (insertCardRangeForm.ShowDialog(this) == DialogResult.OK)
                {
                    this.retValue = DialogResult.OK;
                    this.FillSIMCardsListView(this.iFilterColumn, true);
                }
            }
        }
        private void tsbtnModifyCard_Click(object sender, EventArgs e)
        {
            if (this.lvCards.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de ter o cartão que deseja alterar selecionado.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Collects the cached cards behind every selected row. More than one selected opens
            // SRSIMCard in Multiple mode, otherwise Single.
            ICartaoSIM[] cardList = new ICartaoSIM[this.lvCards.SelectedItems.Count];
            for (int i = 0; i < this.lvCards.SelectedItems.Count; i++)
            {
                cardList[i] = this.dicSIMCards[this.lvCards.SelectedItems[i].Name];
            }

            using (SRSIMCard modifyCardForm = new SRSIMCard(
                cardList, 
                this.lvCards.SelectedItems.Count > 1 ? 
                SRSIMCard.SRSIMCardOpenType.Multiple : 
                SRSIMCard.SRSIMCardOpenType.Single))
            {
                if (modifyCardForm.ShowDialog(this) == DialogResult.OK)
                {
                    this.retValue = DialogResult.OK;
                    this.FillSIMCardsListView(this.iFilterColumn, true);
                }
            }
        }
        private void tsbtnRemoveCard_Click(object sender, EventArgs e)
        {
            if (this.lvCards.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de ter o cartão que deseja remover selecionado.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only an explicit Yes goes on to the background removal.
            if (MessageBox.Show(this, "Tem a certeza que deseja remover o(s) cartão(ões)", this.Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            this.bwRemoveCards.RunWorkerAsync();
            this.ShowLoadingForm("A remover o(s) cartão(ões) selecionado(s)...");
        }

        /// <summary>
        /// Shared by the toolbar button and the menu item, both with CheckOnClick. The sender has
        /// already toggled itself, so only the other control is flipped to keep the two in step.
        /// </summary>
        private void tsbtnShowCardNumber_Click(object sender, EventArgs e)
        {
            // Button has already been clicked 
            // We need to update to reflect new state
            if (sender is ToolStripMenuItem)
            {
                this.tsbtnShowCardNumber.Checked = !this.tsbtnShowCardNumber.Checked;
            }
            else if (sender is ToolStripButton)
            {
                this.tsmiShowCardNumber.Checked = !this.tsmiShowCardNumber.Checked;
            }
            // While numbers are shown, both controls display the Hide image; otherwise they show
            // NumeroVisible.
            this.tsbtnShowCardNumber.Image = this.tsmiShowCardNumber.Image = this.tsbtnShowCardNumber.Checked ? Resources.Hide : Resources.NumeroVisible;

            // Redraws from the cache without a reload so the masking follows the new state.
            this.FillSIMCardsListView(this.iFilterColumn, false);
        }
        /// <summary>
        /// Same pairing logic as tsbtnShowCardNumber_Click, applied to the PIN column.
        /// </summary>
        private void tsbtnShowCardPin_Click(object sender, EventArgs e)
        {
            // Button has already been clicked 
            // We need to update to reflect new state
            if (sender is ToolStripMenuItem)
            {
                this.tsbtnShowCardPin.Checked = !this.tsbtnShowCardPin.Checked;
            }
            else if (sender is ToolStripButton)
            {
                this.tsmiShowCardPin.Checked = !this.tsmiShowCardPin.Checked;
            }
            this.tsbtnShowCardPin.Image = this.tsmiShowCardPin.Image = this.tsbtnShowCardPin.Checked ? Resources.Hide : Resources.PinVisible;

            this.FillSIMCardsListView(this.iFilterColumn, false);
        }
        private void tsbtnHelp_Click(object sender, EventArgs e)
        {
        }
        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            // Prints the selected rows if there are any, otherwise every row currently listed, so
            // an active filter limits the report.
            IList itemsToPrint = this.lvCards.SelectedItems;
            
            if (itemsToPrint.Count == 0)
                itemsToPrint = this.lvCards.Items;

            if (itemsToPrint.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<Object> reportList = new List<Object>();
            foreach (ListViewItem lvi in itemsToPrint)
            {
                // Report values come from the cached card, not the row text, so they are never
                // masked. Cards without a PIN get "Sem Pin".
                reportList.Add(new ReportCartaoSim(this.dicSIMCards[lvi.Name].Numero, 
                    this.dicSIMCards[lvi.Name].Nome, 
                    this.dicSIMCards[lvi.Name].HasPin ? this.dicSIMCards[lvi.Name].Pin : "Sem Pin", 
                    this.dicSIMCardStatus[this.dicSIMCards[lvi.Name].StatusID].Status));
            }

            FrmGlobalReports frmGlobalReport = new FrmGlobalReports(
                ReportFactory.ReportFiles.Cartao_SIM, reportList);
            // Opened modeless with this form as owner.
            frmGlobalReport.Show(this);
        } 
        #endregion

        #endregion

    }
}
