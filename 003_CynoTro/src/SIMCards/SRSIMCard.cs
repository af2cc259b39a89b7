/*
 * Edits SIM cards: one new card, one existing card, or several existing cards at once. Load starts
 * a background worker that fills the status combo box from the database while a loading form is
 * shown, then fills the fields according to the open type. On OK, every card in pSIMCards gets the
 * dialog's values and is inserted or updated through BLCartao. Each failure is logged, AllowClose
 * is set to false and the user sees a message.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using CynoTro.SIMCards.Status;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using log4net;
using CynoTro.Logger;
using CynoTro.Windows.Forms.Sorters;
using SRBL.Cartoes;
using SRODL.ClassDefinition.Cartoes;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Cartoes;

namespace CynoTro.SIMCards
{
    public partial class SRSIMCard : LoadForm
    {
        /// <summary>
        /// Single and Multiple share the values of Modify and ModifyMultiple, so every switch on
        /// pOpenType treats them as those cases.
        /// </summary>
        public enum SRSIMCardOpenType
        {
            Insert = 0,
            Modify,
            ModifyMultiple,
            // Names the manager uses.
            Single = Modify,
            Multiple = ModifyMultiple,
        }

        /// <summary>
        /// Set once in the constructor; Load and btnOK_Click both switch on it.
        /// </summary>
        private SRSIMCardOpenType pOpenType;
        /// <summary>
        /// In Insert mode this holds one new CartaoSIM; otherwise it is the caller's array. Modify
        /// reads element 0, so callers must pass at least one card.
        /// </summary>
        private ICartaoSIM[] pSIMCards;
        private ISRLog log;

        /// <summary>
        /// Opens in Insert mode; the null array is never used because Insert replaces it.
        /// </summary>
        public SRSIMCard() : this(null, SRSIMCardOpenType.Insert) { }
        public SRSIMCard(ICartaoSIM[] simCards, SRSIMCardOpenType openType)
        {
            log = SRLogManager.GetCommonLogger();
            InitializeComponent();
            pSIMCards = openType == SRSIMCardOpenType.Insert ? new ICartaoSIM[] { new CartaoSIM() } : simCards;
            pOpenType = openType;
        }

        /// <summary>
        /// The loading form stays up until bwFillData_RunWorkerCompleted closes it. Calling this
        /// while the worker is still busy makes BackgroundWorker throw InvalidOperationException.
        /// </summary>
        private void FillSIMCardStatusComboBox()
        {
            bwFillData.RunWorkerAsync();
            ShowLoadingForm("A obter dados...");
        }

        private void SRSIMCard_Load(object sender, EventArgs e)
        {
            // The fill starts before the fields are set. DoWork reads the current selection before
            // rebinding and restores it only if it is above -1.
            FillSIMCardStatusComboBox();

            switch (pOpenType)
            {
                case SRSIMCardOpenType.Insert:
                    Text = "Inserir Cartão SIM";
                    break;
                case SRSIMCardOpenType.Modify:
                    Text = "Modificar Cartão SIM";
                    txtCardNumber.Text = pSIMCards[0].Numero;
                    txtCardName.Text = pSIMCards[0].Nome;
                    // Setting Checked fires chkbCardNeedsPin_CheckedChanged, which enables the PIN
                    // box before it is filled.
                    chkbCardNeedsPin.Checked = pSIMCards[0].HasPin;
                    if (pSIMCards[0].HasPin) txtCardPin.Text = pSIMCards[0].Pin;
                    cbCardState.SelectedValue = pSIMCards[0].StatusID;
                    break;
                case SRSIMCardOpenType.ModifyMultiple:
                    Text = "Modificar Cartões SIM";
                    // Number and name belong to each card, so they are locked here, and
                    // btnOK_Click skips them in this mode. PIN and state start blank and are
                    // applied to every selected card.
                    txtCardNumber.Enabled = false;
                    txtCardName.Enabled = false;
                    break;
            }
        }

        private void chkbCardNeedsPin_CheckedChanged(object sender, EventArgs e)
        {
            // The PIN box starts disabled in the designer and follows the check box from then on.
            txtCardPin.Enabled = chkbCardNeedsPin.Checked;
        }

        private void btnCardStateManager_Click(object sender, EventArgs e)
        {
            using (SRSIMCardStatusManager form = new SRSIMCardStatusManager())
            {
                // After the status manager closes with OK, the list is reloaded so new or changed
                // statuses appear; the previous selection is restored when it is above -1.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    FillSIMCardStatusComboBox();
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Cards are saved one at a time. An exception ends the loop, so in ModifyMultiple
                // the cards before the failing one stay saved and the later ones are not touched.
                foreach (ICartaoSIM original in pSIMCards)
                {
                    ICartaoSIM simCard = original;
                    // Doesn't need to do a full clone for an insert since all properties are set
                    if (pOpenType != SRSIMCardOpenType.Insert) simCard = (ICartaoSIM)simCard.Clone();

                    // Only update these if not modifying multiple
                    if (pOpenType != SRSIMCardOpenType.ModifyMultiple)
                    {
                        simCard.Numero = txtCardNumber.Text;
                        simCard.Nome = txtCardName.Text;
                    }

                    // These should always be updated
                    simCard.HasPin = chkbCardNeedsPin.Checked;
                    // When the box is unchecked, Pin keeps whatever value the card already held.
                    if (simCard.HasPin)
                    {
                        simCard.Pin = txtCardPin.Text;
                    }
                    simCard.StatusID = ComboBoxSelectedValueHelper.GetSelectedValue(cbCardState);

                    BLCartao blCard = new BLCartao(simCard);
                    // The Single and Multiple aliases fall into these same cases.
                    switch (pOpenType)
                    {
                        case SRSIMCardOpenType.Insert:
                            blCard.Insert();
                            break;
                        case SRSIMCardOpenType.Modify:
                        case SRSIMCardOpenType.ModifyMultiple:
                            blCard.Update();
                            break;
                    }
                }
            }
            catch (CannotConnectException ex)
            {
                // Every catch sets AllowClose to false before logging and showing a message. Only
                // the final catch-all also calls CloseLoadingForm.
                AllowClose = false;
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this,
                    "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException ex)
            {
                AllowClose = false;
                // For example, a failed insert with ParamName "Numero" logs "Unable to insert
                // SIMCard data to the database, invalid parameter Numero." The user is shown the
                // same parameter name.
                log.Warn(string.Format("Unable to {0} SIMCard data to the database, invalid parameter {1}.",
                    pOpenType == SRSIMCardOpenType.Insert ? "insert" : "update", ex.ParamName), ex);
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", ex.ParamName),
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (NotInsertedException ex)
            {
                AllowClose = false;
                log.Error(string.Format("Unable to insert SIMCard data to the database."), ex);
                MessageBox.Show(this,
                    "Não foi possivel inserir o cartão na base de dados, verifique se os dados estão correctos.",
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NotUpdatedException ex)
            {
                AllowClose = false;
                log.Error(string.Format("Unable to update SIMCard data to the database."), ex);
                MessageBox.Show(this,
                    "Não foi possivel actualizar o cartão na base de dados, verifique se os dados estão correctos.",
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (DBException ex)
            {
                AllowClose = false;
                log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message),
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                AllowClose = false;
                log.Error(string.Format("Unknown exception caught {0} a SIMCard.", pOpenType == SRSIMCardOpenType.Insert ? "inserting" : "modifying"), ex);
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, string.Format("Unknown exception caught {0} a SIMCard.",
                        pOpenType == SRSIMCardOpenType.Insert ? "inserting" : "modifying"), Text, ex);

            }
        }


        #region Background Workers Handlers

        private void btnHelp_Click(object sender, EventArgs e)
        {

        }


        // Background worker for filling the SIMCard Status ComboBox
        private void bwFillData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true, this call stops here. The rest of the body works
            // on cbCardState directly.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            try
            {
                // Read before the DataSource is cleared, because clearing it loses the selection.
                int currentSelectedValue = ComboBoxSelectedValueHelper.GetSelectedValue(cbCardState);

                IBLEstadoCartao blCardState = new BLEstadoCartao();
                ArrayList list = blCardState.GetAllObjects();

                // Ensure that the combobox is empty
                cbCardState.DataSource = null;
                // DataSource is set to null first, because WinForms does not allow Items to be
                // changed while a data source is bound.
                cbCardState.Items.Clear();

                // An empty list leaves the combo box unbound and empty; the count of 0 is still
                // logged.
                if (list.Count > 0)
                {
                    list.Sort(new StringLogicalSorter("Status", true));
                    cbCardState.DataSource = list;
                    cbCardState.DisplayMember = "Status";
                    // PK_ID is bound as the value, so SelectedValue holds the same ID that
                    // btnOK_Click stores in StatusID.
                    cbCardState.ValueMember = "PK_ID";
                }

                log.DebugFormat("Added {0} SIMCard Status.", list.Count);

                // Reselect previous value
                if (currentSelectedValue > -1)
                    cbCardState.SelectedValue = currentSelectedValue;
            }
            catch (CannotConnectException ex)
            {
                // The loading form is not closed here; the completion handler closes it.
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unkown exception caught filling SIMCard data.", ex);
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unkown exception caught filling SIMCard data.", Text, ex);
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork in every case, including when it returned early or handled an
            // exception, so the loading form opened by FillSIMCardStatusComboBox is closed.
            CloseLoadingForm();
        }

        #endregion

    }
}
