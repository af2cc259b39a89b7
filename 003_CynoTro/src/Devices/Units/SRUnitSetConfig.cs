using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;
using CynoTro.Logger;

using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Protocolos;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.Interfaces;
using SRODL.Interfaces.Cartoes;
using SRODL.Exceptions.DAL;

using SRBL;
using SRBL.Cartoes;

namespace CynoTro.Devices.Units
{
    public partial class SRUnitSetConfig : LoadForm
    {
        #region Fields

        /// <summary>
        /// A instância do log.
        /// </summary>
        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// O protocolo das configurações.
        /// </summary>
        private IProtocolo pProtocol;
        /// <summary>
        /// Colecção de unidades que se vão modificar.
        /// </summary>
        private ISafetyBox[] pUnits;
        /// <summary>
        /// O Grupo de SIM, se este for nulo permite a escolha do operador na combo.
        /// </summary>
        private IGrupoOperador pSIMGroup;

        #endregion

        #region Constructors

        /// <summary>
        /// Cria uma nova instância da classe.
        /// </summary>
        public SRUnitSetConfig(IProtocolo protocol, ISafetyBox[] units)
            : this(protocol, null, units)
        {
        }

        /// <summary>
        /// Cria uma nova instância da classe.
        /// </summary>
        public SRUnitSetConfig(IProtocolo protocol, IGrupoOperador SIMGroup, ISafetyBox[] units)
        {
            InitializeComponent();

            pProtocol = protocol;
            pSIMGroup = SIMGroup;
            pUnits = units;
        }

        #endregion

        #region Controllers

        /// <summary>
        /// Preenche os dados com o tipo recebido.
        /// </summary>
        private void FillData(UnitSetConfigDataFillType fillType)
        {
            log.DebugFormat("fillType = {0}", Enum.GetName(fillType.GetType(), fillType));
            // The worker is started first and the loading form is shown afterwards.
            // RunWorkerCompleted closes the loading form when the work ends.
            bwFillData.RunWorkerAsync(fillType);
            ShowLoadingForm("A obter dados...");
        }

        /// <summary>
        /// Chama o método de preencher a GUI.
        /// </summary>
        private void SRUnitSetConfig_Load(object sender, EventArgs e)
        {
            FillData(UnitSetConfigDataFillType.All);

            // Seleciona o grupo de SIM.
            if (pSIMGroup != null)
            {
                // When a group is fixed by the caller, the combo is locked so the operator cannot
                // be changed.
                cbSIMOperator.SelectedValue = pSIMGroup.PK_ID;
                cbSIMOperator.Enabled = false;
            }
        }

        /// <summary>
        /// Preenche a combo Config.
        /// </summary>
        private void cbSIMOperator_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Changing the operator reloads only the configs, because the group list does not
            // depend on the selection.
            FillData(UnitSetConfigDataFillType.Configs);
        }

        /// <summary>
        /// Valida os dados e regista-os na base de dados.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                IBLCartaoGrupo bl;
                ICartaoGrupo card;

