/*
 * A dialog for adding a new employee or editing an existing one. The constructor chooses the mode
 * from whether an employee is passed in. The Load handler fills the fields only when editing. The
 * OK handler copies every field into an employee object and passes it to the business layer for an
 * insert or an update. Each failure is logged and shown to the user, and AllowClose is set to
 * false.
 */
using System;
using System.Windows.Forms;

using CynoTro.Windows.Forms;

using SRBL;
using SRODL.ClassDefinition.RecursosHumanos;

namespace CynoTro.HumanResources
{
    public partial class SREmployee : LoadForm
    {
        /// <summary>
        /// True when the constructor received null. It selects the insert or update path, the
        /// window title and the wording of log messages.
        /// </summary>
        private bool bInsert;
        /// <summary>
        /// In insert mode this is a new Funcionario that OK fills directly. In edit mode it is the
        /// caller's object, and OK writes to the object returned by Clone instead.
        /// </summary>
        private IFuncionario pEmployee;
        private Logger.ISRLog log = Logger.SRLogManager.GetCommonLogger();

        /// <summary>
        /// Chains to the other constructor with null, which selects insert mode.
        /// </summary>
        public SREmployee()
            : this(null)
        {
        }
        public SREmployee(IFuncionario employee)
        {
            InitializeComponent();
            bInsert = employee == null;
            pEmployee = bInsert ? new Funcionario() : employee;
        }

        private void SREmployee_Load(object sender, EventArgs e)
        {
            Text = (bInsert) ? "Inserir Funcionário" : "Modificar Funcionário";

            // In insert mode the controls keep their designer defaults, so the date picker shows
            // its own initial value.
            if (!bInsert)
            {
                ntxtEmployeeNumber.Text = pEmployee.NumeroFuncionario;
                txtEmployeeName.Text = pEmployee.Nome;
                ntxtEmployeeBI.Text = pEmployee.BI;
                ntxtEmployeeTaxNumber.Text = pEmployee.Contribuinte;
                txtEmployeeAddress.Text = pEmployee.Morada;
                ntxtEmployeePhone.Text = pEmployee.Telefone;
                dtpEmployeeHiringData.Value = pEmployee.DataContratacao;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // In insert mode the same object is reused on every OK click, so a retry after a
                // failed insert overwrites the earlier values.
                IFuncionario fFuncionario = pEmployee;
                if (!bInsert)
                    fFuncionario = (IFuncionario)pEmployee.Clone();

                fFuncionario.NumeroFuncionario = ntxtEmployeeNumber.Text;
                fFuncionario.Nome = txtEmployeeName.Text;
                fFuncionario.BI = ntxtEmployeeBI.Text;
                fFuncionario.Contribuinte = ntxtEmployeeTaxNumber.Text;
                fFuncionario.Morada = txtEmployeeAddress.Text;
                fFuncionario.Telefone = ntxtEmployeePhone.Text;
                fFuncionario.DataContratacao = dtpEmployeeHiringData.Value;

                // The business object is built around the filled employee. The mode flag alone
                // decides whether Insert or Update runs.
                var blFuncionario = new SRBL.RecursosHumanos.BLFuncionario(fFuncionario);
                if (bInsert)
                    blFuncionario.Insert();
                else
                    blFuncionario.Update();
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException exce)
            {
                AllowClose = false;
                log.Error("Unable to connect to the database.", exce);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException exce)
            {
                // ParamName from the business layer is shown to the user as the name of the
                // invalid field.
                AllowClose = false;
                log.Warn(string.Format("Unable to {0} Employee data to the database, invalid parameter {1}.", bInsert ? "insert" : "update", exce.ParamName), exce);
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", exce.ParamName), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (SRODL.Exceptions.DAL.NotInsertedException exce)
            {
                // The insert and update failure catches come before DBException, and the general
                // Exception catch comes last. A catch for a base type placed earlier would hide
                // the ones after it, and the compiler rejects that.
                AllowClose = false;
                log.Error("Unable to insert Employee data to the database.", exce);
                MessageBox.Show(this, "Não foi possivel inserir o empregado na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SRODL.Exceptions.DAL.NotUpdatedException exce)
            {
                AllowClose = false;
                log.Error("Unable to update Employee data to the database.", exce);
                MessageBox.Show(this, "Não foi possivel actualizar o empregado na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SRODL.Exceptions.DAL.DBException exce)
            {
                // The database's own message is passed to both the log and the user.
                AllowClose = false;
                log.Error("Unable perform the requested operation. The Database sent the following message: '" + exce.Message + "'.", exce);
                MessageBox.Show(this, "Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '" + exce.Message + "'.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exce)
            {
                AllowClose = false;
                log.Error("Unknown exception caught " + (bInsert ? "inserting" : "modifying") + " a Employee.", exce);
                ExceptionMessageBox.Show(this, "Unknown exception caught " + (bInsert ? "inserting" : "modifying") + " a Employee.", Text, exce);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
        }
    }
}
