using System;
using System.Windows.Forms;

using CynoTro.Logger;
using CynoTro.Windows.Forms;

using SRODL.ClassDefinition.Dispositivos;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Dispositivos;

using SRBL.Dispositivos;

namespace CynoTro.Devices.Marks
{
    public partial class SRMark : LoadForm
    {
        /// <summary>
        /// Se está a inserir ou a editar.
        /// </summary>
        private bool bInsert;

        /// <summary>
        /// A marca a ser editada ou uma nova.
        /// </summary>
        private IMarca pMark;

        /// <summary>
        /// A instância do log.
        /// </summary>
        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Cria uma nova instância da classe.
        /// </summary>
        public SRMark()
            : this(null)
        {
        }

        /// <summary>
        /// Cria uma nova instância da classe.
        /// </summary>
        public SRMark(IMarca mark)
        {
            InitializeComponent();

            // A null mark means insert mode, and an empty Marca is created to hold the new data.
            bInsert = (mark == null);
            pMark = (bInsert ? new Marca() : mark);

            Text = (bInsert ? "Inserir Marca" : "Modificar Marca");
        }

        /// <summary>
        /// Se estiver a editar os campos são preenchidos com os dados recebidos.
        /// </summary>
        private void SRMark_Load(object sender, EventArgs e)
        {
            if (!bInsert)
            {
                // In insert mode the name box starts empty.
                txtMarkName.Text = pMark.MarcaValue;
            }
        }

        /// <summary>
        /// Valida os dados e regista-os na base de dados.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                IMarca newMark = pMark;

                // Se estiver a editar clona e passa o clone como valor.
                if (!bInsert)
                {
                    // When editing, the changes go to a clone, so pMark keeps its original values
                    // if the update throws.
                    newMark = (IMarca)newMark.Clone();
                }

                // Actualiza a data com a nova informação da GUI.
                newMark.MarcaValue = txtMarkName.Text;

                // Insere ou actualiza os dados da marca na base de dados.
                IBLMarca blMark = new BLMarca(newMark);
                if (bInsert)
                {
                    blMark.Insert();
                }
                else
                {
                    blMark.Update();
                }
            }
            catch (CannotConnectException ccex)
            {
                AllowClose = false;
                log.Error("Unable to connect to the database.", ccex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException arex)
            {
                AllowClose = false;
                // The insert or update mode is included in the log so the two paths can be told
                // apart.
                log.Warn(string.Format("Unable to {0} Mark data to the database, invalid parameter {1}.", (bInsert ? "insert" : "update"), arex.ParamName), arex);
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", arex.ParamName),
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (NotInsertedException niex)
            {
                AllowClose = false;
                log.Error("Unable to insert Mark data to the database.", niex);
                MessageBox.Show(this, "Não foi possivel inserir a marca na base de dados, verifique se os dados estão correctos.",
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NotUpdatedException nuex)
            {
                AllowClose = false;
                log.Error("Unable to update Mark data to the database.", nuex);
                MessageBox.Show(this, "Não foi possivel actualizar os dados da marca na base de dados, verifique se os dados estão correctos.",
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
                log.Error(string.Format("Unknown exception caught {0} a Mark.", (bInsert ? "inserting" : "modifying")), ex);
                ExceptionMessageBox.Show(this, string.Format("Unknown exception caught {0} a Mark.", (bInsert ? "inserting" : "modifying")), 
                    Text, ex);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {

        }
    }
}
