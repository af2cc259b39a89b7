/*
 * Modal dialog that inserts or edits a single landmark image group. The constructor fixes the mode
 * once: a null item means insert and gets a fresh object, while any other item means edit. Load
 * copies the item's values into the two text boxes and sets the title. OK copies the typed text
 * onto an object and passes it to the business layer's Insert or Update. The browse button only
 * fills the path box, and nothing is saved until OK succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Windows.Forms;

namespace CynoTro.Races.Survey.Landmarks.ImageGroup
{
    /// <summary>
    /// Dialog that inserts a landmark image group (a description and its image file) or modifies an existing one.
    /// </summary>
    public class SRImageGroup : LoadForm
    {
        #region Design
        /// <summary>
        /// Owns the control renderer, which is created with this container, so disposing the
        /// container also disposes the renderer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblIGDescription;
        private System.Windows.Forms.TextBox txtIGDescription;
        private System.Windows.Forms.Label lblIGPath;
        private System.Windows.Forms.TextBox txtIGPath;
        private System.Windows.Forms.Button btnIGBrowse;
        private System.Windows.Forms.OpenFileDialog ofdIGImage;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not when the finalizer
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblIGDescription = new System.Windows.Forms.Label();
            this.txtIGDescription = new System.Windows.Forms.TextBox();
            this.lblIGPath = new System.Windows.Forms.Label();
            this.txtIGPath = new System.Windows.Forms.TextBox();
            this.btnIGBrowse = new System.Windows.Forms.Button();
            this.ofdIGImage = new System.Windows.Forms.OpenFileDialog();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.SuspendLayout();
            //
            // lblIGDescription
            //
            this.lblIGDescription.AutoSize = true;
            this.lblIGDescription.Location = new System.Drawing.Point(12, 15);
            this.lblIGDescription.Name = "lblIGDescription";
            this.controlRenderer1.SetRenderMode(this.lblIGDescription, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblIGDescription.TabIndex = 0;
            this.lblIGDescription.Text = "&Descrição:";
            //
            // txtIGDescription
            //
            this.txtIGDescription.Location = new System.Drawing.Point(88, 12);
            this.txtIGDescription.Name = "txtIGDescription";
            this.txtIGDescription.Size = new System.Drawing.Size(394, 20);
            this.txtIGDescription.TabIndex = 1;
            //
            // lblIGPath
            //
            this.lblIGPath.AutoSize = true;
            this.lblIGPath.Location = new System.Drawing.Point(12, 41);
            this.lblIGPath.Name = "lblIGPath";
            this.controlRenderer1.SetRenderMode(this.lblIGPath, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblIGPath.TabIndex = 2;
            this.lblIGPath.Text = "&Imagem:";
            //
            // txtIGPath
            //
            this.txtIGPath.Location = new System.Drawing.Point(88, 38);
            this.txtIGPath.Name = "txtIGPath";
            this.txtIGPath.Size = new System.Drawing.Size(394, 20);
            this.txtIGPath.TabIndex = 3;
            //
            // btnIGBrowse
            //
            this.btnIGBrowse.Location = new System.Drawing.Point(459, 37);
            this.btnIGBrowse.Name = "btnIGBrowse";
            this.btnIGBrowse.Size = new System.Drawing.Size(23, 23);
            this.btnIGBrowse.TabIndex = 4;
            this.btnIGBrowse.Text = "...";
            this.btnIGBrowse.UseVisualStyleBackColor = true;
            this.btnIGBrowse.Click += new System.EventHandler(this.btnIGBrowse_Click);
            //
            // ofdIGImage
            //
            this.ofdIGImage.Filter = "Imagens|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico|Todos os ficheiros|*.*";
            //
            // lineSeparator1
            //
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 68);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(470, 2);
            this.lineSeparator1.TabIndex = 4;
            //
            // btnOK
            //
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(129, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // btnHelp
            //
            this.btnHelp.Location = new System.Drawing.Point(291, 80);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            //
            // SRImageGroup
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 113);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.AllowCloseDependent;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.btnIGBrowse);
            this.Controls.Add(this.txtIGPath);
            this.Controls.Add(this.lblIGPath);
            this.Controls.Add(this.txtIGDescription);
            this.Controls.Add(this.lblIGDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRImageGroup";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRImageGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Attributes
        /// <summary>
        /// Shared application logger, used only by the OK handler's catch blocks.
        /// </summary>
        private CynoTro.Logger.ISRLog log = CynoTro.Logger.SRLogManager.GetCommonLogger();
        /// <summary>
        /// Set once in the constructor and never changed, so the title, the load step and the OK
        /// step all agree on the mode.
        /// </summary>
        private bool bInsert; //!< Determina se é para inserir.
        /// <summary>
        /// In insert mode this is the object that gets filled and inserted. In edit mode it is the
        /// caller's object, which is read here but never written.
        /// </summary>
        private SRODL.ClassDefinition.Rotas.IGrupoImagem pItem;
        #endregion

        #region Methods
        /// <summary>
        /// Chains with null, so a dialog built this way always opens in insert mode.
        /// </summary>
        public SRImageGroup()
            : this(null)
        {
        }

        /// <summary>
        /// Opens the dialog on the given item, or in insert mode when it is null.
        /// </summary>
        public SRImageGroup(SRODL.ClassDefinition.Rotas.IGrupoImagem item)
        {
            InitializeComponent();
            this.bInsert = (item == null);
            // Insert mode starts from a new empty object, so pItem is never null after
            // construction.
            this.pItem = this.bInsert ? new SRODL.ClassDefinition.Rotas.GrupoImagem() : item;
        }

        private void SRImageGroup_Load(object sender, EventArgs e)
        {
            // In insert mode the boxes keep their empty designer text.
            if (!this.bInsert)
            {
                this.txtIGDescription.Text = this.pItem.Descricao;
                this.txtIGPath.Text = this.pItem.Caminho;
            }

            // The title is set at load time, so it also serves as the caption of every error box
            // shown from OK.
            this.Text = this.bInsert ? "Inserir Grupo Imagem" : "Modificar Grupo Imagem";
        }

        /// <summary>
        /// Saves the typed values through the business layer. Every failure is logged and shown, and
        /// clearing AllowClose keeps the dialog open so the user can correct and retry.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // On insert the new object is filled in place; on edit a copy is sent, so the
                // caller's object keeps its old values if the update fails.
                SRODL.ClassDefinition.Rotas.IGrupoImagem item = this.pItem;
                if (!this.bInsert)
                {
                    // Only the ID is carried over, and the description and path come from the text
                    // boxes. For example, editing ID 7 sends a new object with ID 7 and the typed
                    // text.
                    item = new SRODL.ClassDefinition.Rotas.GrupoImagem();
                    item.GrupoImagemID = this.pItem.GrupoImagemID;
                }

                item.Descricao = this.txtIGDescription.Text;
                item.Caminho = this.txtIGPath.Text;

                // The business object is built around the item and is not kept after this call.
                SRODL.Interfaces.Rotas.IBLGrupoImagem bl = new SRBL.Rotas.BLGrupoImagem(item);

                if (this.bInsert)
                {
                    bl.Insert();
                }
                else
                {
                    bl.Update();
                }
            }
            catch (SRODL.Exceptions.DAL.CannotConnectException ex)
            {
                // Catch clauses are tried in the order written, so the general Exception handler
                // at the end only receives errors that none of the earlier clauses matched.
                this.AllowClose = false;
                this.log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException ae)
            {
                this.AllowClose = false;
                this.log.Warn(string.Format("Unable to {0} image group data to the database, invalid parameter {1}.", (this.bInsert ? "insert" : "update"), ae.ParamName), ae);
                // The parameter name reported by the business layer is shown to the user as it
                // stands.
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", ae.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (SRODL.Exceptions.DAL.NotInsertedException exni)
            {
                this.AllowClose = false;
                this.log.Error("Unable to insert image group data to the database.", exni);
                MessageBox.Show(this, "Não foi possivel inserir o grupo imagem na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SRODL.Exceptions.DAL.NotUpdatedException exnu)
            {
                this.AllowClose = false;
                this.log.Error("Unable to update image group data to the database.", exnu);
                MessageBox.Show(this, "Não foi possivel actualizar os dados do grupo imagem na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SRODL.Exceptions.DAL.DBException exdb)
            {
                this.AllowClose = false;
                this.log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", exdb.Message), exdb);
                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", exdb.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.AllowClose = false;
                this.log.Error(string.Format("Unhandled exception caught {0} image group", this.bInsert ? "inserting" : "updating"), ex);
                // Only this branch closes the loading form before showing the message box.
                this.CloseLoadingForm();
                ExceptionMessageBox.Show(this, string.Format("Unhandled exception {0} image group", this.bInsert ? "inserting" : "updating"), this.Text, ex);
            }
        }

        /// <summary>
        /// Picks the group's image file; its path is what the group stores.
        /// </summary>
        private void btnIGBrowse_Click(object sender, EventArgs e)
        {
            // Seeding the dialog with the current path makes it open on that file. If the user
            // cancels, the box keeps its old text.
            this.ofdIGImage.FileName = this.txtIGPath.Text;
            if (this.ofdIGImage.ShowDialog(this) == DialogResult.OK)
            {
                this.txtIGPath.Text = this.ofdIGImage.FileName;
            }
        }
        #endregion
    }
}
