/*
 * Lets the user view, filter, add, modify, remove and print the contacts of the one IPessoa passed
 * to the constructor. Loading, filtering and removal run through two BackgroundWorker handlers,
 * started from FillContactsData and from the remove button. Each start shows a loading form, which
 * bwFillContactsData_RunWorkerCompleted closes for both workers. The fill handler caches contacts
 * and their types in two dictionaries and rebuilds the list from them. Each list item's Name holds
 * its contact's dictionary key, which the modify, remove and print handlers use to map a row back
 * to its IContacto. retValue records whether anything changed and becomes the DialogResult when
 * the form closes while modal.
 */
namespace CynoTro.HumanResources.Contacts
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    
    using log4net;
    using CynoTro.Logger;
    using CynoTro.Windows.Forms;
    using CynoTro.Windows.Forms.ListViews.Sorter;
    using SRAnalysis.Reports;
    using SRAnalysis.Reports.TiposDados;
    using SRODL.ClassDefinition.RecursosHumanos;
    using SRODL.Exceptions.DAL;
    using SRODL.Interfaces.RecursosHumanos;

    /// <summary>
    /// Classe que permite gerir os contactos de uma determinada pessoa.
    /// </summary>
    public partial class SRContactsManager : LoadForm
    {
        #region Variables

        /// <summary>
        /// Shared logger from SRLogManager, used for debug, info and error messages throughout the
        /// form.
        /// </summary>
        ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Resultado que indica se foi ou não alterado informação pelo form.
        /// </summary>
        private DialogResult retValue;

        /// <summary>
        /// O parâmetro de uma pessoa que está a ser alterada.
        /// </summary>
        private IPessoa pPerson;

        /// <summary>
        /// A coluna que vai ser filtradas na lista.
        /// </summary>
        private int iFilterColumn;

        /// <summary>
        /// A lista de contactos que estão associados com a pessoa.
        /// </summary>
        private Dictionary<string, IContacto> dicContacts;

        /// <summary>
        /// A lista de tipos de contacto.
        /// </summary>
        private Dictionary<int, ITipoContacto> dicContactTypes;
        #endregion
        #region Constructors
        /// <summary>
        /// Construtor base do <see cref="SRContactsManager"/>
        /// </summary>
        /// <param name="person">Parâmetro referente a pessoa.</param>
        public SRContactsManager(IPessoa person)
        {
            // Designer controls must exist before the sort manager below is configured, since it
            // is bound to lvContacts there.
            this.InitializeComponent();

            // Starts as Cancel, so a caller sees Cancel unless an insert, modify or delete later
            // succeeds.
            this.retValue = DialogResult.Cancel;
            this.pPerson = person;
            // Keyed by the contact's PK_ID as a string, e.g. PK_ID 42 becomes "42"; the same
            // string is stored in each ListViewItem.Name.
            this.dicContacts = new Dictionary<string, IContacto>();
            // Keyed by the contact type's PK_ID; filled lazily while contacts are loaded.
            this.dicContactTypes = new Dictionary<int, ITipoContacto>();
            // One sorter per list column (Contacto, Tipo), both using logical string comparison.
            this.listViewSortManager1.Sorters = new Type[] { 
                typeof(Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort), 
                typeof(Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort) 
            };
        }
        #endregion

        /// <summary>
        /// Stores the filter column, then starts the fill worker; fillBoth true reloads both
        /// dictionaries from the database, false only rebuilds the list from the cached ones.
        /// </summary>
        private void FillContactsData(int filterColumn, bool fillBoth)
        {
            log.DebugFormat("filterColumn={0} e fillBoth={1}", filterColumn, fillBoth);
            // Must be set before the worker starts, because the worker reads iFilterColumn rather
            // than receiving it as an argument; it also persists so later refreshes after insert
            // or modify reuse the current filter.
            this.iFilterColumn = filterColumn;
            // fillBoth is boxed as the worker argument and unboxed in bwFillContactsData_DoWork.
            this.bwFillContactsData.RunWorkerAsync(fillBoth);
            this.ShowLoadingForm(fillBoth ? "A preencher a lista de contactos..." : "A filtrar a lista de contactos...");
        }

        #region Form Events

        /// <summary>
        /// Evento de Form Load usado para inicializar o form.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private void SRContactsManager_Load(object sender, EventArgs e)
        {
            log.Info("Chamado o SRHumanResourceManager.");

            // The combo's entries mirror the list columns in order, so combo index 0 is Contacto
            // and 1 is Tipo.
            foreach (ColumnHeader col in this.lvContacts.Columns)
            {
                this.tscbFilterBy.Items.Add(col.Text);
            }
            this.tscbFilterBy.SelectedIndex = 0;

            // Filter column 0 means no filtering; true forces the first load from the database.
            this.FillContactsData(0, true);
            this.listViewSortManager1.Sort(0);
        }

        /// <summary>
        /// Evento para preparar se o form vai ser fechado ou apenas escondido.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private void SRContactsManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a modal form has its DialogResult set, so the caller of ShowDialog learns
            // whether contacts were changed.
            if (this.Modal)
            {
                this.DialogResult = this.retValue;
            }
        }

        #endregion
        #region Toolstrip Events

        /// <summary>
        /// Evento para mostar o form para inserir um novo contacto.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void tsbtnInsertContact_Click(object sender, EventArgs e)
        {
            // SRContact is given only the person, so it creates a new contact for them.
            using (SRContact frm = new SRContact(this.pPerson))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.retValue = DialogResult.OK;
                    // A full reload (fillBoth true) is needed because the new contact is not yet
                    // in dicContacts.
                    this.FillContactsData(this.iFilterColumn, true);
                }
            }
        }

        /// <summary>
        /// Evento para mostar o form para alterar um contacto.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void tsbtnModifyContact_Click(object sender, EventArgs e)
        {
            // Modify works on exactly one row; zero or several selected rows are rejected with a
            // message.
            if (this.lvContacts.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o contacto a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (this.lvContacts.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode modificar um contacto de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Abrir o Form SRContact com o Item adequado.
            using (SRContact frm = new SRContact(
                this.pPerson,
                this.dicContacts[this.lvContacts.SelectedItems[0].Name]))
            {
                // On OK the data is reloaded from the database so the edited values replace the
                // cached ones.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.retValue = DialogResult.OK;
                    this.FillContactsData(this.iFilterColumn, true);
                }
            }
        }

        /// <summary>
        /// Evento para mostar o form para remover um contacto.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void tsbtnRemoveContact_Click(object sender, EventArgs e)
        {
            // Removal accepts one or more selected rows, but at least one is required.
            if (this.lvContacts.SelectedItems.Count == 0)
            {
                MessageBox.Show(
                    this,
                    "Necessita de selecionar o(s) contacto(s) a remover.",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Any answer other than Yes cancels the removal without starting the worker.
            if (MessageBox.Show(
                this,
                "Tem a certeza que deseja remover o(s) contacto(s)?",
                this.Text,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // The worker reads the current selection itself, so no argument is passed.
            this.bwRemoveContact.RunWorkerAsync();
            base.ShowLoadingForm("A remover o(s) contacto(s)...");
        }

        /// <summary>
        /// Evento do botão de ajuda do form.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void tsbtnHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evento do botão de filtrar os contactos.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void tsbtnFilter_Click(object sender, EventArgs e)
        {
            // Combo index i is list column i, which the fill tests as filter column i + 1.
            this.FillContactsData(this.tscbFilterBy.SelectedIndex + 1, false);
        }

        /// <summary>
        /// Evento do botão de limpar o filtro.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void tsbtnClearFilter_Click(object sender, EventArgs e)
        {
            // Column 0 shows every cached contact; false avoids another database fetch.
            this.FillContactsData(0, false);
        }

        #endregion
        #region Worker Events

        /// <summary>
        /// Evento que lança a procura dos dados e que o enche a lista.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void bwFillContactsData_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true this call returns at once; the rest of the handler
            // reads and writes form controls.
            if (RunOnFormThread(bwFillContactsData_DoWork, sender, e)) return;
            // Obtem os argumentos recebidos
            BackgroundWorker worker = (BackgroundWorker)sender;
            // Cancela o trabalho se tal for necessario.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                // Unboxes the flag passed by FillContactsData.
                bool fillBoth = ((bool)e.Argument);
                try
                {
                    #region Preenche as Listas de Contactos e Tipos de contactos
                    if (fillBoth)
                    {
                        log.Info("Filling SRContactsManager.");
                        // Business-layer objects used only for this reload.
                        IBLContacto _blContact = new SRBL.RecursosHumanos.BLContacto();
                        IBLTipoContacto _blContactType = new SRBL.RecursosHumanos.BLTipoContacto();
                        ArrayList lstContacts = _blContact.GetContactosByPessoaID(this.pPerson.PK_ID);
                        // Both caches are cleared before refilling so removed or changed records
                        // do not linger.
                        this.dicContacts.Clear();
                        this.dicContactTypes.Clear();
                        foreach (IContacto _contact in lstContacts)
                        {
                            this.dicContacts.Add(_contact.PK_ID.ToString(), _contact);
                            // Each distinct type is fetched once; e.g. three contacts with TipoID
                            // 1, 1 and 2 cause two GetTipoContactoByID calls.
                            if (!this.dicContactTypes.ContainsKey(_contact.TipoID))
                            {
                                ITipoContacto _contactType = _blContactType.GetTipoContactoByID(_contact.TipoID);
                                this.dicContactTypes.Add(_contactType.PK_ID, _contactType);
                            }
                        }
                        log.DebugFormat("Added {0} Contacts.", this.dicContacts.Count);
                        log.DebugFormat("Added {0} Contact Types.", this.dicContactTypes.Count);
                    }
                    #endregion

                    #region Preenche a Lista de Contactos
                    // The list is emptied and rebuilt from dicContacts on every fill, whether or
                    // not the database was read.
                    this.lvContacts.Items.Clear();
                    this.lvContacts.BeginUpdate();

                    foreach (KeyValuePair<string, IContacto> kvp in this.dicContacts)
                    {
                        bool addOk = false;
                        Regex srFilter = this.iFilterColumn == 0 ? null : new Regex(this.tstxtFilter.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        // 0 shows all rows, 1 tests the contact value, 2 tests the type's
                        // designation; any other value leaves addOk false and the row hidden.
                        switch (this.iFilterColumn)
                        {
                            case 0://Tudo
                                addOk = true;
                                break;
                            case 1://Valor
                                addOk = srFilter.IsMatch(kvp.Value.Valor);
                                break;
                            case 2://Tipos
                                addOk = srFilter.IsMatch(this.dicContactTypes[kvp.Value.TipoID].Designacao);
                                break;
                        }
                        if (addOk)
                        {
                            ListViewItem lvItem = new ListViewItem(kvp.Value.Valor);
                            // The key lets later handlers find this row's contact in dicContacts.
                            lvItem.Name = kvp.Key;
                            lvItem.SubItems.Add(this.dicContactTypes[kvp.Value.TipoID].Designacao);
                            this.lvContacts.Items.Add(lvItem);
                        }
                    }
                    #endregion
                }
                catch (CannotConnectException ex)
                {
                    log.Error("Unable to connect to the database.", ex);
                    // The loading form is left for bwFillContactsData_RunWorkerCompleted to close.
                    MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    log.Error("Unknown exception caught filling contacts.", ex);
                    // The loading form is closed before showing the error dialog so the dialog is
                    // not behind it.
                    this.CloseLoadingForm();
                    ExceptionMessageBox.Show(this, "Unknown exception caught filling contacts.", this.Text, ex);
                }
                finally
                {
                    // Balances BeginUpdate on every path so the list repaints again.
                    this.lvContacts.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Evento que remove os contactos selecionados.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void bwRemoveContact_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true this call returns at once; the loop below changes
            // form controls.
            if (RunOnFormThread(bwRemoveContact_DoWork, sender, e)) return;
            try
            {
                this.lvContacts.BeginUpdate();
                // Each selected contact is deleted separately; a failure on one is reported and
                // the loop moves to the next.
                foreach (ListViewItem itt in this.lvContacts.SelectedItems)
                {
                    try
                    {
                        // The business object is built from the cached contact and then deletes it
                        // in the database.
                        IBLContacto _blContacto = new SRBL.RecursosHumanos.BLContacto(this.dicContacts[itt.Name]);
                        _blContacto.Delete();
                        // Cache and list are updated only after Delete succeeds, so a failed row
                        // stays visible and in dicContacts.
                        this.dicContacts.Remove(itt.Name);
                        this.lvContacts.Items.Remove(itt);
                        // One successful deletion is enough to report a change to the caller.
                        this.retValue = DialogResult.OK;
                    }
                    catch (CannotConnectException)
                    {
                        // Rethrown so the outer handler ends the whole removal on a lost
                        // connection instead of trying each remaining row.
                        throw;
                    }
                    catch (NotDeletedException ex)
                    {
                        log.Error("Unable to delete contact.", ex);
                        // The contact is still in dicContacts here, so its value can be shown in
                        // the message.
                        MessageBox.Show(this, string.Format("Não foi possivel remover o contacto '{0}', verifique se os dados do contacto não estão a ser usados.", this.dicContacts[itt.Name].Valor), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (DBException ex)
                    {
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        log.Error(string.Format("Unknown exception caught removing a contact."), ex);
                        // Closes the loading form first so the error dialog is not behind it.
                        this.CloseLoadingForm();
                        ExceptionMessageBox.Show(this, "Unknown exception caught removing a contact.", this.Text, ex);
                    }
                }
            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs even when the connection fails, restoring list painting.
                this.lvContacts.EndUpdate();
            }
        }

        /// <summary>
        /// Evento que detecta quando o processo demorado foi concluido.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void bwFillContactsData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The designer wires this handler to both workers, so it closes the loading form after
            // a fill, a filter or a removal.
            this.CloseLoadingForm();
        }

        #endregion

        /// <summary>
        /// Sends contacts to the report form: the selected rows if any, otherwise every row
        /// currently shown, so an active filter limits the report.
        /// </summary>
        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            IList col = this.lvContacts.SelectedItems;
            if (col.Count == 0)
            {
                // Falls back to all visible items; if the list is empty too, the check below
                // stops.
                col = this.lvContacts.Items;
            }
            if (col.Count == 0)
            {
                MessageBox.Show(this, "Não foram encontrados dados para enviar para o relatório.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<object> _values = new List<object>();
            foreach (ListViewItem _item in col)
            {
                // Each row becomes one report entry with the contact value and its type's
                // designation, both taken from the caches via the row's key.
                _values.Add(new ReportContactos(this.dicContacts[_item.Name].Valor, this.dicContactTypes[this.dicContacts[_item.Name].TipoID].Designacao));
            }
			{
            // The report form gets the person's Nome, the Contactos report file and the entries,
            // and is shown modelessly, owned by this form.
            FrmGlobalReports _frm = new FrmGlobalReports(this.pPerson.Nome, ReportFactory.ReportFiles.Contactos, _values);
            _frm.Show(this);
			}
        }
    }
}
