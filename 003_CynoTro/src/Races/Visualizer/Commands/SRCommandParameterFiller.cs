/*
 * Lets the user fill in the parameter values of a set of commands, then copies them into a
 * dictionary owned by the caller. All dictionaries share the same int command key, and each
 * parameter's position in its command's list ties together the ArrayList in dicParamsToAskToUser,
 * the working copy in dicFormFilledParameters and the row Name in lvParameters. FillData starts
 * bwFillData to rebuild the lists and shows a loading form until RunWorkerCompleted closes it.
 * Selecting a parameter loads it into bdtvsParam, and each accepted value goes back into the
 * working copy. Only OK, after every value passes its check, writes to the caller's dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using CynoTro.Devices.Units.Protocols.Commands;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using SRODL.ClassDefinition.Protocolos;

namespace CynoTro.Races.Visualizer.Commands
{
    public partial class SRCommandParameterFiller : LoadForm
    {
        #region Private Enums

        /// <summary>
        /// All rebuilds the command list and the parameter list; Parameters rebuilds only the
        /// parameter list, for the selected command.
        /// </summary>
        private enum CommandParameterFillerFillType
        {
            All,
            Parameters
        }

        #endregion Private Enums

        #region Private Fields

        /// <summary>
        /// Supplies the Designacao shown in the second column of the command list.
        /// </summary>
        private Dictionary<int, IProtocolo> dicUsedProtocols;
        /// <summary>
        /// Supplies the FriendlyName used as each command row's text.
        /// </summary>
        private Dictionary<int, IComando> dicCmdToSend;
        /// <summary>
        /// For each command, its IParametro objects in order; a parameter's list index is its row
        /// Name and its slot in dicFormFilledParameters.
        /// </summary>
        private Dictionary<int, ArrayList> dicParamsToAskToUser;
        /// <summary>
        /// Owned by the caller and written only by a successful OK.
        /// </summary>
        private Dictionary<int, ArrayList> dicFilledParameters;
        /// <summary>
        /// Working copy of converted values, one slot per parameter in the same order as
        /// dicParamsToAskToUser; a slot holds null until it gets a value that converts.
        /// </summary>
        private Dictionary<int, ArrayList> dicFormFilledParameters;

        private ISRLog log = SRLogManager.GetCommonLogger();

        #endregion Private Fields

        #region Public Constructors

        public SRCommandParameterFiller(Dictionary<int, IProtocolo> usedProtocols, Dictionary<int, IComando> cmdToSend, Dictionary<int, ArrayList> dicParamsToAskToUser, Dictionary<int, ArrayList> dicFilledParameters)
        {
            InitializeComponent();

            dicUsedProtocols = usedProtocols;
            dicCmdToSend = cmdToSend;
            this.dicParamsToAskToUser = dicParamsToAskToUser;
            this.dicFilledParameters = dicFilledParameters;

            // Each default is converted by its TipoDados; a default that fails conversion is
            // stored as null so the list keeps its length, and OK rejects that slot until the user
            // sets it.
            dicFormFilledParameters = new Dictionary<int, ArrayList>();
            foreach (KeyValuePair<int, ArrayList> parms in dicParamsToAskToUser)
            {
                dicFormFilledParameters.Add(parms.Key, new ArrayList());
                foreach (IParametro param in parms.Value)
                {
                    try
                    {
                        dicFormFilledParameters[parms.Key].Add(SRParameter.GetConvertedValue(param.TipoDados, param.DefaultValue));
                    }
                    catch (Exception)
                    {
                        dicFormFilledParameters[parms.Key].Add(null);
                    }
                }
            }

            // Setup Sorters
            listViewSortManager1.Sorters = new Type[] {
                                                          typeof(Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                          typeof(Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)
                                                      };
            // One sorter per lvParameters column: Int32 for the "#" column so 10 sorts after 9,
            // logical string sort for name and value.
            listViewSortManager2.Sorters = new Type[] {
                                                          typeof(Windows.Forms.ListViews.Sorter.Sorters.ListViewInt32Sorter),
                                                          typeof(Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort),
                                                          typeof(Windows.Forms.ListViews.Sorter.Sorters.ListViewStringLogicalSort)
                                                      };
        }

        #endregion Public Constructors

        #region Private Methods

        private void FillData(CommandParameterFillerFillType fillType)
        {
            log.DebugFormat("fillType={0}", Enum.GetName(typeof(CommandParameterFillerFillType), fillType));

            // A request made while the worker is busy is dropped, not queued.
            if (bwFillData.IsBusy) return;
            bwFillData.RunWorkerAsync(fillType);
            string status = "";
            switch (fillType)
            {
                case CommandParameterFillerFillType.All:
                    status = "A preencher a lista de comandos e parametros...";
                    break;

                case CommandParameterFillerFillType.Parameters:
                    status = "A preencher a lista de parametros...";
                    break;
            }
            // The loading form is shown after the worker starts; bwFillData_RunWorkerCompleted or
            // the DoWork catch block closes it.
            ShowLoadingForm(status);
        }

        private void SRCommandParameterFiller_Load(object sender, EventArgs e)
        {
            FillData(CommandParameterFillerFillType.All);

            // With rows present the first parameter is selected, which fires
            // lvParameters_ItemSelectionChanged and loads it into the selector; with none, the
            // selector is disabled.
            if (lvParameters.Items.Count > 0)
            {
                lvParameters.Items[0].Selected = true;
            }
            else
            {
                bdtvsParam.Enabled = false;
            }

            // Sort using Numbers and Names
            listViewSortManager1.Sort(0);
            listViewSortManager2.Sort(0);
        }

        /// <summary>
        /// ItemSelectionChanged fires for the deselected row as well as the newly selected one; on
        /// the deselect pass no single command is selected, so the Parameters fill leaves the
        /// parameter list empty.
        /// </summary>
        private void lvCommands_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            FillData(CommandParameterFillerFillType.Parameters);

            bdtvsParam.Enabled = lvCommands.SelectedItems.Count > 0 && lvParameters.SelectedItems.Count > 0;
        }

        private void lvParameters_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Deselecting a parameter, or having no command selected, disables the selector.
            if (lvCommands.SelectedItems.Count > 0 && e.IsSelected)
            {
                bdtvsParam.Enabled = true;

                try
                {
                    // Row Names hold the command key and the 0-based parameter index, both set in
                    // bwFillData_DoWork.
                    int cmd = int.Parse(lvCommands.SelectedItems[0].Name);
                    int index = int.Parse(lvParameters.SelectedItems[0].Name);
                    IParametro param = (IParametro)dicParamsToAskToUser[cmd][index];

                    // TipoDados codes 0 to 5 pick the selector type; any other code leaves the
                    // previous DataType in place.
                    switch (param.TipoDados)
                    {
                        case 0: bdtvsParam.DataType = BasicDataTypeValueSelector.DataTypes.int32; break;
                        case 1: bdtvsParam.DataType = BasicDataTypeValueSelector.DataTypes.uint32; break;
                        case 2: bdtvsParam.DataType = BasicDataTypeValueSelector.DataTypes.character; break;
                        case 3: bdtvsParam.DataType = BasicDataTypeValueSelector.DataTypes.@byte; break;
                        case 4: bdtvsParam.DataType = BasicDataTypeValueSelector.DataTypes.boolean; break;
                        case 5: bdtvsParam.DataType = BasicDataTypeValueSelector.DataTypes.@string; break;
                        default: break;
                    }

                    // A null slot falls back to the raw default; any exception in this block is
                    // swallowed, so the selector keeps what it showed before.
                    object value = dicFormFilledParameters[cmd][index];
                    if (value == null)
                    {
                        value = param.DefaultValue;
                    }
                    bdtvsParam.Value = value.ToString();
                }
                catch (Exception)
                {
                }
            }
            else
            {
                bdtvsParam.Enabled = false;
            }
        }

        /// <summary>
        /// Converts the selector text by the parameter's TipoDados before touching the list, so the
        /// Value column (sub-item 2) changes only when the converted value was stored; a failed
        /// conversion changes neither and shows a warning.
        /// </summary>
        private void bdtvsParam_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int cmd = int.Parse(lvCommands.SelectedItems[0].Name);
                int index = int.Parse(lvParameters.SelectedItems[0].Name);
                IParametro param = (IParametro)dicParamsToAskToUser[cmd][index];
                dicFormFilledParameters[cmd][index] = SRParameter.GetConvertedValue(param.TipoDados, bdtvsParam.Value);
                lvParameters.SelectedItems[0].SubItems[2].Text = bdtvsParam.Value;
            }
            catch (Exception)
            {
                MessageBox.Show(string.Format("O valor '{0}' não é válido.", bdtvsParam.Value), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void bdtvsParam_InvalidValue(object sender, EventArgs e)
        {
            // Shows ControlValue, the text in the control, rather than the Value property.
            MessageBox.Show(string.Format("O valor '{0}' não é válido.", bdtvsParam.ControlValue), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checks every slot before copying any, so a rejected OK leaves the caller's
            // dictionary untouched. A slot fails when it is null or its ToString is empty. For
            // example, command 7 with slots [5, ""] fails at count 1, names
            // dicParamsToAskToUser[7][1].Nome, and selects command row "7", which rebuilds the
            // parameter list.
            foreach (KeyValuePair<int, ArrayList> parms in dicFormFilledParameters)
            {
                int count = 0;
                foreach (object param in parms.Value)
                {
                    if (param == null || (param != null && param.ToString().Length == 0))
                    {
                        // Keeps the form open even though btnOK's DialogResult is OK.
                        AllowClose = false;
                        MessageBox.Show(string.Format("O parametro '{0}' não foi preenchido devidamente.", ((IParametro)dicParamsToAskToUser[parms.Key][count]).Nome), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // Select command parameter field
                        var item = lvCommands.Items[parms.Key.ToString()];
                        if (item != null)
                        {
                            item.Selected = item.Focused = true;
                            item.EnsureVisible();
                            lvCommands.Focus();
                        }
                        return;
                    }
                    count++;
                }
            }

            // Values are appended; an existing list for the key is extended, not replaced.
            foreach (KeyValuePair<int, ArrayList> parms in dicFormFilledParameters)
            {
                if (!dicFilledParameters.ContainsKey(parms.Key))
                {
                    dicFilledParameters.Add(parms.Key, new ArrayList());
                }
                foreach (object param in parms.Value)
                {
                    dicFilledParameters[parms.Key].Add(param);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Answering No keeps the form open; Yes leaves AllowClose unchanged and the dialog
            // closes with Cancel.
            if (MessageBox.Show(string.Format("Não irão ser enviados os comandos para as unidades devido ao(s) comando(s) não saber(em) o(s) valor(es) do(s) parametro(s).{0}Tem a certeza que pretende cancelar?", System.Environment.NewLine), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                AllowClose = false;
            }
        }

        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            // When RunOnFormThread returns true, this call returns at once, and the rest of the
            // method runs only in a call where it returns false; everything below touches
            // controls.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            var backgroundWorker = (sender as BackgroundWorker);
            if (backgroundWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            CommandParameterFillerFillType fillType = (CommandParameterFillerFillType)e.Argument;

            try
            {
                log.Info("Filling SRCommandParameterFiller.");

                if (fillType == CommandParameterFillerFillType.All)
                {
                    lvCommands.Items.Clear();
                    lvCommands.BeginUpdate();
                    foreach (KeyValuePair<int, ArrayList> item in dicParamsToAskToUser)
                    {
                        ListViewItem lvitem = new ListViewItem(dicCmdToSend[item.Key].FriendlyName);
                        lvitem.Name = item.Key.ToString();
                        lvitem.SubItems.Add(dicUsedProtocols[item.Key].Designacao);
                        lvCommands.Items.Add(lvitem);
                    }

                    // Selects the first command so the parameter pass below has one; with no
                    // commands this throws and is caught below.
                    lvCommands.Items[0].Selected = true;
                }

                if (fillType == CommandParameterFillerFillType.All || fillType == CommandParameterFillerFillType.Parameters)
                {
                    lvParameters.Items.Clear();
                    if (lvCommands.Items.Count > 0)
                    {
                        // All relies on the selection just made; Parameters needs exactly one
                        // selected command.
                        if (fillType == CommandParameterFillerFillType.All || lvCommands.SelectedItems.Count == 1)
                        {
                            int i = 0;
                            foreach (IParametro item in dicParamsToAskToUser[int.Parse(lvCommands.SelectedItems[0].Name)])
                            {
                                // Row text is the 1-based number shown to the user, while Name
                                // holds the 0-based index the handlers read.
                                ListViewItem lvitem = new ListViewItem((i + 1).ToString());
                                lvitem.Name = i.ToString();
                                lvitem.SubItems.Add(item.Nome);
                                object value = dicFormFilledParameters[int.Parse(lvCommands.SelectedItems[0].Name)][i];
                                if (value == null)
                                {
                                    value = item.DefaultValue;
                                }
                                lvitem.SubItems.Add(value.ToString());
                                lvParameters.Items.Add(lvitem);
                                i++;
                            }

                            log.DebugFormat("Added {0} parameters filling command parameters data.", dicParamsToAskToUser[int.Parse(lvCommands.SelectedItems[0].Name)].Count);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling unit data.", ex);
                // The loading form is closed here before the error box is shown;
                // RunWorkerCompleted closes it again afterwards.
                CloseLoadingForm();
                ExceptionMessageBox.Show(this, "Unknown exception caught filling unit data.", Text, ex);
            }
            finally
            {
                lvCommands.EndUpdate();
                lvParameters.EndUpdate();
            }
        }

        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Ends the loading form shown by FillData after the worker finishes.
            CloseLoadingForm();
        }

        #endregion Private Methods
    }
}
