/*
 * Dialog that inserts one configuration list, edits one, or sets the SIM group on several at once.
 * The constructor fixes the mode and the array of records. On load the form sets its title, starts
 * a background fill of the protocol and SIM-group combo boxes, and prefills or locks fields by
 * mode. The "..." buttons open manager dialogs and reload only the affected combo when they return
 * OK. OK copies the form values onto each record and inserts or updates it through the business
 * layer; any failure sets AllowClose to false, which the CloseIfAllow closing action set in the
 * designer reads.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CynoTro.Devices.Units.Protocols;
using CynoTro.Logger;
using CynoTro.SIMCards.SIMGroup;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;
using SRBL;
using SRBL.Cartoes;
using SRBL.Protocolos;
using SRODL.ClassDefinition;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces;
using SRODL.Interfaces.Cartoes;
using SRODL.Interfaces.Protocolos;

namespace CynoTro.Devices.Units.Configs
{
    public partial class SRConfig : LoadForm
    {
        public enum ConfigFormOpenType
        {
            Insert,
            Modify,
            /// <summary>
            /// Mass below has the same underlying value, so a form opened with Mass takes every
            /// ModifyMultiple branch.
            /// </summary>
            ModifyMultiple,
            // Name the manager uses.
            Mass = ModifyMultiple,
        }

        /// <summary>
        /// Selects which combo boxes a background fill reloads; All reloads both.
        /// </summary>
        private enum ConfigDataFillType
        {
            All,
            Protocol,
            SIMGroup
        }

        private ISRLog log = SRLogManager.GetCommonLogger();

        private ConfigFormOpenType opentype;
        /// <summary>
        /// Records written on OK: in Insert mode a single new record, otherwise the caller's array,
        /// whose elements are cloned before they are edited.
        /// </summary>
        private IListaConfiguracoes[] pConfigs;

        /// <summary>
        /// Opens in Insert mode; the null array is replaced by one new record in the other
        /// constructor.
        /// </summary>
        public SRConfig()
            : this(null, ConfigFormOpenType.Insert)
        {
        }

        public SRConfig(IListaConfiguracoes[] configs, ConfigFormOpenType openType)
        {
            InitializeComponent();
            opentype = openType;
            // In Insert mode the configs argument is ignored; in the Modify modes it is kept as
            // given, Modify reads element 0 on load and OK processes every element.
            pConfigs = opentype == ConfigFormOpenType.Insert ? new IListaConfiguracoes[] { new ListaConfiguracoes() } : configs;
        }

        /// <summary>
        /// Starts the worker with fillType as its argument, then shows the loading form that
        /// bwFillData_RunWorkerCompleted closes. A BackgroundWorker throws
        /// InvalidOperationException if started while still busy, so a fill must finish before the
        /// next one is started.
        /// </summary>
        private void FillConfigData(ConfigDataFillType fillType)
        {
            log.DebugFormat("fillType = {0}", Enum.GetName(fillType.GetType(), fillType));

            bwFillData.RunWorkerAsync(fillType);

            ShowLoadingForm("A obter dados...");
        }

        private void SRConfig_Load(object sender, EventArgs e)
        {
            this.Text = opentype == ConfigFormOpenType.Insert ? "Inserir Configuração" : opentype == ConfigFormOpenType.Modify ? "Modificar Configuração" : "Modificar Configurações";
            FillConfigData(ConfigDataFillType.All);

            switch (opentype)
            {
                // Single edit: prefill from the one record and lock the protocol, since OK writes
                // ProtocoloID only on Insert.
                case ConfigFormOpenType.Modify:
                    txtConfigName.Text = pConfigs[0].Nome;
                    cbConfigProtocol.SelectedValue = pConfigs[0].ProtocoloID;
                    cbConfigProtocol.Enabled = false;
                    btnProtocolManager.Enabled = false;
                    cbConfigOperator.SelectedValue = pConfigs[0].GrupoOperadorID;
                    break;
                // Several records: name and protocol are locked because OK keeps each record's own
                // name and protocol and writes only the SIM group.
                case ConfigFormOpenType.ModifyMultiple:
                    txtConfigName.Enabled = false;
                    cbConfigProtocol.Enabled = false;
                    btnProtocolManager.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The using block disposes the modal manager; only an OK result reloads the protocol list,
        /// keeping the current selection.
        /// </summary>
        private void btnProtocolManager_Click(object sender, EventArgs e)
        {
            using (SRProtocolManager pManager = new SRProtocolManager())
            {
                if (pManager.ShowDialog(this) == DialogResult.OK)
                {
                    FillConfigData(ConfigDataFillType.Protocol);
                }
            }
        }

        /// <summary>
        /// Same pattern as the protocol manager, reloading only the SIM-group list.
        /// </summary>
        private void btnOperatorManager_Click(object sender, EventArgs e)
        {
            using (SRSIMGroupManager pManager = new SRSIMGroupManager())
            {
                if (pManager.ShowDialog(this) == DialogResult.OK)
                {
                    FillConfigData(ConfigDataFillType.SIMGroup);
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (IListaConfiguracoes pConfig in pConfigs)
                {
                    try
                    {
                        // Insert edits the new record directly; the other modes edit and save a
                        // clone obtained through ICloneable.
                        IListaConfiguracoes pTmp = pConfig;
                        
                        if(opentype != ConfigFormOpenType.Insert)
                            pTmp = (IListaConfiguracoes)((ICloneable)pConfig).Clone();

                        // In ModifyMultiple one name would otherwise overwrite every selected
                        // record's name.
                        if(opentype != ConfigFormOpenType.ModifyMultiple)
                            pTmp.Nome = txtConfigName.Text;

                        if(opentype == ConfigFormOpenType.Insert)
                            pTmp.ProtocoloID = cbConfigProtocol.GetSelectedValue();
                        
                        // The SIM group is the only field written in every mode.
                        pTmp.GrupoOperadorID = cbConfigOperator.GetSelectedValue();

                        IBLListaConfiguracoes blConfig = new BLListaConfiguracoes(pTmp);
                        if (opentype == ConfigFormOpenType.Insert)
                        {
                            blConfig.Insert();
                        }
                        else
                        {
                            blConfig.Update();
                        }
                    }
                    catch (CannotConnectException)
                    {
                        // Rethrown to the outer catch, which ends the loop: later records are
                        // skipped and a single connection message is shown. Every other exception
                        // is handled per record and the loop moves on, so each failing record
                        // shows its own message.
                        throw;
                    }
                    catch (ArgumentException ex)
                    {
                        AllowClose = false;
                        log.Warn(string.Format("Unable to {0} Config data to the database, invalid parameter {1}.", opentype == ConfigFormOpenType.Insert ? "insert" : "update", ex.ParamName), ex);
                        // ParamName from the business layer names the invalid field in both the
                        // log and the message.
                        MessageBox.Show(this, string.Format("O '{0}' não é valido.", ex.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    catch (NotInsertedException ex)
                    {
                        AllowClose = false;
                        log.Error("Unable to insert Config data to the database.", ex);
                        MessageBox.Show(this, "Não foi possivel inserir a configuração na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (NotUpdatedException ex)
                    {
                        AllowClose = false;
                        log.Error("Unable to update Race data to the database.", ex);
                        MessageBox.Show(this, "Não foi possivel actualizar a prova na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (DBException ex)
                    {
                        AllowClose = false;
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
                        // The database's own message text is passed to the user.
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        AllowClose = false;
                        log.Error(string.Format("Unknown exception caught {0} a Config.", opentype == ConfigFormOpenType.Insert ? "inserting" : "modifying"), ex);
                        CloseLoadingForm();
                        ExceptionMessageBox.Show(this, string.Format("Unknown exception caught {0} a Config.", opentype == ConfigFormOpenType.Insert ? "inserting" : "modifying"), this.Text, ex);
                    }
                }
            }
            catch (CannotConnectException ex)
            {
                AllowClose = false;
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Combo boxes are touched below, and WinForms allows that only on the thread that
            // created them; when RunOnFormThread returns true this invocation stops and the work
            // is left to the call it makes with the same handler and arguments.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;
            // Cancellation is checked only once, before any loading.
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            ConfigDataFillType fillType = (ConfigDataFillType)e.Argument;

            try
            {
                if (fillType == ConfigDataFillType.All || fillType == ConfigDataFillType.Protocol)
                {
                    // The selection is read before unbinding so it can be reapplied after the list
                    // is rebuilt.
                    int selectedValue = cbConfigProtocol.GetSelectedValue();

                    cbConfigProtocol.DataSource = null;
                    // DataSource is cleared first because a ComboBox refuses changes to Items
                    // while a DataSource is set.
                    cbConfigProtocol.Items.Clear();
                    IBLProtocolo blProt = new BLProtocolo();
                    ArrayList prots = blProt.GetAllObjects();

                    // With no protocols the combo stays unbound and empty.
                    if (prots.Count > 0)
                    {
                        prots.Sort(new StringLogicalSorter("Designacao", true));
                        cbConfigProtocol.DataSource = prots;
                        cbConfigProtocol.DisplayMember = "Designacao";
                        // PK_ID as the value member lets SelectedValue be compared with and set
                        // from ProtocoloID.
                        cbConfigProtocol.ValueMember = "PK_ID";
                    }

                    // Example: if protocol 7 was selected before the reload, 7 is set again;
                    // values of -1 or less are not reapplied.
                    if (selectedValue > -1)
                        cbConfigProtocol.SelectedValue = selectedValue;

                    log.DebugFormat("Added {0} Protocols filling Config data.", prots.Count);
                }

                if (fillType == ConfigDataFillType.All || fillType == ConfigDataFillType.SIMGroup)
                {
                    // Same save, unbind, reload and reapply sequence as for protocols, bound to
                    // Description and PK_ID.
                    int selectedValue = cbConfigOperator.GetSelectedValue();

                    cbConfigOperator.DataSource = null;
                    cbConfigOperator.Items.Clear();
                    IBLGrupoOperador blOper = new BLGrupoOperador();
                    ArrayList opers = blOper.GetAllObjects();

                    if (opers.Count > 0)
                    {
                        opers.Sort(new StringLogicalSorter("Description", true));
                        cbConfigOperator.DataSource = opers;
                        cbConfigOperator.DisplayMember = "Description";
                        cbConfigOperator.ValueMember = "PK_ID";
                    }

                    // The SIM-group selection from Modify or from the user survives a reload
                    // triggered by the manager button.
                    if (selectedValue > -1)
                        cbConfigOperator.SelectedValue = selectedValue;

                    log.DebugFormat("Added {0} Sim Groups filling Config Data.", opers.Count);
                }
            }
            catch (CannotConnectException ex)
            {
                // Exceptions are handled here, so the worker still completes normally and the
                // completion handler closes the loading form.
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling races data.", ex);
                // The loading form is closed before the exception dialog is shown.
                CloseLoadingForm();
                ExceptionMessageBox.Show("Unknown exception caught filling races data.", this.Text, ex);
            }
        }

        /// <summary>
        /// Runs after every fill, cancelled or not, closing the loading form opened in
        /// FillConfigData.
        /// </summary>
        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();
        }
    }
}
