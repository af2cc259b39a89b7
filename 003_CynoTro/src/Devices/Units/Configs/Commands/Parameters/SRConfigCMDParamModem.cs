/*
 * Lets the user pick a modem and then works out that modem's phone number from the given
 * configuration. Loading the form and pressing OK both go through FillModemData, which starts
 * bwFillData with a fill type and then shows the loading form. DoWork either binds the sorted
 * modem list to the combo box or builds the number, and RunWorkerCompleted closes the loading
 * form. The number is kept in a field that ModemPhoneNumber returns.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using log4net;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;

namespace CynoTro.Devices.Units.Configs.Commands.Parameters
{
	public partial class SRConfigCMDParamModem : LoadForm
	{
		#region Private Fields

		private ISRLog log;

		/// <summary>
		/// Supplies GrupoOperadorID for the phone number lookup and is stored as the constructor
		/// receives it.
		/// </summary>
		private SRODL.ClassDefinition.IListaConfiguracoes pConfig;
		/// <summary>
		/// Stays null until the OK lookup succeeds.
		/// </summary>
		private string pModemPhoneNumber;

		#endregion

		#region Public Constructors

		public SRConfigCMDParamModem(SRODL.ClassDefinition.IListaConfiguracoes config)
		{
			InitializeComponent();

			log = SRLogManager.GetCommonLogger();

			pConfig = config;
		}

		#endregion

		#region Public Properties

		public string ModemPhoneNumber
		{
			get { return pModemPhoneNumber; }
		}

		#endregion


		#region Private CalculatedProperties & Methods

		enum ModemDataFillType
		{
			Modems = 0, CalcModemPhoneNumber
		}

		/// <summary>
		/// Starts the worker before showing the loading form, and passes the fill type as the
		/// worker argument that DoWork casts back.
		/// </summary>
		private void FillModemData(ModemDataFillType fillType)
		{
			log.DebugFormat("fillType = {0}", Enum.GetName(fillType.GetType(), fillType));

			bwFillData.RunWorkerAsync(fillType);

			ShowLoadingForm((fillType == ModemDataFillType.Modems ? "A obter dados dos modems..." : "A obter o número do modem escolhido..."));
		}

		#endregion

		#region Private Event Handlers

		private void SRConfigCMDParamModem_Load(object sender, EventArgs e)
		{
			FillModemData(ModemDataFillType.Modems);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			FillModemData(ModemDataFillType.CalcModemPhoneNumber);
		}

		#endregion

		#region Private BackgroundWorker Event Handlers

		private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
		{
			// When RunOnFormThread returns true this call ends at once, so the body below, which
			// reads and writes the combo box, runs only in a call where it returns false.
			if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
			BackgroundWorker worker = sender as BackgroundWorker;

			if (worker.CancellationPending)
			{
				e.Cancel = true;
				return;
			}

			ModemDataFillType dataFillType = (ModemDataFillType)e.Argument;

			try
			{
				switch (dataFillType)
				{
					case ModemDataFillType.Modems:
						// DataSource is cleared first because WinForms does not allow changes to
						// Items while a data source is bound.
						cbConfigCMDParamModem.DataSource = null;
						cbConfigCMDParamModem.Items.Clear();

						SRODL.Interfaces.Dispositivos.IBLModem blModem = new SRBL.Dispositivos.BLModem();
						ArrayList modems = null;
						modems = blModem.GetAllObjects();

						// With no modems nothing is bound, so the combo box stays empty.
						if (modems.Count > 0)
						{
							modems.Sort(new StringLogicalSorter("Designacao", true));

							cbConfigCMDParamModem.DataSource = modems;
							cbConfigCMDParamModem.DisplayMember = "Designacao";
							// The selected value is therefore the modem's PK_ID, which the OK path
							// uses to find the card group.
							cbConfigCMDParamModem.ValueMember = "PK_ID";
						}

						log.DebugFormat("Added {0} Modems filling Modems data.", modems.Count);
						break;
					case ModemDataFillType.CalcModemPhoneNumber:
						SRODL.Interfaces.Provas.IBLIndicativo blIndicativo = new SRBL.Provas.BLIndicativo();
						SRODL.Interfaces.Cartoes.IBLGrupoOperador blGrupoOperador = new SRBL.Cartoes.BLGrupoOperador();
						SRODL.Interfaces.Cartoes.IBLCartaoGrupo blCartaoGrupo = new SRBL.Cartoes.BLCartaoGrupo();
						SRODL.Interfaces.Cartoes.IBLCartao blCartao = new SRBL.Cartoes.BLCartao();

						SRODL.ClassDefinition.Cartoes.IGrupoOperador grupoOperador = blGrupoOperador.GetGrupoOperadorByID(pConfig.GrupoOperadorID);
						// Each lookup feeds the next: the group gives IndicativoID, the selected
						// modem and the group give the card group, and its CartaoID gives the SIM
						// card.
						SRODL.ClassDefinition.Cartoes.ICartaoGrupo cartaoGrupo = blCartaoGrupo.GetCartaoGrupoByIDAndGrupo(CynoTro.Utilities.ComboBoxSelectedValueHelper.GetSelectedValue(cbConfigCMDParamModem), pConfig.GrupoOperadorID);
						SRODL.ClassDefinition.Cartoes.ICartaoSIM cartaoSIM = blCartao.GetCartaoByID(cartaoGrupo.CartaoID);
						SRODL.ClassDefinition.Provas.IIndicativo indicativo = blIndicativo.GetIndicativoByID(grupoOperador.IndicativoID);

						// Prefix and SIM number are joined with no separator, so Codigo "12" and
						// Numero "345" give "12345".
						pModemPhoneNumber = String.Format("{0}{1}", indicativo.Codigo, cartaoSIM.Numero);
						break;
					default:
						break;
				}
			}
			catch (SRODL.Exceptions.DAL.CannotConnectException ccex)
			{
				log.Error("Unable to connect to the database.", ccex);
				MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

				// Only a failed OK lookup clears AllowClose; a failed modem list load leaves it as
				// it was.
				if (dataFillType == ModemDataFillType.CalcModemPhoneNumber)
					AllowClose = false;
			}
			catch (Exception ex)
			{
				log.Error("Unknown exception caught filling modems data.", ex);
				// Unlike the connection case, the loading form is closed here before the message
				// box is shown.
				CloseLoadingForm();
				ExceptionMessageBox.Show("Unknown exception caught filling modems data.", this.Text, ex);

				if (dataFillType == ModemDataFillType.CalcModemPhoneNumber)
					AllowClose = false;
			}
		}

		private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Runs once per worker run and matches the ShowLoadingForm call in FillModemData.
			CloseLoadingForm();
		}

		#endregion
	}
}