                // Insere a config nos cartões SIM de cada unidade.
                foreach (ISafetyBox safetyBox in pUnits)
                {
                    bl = new BLCartaoGrupo();
                    // The SIM group comes from the combo only when no group was given to the
                    // constructor. Otherwise the constructor's group is used, even though the
                    // combo is disabled.
                    card = bl.GetCartaoGrupoByIDAndGrupo(safetyBox.PK_ID, (pSIMGroup == null ? ComboBoxSelectedValueHelper.GetSelectedValue(cbSIMOperator) : pSIMGroup.PK_ID));

                    card.ListaID = ComboBoxSelectedValueHelper.GetSelectedValue(cbConfig);
                    // The protocol is taken from the chosen config item, not from pProtocol. For
                    // the unset entry it is int.MinValue.
                    card.ProtocoloID = ((IListaConfiguracoes)cbConfig.SelectedItem).ProtocoloID;

                    // A new business object is built around the changed card for each unit. Each
                    // unit is updated on its own, so a failure partway through leaves the units
                    // already processed updated.
                    bl = new BLCartaoGrupo(card);
                    bl.Update();
                }
            }
            catch (CannotConnectException ccex)
            {
                // btnOK has DialogResult OK, so the dialog would close on its own. With
                // ClosingAction set to CheckAllowClose, setting AllowClose to false keeps it open
                // after a failure.
                AllowClose = false;
                log.Error("Unable to connect to the database.", ccex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException arex)
            {
                AllowClose = false;
                log.Warn(string.Format("Unable to set config data to the database, invalid parameter {0}.", arex.ParamName), arex);
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", arex.ParamName),
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (NotUpdatedException nuex)
            {
                AllowClose = false;
                log.Error("Unable to update SIMGroupCard data to the database.", nuex);
                MessageBox.Show(this, "Não foi possivel actualizar os dados para a configuração na base de dados, verifique se os dados estão correctos.",
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (DBException dbex)
            {
                AllowClose = false;
                log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbex.Message), dbex);
                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbex.Message),
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                AllowClose = false;
                log.Error("Unknown exception caught setting config data.", ex);
                ExceptionMessageBox.Show(this, "Unknown exception caught setting config data.", Text, ex);
            }
        }

        /// <summary>
        /// Executa a tarefa de obter e preencher os dados necessários para esta form.
        /// </summary>
        private void bwFillData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            System.ComponentModel.BackgroundWorker bw = sender as System.ComponentModel.BackgroundWorker;
            // Cancellation is only checked before any work starts, not between the group and
            // config steps.
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // Obtém o tipo de preenchimento que deverá fazer.
            UnitSetConfigDataFillType fillType = (UnitSetConfigDataFillType)e.Argument;

            try
            {
                // Preenche os grupos SIM.
                if (fillType == UnitSetConfigDataFillType.All
                    || fillType == UnitSetConfigDataFillType.Groups)
                {
                    // Read the current selection before the DataSource is cleared, because
                    // clearing it loses the selection. A value of -1 or lower means nothing was
                    // selected.
                    int selectedGroup = ComboBoxSelectedValueHelper.GetSelectedValue(cbSIMOperator);

                    cbSIMOperator.DataSource = null;
                    cbSIMOperator.Items.Clear();

                    ArrayList groups;
                    Dictionary<int, IGrupoOperador> SIMGroups = new Dictionary<int,IGrupoOperador>();

                    // Se for passado por parâmetro no construtor o grupo SIM
                    // adiciona-o manualmente à lista que será mostrada na combo caixa.
                    if (pSIMGroup == null)
                    {
                        // Maps each SIM group id to the number of cards seen in it across all the
                        // units.
                        Dictionary<int, int> sIM = new Dictionary<int,int>();

                        // Vai obter todos os grupos SIM em que as unidades passadas existem.
                        // Se existirem unidades de vários grupos irá guardar todos onde estas existam.
                        IBLCartaoGrupo blSIM = new BLCartaoGrupo();
                        IBLGrupoOperador blSIMGroup = new BLGrupoOperador();
                        ArrayList cards;
                        IGrupoOperador simGroup;

                        foreach (ISafetyBox safetyBox in pUnits)
                        {
                            cards = blSIM.GetCartaoGrupoByID(safetyBox.PK_ID);

                            foreach (ICartaoGrupo card in cards)
                            {
                                // The first time a group id is seen, its group is fetched and both
                                // dictionaries get an entry. Later sightings only raise the count,
                                // so each group is read from the database once.
                                if (!sIM.ContainsKey(card.GrupoID))
                                {
                                    simGroup = blSIMGroup.GetGrupoOperadorByID(card.GrupoID);
                                    sIM.Add(card.GrupoID, 1);
                                    SIMGroups.Add(card.GrupoID, simGroup);
                                }
                                else
                                {
                                    sIM[card.GrupoID]++;
                                }
                            }
                        }

                        // Remove os grupos que não contiverem todas as caixas passadas.
                        foreach (KeyValuePair<int, int> par in sIM)
                        {
                            // A group is kept only if its cards were counted at least once per
                            // unit passed in. For example, with 3 units, a group seen 3 times
                            // stays and a group seen 2 times is dropped. Only groups shared by
                            // every unit can then be chosen.
                            if (par.Value < pUnits.Length)
                            {
                                SIMGroups.Remove(par.Key);
                            }
                        }
                    }
                    else
                    {
                        // Adiciona o grupo manualmente.
                        SIMGroups.Add(pSIMGroup.PK_ID, pSIMGroup);
                    }

                    // Obtém a lista de SIMGroups a partir do dicionário.
                    // Tem que ser inicializada para poder fazer o sort.
                    groups = new ArrayList(SIMGroups.Values);

                    // Se existirem grupos SIM os preenche senão deixa a combo vazia.
                    if (groups.Count > 0)
                    {
                        // Ordena pelo nome de forma lógica.
                        groups.Sort(new StringLogicalSorter("Description", true));

                        // Faz as DataBind necessárias.
                        cbSIMOperator.DataSource = groups;
                        cbSIMOperator.DisplayMember = "Description";
                        cbSIMOperator.ValueMember = "PK_ID";
                    }

                    // Selecciona o grupo que estava anteriormente seleccionado.
                    if (selectedGroup > -1)
                    {
                        cbSIMOperator.SelectedValue = selectedGroup;
                    }

                    // Selecciona o grupo recebido por parâmetro
                    if (pSIMGroup != null)
                    {
                        // This runs after the previous selection is restored, so the group passed
                        // to the constructor always takes precedence.
                        cbSIMOperator.SelectedValue = pSIMGroup.PK_ID;
                    }

                    log.DebugFormat("Added {0} SIMGroups filling UnitSetConfig data.", groups.Count);
                }

                // Preenche as configs do grupo SIM seleccionado.
                if ((fillType == UnitSetConfigDataFillType.All
                    || fillType == UnitSetConfigDataFillType.Configs))
                {
                    // Configs are only loaded when a positive group id is selected. If no group is
                    // shared by all units, the group combo is empty and cbConfig is left as it
                    // was.
                    if (ComboBoxSelectedValueHelper.GetSelectedValue(cbSIMOperator) > 0)
                    {
                        cbConfig.DataSource = null;
                        cbConfig.Items.Clear();

                        BLListaConfiguracoes bl = new BLListaConfiguracoes();
                        // Configs are filtered by both the dialog's protocol and the selected SIM
                        // group.
                        ArrayList configs = bl.GetListaConfiguracoesByOperadorID(pProtocol.PK_ID, ComboBoxSelectedValueHelper.GetSelectedValue(cbSIMOperator));

                        // Adiciona a config não definida.
                        configs.Insert(0, new ListaConfiguracoes(int.MinValue, int.MinValue, int.MinValue, "(Não Definida)"));

                        // Faz o DataBind dos dados da combo.
                        if (configs.Count > 0)
                        {
                            // Ordena pelo nome de forma lógica.
                            configs.Sort(new StringLogicalSorter("Nome", true));

                            cbConfig.DataSource = configs;
                            cbConfig.DisplayMember = "Nome";
                            cbConfig.ValueMember = "ListaID";
                        }

                        // Se estiver apenas uma unidade selecciona a config actual, caso contrário
                        // e por razões de segurança coloca a não seleccionada.
                        if (pUnits.Length == 1)
                        {
                            // Obtem a config actual da unidade no grupo SIM seleccionado.
                            IBLCartaoGrupo blCard = new BLCartaoGrupo();
                            // The current config is looked up for the one unit in the selected
                            // group. Its ListaID becomes the preselected value.
                            ICartaoGrupo cardGroup = blCard.GetCartaoGrupoByIDAndGrupo(pUnits[0].PK_ID, ComboBoxSelectedValueHelper.GetSelectedValue(cbSIMOperator));

                            cbConfig.SelectedValue = cardGroup.ListaID;
                        }
                        else
                        {
                            // With several units, each may hold a different config, so the combo
                            // starts on the unset entry. This avoids applying a config that was
                            // preselected but never chosen.
                            cbConfig.SelectedValue = int.MinValue;
                        }

                        log.DebugFormat("Added {0} Configs filling SIMGroupCard data.", configs.Count);
                    }
                }
            }
            catch (CannotConnectException cex)
            {
                log.Error("Unable to connect to the database.", cex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling Unit data.", ex);
                // The loading form is closed before the error box appears so the message is not
                // hidden behind it. RunWorkerCompleted closes it again afterwards.
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling Unit data.", Text, ex);
            }
        }

        /// <summary>
        /// Termina os procedimentos.
        /// </summary>
        private void bwFillData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();
        }

        #endregion

        #region Enums

        /// <summary>
        /// Define qual a parte da GUI onde efectuar as operações para 
        /// preenchimento de dados.
        /// </summary>
        private enum UnitSetConfigDataFillType
        {
            /// <summary>
            /// Preenche toda a form.
            /// </summary>
            All,

            /// <summary>
            /// Preenche os dados dos grupos SIM.
            /// </summary>
            Groups,

            /// <summary>
            /// Preenche os dados das configurações.
            /// </summary>
            Configs
        }

        #endregion
    }
}
