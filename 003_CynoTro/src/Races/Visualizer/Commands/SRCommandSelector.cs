/*
 * A dialog in which the user picks one command for each protocol that offers more than one. The
 * protocol and command lists are filled by a BackgroundWorker whose DoWork goes through
 * RunOnFormThread, and a loading form stays up until the worker completes. Picks are kept per
 * protocol in dicSelectedCommands. Selecting a command saves it, and switching protocol refills
 * the command list and restores the saved pick. On OK every listed protocol must have a pick, and
 * the picks are then added to the caller's dictionary, which UsedCommands exposes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using CynoTro.Logger;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.ListViews.Sorter.Sorters;

using CynoTro.Devices.Units.Protocols.Commands.Parser;
using CynoTro.Devices.Units.Protocols.Commands.Parser.Exceptions;
using SRODL.ClassDefinition.Protocolos;
using SRODL.Interfaces.Protocolos;
using SRBL.Protocolos;

using SRODL.Exceptions.DAL;

namespace CynoTro.Races.Visualizer.Commands
{
	public partial class SRCommandSelector : LoadForm
	{
		#region Members
		/// <summary>
		/// Object responsible to log operations performed in the application.
		/// </summary>
		ISRLog log = SRLogManager.GetCommonLogger();

		/// <summary>
		/// pUsedCommands is the caller's dictionary itself, not a copy. It receives the picks only
		/// when OK succeeds.
		/// </summary>
		private Dictionary<int, IComando> pUsedCommands;
		private Dictionary<int, IProtocolo> dicUsedProtocols;
		private Dictionary<int, ArrayList> dicProtocolCommands;
		/// <summary>
		/// Keys are protocol keys as strings, the same text used as lvProtocols item Names, so one
		/// key serves both dictionary and ListView lookups. A null value means no command is chosen
		/// yet for that protocol.
		/// </summary>
		private Dictionary<string, IComando> dicSelectedCommands;

		public Dictionary<int, IComando> UsedCommands
		{
			get { return pUsedCommands; }
		}
		#endregion

		#region Constructor
		public SRCommandSelector(Dictionary<int, IComando> usedCommands, Dictionary<int, IProtocolo> usedProtocols, Dictionary<int, ArrayList> protocolCommands)
		{
			InitializeComponent();

			this.pUsedCommands = usedCommands;
			this.dicUsedProtocols = usedProtocols;
			this.dicProtocolCommands = protocolCommands;

			this.dicSelectedCommands = new Dictionary<string, IComando>();
			foreach (KeyValuePair<int, IProtocolo> protocolInfo in usedProtocols)
			{
				// Protocols with zero or one command get no entry, so they are never required on
				// OK.
				if (protocolCommands[protocolInfo.Key].Count > 1)
				{
					this.dicSelectedCommands.Add(protocolInfo.Key.ToString(), null);
				}
			}

			this.listViewSortManager1.Sorters = new Type[] { typeof(ListViewStringLogicalSort) };
			// There is one sorter per column: the single protocol column, then the name,
			// description, command and example columns.
			this.listViewSortManager2.Sorters = new Type[] { typeof(ListViewStringLogicalSort), typeof(ListViewStringLogicalSort), typeof(ListViewStringLogicalSort), typeof(ListViewStringLogicalSort) };
		}
		#endregion

		#region Methods

		#region Fill

		private void FillData(CommandSelectorFillType fillType)
		{
			log.DebugFormat("fillType={0}", Enum.GetName(typeof(CommandSelectorFillType), fillType));

			// A request made while a fill is running is dropped, not queued.
			if (this.bwFillData.IsBusy)
			{
				return;
			}

			this.bwFillData.RunWorkerAsync(fillType);

			string message = "";
			switch (fillType)
			{
				case CommandSelectorFillType.All: message = "A preencher a lista de protocolos e comandos..."; break;
				case CommandSelectorFillType.Commands: message = "A preencher a lista de comandos..."; break;
			}
			this.ShowLoadingForm(message);
		}

		private void SaveSelectedCommand()
		{
			if (lvProtocols.SelectedItems.Count > 0)
			{
				// The command is found by matching the item's Name, which holds the CommandoID,
				// against the protocol's command list.
				if (lvCommands.SelectedItems.Count > 0)
				{
					// Save the selected command
					this.dicSelectedCommands[lvProtocols.SelectedItems[0].Name] = GetSelectedCommand(this.dicProtocolCommands[int.Parse(lvProtocols.SelectedItems[0].Name)], int.Parse(lvCommands.SelectedItems[0].Name), 0);
				}
				else
				{
					// ListView raises SelectedIndexChanged when the selection is cleared as well,
					// so the protocol's pick returns to null until another command is chosen.
					this.dicSelectedCommands[lvProtocols.SelectedItems[0].Name] = null;
				}
			}
		}

		private IComando GetSelectedCommand(ArrayList arrayList, int cmdID, int startIndex)
		{
			// This is a recursive linear search. With IDs [4, 7, 9] and cmdID 7, index 0 misses
			// and index 1 returns the command. For cmdID 5 it reaches index 3, which equals Count,
			// and returns null.
			if (startIndex == arrayList.Count) return null;

			if (((IComando)arrayList[startIndex]).CommandoID == cmdID) return (IComando)arrayList[startIndex];

			return this.GetSelectedCommand(arrayList, cmdID, startIndex + 1);
		}

		private void SelectSavedCommand()
		{
			if (this.lvProtocols.SelectedItems.Count > 0)
			{
				// The dictionary lookup is keyed by the selected protocol item's Name, which is
				// the same string key the constructor stored.
				IComando cmdSelected = this.dicSelectedCommands[lvProtocols.SelectedItems[0].Name];
				if (cmdSelected != null)
				{
					// The string indexer returns null when no item has that Name, so a saved
					// command missing from the refilled list is simply not reselected.
					ListViewItem cmdSelectedItem = lvCommands.Items[cmdSelected.CommandoID.ToString()];
					if (cmdSelectedItem != null)
					{
						cmdSelectedItem.Selected = true;
					}
				}
			}
		}
		#endregion

		#endregion

		private void SRCommandSelector_Load(object sender, EventArgs e)
		{
			this.FillData(CommandSelectorFillType.All);

			// With exactly one protocol to choose for, the protocol list is hidden and the command
			// pane takes the full width with padding on both sides.
			if (this.dicSelectedCommands.Count == 1)
			{
				spCS.Panel1Collapsed = true;
				spCS.Panel2.Padding = new Padding(5, 5, 5, 0);
			}

			this.listViewSortManager1.Sort(0);
			this.listViewSortManager2.Sort(0);
		}

		private void lvProtocols_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillData(CommandSelectorFillType.Commands);

			this.SelectSavedCommand();
		}

		private void lvCommands_SelectedIndexChanged(object sender, EventArgs e)
		{
			SaveSelectedCommand();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// The first protocol without a pick stops the loop. Its item is selected and focused
			// so the user lands on it.
			foreach (KeyValuePair<string, IComando> p in this.dicSelectedCommands)
			{
				if (p.Value == null)
				{
					// AllowClose is cleared so that the dialog stays open despite btnOK's OK
					// DialogResult.
					AllowClose = false;
					MessageBox.Show(string.Format("Não seleccionou o comando a ser enviado usando protocolo '{0}'.", dicUsedProtocols[int.Parse(p.Key)].Designacao), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					
					ListViewItem currentItem = this.lvProtocols.Items[p.Key];
					if (currentItem != null)
					{
						currentItem.Selected = currentItem.Focused = true;
						currentItem.EnsureVisible();
						
						this.lvProtocols.Focus();
					}

					return;
				}
			}

			// Reaching this point means every entry has a command. Dictionary.Add throws if a key
			// already exists, so the passed dictionary must not already hold these protocol IDs.
			foreach (KeyValuePair<string, IComando> p in this.dicSelectedCommands)
			{
				this.pUsedCommands.Add(int.Parse(p.Key), p.Value);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Answering No keeps the dialog open. Answering Yes lets Cancel close it with nothing
			// added to UsedCommands.
			if (MessageBox.Show(string.Format("Não irão ser enviados os comandos para as unidades devido a não ter seleccionado o comando a enviar para o respectivo protocolo.{0}Tem a certeza que pretende cancelar?", Environment.NewLine), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				AllowClose = false;
			}
		}

		#region bwFillData

		#region bwFillData_DoWork
		private void bwFillData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// When RunOnFormThread returns true, this call ends there. The code after it reads and
			// changes the list views directly.
			if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
			BackgroundWorker bw = sender as BackgroundWorker;

			if (bw.CancellationPending)
			{
				e.Cancel = true;
				return;
			}

			CommandSelectorFillType fillType = (CommandSelectorFillType)e.Argument;

			try
			{
				log.Info("Filling SRCommandSelector.");

				if (fillType == CommandSelectorFillType.All)
				{
					this.lvProtocols.Items.Clear();

					// Code to fill protocols
					this.lvProtocols.BeginUpdate();

					foreach (KeyValuePair<int, IProtocolo> p in this.dicUsedProtocols)
					{
						if (dicProtocolCommands[p.Value.PK_ID].Count > 1)
						{
							ListViewItem item = new ListViewItem(p.Value.Designacao);
							item.Name = p.Key.ToString();
							this.lvProtocols.Items.Add(item);
						}
					}

					// Selecting the first protocol raises lvProtocols_SelectedIndexChanged. This
					// All pass then goes on below to fill lvCommands for that same selected item.
					this.lvProtocols.Items[0].Selected = true; // To force the filling of commands!!!
				}

				if (fillType == CommandSelectorFillType.All || fillType == CommandSelectorFillType.Commands)
				{
					this.lvCommands.Items.Clear();

					// Code to fill commands
					if (this.lvProtocols.Items.Count > 0)
					{
						// In All mode the first protocol was just selected. In Commands mode the
						// list fills only when exactly one protocol is selected.
						if (fillType == CommandSelectorFillType.All || this.lvProtocols.SelectedItems.Count == 1)
						{
							IBLParametro blParametro = new BLParametro();

							foreach (IComando comando in this.dicProtocolCommands[int.Parse(this.lvProtocols.SelectedItems[0].Name)])
							{
								ListViewItem item = new ListViewItem(comando.FriendlyName);
								item.Name = comando.CommandoID.ToString();

								item.SubItems.Add(comando.Designacao);

								ArrayList arrayList = blParametro.GetParametrosByComando(comando.ProtocoloID, comando.CommandoID);
								// The parameters loaded for this command are copied into a typed
								// array for the parser.
								IParametro[] parameters = new IParametro[arrayList.Count];
								try
								{
									for (int i = 0; i < arrayList.Count; i++)
									{
										parameters[i] = (IParametro)arrayList[i];
									}

									// The stored command string is converted for display using the
									// command's parameters.
									item.SubItems.Add(ProtocolCommandParser.ConvertFromDB(comando.CommandSTR, parameters));
								}
								catch (CommandOutsideModificationException ex)
								{
									log.Warn("Protocol Command modified outside application scope.", ex);
									// If the stored string was changed outside the application, a
									// repaired string is shown instead of failing the whole fill.
									item.SubItems.Add(ProtocolCommandParser.RepairCommandString(comando.CommandSTR, parameters));
								}

								item.SubItems.Add(comando.Example);

								this.lvCommands.Items.Add(item);
							}
							log.DebugFormat("Added {0} commands filling protocol commands data.", this.dicProtocolCommands[int.Parse(this.lvProtocols.SelectedItems[0].Name)].Count);
						}
					}
				}
			}
			catch (CannotConnectException cce)
			{
				log.Error("Unable to connect to the database.", cce);
				MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			catch (Exception ex)
			{
				log.Error("Unknown exception caught filling unit data.", ex);

				// The loading form is closed before the error box appears. RunWorkerCompleted also
				// closes it when the worker ends.
				this.CloseLoadingForm();
				ExceptionMessageBox.Show(this, "Unknown exception caught filling unit data.", this.Text, ex);
			}
			finally
			{
				this.lvProtocols.EndUpdate();
				this.lvCommands.EndUpdate();
			}
		}
		#endregion

		private void bwFillData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			this.CloseLoadingForm();
		}
		#endregion

		/// <summary>
		/// All rebuilds the protocol list and then the commands of the selected protocol. Commands
		/// refills only the command list for the protocol currently selected.
		/// </summary>
		private enum CommandSelectorFillType
		{
			All = 0,
			Commands = 1,
		}
	}
}
