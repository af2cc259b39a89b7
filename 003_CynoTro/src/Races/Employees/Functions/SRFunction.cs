/*
 * Dialog that creates one employee function, or updates one or several existing ones, from a
 * description and a numeric permission level. The constructor picks the array of functions to work
 * on, and the Load handler sets which fields can be edited and fills them. The OK handler then
 * copies the field values into each function in that array and saves each one through BLFuncao.
 * Each failure is logged, shown to the user and sets AllowClose to false. A lost database
 * connection stops the loop, so the functions after it are not processed.
 */
using System;
using System.Windows.Forms;
using SRODL;
using SRODL.ClassDefinition;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.RecursosHumanos;
using SRBL.RecursosHumanos;
using CynoTro.Logger;
using CynoTro.Windows.Forms;

namespace CynoTro.Races.Employees.Functions
{
    public partial class SRFunction : LoadForm
    {
        #region Enums..

        /// <summary>
        /// How the dialog was opened. It decides whether the description can be edited, whether the
        /// fields are filled from an existing function, and whether OK inserts or updates.
        /// </summary>
        public enum FunctionFormOpenType
        {
            Insert,
            Modify,
            ModifyMultiple,
            // Name the manager uses.
            MultipleModify = ModifyMultiple,
        }

        #endregion

        #region Atributos..

        private FunctionFormOpenType openType;
        /// <summary>
        /// Functions that OK writes to. In Insert mode this is a single new Funcao; otherwise it is
        /// the array the caller passed in.
        /// </summary>
        private IFuncao[] pFunctions;

        private ISRLog log;

        #endregion

        #region Construtores..

        /// <summary>
        /// The default constructor opens in Insert mode and needs no array, because Insert builds
        /// its own.
        /// </summary>
        public SRFunction() : this(FunctionFormOpenType.Insert, null) { }        
        public SRFunction(FunctionFormOpenType openType, IFuncao[] functions)
        {
            this.log = SRLogManager.GetCommonLogger();
            this.InitializeComponent();

            this.openType = openType;
            // In Insert mode the functions argument is ignored and replaced by one new Funcao.
            this.pFunctions = openType == FunctionFormOpenType.Insert ? new IFuncao[] { new Funcao() } : functions;
        }
        #endregion

        #region Eventos..

        /// <summary>
        /// Only Modify fills the fields, and only from the first function. ModifyMultiple leaves
        /// both fields empty and disables the description, so the level the user types is applied
        /// to every function.
        /// </summary>
        private void SRFunction_Load(object sender, EventArgs e)
        {
            // Caso seja alteração multipla apenas permite alterar o nivel de acesso.
            this.txtFuncDesc.Enabled = !(this.openType == FunctionFormOpenType.ModifyMultiple);

            if (this.openType == FunctionFormOpenType.Modify)
            {
                 this.txtFuncDesc.Text = this.pFunctions[0].FuncaoDescr;
                 this.ntxtPermissionLevel.Text = this.pFunctions[0].NivelAcesso.ToString();
            }
        }

        #region BotãoOK

        private void btnOK_Click(object sender, EventArgs e)
        {
            // This outer try only catches the CannotConnectException rethrown from the inner
            // block. Catching it here leaves the foreach, so functions after the failing one are
            // not saved.
            try
            {
                IBLFuncao blFunction;
                foreach (IFuncao f in this.pFunctions)
                {
                    // Popular o objecto da função com os dados.
                    try
                    {
                        // In ModifyMultiple the description text is not copied, so each function
                        // keeps its own description.
                        if (this.openType != FunctionFormOpenType.ModifyMultiple)
                            f.FuncaoDescr = this.txtFuncDesc.Text;
                        // The level is parsed inside the per-function try. Text that int.Parse
                        // rejects, such as an empty box, therefore fails once for each function
                        // and is reported each time by the general catch.
                        f.NivelAcesso = int.Parse(this.ntxtPermissionLevel.Text);

                        // Inserir/Actualizar a função (determinado pelo tipo de abertura da form).
                        blFunction = new BLFuncao(f);
                        // Modify and ModifyMultiple both end in Update.
                        if (this.openType == FunctionFormOpenType.Insert)
                            blFunction.Insert();
                        else
                            blFunction.Update();
                    }
                    catch (CannotConnectException)
                    {
                        // Lança novamente para elevar ao nivel mais alto a exceção.
                        throw;
                    }
                    catch (ArgumentException argEx)
                    {
                        // Each inner catch records the failure, sets AllowClose false and lets the
                        // loop go on to the next function.
                        this.AllowClose = false;
                        this.log.Warn(string.Format("Unable to {0} Function data to the database, invalid parameter {1}.", this.openType == FunctionFormOpenType.Insert ? "insert" : "update", argEx.ParamName), argEx);
                        MessageBox.Show(this, string.Format("O '{0}' não é valido.", argEx.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    catch (SRODL.Exceptions.DAL.NotInsertedException notInsEx)
                    {
                        this.AllowClose = false;
                        this.log.Error("Unable to insert Function data to the database.", notInsEx);
                        MessageBox.Show(this, "Não foi possivel inserir a função na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (SRODL.Exceptions.DAL.NotUpdatedException notUpEx)
                    {
                        this.AllowClose = false;
                        this.log.Error("Unable to update Function data to the database.", notUpEx);
                        MessageBox.Show(this, "Não foi possivel actualizar os dados da função na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (SRODL.Exceptions.DAL.DBException dbEx)
                    {
                        this.AllowClose = false;
                        this.log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbEx.Message), dbEx);
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbEx.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        this.AllowClose = false;
                        this.log.Error("Unhandled exception caught " + (this.openType == FunctionFormOpenType.Insert ? "inserting" : "updating") + " Function", ex);
                        // Only this path closes the loading form before showing the exception box.
                        this.CloseLoadingForm();
                        ExceptionMessageBox.Show(this, "Unhandled exception " + (this.openType == FunctionFormOpenType.Insert ? "inserting" : "updating") + " Function", this.Text, ex);
                    }
                }
            }
            catch (CannotConnectException cannotConnectEx)
            {
                this.AllowClose = false;
                this.log.Error("Unable to connect to the database.", cannotConnectEx);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        private void btnHelp_Click(object sender, EventArgs e)
        {
            
        }

        #endregion
    }
}
