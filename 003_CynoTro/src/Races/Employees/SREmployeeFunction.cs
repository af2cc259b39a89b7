/*
 * Dialog that links an employee and a function to a race's employee-function records, either
 * inserting one new record or updating one or several existing ones. The constructor fixes the
 * open type and the records. On load a BackgroundWorker fills the employee and function combo
 * boxes while a loading form is shown, and each manager button refills one list after its dialog
 * returns OK. OK writes the selected ids into every record and inserts or updates it through the
 * business layer, reporting failures one record at a time. In multiple-modify mode the employee
 * list is disabled and never filled, so each record keeps its own person.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using CynoTro.Base;
using SRBL;
using SRBL.Provas;
using SRBL.RecursosHumanos;
using CynoTro.Races.Employees.Functions;
using CynoTro.HumanResources;
using CynoTro.Windows.Forms.Sorters;
using SRODL.ClassDefinition.Provas;
using SRODL.Interfaces.Provas;
using SRODL.Interfaces.RecursosHumanos;
using CynoTro.Utilities;
using CynoTro.Logger;

namespace CynoTro.Races.Employees
{
	/// <summary>
	/// Summary description for EmployeeFunction.
	/// </summary>
	public partial class SREmployeeFunction : CynoTro.Windows.Forms.LoadForm
	{
		#region Nested declarations

		/// <summary>
		/// Defines the possible open types for a EmployeeFunction.
		/// </summary>
		public enum EmployeeFunctionFormOpenType
		{
			/// <summary>
			/// The form was opened in order to insert a new EmployeeFunction.
			/// </summary>
			Insert,
			/// <summary>
			/// The form was opened in order to modify an existing EmployeeFunction.
			/// </summary>
			Modify,
			/// <summary>
			/// The form was opened in order to modify a collection of 
			/// EmployeeFunctions.
			/// </summary>
			ModifyMultiple,
			// Names the manager uses.
			INDIVIDUAL_MODIFY = Modify,
			/// <summary>
			/// These aliases share the underlying values of Modify and ModifyMultiple, so a form
			/// opened with MULTIPLE_MODIFY follows exactly the ModifyMultiple paths in every
			/// comparison below.
			/// </summary>
			MULTIPLE_MODIFY = ModifyMultiple,
		}

		/// <summary>
		/// Defines the possible parts of the EmployeeFunction to be filled with data.
		/// </summary>
		private enum EmployeeFunctionDataFillType
		{
			/// <summary>
			/// Fill all data.
			/// </summary>
			All,
			/// <summary>
			/// Fill the Employee data only.
			/// </summary>
			Employees,
			/// <summary>
			/// Fill the Function data only.
			/// </summary>
			Functions
		}

		#endregion

		#region Private variables

		/// <summary>
		/// Chosen once in the constructor; it decides whether the employee list is filled and
		/// editable, and whether OK inserts or updates.
		/// </summary>
		private EmployeeFunctionFormOpenType openType;
		/// <summary>
		/// Read only when inserting, to stamp the new record's ProvaID; updates leave the record's
		/// race untouched.
		/// </summary>
		private IProva pRace;
		/// <summary>
		/// Records that OK writes to; in Insert mode this holds exactly one freshly created
		/// FuncaoProva.
		/// </summary>
		private IFuncaoProva[] pEmployeeFunctions;

		private ISRLog log = SRLogManager.GetCommonLogger();

		#endregion

		#region Constructors
		
		/// <summary>
		/// Create a new Employee Function.
		/// </summary>
		/// <param name="race">The Race to be associated with the new Employee Function.</param>
		public SREmployeeFunction( IProva race )
			: this( SREmployeeFunction.EmployeeFunctionFormOpenType.Insert, race, null )
		{
		}

		/// <summary>
		/// Open an existing Employee Function, which its data will be 
		/// displayed in the form.
		/// </summary>
		/// <param name="openType">The openType used for this instance of the Employee function.</param>
		/// <param name="race">A Race to be associated with the Employee Functions.</param>
		/// <param name="employeeFunciions">A collection with the Employee Functions already 
		/// associated to the Race specified in race.</param>
		public SREmployeeFunction( EmployeeFunctionFormOpenType openType, IProva race, IFuncaoProva [] employeeFunciions )
		{
			InitializeComponent();

			pRace = race;
			this.openType = openType; 
			// Insert ignores the passed array and builds a single blank record. Modify and
			// ModifyMultiple use the caller's array as given, so it must be non-null, and Modify
			// also needs at least one element because Load reads index 0.
			this.pEmployeeFunctions = openType==EmployeeFunctionFormOpenType.Insert ? 
				new IFuncaoProva[] { new FuncaoProva() } : employeeFunciions;
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Fills the employee and/or function data in the background.
		/// </summary>
		private void FillEmployeeFunctionData( SREmployeeFunction.EmployeeFunctionDataFillType fillType )
		{
			// Logs the symbolic name, so All, Employees or Functions appears in the debug output
			// rather than 0, 1 or 2.
			log.DebugFormat( "fillType = {0}", Enum.GetName( fillType.GetType(), fillType ) );

			//--- Call the work method.
			bwFillEFData.RunWorkerAsync( fillType );

			// The loading form is shown after the worker starts and is closed by the
			// RunWorkerCompleted handler. Calling this again while the worker is still busy makes
			// RunWorkerAsync throw InvalidOperationException.
			ShowLoadingForm( "A obter dados..." );
		}

		#endregion

		#region SRBaseForm Event Handlers

		/// <summary>
		/// Disables the employee picker when editing several records at once, starts the full list
		/// fill, and in single-modify mode preselects the record's current person and function.
		/// </summary>
		private void SREmployeeFunction_Load(object sender, EventArgs e)
		{
			//--- Disable the employee combobox when modifing more then one EmployeeFunction.
			cbEmployee.Enabled = btnEmployeeManager.Enabled = !( this.openType == EmployeeFunctionFormOpenType.ModifyMultiple );

			FillEmployeeFunctionData( SREmployeeFunction.EmployeeFunctionDataFillType.All );

			if ( this.openType == EmployeeFunctionFormOpenType.Modify )
			{
				// These selections rely on the fill preserving the current choice: the DoWork
				// handler reads the selected value before it clears a list and puts it back
				// afterwards when it is above -1.
				cbEmployee.SelectedValue = pEmployeeFunctions[0].PessoaID;
				cbEmployeeFunction.SelectedValue = pEmployeeFunctions[0].FuncaoID;
			}
		}
        #endregion

		#region Control Events

        /// <summary>
        /// Refreshes only the employee list, and only when the human-resource manager closes with
        /// OK, so people added there become selectable without reloading functions.
        /// </summary>
        private void btnEmployeeManager_Click(object sender, EventArgs e)
        {
            using (SRHumanResourceManager hrm = new SRHumanResourceManager())
            {
                if (hrm.ShowDialog(this, SRBaseForm.SRShowType.FromForm) == DialogResult.OK)
                {
                    FillEmployeeFunctionData(SREmployeeFunction.EmployeeFunctionDataFillType.Employees);
                }
            }
        }

        /// <summary>
        /// Same pattern for functions: a refill of the function list runs only after the functions
        /// manager returns OK.
        /// </summary>
        private void btnEmployeeFunction_Click(object sender, EventArgs e)
        {
            using (SRFunctionsManager fm = new SRFunctionsManager())
            {
                if (fm.ShowDialog(this) == DialogResult.OK)
                {
                    FillEmployeeFunctionData(SREmployeeFunction.EmployeeFunctionDataFillType.Functions);
                }
            }
        }

	
		/// <summary>
		/// Writes the selections into every record and saves each one on its own. A failure in one
		/// record is logged and shown, and the loop moves on. For example, in ModifyMultiple with
		/// three records where the second raises NotUpdatedException, a message appears and the
		/// third is still updated.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
                foreach (IFuncaoProva ef in pEmployeeFunctions)
                {
                    try
                    {
                        // In ModifyMultiple the employee list is disabled and unfilled, so
                        // PessoaID is left as it is and only the function changes on each record.
                        if (this.openType != EmployeeFunctionFormOpenType.ModifyMultiple )
                        {
                            ef.PessoaID = cbEmployee.GetSelectedValue();
                        }

                        ef.FuncaoID = cbEmployeeFunction.GetSelectedValue();                        

                        IBLFuncaoProva blEf = new BLFuncaoProva(ef);

                        if (this.openType == EmployeeFunctionFormOpenType.Insert)
                        {
                            // The race id is set only on insert; updates keep whatever ProvaID the
                            // record already carries.
                            ef.ProvaID = pRace.PK_ID;
                            blEf.Insert();
                        }
                        else
                        {
                            blEf.Update();
                        }
                    }
                    catch (SRODL.Exceptions.DAL.CannotConnectException) 
                    { throw; }
                    catch (ArgumentException ex)
                    {
                        // Every error branch clears AllowClose, and nothing in this handler sets
                        // it back to true.
                        this.AllowClose = false;
                        log.Warn(string.Format("Unable to {0} EmployeeFunction data to the database, invalid parameter {1}.",
                            openType == EmployeeFunctionFormOpenType.Insert ? "insert" : "update", ex.ParamName), ex);
                        MessageBox.Show(this, string.Format("O '{0}' não é valido.", ex.ParamName), this.Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    catch (SRODL.Exceptions.DAL.NotInsertedException ex)
                    {
                        this.AllowClose = false;
                        log.Error("Unable to insert EmployeeFunction data to the database.", ex);
                        MessageBox.Show(this, "Não foi possivel inserir o funcionário na base de dados, verifique se os dados estão correctos.", this.Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    catch (SRODL.Exceptions.DAL.NotUpdatedException ex)
                    {
                        this.AllowClose = false;
                        log.Error("Unable to update EmployeeFunction data to the database.", ex);
                        MessageBox.Show(this, "Não foi possivel actualizar os dados do funcionário na base de dados, verifique se os dados estão correctos.", this.Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    catch (SRODL.Exceptions.DAL.DBException ex)
                    {
                        this.AllowClose = false;
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message), this.Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    catch (Exception ex)
                    {
                        this.AllowClose = false;
                        log.Error(string.Format("Unhandled exception caught {0} EmployeeFunction", openType == EmployeeFunctionFormOpenType.Insert ? "inserting" : "updating"), ex);
                        // This branch, unlike the others, also closes the loading form before
                        // showing the detailed exception box.
                        this.CloseLoadingForm();
                        CynoTro.Windows.Forms.ExceptionMessageBox.Show(this, string.Format("Unhandled exception {0} EmployeeFunction",
                            openType == EmployeeFunctionFormOpenType.Insert ? "inserting" : "updating"), this.Text, ex);
                    }
                }
			}
            catch (SRODL.Exceptions.DAL.CannotConnectException ex)
            {
                // Connection failures are rethrown from the inner catch, so the first one ends the
                // whole loop here instead of being retried for each remaining record.
                this.AllowClose = false;
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{

		}

		private void bwFillEFData_DoWork(object sender, DoWorkEventArgs e)
		{
			// When RunOnFormThread reports that it handled the call, this invocation stops. The
			// remaining code reads and rebinds combo boxes directly.
			if (RunOnFormThread(bwFillEFData_DoWork, sender, e)) return;
			BackgroundWorker bw = sender as BackgroundWorker;

            if (bw.CancellationPending)
            {
                //--- Set criteria to Cancel operation
                e.Cancel = true;
                return;
            }

            // The argument is the fill type passed to RunWorkerAsync by FillEmployeeFunctionData.
            SREmployeeFunction.EmployeeFunctionDataFillType fillType = (SREmployeeFunction.EmployeeFunctionDataFillType)e.Argument;

            try
            {
                // The employee list is skipped in ModifyMultiple, where it stays disabled and
                // empty. The function list below is refilled in every mode.
                if (openType != EmployeeFunctionFormOpenType.ModifyMultiple)
                {
                    if (fillType == EmployeeFunctionDataFillType.All ||
                        fillType == EmployeeFunctionDataFillType.Employees)
					{
						// Captures the current selection before unbinding, so it can be restored
						// after the new data is bound.
						int pessoaID = cbEmployee.GetSelectedValue();
						
						// The data source is cleared first because a combo box's Items cannot be
						// modified while a DataSource is bound.
						cbEmployee.DataSource = null;
						cbEmployee.Items.Clear();

                        IBLFuncionario blFn = new BLFuncionario();
                        
						ArrayList funcoes = blFn.GetAllObjects();

						// With no rows the combo box is left unbound and empty. The restore below
						// then has nothing to match.
						if ( funcoes.Count > 0 )
						{
                            // Sorts the rows by Nome for display. Binding afterwards makes the
                            // list show Nome and yield PK_ID as SelectedValue.
                            funcoes.Sort(new StringLogicalSorter("Nome", true));

							cbEmployee.DataSource = funcoes;
							cbEmployee.DisplayMember="Nome";
                            cbEmployee.ValueMember="PK_ID";
						}

						// Restores the earlier choice only when the captured value is above -1.
						if ( pessoaID > -1 ) { cbEmployee.SelectedValue = pessoaID; }

						//--- For logging purposes.
						log.DebugFormat( "Added {0} Employees filling EmployeeFunctions data.", funcoes.Count );
					}
					
				}

                if (fillType == EmployeeFunctionDataFillType.All ||
                    fillType == EmployeeFunctionDataFillType.Functions)
				{
					// Same capture, unbind, fetch, sort, bind and restore sequence as for
					// employees, here keyed on FuncaoDescr.
					int funcaoID = cbEmployeeFunction.GetSelectedValue();

					cbEmployeeFunction.DataSource = null;
					cbEmployeeFunction.Items.Clear();
				
                    IBLFuncao blF = new BLFuncao();

                    ArrayList funcoes = blF.GetAllObjects();

					if ( funcoes.Count > 0 )
					{
                        funcoes.Sort(new StringLogicalSorter("FuncaoDescr", true));

                        cbEmployeeFunction.DataSource = funcoes;
                        cbEmployeeFunction.DisplayMember = "FuncaoDescr";
                        cbEmployeeFunction.ValueMember = "PK_ID";
					}

					if ( funcaoID > -1 ) { cbEmployeeFunction.SelectedValue = funcaoID; }
					
					//--- For logging purposes.
					log.DebugFormat( "Added {0} Functions ID filling EmployeeFunctions Data.", funcoes.Count );
				}
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException ex) 
            {
                // Database connection failures get a plain message here. Other errors close the
                // loading form early and show the exception box.
                log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
			catch ( Exception ex ) 
			{
				//--- For Logging purposes.
				log.Error( "Unknown exception caught filling EmployeeFunctions data.", ex );

                this.CloseLoadingForm();
                CynoTro.Windows.Forms.ExceptionMessageBox.Show("Unknown exception caught filling EmployeeFunctions data.", this.Text, ex);
			}
		}

		private void bwFillEFData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Runs after DoWork finishes, whether it succeeded, caught an error or was cancelled,
			// so the loading form opened by FillEmployeeFunctionData is always closed.
			this.CloseLoadingForm();
		}
        #endregion
	}
}
