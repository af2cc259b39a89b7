/*
 * Lets the user pick one command of a protocol, edit the values of its parameters and save the
 * command with its values to a configuration list, either as a new entry or as an update of an
 * existing one. FillData starts the bwFillData worker and shows a loading form. The worker's
 * DoWork handler fills the command combo box and/or the parameter list view and fills two
 * dictionaries that the click handlers share. Every value-changing handler needs exactly one
 * selected list item and uses that item's Name as the key into those dictionaries. Each handler
 * checks a new value against the parameter's data type before storing it, except reset.
 * btnOK_Click saves the current dictionary contents through the business layer.
 */
namespace CynoTro.Devices.Units.Configs.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Windows.Forms;
    using CynoTro.Utilities;
    using CynoTro.Logger;
    using CynoTro.Windows.Forms;
    using SRODL.ClassDefinition.Protocolos;
    using SRODL.ClassDefinition;
    using SRODL.Exceptions.DAL;

    public partial class SRConfigCommand : LoadForm
    {
        private ISRLog log = CynoTro.Logger.SRLogManager.GetCommonLogger();

        #region Enumerations

        /// <summary>
        /// Selects what DoWork refreshes: All does both sections, Commands only refills the combo
        /// box, and Parameters only refills the list view and the two dictionaries.
        /// </summary>
        private enum FillConfigCommandsType
        {
            All = 0,
            Commands,
            Parameters
        }

        #endregion

        #region Attributes
        /// <summary>
        /// True when no existing command was passed in. It decides the title, whether the combo
        /// selection is cleared, whether parameter values start from defaults or are read from the
        /// database, and whether OK inserts or updates.
        /// </summary>
        private bool bInsert;
        /// <summary>
        /// Source of ListaID, ProtocoloID and GrupoOperadorID, which are used for every lookup and
        /// for the rows being saved.
        /// </summary>
        private IListaConfiguracoes pConfig;
        /// <summary>
        /// A new object in insert mode. In edit mode it is the caller's object, and btnOK_Click
        /// writes to a clone of it rather than to this reference.
        /// </summary>
        private IConfiguracaoComando pConfigCommand;
        /// <summary>
        /// Values being edited, keyed by the parameter ID as a string. The same string is the Name
        /// of the parameter's list item, which is how the click handlers map a selected row back to
        /// its entry.
        /// </summary>
        private Dictionary<string, IConfiguracaoParametro> dicConfigCommandParameters;
        /// <summary>
        /// Protocol parameter definitions keyed by the integer parameter ID. They supply the data
        /// type used for validation and the DefaultValue used by reset and by new entries.
        /// </summary>
        private Dictionary<int, SRODL.ClassDefinition.Protocolos.IParametro> dicCommandParameters;
        #endregion

        #region Constructors

        public SRConfigCommand(IListaConfiguracoes config)
            : this(config, null) { }

        /// <summary>
        /// A null configCMD selects insert mode. Otherwise the dialog edits configCMD, and its
        /// ComandoID selects the command on load.
        /// </summary>
        public SRConfigCommand(IListaConfiguracoes config, IConfiguracaoComando configCMD)
        {
            InitializeComponent();

            dicConfigCommandParameters = new Dictionary<string, IConfiguracaoParametro>();
            dicCommandParameters = new Dictionary<int, IParametro>();

            pConfig = config;

            bInsert = configCMD == null ? true : false;
            pConfigCommand = bInsert ? new ConfiguracaoComando() : configCMD;

            this.Text = bInsert ? "Inserir Comando" : "Modificar Comando";

            // One sorter per column index, in the designer's column order (#, Nome, Valor). The #
            // column sorts as Int32, so row 10 follows row 9 instead of row 1.
            this.listViewSortManager1.Sorters = new Type[] {
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewInt32Sorter),           // 0. Number
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),     // 1. Name
                typeof(CynoTro.Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)      // 2. Value
            };
        }

        #endregion

        #region Metodos

        /// <summary>
        /// The fill type is passed to the worker as its argument, and DoWork casts it back. The
        /// loading form opened here is closed by bwFillData_RunWorkerCompleted, and also on the
        /// unknown-exception path of DoWork.
        /// </summary>
        private void FillData(FillConfigCommandsType fillType)
        {
            log.DebugFormat("fillType={0}", Enum.GetName(typeof(FillConfigCommandsType), fillType));

            bwFillData.RunWorkerAsync(fillType);

            string strMessage = "";
            // All and Commands share a message because both include the command list.
            switch (fillType)
            {
                case FillConfigCommandsType.All:
                case FillConfigCommandsType.Commands:
                    strMessage = "A preencher a lista de comandos...";
                    break;
                case FillConfigCommandsType.Parameters:
                    strMessage = "A preencher a lista de parametros do comando...";
                    break;
            }

            this.ShowLoadingForm(strMessage);
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Commands are always loaded. In edit mode the stored command is then selected and locked,
        /// so the saved parameter rows cannot be moved to another command, and its parameters are
        /// loaded. In insert mode parameters wait for the user's first pick.
        /// </summary>
        private void SRConfigCommands_Load(object sender, EventArgs e)
        {
            FillData(FillConfigCommandsType.Commands);

            if (!bInsert) //em modo de update
            {
                // Matched against the ValueMember "CommandoID" that DoWork sets when it binds the
                // command list.
                cbConfigCommand.SelectedValue = pConfigCommand.ComandoID;
                cbConfigCommand.Enabled = false;

                FillData(FillConfigCommandsType.Parameters);
            }

            // Sorts by the # column, i.e. parameter order.
            listViewSortManager1.Sort(0);
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only for a choice made by the user, not when code
        /// sets SelectedValue or DataSource. A reload clears both dictionaries, so values edited
        /// for the previously chosen command are discarded.
        /// </summary>
        private void cbConfigCommand_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FillData(FillConfigCommandsType.Parameters);
        }

        private void sbtnConfigCMDParamModifyValue_Click(object sender, EventArgs e)
        {
            // The same one-item check opens every handler that changes a value, because each reads
            // SelectedItems[0].
            if (this.lvConfigCommandParameters.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de seleccionar o parametro ao qual deseja alterar o valor.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (this.lvConfigCommandParameters.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode alterar o valor de um parametro de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The dialog receives the live parameter object, so Valor may already hold the new
            // text when ShowDialog returns. The earlier value is kept here so it can be written
            // back if validation fails.
            SRODL.ClassDefinition.IConfiguracaoParametro pConfigParameter = dicConfigCommandParameters[lvConfigCommandParameters.SelectedItems[0].Name];   // Obter o parametro
            string strPreviousValue = pConfigParameter.Valor;
            using (Parameters.SRConfigCMDParamCustomValue window = new Parameters.SRConfigCMDParamCustomValue(pConfigParameter, dicCommandParameters[pConfigParameter.ParametroID]))
            {
                if (window.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        // The value is checked against the parameter's data type only after the
                        // dialog returns OK. If GetConvertedValue throws, the previous value is
                        // restored and the method returns before the list cell is rewritten.
                        CynoTro.Devices.Units.Protocols.Commands.SRParameter.GetConvertedValue(dicCommandParameters[pConfigParameter.ParametroID].TipoDados, pConfigParameter.Valor);
                    }
                    catch (Exception ex)
                    {
                        pConfigParameter.Valor = strPreviousValue;
                        log.Warn("Attempted to use a invalid datatype on a command parameter.", ex);
                        MessageBox.Show("O valor que está a tentar usar não é compativel com o tipo de dados suportado pelo parametro.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dicConfigCommandParameters[lvConfigCommandParameters.SelectedItems[0].Name].Valor = pConfigParameter.Valor;
                    // SubItems[2] is the Valor column; index 0 is the row number and index 1 is
                    // the name.
                    lvConfigCommandParameters.SelectedItems[0].SubItems[2].Text = pConfigParameter.Valor;
                }
            }
        }

        /// <summary>
        /// Builds the message centre number from the database and assigns it to the selected
        /// parameter. The number is the operator group's indicative code followed by its Smsc, so
        /// Codigo "12" and Smsc "3456" give "123456".
        /// </summary>
        private void tsmiConfigCMDParamUseSMC_Click(object sender, EventArgs e)
        {
            if (this.lvConfigCommandParameters.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de seleccionar o parametro ao qual deseja alterar o valor.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (this.lvConfigCommandParameters.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode alterar o valor de um parametro de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                SRODL.Interfaces.Cartoes.IBLGrupoOperador bGroupOP = new SRBL.Cartoes.BLGrupoOperador();
                SRODL.Interfaces.Provas.IBLIndicativo bIndicative = new SRBL.Provas.BLIndicativo();

                // Two lookups in sequence: the operator group comes from pConfig, and its
                // IndicativoID then selects the indicative record.
                SRODL.ClassDefinition.Cartoes.IGrupoOperador pGroup = bGroupOP.GetGrupoOperadorByID(pConfig.GrupoOperadorID);
                SRODL.ClassDefinition.Provas.IIndicativo pIndicative = bIndicative.GetIndicativoByID(pGroup.IndicativoID);
                string strMsgCenterNumber = String.Format("{0}{1}", pIndicative.Codigo, pGroup.Smsc); //A apanhar o valor de Smsc da Base de Dados

                try
                {
                    // Validation only. If the converted value is rejected, the parameter and the
                    // list cell keep their current value.
                    CynoTro.Devices.Units.Protocols.Commands.SRParameter.GetConvertedValue(dicCommandParameters[dicConfigCommandParameters[lvConfigCommandParameters.SelectedItems[0].Name].ParametroID].TipoDados, strMsgCenterNumber);
                }
                catch (Exception ex)
                {
                    log.Warn("Attempted to use a invalid datatype on a command parameter.", ex);
                    MessageBox.Show("O valor que está a tentar usar não é compativel com o tipo de dados suportado pelo parametro.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                dicConfigCommandParameters[lvConfigCommandParameters.SelectedItems[0].Name].Valor = strMsgCenterNumber;
                lvConfigCommandParameters.SelectedItems[0].SubItems[2].Text = strMsgCenterNumber;
            }
            catch (CannotConnectException ex)
            {
                // Clears AllowClose, the flag the base form consults because the designer sets
                // ClosingAction to CheckAllowClose.
                base.AllowClose = false;
                log.Error("Unable to connect to the database.", ex);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                base.AllowClose = false;
                log.Error("Unknown exception caught getting MsgCenterNumber.", ex);
                ExceptionMessageBox.Show(this, "Unknown exception caught getting MsgCenterNumber.", this.Text, ex);
            }
        }

        /// <summary>
        /// Assigns the phone number chosen in the modem dialog, which is given pConfig. Nothing
        /// changes unless that dialog returns OK and the number passes the data-type check.
        /// </summary>
        private void tsmiConfigCMDParamUseModemNumber_Click(object sender, EventArgs e)
        {
            if (this.lvConfigCommandParameters.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de seleccionar o parametro ao qual deseja alterar o valor.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (this.lvConfigCommandParameters.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode alterar o valor de um parametro de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            using (Parameters.SRConfigCMDParamModem window = new Parameters.SRConfigCMDParamModem(pConfig))
            {
                if (window.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        CynoTro.Devices.Units.Protocols.Commands.SRParameter.GetConvertedValue(dicCommandParameters[dicConfigCommandParameters[lvConfigCommandParameters.SelectedItems[0].Name].ParametroID].TipoDados, window.ModemPhoneNumber);
                    }
                    catch (Exception ex)
                    {
                        log.Warn("Attempted to use a invalid datatype on a command parameter.", ex);
                        MessageBox.Show("O valor que está a tentar usar não é compativel com o tipo de dados suportado pelo parametro.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dicConfigCommandParameters[lvConfigCommandParameters.SelectedItems[0].Name].Valor = window.ModemPhoneNumber;
                    lvConfigCommandParameters.SelectedItems[0].SubItems[2].Text = window.ModemPhoneNumber;
                }
            }
        }

        /// <summary>
        /// Writes the definition's DefaultValue into both the edited entry and the list cell. It
        /// does no data-type check, because the value comes from the parameter definition itself.
        /// </summary>
        private void btnConfigCMDParamResetValue_Click(object sender, EventArgs e)
        {
            if (this.lvConfigCommandParameters.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de seleccionar o parametro ao qual deseja alterar o valor.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (this.lvConfigCommandParameters.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode alterar o valor de um parametro de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            IConfiguracaoParametro pCfgParameter = dicConfigCommandParameters[lvConfigCommandParameters.SelectedItems[0].Name];   // Obter o parametro
            pCfgParameter.Valor = dicCommandParameters[pCfgParameter.ParametroID].DefaultValue;
            lvConfigCommandParameters.SelectedItems[0].SubItems[2].Text = dicCommandParameters[pCfgParameter.ParametroID].DefaultValue;
        }

        /// <summary>
        /// Saves the command and all loaded parameter values in one business-layer call. btnOK has
        /// DialogResult OK, so each failure branch clears AllowClose to stop the dialog from
        /// closing with the error unsaved.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                IConfiguracaoComando pCfgCmd = pConfigCommand;
                if (!bInsert)
                {
                    // Edit mode works on a clone, so the new ComandoID is set on the clone and not
                    // on the instance the caller passed in.
                    pCfgCmd = (IConfiguracaoComando)((ICloneable)pConfigCommand).Clone();
                }
                else
                {
                    // Only a new command needs its list and protocol IDs. An existing one already
                    // carries them.
                    pCfgCmd.ListaID = pConfig.ListaID;
                    pCfgCmd.ProtocoloID = pConfig.ProtocoloID;
                }

                // Holds only the parameters of the currently loaded command, because every
                // parameter reload clears the dictionary first.
                List<IConfiguracaoParametro> lstCfgCmdParam = new List<IConfiguracaoParametro>(dicConfigCommandParameters.Values);

                pCfgCmd.ComandoID = ComboBoxSelectedValueHelper.GetSelectedValue(cbConfigCommand);
                SRODL.Interfaces.IBLConfiguracaoComando bConfigCMD = new SRBL.BLConfiguracaoComando(pCfgCmd);

                if (bInsert)
                    bConfigCMD.SafeInsertWithParameters(lstCfgCmdParam);
                else
                    bConfigCMD.SafeUpdateWithParameters(lstCfgCmdParam);
            }
            catch (CannotConnectException ex)
            {
                base.AllowClose = false;
                log.Error("Unable to connect to the database.", ex);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException ex)
            {
                base.AllowClose = false;
                log.Warn(string.Format("Unable to {0} protocol command data to the database, invalid parameter {1}.", bInsert ? "insert" : "update", ex.ParamName), ex);

                // ParamName names the rejected field in both the log entry and the message shown
                // to the user.
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", ex.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (NotInsertedException ex)
            {
                base.AllowClose = false;
                log.Error("Unable to insert protocol command data to the database.", ex);

                MessageBox.Show(this, "Não foi possivel inserir o comando na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NotUpdatedException ex)
            {
                base.AllowClose = false;
                log.Error("Unable to update protocol command data to the database.", ex);

                MessageBox.Show(this, "Não foi possivel actualizar os dados do comando na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (DBException ex)
            {
                base.AllowClose = false;
                log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);

                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                base.AllowClose = false;
                log.Error(string.Format("Unknown exception caught {0} a ConfigCommand command.", bInsert ? "inserting" : "updating"), ex);
                ExceptionMessageBox.Show(this, string.Format("Unknown exception caught {0} a ConfigCommand command.", bInsert ? "inserting" : "updating"), this.Text, ex);
            }
        }

        #endregion

        #region Background Worker Eventos

        /// <summary>
        /// Loads data for the fill type passed in e.Argument. The body sets combo box and list view
        /// properties directly, which Windows Forms allows only on the thread that created them. It
        /// returns at once when RunOnFormThread reports true and goes on only when that call
        /// returns false.
        /// </summary>
        private void bwFillData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;

            // A pending cancellation marks the result as cancelled and skips all loading.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            FillConfigCommandsType fillType = (FillConfigCommandsType)e.Argument;

            try
            {
                log.Info("Filling SRCommand.");
                #region Commands

                if (fillType == FillConfigCommandsType.All ||
                    fillType == FillConfigCommandsType.Commands)
                {
                    SRODL.Interfaces.Protocolos.IBLComando commReader = new SRBL.Protocolos.BLComando();
                    ArrayList lstCommand = commReader.GetComandosByProtocolo(pConfig.ProtocoloID);

                    // Unbinds first, so a protocol with no commands leaves an empty, unbound combo
                    // box rather than the previous list.
                    cbConfigCommand.DataSource = null;

                    if (lstCommand.Count > 0)
                    {
                        // Logical string order by FriendlyName, so a name ending in 2 sorts before
                        // one ending in 10.
                        lstCommand.Sort(new CynoTro.Windows.Forms.Sorters.StringLogicalSorter("FriendlyName", true));

                        cbConfigCommand.DataSource = lstCommand;

                        cbConfigCommand.DisplayMember = "FriendlyName";
                        // The property name must match the command objects. Both the SelectedValue
                        // set in Load and ComboBoxSelectedValueHelper.GetSelectedValue depend on
                        // it.
                        cbConfigCommand.ValueMember = "CommandoID";
                    }

                    log.DebugFormat("Added {0} commands filling protocol ConfigCommand data.", lstCommand.Count);

                    // Leaves no command selected in insert mode. The check further down then keeps
                    // the parameter section empty until the user commits a choice.
                    if (bInsert)
                        cbConfigCommand.SelectedItem = null;
                }

                #endregion

                #region Command Parameters

                if (fillType == FillConfigCommandsType.All ||
                    fillType == FillConfigCommandsType.Parameters)
                {
                    // With no command selected, the Parameters pass changes nothing and only logs
                    // the current count.
                    if (cbConfigCommand.SelectedItem != null)
                    {
                        SRODL.Interfaces.Protocolos.IBLParametro parReader = new SRBL.Protocolos.BLParametro();
                        SRODL.Interfaces.IBLConfiguracaoParametro cfgParReader = new SRBL.BLConfiguracaoParametro();
                        ArrayList lstParameter = parReader.GetParametrosByComando(pConfig.ProtocoloID, ComboBoxSelectedValueHelper.GetSelectedValue(cbConfigCommand));

                        // Both dictionaries and the list are rebuilt from scratch for the selected
                        // command. BeginUpdate suspends list redraws until EndUpdate in the
                        // finally block.
                        dicConfigCommandParameters.Clear();
                        dicCommandParameters.Clear();
                        lvConfigCommandParameters.BeginUpdate();
                        lvConfigCommandParameters.Items.Clear();

                        // i is the display number starting at 1, not the parameter ID. The ID goes
                        // into the item's Name.
                        int i = 1;
                        string strPID;
                        foreach (SRODL.ClassDefinition.Protocolos.IParametro pPAR in lstParameter)
                        {
                            strPID = pPAR.ParameterID.ToString();
                            // Add throws if lstParameter repeats a parameter ID. The general
                            // handler below then logs it and shows an exception box.
                            dicCommandParameters.Add(pPAR.ParameterID, pPAR);

                            if (!dicConfigCommandParameters.ContainsKey(strPID))  // Se criamos a ligação com o comando 
                            {
                                IConfiguracaoParametro pCFGPar = null;
                                if (bInsert)
                                {
                                    // A new entry starts with the protocol's default value.
                                    pCFGPar = new ConfiguracaoParametro(pConfig.ListaID, pPAR.CommandoID, pConfig.ProtocoloID, pPAR.ParameterID, pPAR.DefaultValue);
                                }
                                else
                                {
                                    // Edit mode reads the stored value. A parameter with no stored
                                    // row gets a new entry with the default value, and the next OK
                                    // saves that entry with the rest.
                                    pCFGPar = cfgParReader.GetConfiguracaoParametroByID(pConfig.ListaID, pPAR.CommandoID, pConfig.ProtocoloID, pPAR.ParameterID);
                                    if (pCFGPar == null)
                                    {
                                        pCFGPar = new ConfiguracaoParametro(pConfig.ListaID, pPAR.CommandoID, pConfig.ProtocoloID, pPAR.ParameterID, pPAR.DefaultValue);  //Tem de criar um novo
                                    }
                                }

                                dicConfigCommandParameters.Add(strPID, pCFGPar);
                            }


                            ListViewItem lvItem = new ListViewItem(i.ToString());
                            // This key ties the row to both dictionaries. The click handlers look
                            // it up with SelectedItems[0].Name.
                            lvItem.Name = pPAR.ParameterID.ToString();
                            lvItem.SubItems.Add(pPAR.Nome);
                            // The cell shows the stored or default value, whichever the entry was
                            // created with.
                            lvItem.SubItems.Add(dicConfigCommandParameters[strPID].Valor);

                            lvConfigCommandParameters.Items.Add(lvItem);

                            i++;
                        }
                    }
                    log.DebugFormat("Added {0} command parameters filling protocol ConfigCommand data.", dicConfigCommandParameters.Count);
                }
                #endregion
            }
            catch (CannotConnectException ex)
            {
                log.Error("Unable to connect to the database.", ex);

                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // This path closes the loading form before showing the exception box.
                // bwFillData_RunWorkerCompleted calls CloseLoadingForm as well.
                log.Error("Unknown exception caught filling ConfigCommand data.", ex);
                this.CloseLoadingForm();

                ExceptionMessageBox.Show(this, "Unknown exception caught filling ConfigCommand data.", this.Text, ex);
            }
            finally
            {
                // In the finally block, so list redraws resume even when loading fails part way.
                lvConfigCommandParameters.EndUpdate();
            }
        }

        /// <summary>
        /// Closes the loading form whatever the outcome. It does not inspect e.Error or
        /// e.Cancelled.
        /// </summary>
        private void bwFillData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.CloseLoadingForm();
        }

        #endregion

   
    }
}
