/*
 * Edits one protocol command in a dialog, either creating a new command for a given protocol or
 * changing an existing one. Loading and list refreshes go through FillData, which starts the
 * bwFillData worker and shows a loading form that bw_RunWorkerCompleted closes; the worker body
 * fills the command-type combo and the parameter list view from the business layer. The parameter
 * dictionary is shared by the list, the parameter dialogs and saving. It is keyed by the parameter
 * ID as a string, and that same key names each list item. In insert mode parameters live only in
 * that dictionary until OK inserts them with the command; in edit mode every parameter change is
 * followed by a reload from the database. Parameter names dragged from the list go into the
 * command text at the drop point, and OK converts that text with ProtocolCommandParser before
 * storing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SRODL.Interfaces.Protocolos;
using SRODL.Exceptions.DAL;
using SRODL.ClassDefinition.Protocolos;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;
using System.Drawing;
using CynoTro.Windows.Forms.Sorters;
using SRBL;
using CynoTro.Devices.Units.Protocols.Commands.Parser;
using CynoTro.Logger;
using log4net;
using CynoTro.Devices.Units.Protocols.Commands.Parser.Exceptions;

namespace CynoTro.Devices.Units.Protocols.Commands
{
    public class SRCommand : CynoTro.Windows.Forms.LoadForm
    {
        /// <summary>
        /// Shared logger for the fill-type debug trace and for every failure the dialog reports to
        /// the user.
        /// </summary>
        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// True when the constructor got no command. It decides whether parameters are kept in
        /// memory and inserted with the command on OK, or read from and deleted in the database
        /// straight away.
        /// </summary>
        private bool bInsert;
        /// <summary>
        /// Owning protocol. Its PK_ID becomes a new command's ProtocoloID, and together with the
        /// command's CommandoID it selects the parameters loaded in edit mode.
        /// </summary>
        private IProtocolo pProtocol;
        /// <summary>
        /// A fresh Comando in insert mode, otherwise the command passed in. The fields are loaded
        /// from it, and on insert they are saved through it directly.
        /// </summary>
        private IComando pCommand;
        /// <summary>
        /// Parameters keyed by ParameterID as a string. The same key is each ListViewItem's Name,
        /// which is how the modify and remove handlers find the entry for a selected row.
        /// </summary>
        private Dictionary<string, IParametro> dicCommandParameters;
        /// <summary>
        /// Next local ParameterID handed out in insert mode. It only grows, so a key freed by a
        /// removal is never reused: after adding 0, 1 and 2 and removing 1, the next parameter gets
        /// 3.
        /// </summary>
        private int iParamID;

        private IContainer components;
        private ToolStripContainer tscCommands;
        private ToolStrip tsCommand;
        private ToolStripButton tsbtnInsertParam;
        private ToolStripButton tsbtmModifyParam;
        private ToolStripButton tsbtnRemoveParam;
        private ToolStripSeparator tsCommandSep1;
        private ToolStripButton tsbtnHelp;
        private ContextMenuStrip cmsCommand;
        private ToolStripMenuItem tsmiInsertParam;
        private ToolStripMenuItem tsmiModifyParam;
        private ToolStripMenuItem tsmiRemoveParam;
        private GroupBox gbCommand;
        private Label lblCommandType;
        private ComboBox cbCommandType;
        private TextBox txtCommandDesc;
        private Label lblCommandDesc;
        private TextBox txtCommandName;
        private Label lblCommandName;
        private TextBox txtCommand;
        private Label lblCommand;
        private GroupBox gbParams;
        private ListView lvParams;
        private ColumnHeader chParamName;
        private ColumnHeader chParamDesc;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        /// <summary>
        /// Both workers run their DoWork bodies through RunOnFormThread and share
        /// bw_RunWorkerCompleted, which closes the loading form opened with them.
        /// </summary>
        private BackgroundWorker bwFillData;
        private BackgroundWorker bwRemoveParam;
        private TextBox txtCommandExample;
        private Label lblCommandExample;
        private ColumnHeader chDataType;
        private ColumnHeader chParamDefaultValue;
        private Button btnHelp;
        private Button btnCancel;
        private Button btnOK;
        private CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager listViewSortManager1;
        private ColumnHeader chParamNumber;

        /// <summary>
        /// Selects what bwFillData_DoWork reloads. All covers both command types and parameters,
        /// and CommandTypes gets an empty loading message in FillData.
        /// </summary>
        private enum FillCommandType
        {
            All,
            CommandTypes,
            Parameters
        }

        /// <summary>
        /// Insert mode: the null command makes the other constructor create a new Comando.
        /// </summary>
        public SRCommand(IProtocolo protocol)
            : this(protocol, null)
        {
        }

        /// <summary>
        /// The insert flag comes from a null command, so one form serves both creating and editing.
        /// The title is set here because InitializeComponent leaves it empty.
        /// </summary>
        public SRCommand(IProtocolo protocol, IComando command)
        {
            InitializeComponent();

            dicCommandParameters = new Dictionary<string, IParametro>();
            pProtocol = protocol;
            bInsert = command == null;
            pCommand = bInsert ? new Comando() : command;
            iParamID = 0;
            Text = bInsert ? "Inserir Comando" : "Modificar Comando";
            // One sorter per list column, in column order. The # column compares as integers, so
            // 10 sorts after 9, and the name, description, data type and default value columns use
            // the logical string sort.
            listViewSortManager1.Sorters = new System.Type[] { 
                typeof(ListViewInt32Sorter), 
                typeof(ListViewStringLogicalSort),
                typeof(ListViewStringLogicalSort),
                typeof(ListViewStringLogicalSort),
                typeof(ListViewStringLogicalSort),
            };
        }

        /// <summary>
        /// The worker receives the fill type as its argument. The loading form shown afterwards is
        /// closed by bw_RunWorkerCompleted, or earlier by the worker's catch for unknown errors.
        /// </summary>
        private void FillData(FillCommandType fillType)
        {
            log.DebugFormat("fillType={0}", Enum.GetName(typeof(FillCommandType), fillType));
            bwFillData.RunWorkerAsync(fillType);

            string strLoadingMsg = "";
            switch (fillType)
            {
                case FillCommandType.All:
                    strLoadingMsg = "A preencher os dados do comando...";
                    break;
                case FillCommandType.Parameters:
                    strLoadingMsg = "A preencher a lista de parametros do comando...";
                    break;
            }
            ShowLoadingForm(strLoadingMsg);
        }

        /// <summary>
        /// Requests a full fill, then either copies the command into the fields in edit mode or
        /// stamps the protocol ID on a new command. At the end the list is sorted by the # column.
        /// </summary>
        private void SRCommand_Load(object sender, EventArgs e)
        {
            FillData(FillCommandType.All);
            if (!bInsert)
            {
                cbCommandType.SelectedValue = pCommand.TipoComando;
                txtCommandName.Text = pCommand.FriendlyName;
                txtCommandDesc.Text = pCommand.Designacao;
                // ConvertFromDB receives whatever parameters the dictionary holds at this point,
                // as an array in the dictionary's enumeration order.
                IParametro[] arr = new IParametro[dicCommandParameters.Count];
                try
                {
                    dicCommandParameters.Values.CopyTo(arr, 0);
                    // The stored string becomes the text shown for editing. If the parser reports
                    // that it was changed outside the application, the user is warned and
                    // RepairCommandString's result is shown instead, so the form still opens.
                    txtCommand.Text = ProtocolCommandParser.ConvertFromDB(pCommand.CommandSTR, arr);
                }
                catch (CommandOutsideModificationException ex)
                {
                    log.Warn("Protocol Command modified outside application scope.", ex);
                    MessageBox.Show(this, "O comando obtido não é valido, este foi modificado por meios externos. A tentar reparar o comando.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCommand.Text = ProtocolCommandParser.RepairCommandString(pCommand.CommandSTR, arr);
                }
                txtCommandExample.Text = pCommand.Example;
            }
            else
            {
                pCommand.ProtocoloID = pProtocol.PK_ID;
                // A new command starts with the position command type selected, when the list
                // holds it.
                cbCommandType.SelectedValue = (int)SRODL.Enums.TipoComandoEnum.POSICAO;
            }

            listViewSortManager1.Sort(0);
        }

        /// <summary>
        /// Builds the command from the fields and saves it. Insert writes the command with all
        /// dictionary parameters, while edit only updates the command, since in edit mode the
        /// dictionary just mirrors what FillData loaded from the database.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                IComando command = pCommand;
                if (!bInsert)
                {
                    command = (IComando)pCommand.Clone();
                }
                else
                {
                    command.ProtocoloID = pProtocol.PK_ID;
                }
                IParametro[] arrParams = new IParametro[dicCommandParameters.Count];
                dicCommandParameters.Values.CopyTo(arrParams, 0);
                // Converted before any field is assigned, so a syntax, unknown, unused or
                // duplicated parameter error from the parser stops the save before the command
                // object receives the new values.
                string strCommand = ProtocolCommandParser.ConvertToDB(txtCommand.Text, arrParams);
                command.TipoComando = Utilities.ComboBoxSelectedValueHelper.GetSelectedValue(cbCommandType);
                command.FriendlyName = txtCommandName.Text;
                command.Designacao = txtCommandDesc.Text;
                command.CommandSTR = strCommand;
                command.Example = txtCommandExample.Text;
                IBLComando Com = new SRBL.Protocolos.BLComando(command);

                if (bInsert)
                {
                    // Parameters are passed in the dictionary's enumeration order, carrying the
                    // local ParameterID values given out in tsbtnInsertParam_Click.
                    List<IParametro> Params = new List<IParametro>();
                    foreach (KeyValuePair<string, IParametro> par in dicCommandParameters)
                    {
                        Params.Add(par.Value);
                    }
                    Com.InsertWithParameters(Params);
                }
                else
                {
                    Com.Update();
                }
            }
            catch (CannotConnectException conn)
            {
                // Every catch clears AllowClose, the flag tied to the CheckAllowClose closing
                // action set in InitializeComponent; a successful save leaves it untouched.
                AllowClose = false;
                log.Error("Unable to connect to the database.", conn);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException arg)
            {
                AllowClose = false;
                log.Warn(string.Format("Unable to {0} protocol command data to the database, invalid parameter {1}.", bInsert ? "insert" : "update", arg.ParamName), arg);
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", arg.ParamName), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (NotInsertedException ni)
            {
                AllowClose = false;
                log.Error("Unable to insert protocol command data to the database.", ni);
                MessageBox.Show(this, "Não foi possivel inserir o comando na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NotUpdatedException nu)
            {
                AllowClose = false;
                log.Error("Unable to update protocol command data to the database.", nu);
                MessageBox.Show(this, "Não foi possivel actualizar os dados do comando na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (CommandSintaxException cex)
            {
                AllowClose = false;
                log.Warn(cex.Message, cex);
                MessageBox.Show(this, "O commando possui uma sintaxe inválida.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (UnknownCommandParameterException ucex)
            {
                AllowClose = false;
                log.Warn("An unknown command parameter was found.", ucex);
                MessageBox.Show(this, "O comando possui um parametro que não foi encontrado na lista de parametros.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (UnusedCommandParameterException uucex)
            {
                AllowClose = false;
                log.Error("An unused command parameter was found.", uucex);
                MessageBox.Show(this, "O comando necessita de usar todos os parametros contidos na lista.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (DuplicatedCommandParameterException dcpex)
            {
                AllowClose = false;
                log.Error("A duplicated command parameter was found.", dcpex);
                MessageBox.Show(this, "O comando não pode usar os parametros mais do que uma vez.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (DBException dbex)
            {
                // Reached only when no clause above matched; the database's own message is shown
                // to the user as is.
                AllowClose = false;
                log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbex.Message), dbex);
                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbex.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Catch clauses are tried top to bottom, so this one only sees what none of the
                // specific ones matched. The wording follows the insert flag.
                AllowClose = false;
                log.Error(string.Format("Unknown exception caught {0} a protocol command.", bInsert ? "inserting" : "updating"), ex);
                Windows.Forms.ExceptionMessageBox.Show(this, string.Format("Unknown exception caught {0} a protocol command.", bInsert ? "inserting" : "updating"), Text, ex);
            }
        }


        private void btnHelp_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the selection with the dropped name as formatted by GetFormatedParam. DragOver
        /// has already left an empty selection at the pointer, so the text is inserted at the drop
        /// point.
        /// </summary>
        private void txtCommand_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(string)))
                txtCommand.SelectedText = ProtocolCommandParser.GetFormatedParam((string)e.Data.GetData(typeof(string)));
        }

        /// <summary>
        /// Only string data gets the copy effect; for other data the effect is left unchanged.
        /// </summary>
        private void txtCommand_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(string)))
                e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Keeps the caret under the mouse while dragging so the drop lands there. The pointer
        /// arrives in screen coordinates and is mapped into the box.
        /// </summary>
        private void txtCommand_DragOver(object sender, DragEventArgs e)
        {
            Point pointScreen = new Point(e.X, e.Y);
            if (txtCommand.RectangleToScreen(txtCommand.ClientRectangle).Contains(pointScreen))
            {
                txtCommand.Focus();

                Point pointClient = txtCommand.PointToClient(pointScreen);
                txtCommand.SelectionLength = 0;

                // Finds the midpoint of the last character: its left edge plus half its measured
                // width.
                Point pointTxtPos = txtCommand.GetPositionFromCharIndex(txtCommand.TextLength - 1);
                pointTxtPos.X = pointTxtPos.X + (txtCommand.TextLength > 0 ? TextRenderer.MeasureText(txtCommand.Text.Substring(txtCommand.TextLength - 1), txtCommand.Font).Width / 2 : 0);

                // Any point past the end of the text maps to the last character's index, so beyond
                // the midpoint one is added to put the caret after it. For example, with text AB
                // where B starts at x 8 and is 8 wide, the mark is 12: a pointer at x 30 gives
                // index 1 plus 1, the end, and a pointer at x 3 gives 0.
                txtCommand.SelectionStart = txtCommand.GetCharIndexFromPosition(pointClient) + (pointTxtPos.X > pointClient.X ? 0 : 1);
            }
        }
        /// <summary>
        /// With the left button held and exactly one row selected, starts a copy drag of that row's
        /// name column (sub-item 1), which txtCommand accepts.
        /// </summary>
        private void lvParams_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && lvParams.SelectedItems.Count == 1)
            {
                lvParams.DoDragDrop(lvParams.SelectedItems[0].SubItems[1].Text, DragDropEffects.Copy);
            }

        }

        /// <summary>
        /// Opens the parameter dialog. In insert mode the returned parameter gets the next local ID
        /// and is stored under it, so the first three become keys 0, 1 and 2. In edit mode nothing
        /// is stored here, and the refresh reads the parameters from the database.
        /// </summary>
        private void tsbtnInsertParam_Click(object sender, EventArgs e)
        {
            using (SRParameter frmParam = new SRParameter(!bInsert, pCommand))
            {
                if (frmParam.ShowDialog(this) == DialogResult.OK)
                {
                    if (bInsert)
                    {
                        frmParam.Parameter.ParameterID = iParamID;
                        dicCommandParameters.Add(iParamID.ToString(), frmParam.Parameter);
                        iParamID++;
                    }
                    FillData(FillCommandType.Parameters);
                }
            }
        }

        /// <summary>
        /// Requires exactly one selected row, whose Name is the dictionary key of the parameter
        /// handed to the dialog. In insert mode the edited parameter replaces the entry under that
        /// key; in edit mode the refresh reloads from the database.
        /// </summary>
        private void tsbtmModifyParam_Click(object sender, EventArgs e)
        {
            if (lvParams.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o paramtro a modificar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (lvParams.SelectedItems.Count > 1)
            {
                MessageBox.Show(this, "Só pode modicar um parametro de cada vez.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (SRParameter frmParam = new SRParameter(!bInsert, pCommand, dicCommandParameters[lvParams.SelectedItems[0].Name]))
            {
                if (frmParam.ShowDialog(this) == DialogResult.OK)
                {
                    if (bInsert)
                    {
                        dicCommandParameters[lvParams.SelectedItems[0].Name] = frmParam.Parameter;
                    }
                    FillData(FillCommandType.Parameters);
                }
            }
        }

        /// <summary>
        /// After a confirmation, bwRemoveParam works on the current selection; answering No leaves
        /// everything as it is.
        /// </summary>
        private void tsbtnRemoveParam_Click(object sender, EventArgs e)
        {
            if (lvParams.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, "Necessita de selecionar o paramtro a remover.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show(this, "Tem a certeza que quer remover?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            bwRemoveParam.RunWorkerAsync();
            ShowLoadingForm("A remover o(s) parametro(s)...");
        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// RunOnFormThread is called first with this same handler. When it returns true this
        /// invocation stops, and the body below, which works on controls directly, runs only where
        /// it returned false.
        /// </summary>
        private void bwFillData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker bw = sender as BackgroundWorker;
            // A pending cancellation is reported through e.Cancel before any data is read.
            if (bw.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            FillCommandType fillType = (FillCommandType)e.Argument;
            try
            {
                log.Info("Filling SRCommand.");

                if (fillType == FillCommandType.All || fillType == FillCommandType.CommandTypes)
                {
                    IBLTipoComando BLTip = new SRBL.Protocolos.BLTipoComando();
                    System.Collections.ArrayList AL = BLTip.GetAllObjects();
                    try
                    {
                        // Keeps only the first five command types. With fewer than five the count
                        // goes negative, RemoveRange throws, and the empty catch leaves the list
                        // whole: 8 types become 5, while 3 stay 3.
                        AL.RemoveRange(5, AL.Count - 5);
                    }
                    catch (Exception)
                    {
                    }

                    // The source is cleared first so an empty result leaves the combo unbound.
                    // Items are then sorted by Designacao before binding, and PK_ID is the value
                    // that SelectedValue and the save read.
                    cbCommandType.DataSource = null;
                    if (AL.Count > 0)
                    {
                        // Sort the data
                        AL.Sort(new StringLogicalSorter("Designacao", true));
                        cbCommandType.DataSource = AL;
                        cbCommandType.DisplayMember = "Designacao";
                        cbCommandType.ValueMember = "PK_ID";
                    }

                    log.DebugFormat("Added {0} command types filling protocol command data.", AL.Count);
                }

                if (fillType == FillCommandType.All || fillType == FillCommandType.Parameters)
                {
                    // In edit mode the database is the source, so both the dictionary and the list
                    // are rebuilt from the parameters stored for this protocol and command.
                    if (!bInsert)
                    {
                        IBLParametro blParam = new SRBL.Protocolos.BLParametro();
                        System.Collections.ArrayList alParam = blParam.GetParametrosByComando(pProtocol.PK_ID, pCommand.CommandoID);

                        dicCommandParameters.Clear();

                        lvParams.Items.Clear();

                        lvParams.BeginUpdate();

                        // The # column is a running position (1, 2, 3) in load order, not the
                        // parameter ID. The ID goes into the item's Name as the dictionary key.
                        int n = 1;
                        // Add items to the list view
                        foreach (IParametro param in alParam)
                        {
                            dicCommandParameters.Add(param.ParameterID.ToString(), param);
                            ListViewItem item = new ListViewItem((n).ToString());
                            item.Name = param.ParameterID.ToString();
                            item.SubItems.Add(param.Nome);

                            item.SubItems.Add(param.Description);
                            item.SubItems.Add(SRParameter.GetParameterDataTypeText(param.TipoDados));
                            item.SubItems.Add(param.DefaultValue);

                            lvParams.Items.Add(item);
                            n++;
                        }
                    }
                    else
                    {
                        // In insert mode the dictionary is the only source, so only the list is
                        // rebuilt from it, with the same numbering and keys as above.
                        lvParams.Items.Clear();

                        lvParams.BeginUpdate();

                        int n = 1;
                        // Add items to the list view
                        foreach (KeyValuePair<string, IParametro> param in dicCommandParameters)
                        {
                            ListViewItem item = new ListViewItem(n.ToString());
                            item.Name = param.Key;
                            item.SubItems.Add(param.Value.Nome);
                            item.SubItems.Add(param.Value.Description);
                            item.SubItems.Add(SRParameter.GetParameterDataTypeText(param.Value.TipoDados));
                            item.SubItems.Add(param.Value.DefaultValue);

                            lvParams.Items.Add(item);
                            n++;
                        }
                    }

                    log.DebugFormat("Added {0} command parameters filling protocol command data.", dicCommandParameters.Count);
                }
            }
            catch (CannotConnectException conn)
            {
                log.Error("Unable to connect to the database.", conn);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling unit data.", ex);
                CloseLoadingForm();
                Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught filling unit data.", Text, ex);
            }
            finally
            {
                lvParams.EndUpdate();
            }
        }

        /// <summary>
        /// Removes each selected parameter from the dictionary and the list. In edit mode it is
        /// deleted from the database first; in insert mode it was never stored there.
        /// </summary>
        private void bwRemoveParam_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (RunOnFormThread(bwRemoveParam_DoWork, sender, e)) return;
            try
            {
                lvParams.BeginUpdate();

                foreach (ListViewItem item in lvParams.SelectedItems)
                {
                    try
                    {
                        IBLParametro blParam = new SRBL.Protocolos.BLParametro(dicCommandParameters[item.Name]);
                        if (!bInsert)
                        {
                            blParam.Delete();
                        }

                        // Entries are removed only after any database delete succeeds, so a failed
                        // delete leaves the parameter in both the list and the dictionary.
                        dicCommandParameters.Remove(item.Name);
                        lvParams.Items.Remove(item);
                    }
                    catch (CannotConnectException) { throw; }
                    catch (NotDeletedException nu)
                    {
                        log.Error("Unable to delete command parameter.", nu);
                        // The dictionary entry still exists here because removal was skipped, so
                        // its name can appear in the message. The loop then moves on to the next
                        // row.
                        MessageBox.Show(this, string.Format("Não foi possivel remover o parametro '{0}', verifique se o parametro não está a ser usado.", dicCommandParameters[item.Name].Nome), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        // Other errors are reported one row at a time, and the loop continues with
                        // the next selected parameter.
                        log.Error("Unknown exception caught removing command parameter data.", ex);
                        CloseLoadingForm();
                        Windows.Forms.ExceptionMessageBox.Show(this, "Unknown exception caught removing command parameter data.", Text, ex);
                    }
                }
            }
            catch(CannotConnectException conn)
            {
                // The per-row handler rethrows connection failures so they land here. This ends
                // the whole loop with one message instead of one per row.
                log.Error("Unable to connect to the database.", conn);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                lvParams.EndUpdate();
            }
        }

        /// <summary>
        /// Shared by both workers: whatever the outcome, the loading form opened with the work is
        /// closed.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseLoadingForm();
        }

        /// <summary>
        /// The components container owns the context menu, renderer and sort manager that were
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Toolbar buttons and context menu items call the same insert, modify and remove handlers.
        /// The # column is added first to match the sorter order set in the constructor, and OK and
        /// Cancel carry dialog results as the form's accept and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SRCommand));
            this.tscCommands = new ToolStripContainer();
            this.btnHelp = new Button();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.gbCommand = new GroupBox();
            this.txtCommandExample = new TextBox();
            this.lblCommandExample = new Label();
            this.gbParams = new GroupBox();
            this.lvParams = new ListView();
            this.chParamName = new ColumnHeader();
            this.chParamDesc = new ColumnHeader();
            this.chDataType = new ColumnHeader();
            this.chParamDefaultValue = new ColumnHeader();
            this.cmsCommand = new ContextMenuStrip(this.components);
            this.tsmiInsertParam = new ToolStripMenuItem();
            this.tsmiModifyParam = new ToolStripMenuItem();
            this.tsmiRemoveParam = new ToolStripMenuItem();
            this.txtCommand = new TextBox();
            this.lblCommand = new Label();
            this.txtCommandDesc = new TextBox();
            this.lblCommandDesc = new Label();
            this.txtCommandName = new TextBox();
            this.lblCommandName = new Label();
            this.lblCommandType = new Label();
            this.cbCommandType = new ComboBox();
            this.tsCommand = new ToolStrip();
            this.tsbtnInsertParam = new ToolStripButton();
            this.tsbtmModifyParam = new ToolStripButton();
            this.tsbtnRemoveParam = new ToolStripButton();
            this.tsCommandSep1 = new ToolStripSeparator();
            this.tsbtnHelp = new ToolStripButton();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.bwFillData = new BackgroundWorker();
            this.bwRemoveParam = new BackgroundWorker();
            this.listViewSortManager1 = new CynoTro.Windows.Forms.ListViews.Sorter.ListViewSortManager(this.components);
            this.chParamNumber = new ColumnHeader();
            this.tscCommands.ContentPanel.SuspendLayout();
            this.tscCommands.TopToolStripPanel.SuspendLayout();
            this.tscCommands.SuspendLayout();
            this.gbCommand.SuspendLayout();
            this.gbParams.SuspendLayout();
            this.cmsCommand.SuspendLayout();
            this.tsCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // tscCommands
            // 
            this.tscCommands.BottomToolStripPanelVisible = false;
            this.tscCommands.ContentPanel.AutoScroll = true;
            this.tscCommands.ContentPanel.Controls.Add(this.btnHelp);
            this.tscCommands.ContentPanel.Controls.Add(this.btnCancel);
            this.tscCommands.ContentPanel.Controls.Add(this.btnOK);
            this.tscCommands.ContentPanel.Controls.Add(this.gbCommand);
            this.tscCommands.ContentPanel.RenderMode = ToolStripRenderMode.ManagerRenderMode;
            this.tscCommands.ContentPanel.Size = new Size(532, 492);
            this.tscCommands.Dock = DockStyle.Fill;
            this.tscCommands.LeftToolStripPanelVisible = false;
            this.tscCommands.Location = new Point(0, 0);
            this.tscCommands.Name = "tscCommands";
            this.tscCommands.RightToolStripPanelVisible = false;
            this.tscCommands.Size = new Size(532, 531);
            this.tscCommands.TabIndex = 0;
            this.tscCommands.Text = "toolStripContainer1";
            this.tscCommands.TopToolStripPanel.Controls.Add(this.tsCommand);
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = AnchorStyles.Bottom;
            this.btnHelp.Location = new Point(311, 457);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(75, 23);
            this.btnHelp.TabIndex = 5;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(227, 457);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(146, 457);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // gbCommand
            // 
            this.gbCommand.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbCommand.BackColor = Color.FromArgb(251, 250, 251);
            this.gbCommand.Controls.Add(this.txtCommandExample);
            this.gbCommand.Controls.Add(this.lblCommandExample);
            this.gbCommand.Controls.Add(this.gbParams);
            this.gbCommand.Controls.Add(this.txtCommand);
            this.gbCommand.Controls.Add(this.lblCommand);
            this.gbCommand.Controls.Add(this.txtCommandDesc);
            this.gbCommand.Controls.Add(this.lblCommandDesc);
            this.gbCommand.Controls.Add(this.txtCommandName);
            this.gbCommand.Controls.Add(this.lblCommandName);
            this.gbCommand.Controls.Add(this.lblCommandType);
            this.gbCommand.Controls.Add(this.cbCommandType);
            this.gbCommand.Location = new Point(12, 12);
            this.gbCommand.Margin = new Padding(3, 3, 3, 7);
            this.gbCommand.Name = "gbCommand";
            this.controlRenderer1.SetRenderMode(this.gbCommand, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbCommand.Size = new Size(508, 435);
            this.gbCommand.TabIndex = 2;
            this.gbCommand.TabStop = false;
            this.gbCommand.Text = "Comando";
            // 
            // txtCommandExample
            // 
            this.txtCommandExample.AcceptsReturn = true;
            this.txtCommandExample.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCommandExample.Location = new Point(70, 199);
            this.txtCommandExample.Multiline = true;
            this.txtCommandExample.Name = "txtCommandExample";
            this.txtCommandExample.ScrollBars = ScrollBars.Both;
            this.txtCommandExample.Size = new Size(432, 96);
            this.txtCommandExample.TabIndex = 10;
            this.txtCommandExample.WordWrap = false;
            // 
            // lblCommandExample
            // 
            this.lblCommandExample.AutoSize = true;
            this.lblCommandExample.Location = new Point(6, 202);
            this.lblCommandExample.Name = "lblCommandExample";
            this.lblCommandExample.Size = new Size(50, 13);
            this.lblCommandExample.TabIndex = 9;
            this.lblCommandExample.Text = "&Exemplo:";
            // 
            // gbParams
            // 
            this.gbParams.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbParams.BackColor = Color.FromArgb(251, 250, 251);
            this.gbParams.Controls.Add(this.lvParams);
            this.gbParams.Location = new Point(6, 301);
            this.gbParams.Name = "gbParams";
            this.controlRenderer1.SetRenderMode(this.gbParams, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.gbParams.Size = new Size(496, 128);
            this.gbParams.TabIndex = 8;
            this.gbParams.TabStop = false;
            this.gbParams.Text = "Parametros";
            // 
            // lvParams
            // 
            this.lvParams.AllowDrop = true;
            this.lvParams.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvParams.Columns.AddRange(new ColumnHeader[] {
                this.chParamNumber,
                this.chParamName,
                this.chParamDesc,
                this.chDataType,
                this.chParamDefaultValue});
            this.lvParams.ContextMenuStrip = this.cmsCommand;
            this.lvParams.FullRowSelect = true;
            this.lvParams.GridLines = true;
            this.lvParams.LabelWrap = false;
            this.lvParams.Location = new Point(6, 19);
            this.lvParams.Name = "lvParams";
            this.lvParams.Size = new Size(484, 103);
            this.lvParams.TabIndex = 0;
            this.lvParams.UseCompatibleStateImageBehavior = false;
            this.lvParams.View = View.Details;
            this.lvParams.MouseMove += new MouseEventHandler(this.lvParams_MouseMove);
            // 
            // chParamName
            // 
            this.chParamName.Text = "Nome";
            this.chParamName.Width = 100;
            // 
            // chParamDesc
            // 
            this.chParamDesc.Text = "Descrição";
            this.chParamDesc.Width = 200;
            // 
            // chDataType
            // 
            this.chDataType.Text = "Tipo Dados";
            this.chDataType.Width = 80;
            // 
            // chParamDefaultValue
            // 
            this.chParamDefaultValue.Text = "Valor por Defeito";
            this.chParamDefaultValue.Width = 100;
            // 
            // cmsCommand
            // 
            this.cmsCommand.Items.AddRange(new ToolStripItem[] {
                this.tsmiInsertParam,
                this.tsmiModifyParam,
                this.tsmiRemoveParam});
            this.cmsCommand.Name = "cmsCommand";
            this.cmsCommand.Size = new Size(165, 70);
            // 
            // tsmiInsertParam
            // 
            this.tsmiInsertParam.Name = "tsmiInsertParam";
            this.tsmiInsertParam.ShortcutKeys = Keys.Control | Keys.I;
            this.tsmiInsertParam.Size = new Size(164, 22);
            this.tsmiInsertParam.Text = "&Inserir";
            this.tsmiInsertParam.Click += new EventHandler(this.tsbtnInsertParam_Click);
            // 
            // tsmiModifyParam
            // 
            this.tsmiModifyParam.Name = "tsmiModifyParam";
            this.tsmiModifyParam.ShortcutKeys = Keys.Control | Keys.M;
            this.tsmiModifyParam.Size = new Size(164, 22);
            this.tsmiModifyParam.Text = "&Modificar";
            this.tsmiModifyParam.Click += new EventHandler(this.tsbtmModifyParam_Click);
            // 
            // tsmiRemoveParam
            // 
            this.tsmiRemoveParam.Name = "tsmiRemoveParam";
            this.tsmiRemoveParam.ShortcutKeys = Keys.Control | Keys.Delete;
            this.tsmiRemoveParam.Size = new Size(164, 22);
            this.tsmiRemoveParam.Text = "&Remover";
            this.tsmiRemoveParam.Click += new EventHandler(this.tsbtnRemoveParam_Click);
            // 
            // txtCommand
            // 
            this.txtCommand.AllowDrop = true;
            this.txtCommand.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCommand.Location = new Point(70, 173);
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.Size = new Size(432, 20);
            this.txtCommand.TabIndex = 7;
            this.txtCommand.DragOver += new DragEventHandler(this.txtCommand_DragOver);
            this.txtCommand.DragDrop += new DragEventHandler(this.txtCommand_DragDrop);
            this.txtCommand.DragEnter += new DragEventHandler(this.txtCommand_DragEnter);
            // 
            // lblCommand
            // 
            this.lblCommand.AutoSize = true;
            this.lblCommand.BackColor = Color.FromArgb(251, 250, 251);
            this.lblCommand.Location = new Point(6, 176);
            this.lblCommand.Name = "lblCommand";
            this.controlRenderer1.SetRenderMode(this.lblCommand, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblCommand.Size = new Size(55, 13);
            this.lblCommand.TabIndex = 6;
            this.lblCommand.Text = "&Comando:";
            // 
            // txtCommandDesc
            // 
            this.txtCommandDesc.AcceptsReturn = true;
            this.txtCommandDesc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCommandDesc.Location = new Point(70, 72);
            this.txtCommandDesc.Multiline = true;
            this.txtCommandDesc.Name = "txtCommandDesc";
            this.txtCommandDesc.ScrollBars = ScrollBars.Both;
            this.txtCommandDesc.Size = new Size(432, 95);
            this.txtCommandDesc.TabIndex = 5;
            this.txtCommandDesc.WordWrap = false;
            // 
            // lblCommandDesc
            // 
            this.lblCommandDesc.AutoSize = true;
            this.lblCommandDesc.BackColor = Color.FromArgb(251, 250, 251);
            this.lblCommandDesc.Location = new Point(6, 75);
            this.lblCommandDesc.Name = "lblCommandDesc";
            this.controlRenderer1.SetRenderMode(this.lblCommandDesc, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblCommandDesc.Size = new Size(58, 13);
            this.lblCommandDesc.TabIndex = 4;
            this.lblCommandDesc.Text = "&Descrição:";
            // 
            // txtCommandName
            // 
            this.txtCommandName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCommandName.Location = new Point(70, 46);
            this.txtCommandName.Name = "txtCommandName";
            this.txtCommandName.Size = new Size(432, 20);
            this.txtCommandName.TabIndex = 3;
            // 
            // lblCommandName
            // 
            this.lblCommandName.AutoSize = true;
            this.lblCommandName.BackColor = Color.FromArgb(251, 250, 251);
            this.lblCommandName.Location = new Point(6, 49);
            this.lblCommandName.Name = "lblCommandName";
            this.controlRenderer1.SetRenderMode(this.lblCommandName, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblCommandName.Size = new Size(38, 13);
            this.lblCommandName.TabIndex = 2;
            this.lblCommandName.Text = "&Nome:";
            // 
            // lblCommandType
            // 
            this.lblCommandType.AutoSize = true;
            this.lblCommandType.BackColor = Color.FromArgb(251, 250, 251);
            this.lblCommandType.Location = new Point(6, 22);
            this.lblCommandType.Name = "lblCommandType";
            this.controlRenderer1.SetRenderMode(this.lblCommandType, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblCommandType.Size = new Size(31, 13);
            this.lblCommandType.TabIndex = 0;
            this.lblCommandType.Text = "&Tipo:";
            // 
            // cbCommandType
            // 
            this.cbCommandType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbCommandType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCommandType.FormattingEnabled = true;
            this.cbCommandType.Location = new Point(70, 19);
            this.cbCommandType.Name = "cbCommandType";
            this.cbCommandType.Size = new Size(240, 21);
            this.cbCommandType.TabIndex = 1;
            // 
            // tsCommand
            // 
            this.tsCommand.Dock = DockStyle.None;
            this.tsCommand.ImageScalingSize = new Size(32, 32);
            this.tsCommand.Items.AddRange(new ToolStripItem[] {
                this.tsbtnInsertParam,
                this.tsbtmModifyParam,
                this.tsbtnRemoveParam,
                this.tsCommandSep1,
                this.tsbtnHelp});
            this.tsCommand.Location = new Point(3, 0);
            this.tsCommand.Name = "tsCommand";
            this.tsCommand.Size = new Size(300, 39);
            this.tsCommand.TabIndex = 0;
            // 
            // tsbtnInsertParam
            // 
            this.tsbtnInsertParam.Image = (Image)resources.GetObject("tsbtnInsertParam.Image");
            this.tsbtnInsertParam.ImageTransparentColor = Color.Magenta;
            this.tsbtnInsertParam.Name = "tsbtnInsertParam";
            this.tsbtnInsertParam.Size = new Size(74, 36);
            this.tsbtnInsertParam.Text = "Inserir";
            this.tsbtnInsertParam.Click += new EventHandler(this.tsbtnInsertParam_Click);
            // 
            // tsbtmModifyParam
            // 
            this.tsbtmModifyParam.Image = (Image)resources.GetObject("tsbtmModifyParam.Image");
            this.tsbtmModifyParam.ImageTransparentColor = Color.Magenta;
            this.tsbtmModifyParam.Name = "tsbtmModifyParam";
            this.tsbtmModifyParam.Size = new Size(86, 36);
            this.tsbtmModifyParam.Text = "Modificar";
            this.tsbtmModifyParam.Click += new EventHandler(this.tsbtmModifyParam_Click);
            // 
            // tsbtnRemoveParam
            // 
            this.tsbtnRemoveParam.Image = (Image)resources.GetObject("tsbtnRemoveParam.Image");
            this.tsbtnRemoveParam.ImageTransparentColor = Color.Magenta;
            this.tsbtnRemoveParam.Name = "tsbtnRemoveParam";
            this.tsbtnRemoveParam.Size = new Size(86, 36);
            this.tsbtnRemoveParam.Text = "Remover";
            this.tsbtnRemoveParam.Click += new EventHandler(this.tsbtnRemoveParam_Click);
            // 
            // tsCommandSep1
            // 
            this.tsCommandSep1.Name = "tsCommandSep1";
            this.tsCommandSep1.Size = new Size(6, 39);
            // 
            // tsbtnHelp
            // 
            this.tsbtnHelp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnHelp.Image = CynoTro.Properties.Resources.Ajuda;
            this.tsbtnHelp.ImageTransparentColor = Color.Magenta;
            this.tsbtnHelp.Name = "tsbtnHelp";
            this.tsbtnHelp.Size = new Size(36, 36);
            this.tsbtnHelp.Text = "Ajuda";
            this.tsbtnHelp.Click += new EventHandler(this.tsbtnHelp_Click);
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // bwRemoveParam
            // 
            this.bwRemoveParam.DoWork += new DoWorkEventHandler(this.bwRemoveParam_DoWork);
            this.bwRemoveParam.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // listViewSortManager1
            // 
            this.listViewSortManager1.ListView = this.lvParams;
            // 
            // chParamNumber
            // 
            this.chParamNumber.Text = "#";
            this.chParamNumber.Width = 30;
            // 
            // SRCommand
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScrollMargin = new Size(5, 5);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(532, 531);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CheckAllowClose;
            this.Controls.Add(this.tscCommands);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(540, 560);
            this.Name = "SRCommand";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new EventHandler(this.SRCommand_Load);
            this.tscCommands.ContentPanel.ResumeLayout(false);
            this.tscCommands.TopToolStripPanel.ResumeLayout(false);
            this.tscCommands.TopToolStripPanel.PerformLayout();
            this.tscCommands.ResumeLayout(false);
            this.tscCommands.PerformLayout();
            this.gbCommand.ResumeLayout(false);
            this.gbCommand.PerformLayout();
            this.gbParams.ResumeLayout(false);
            this.cmsCommand.ResumeLayout(false);
            this.tsCommand.ResumeLayout(false);
            this.tsCommand.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
