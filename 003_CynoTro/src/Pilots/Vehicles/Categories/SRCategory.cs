/*
 * A dialog for entering or editing one pilot category's name. Passing null, or using the
 * parameterless constructor, puts it in insert mode with a new Categoria; passing a category puts
 * it in modify mode. On load the title is set, and in modify mode the text box is filled. Pressing
 * OK copies the text into a category object and passes it to BLCategoria to insert or update.
 * Failures are logged, shown in a message box, and set AllowClose to false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CynoTro.Logger;
using CynoTro.Windows.Forms;

namespace CynoTro.Pilots.Vehicles.Categories
{
    public class SRCategory : LoadForm
    {
        private IContainer components;
        private Label lblCategoryName;
        private TextBox txtCategoryName;
        private LineSeparator lineSeparator1;
        private Button btnOK;
        private Button btnCancel;
        private Button btnHelp;
        private ControlRenderer controlRenderer1;

        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Flixa que indica se os dados da categorias são para inserir
        /// </summary>
        private bool bInsert;
        /// <summary>
        /// The category being edited. It is never null after construction, because insert mode
        /// creates one with -1.
        /// </summary>
        private SRODL.ClassDefinition.Pilotos.ICategoria pCategory;

        public SRCategory()
            : this(null)
        {
        }

        public SRCategory(SRODL.ClassDefinition.Pilotos.ICategoria category)
        {
            InitializeComponent();
            // Insert mode depends only on whether a category object was passed, not on any of its
            // values.
            bInsert = (category==null);
            pCategory = bInsert? new SRODL.ClassDefinition.Pilotos.Categoria(-1) : category;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns controlRenderer1, which was constructed with it, so both are
            // released here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            lblCategoryName = new Label();
            txtCategoryName = new TextBox();
            lineSeparator1 = new LineSeparator();
            btnOK = new Button();
            btnCancel = new Button();
            btnHelp = new Button();
            controlRenderer1 = new ControlRenderer(components);
            SuspendLayout();
            // 
            // lblCategoryName
            // 
            lblCategoryName.AutoSize = true;
            lblCategoryName.BackColor = Color.FromArgb(196, 218, 250);
            lblCategoryName.Location = new Point(12, 15);
            lblCategoryName.Name = "lblCategoryName";
            controlRenderer1.SetRenderMode(lblCategoryName, ControlRenderMode.Gradient);
            lblCategoryName.Size = new Size(55, 13);
            lblCategoryName.TabIndex = 0;
            lblCategoryName.Text = "&Categoria:";
            // 
            // txtCategoryName
            // 
            txtCategoryName.Location = new Point(73, 12);
            txtCategoryName.Name = "txtCategoryName";
            txtCategoryName.Size = new Size(309, 20);
            txtCategoryName.TabIndex = 1;
            // 
            // lineSeparator1
            // 
            lineSeparator1.BackColor = SystemColors.ButtonHighlight;
            lineSeparator1.ForeColor = SystemColors.ButtonShadow;
            lineSeparator1.Location = new Point(12, 42);
            lineSeparator1.Margin = new Padding(3, 7, 3, 7);
            lineSeparator1.Name = "lineSeparator1";
            lineSeparator1.Size = new Size(370, 2);
            lineSeparator1.TabIndex = 2;
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(79, 54);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 3;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(160, 54);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancelar";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            btnHelp.Location = new Point(241, 54);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(75, 23);
            btnHelp.TabIndex = 5;
            btnHelp.Text = "Ajuda";
            btnHelp.UseVisualStyleBackColor = true;
            btnHelp.Click += new EventHandler(btnHelp_Click);
            // 
            // SRCategory
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            CancelButton = btnCancel;
            ClientSize = new Size(394, 86);
            ClosingAction = LoadForm.ClosingActionType.ValidateClose;
            Controls.Add(btnHelp);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(lineSeparator1);
            Controls.Add(txtCategoryName);
            Controls.Add(lblCategoryName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SRCategory";
            controlRenderer1.SetRenderMode(this, ControlRenderMode.Gradient);
            StartPosition = FormStartPosition.CenterParent;
            Text = "";
            Load += new EventHandler(SRCategory_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Runs on the Load event wired in InitializeComponent, after the constructor has already
        /// set bInsert and pCategory.
        /// </summary>
        private void SRCategory_Load(object sender, EventArgs e)
        {
            if (!bInsert)
            {
                txtCategoryName.Text = pCategory.Descricao;
            }

            Text = (bInsert? "Inserir Categoria" : "Modificar Categoria");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // In insert mode the newly created pCategory is edited directly. In modify mode
                // the new text goes onto the object returned by Clone, so pCategory itself is not
                // assigned the new Descricao.
                SRODL.ClassDefinition.Pilotos.ICategoria updatedCategory = pCategory;
                if (!bInsert)
                {
                    updatedCategory = (SRODL.ClassDefinition.Pilotos.ICategoria) pCategory.Clone();
                }

                // The text is passed as typed, with no trimming or empty check here. Rejection is
                // left to BLCategoria, for example through an ArgumentException whose ParamName
                // the warning message shows.
                updatedCategory.Descricao = txtCategoryName.Text;

                // The same bInsert flag that chose the window title also picks Insert or Update
                // below.
                SRODL.Interfaces.Piloto.IBLCategoria blc = new SRBL.Pilotos.BLCategoria(updatedCategory);

                if (bInsert)
                {
                    blc.Insert();
                }
                else
                {
                    blc.Update();
                }
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException dce)
            {
                // Catch clauses are tried in order, so the final Exception clause takes whatever
                // the earlier ones do not match. Every handler sets AllowClose to false before
                // logging and showing its message.
                AllowClose = false;
                log.Error("Unable to connect to the database.", dce);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException ae)
            {
                AllowClose = false;
                log.Warn(
                    string.Format(
                    "Unable to {0} category data to the database, invalid parameter {1}.",
                    (bInsert ? "insert" : "update"),
                    ae.ParamName
                    ),
                    ae);
                // The user sees only the rejected parameter's name, while the log also records the
                // operation and the exception.
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", ae.ParamName), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (SRODL.Exceptions.DAL.NotInsertedException ice)
            {
                AllowClose = false;
                log.Error("Unable to insert category data to the database.", ice);
                MessageBox.Show(this,
                        "Não foi possivel inserir o categoria na base de dados, verifique se os dados estão correctos.",
                        Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }
            catch (SRODL.Exceptions.DAL.NotUpdatedException ue)
            {
                AllowClose = false;
                log.Error("Unable to update category data to the database.", ue);
                MessageBox.Show(this,
                        "Não foi possivel actualizar os dados da categoria na base de dados, verifique se os dados estão correctos.",
                        Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }
            catch (SRODL.Exceptions.DAL.DBException dbe)
            {
                AllowClose = false;
                log.Error(
                        string.Format(
                        "Unable perform the requested operation. The Database sent the following message: '{0}'.",
                        dbe.Message),
                        dbe);
                MessageBox.Show(this,
                        string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbe.Message),
                        Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                AllowClose = false;
                // Only this path calls CloseLoadingForm, and it shows the exception through
                // ExceptionMessageBox rather than MessageBox.
                log.Error(string.Format("Unhandled exception caught {0} category", bInsert ? "inserting" : "updating"), ex);
                CloseLoadingForm();
                ExceptionMessageBox.Show(this,
                        string.Format("Unhandled exception {0} category", bInsert ? "inserting" : "updating"),
                        Text,
                        ex);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            
        }

    }
}
