/*
 * Edits one team's name and company in a modal dialog and saves them through the business layer.
 * The constructor picks insert or edit mode from whether an item was passed. The Load handler
 * copies the item into the text boxes and sets the title. The OK handler writes the boxes into the
 * item or a clone and calls Insert or Update. Each database or argument failure is logged through
 * the shared logger and reported in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Windows.Forms;

namespace CynoTro.Pilots.Teams
{
    /// <summary>
    /// Dialog that inserts a team or modifies an existing one.
    /// </summary>
    public class SRTeam : LoadForm
    {
        #region Design
        /// <summary>
        /// controlRenderer1 is created with this container, so Dispose releases it together with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblTeamName;
        private System.Windows.Forms.TextBox txtTeamName;
        private System.Windows.Forms.Label lblTeamCompany;
        private System.Windows.Forms.TextBox txtTeamCompany;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton and CancelButton bind Enter to OK and Escape to Cancel. Cancel returns
        /// DialogResult.Cancel without running any save code. The title is left empty here because
        /// SRTeam_Load sets it from the mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTeamName = new System.Windows.Forms.Label();
            this.txtTeamName = new System.Windows.Forms.TextBox();
            this.lblTeamCompany = new System.Windows.Forms.Label();
            this.txtTeamCompany = new System.Windows.Forms.TextBox();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.SuspendLayout();
            //
            // lblTeamName
            //
            this.lblTeamName.AutoSize = true;
            this.lblTeamName.Location = new System.Drawing.Point(12, 15);
            this.lblTeamName.Name = "lblTeamName";
            this.controlRenderer1.SetRenderMode(this.lblTeamName, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblTeamName.TabIndex = 0;
            this.lblTeamName.Text = "&Nome:";
            //
            // txtTeamName
            //
            this.txtTeamName.Location = new System.Drawing.Point(76, 12);
            this.txtTeamName.Name = "txtTeamName";
            this.txtTeamName.Size = new System.Drawing.Size(406, 20);
            this.txtTeamName.TabIndex = 1;
            //
            // lblTeamCompany
            //
            this.lblTeamCompany.AutoSize = true;
            this.lblTeamCompany.Location = new System.Drawing.Point(12, 41);
            this.lblTeamCompany.Name = "lblTeamCompany";
            this.controlRenderer1.SetRenderMode(this.lblTeamCompany, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblTeamCompany.TabIndex = 2;
            this.lblTeamCompany.Text = "&Empresa:";
            //
            // txtTeamCompany
            //
            this.txtTeamCompany.Location = new System.Drawing.Point(76, 38);
            this.txtTeamCompany.Name = "txtTeamCompany";
            this.txtTeamCompany.Size = new System.Drawing.Size(406, 20);
            this.txtTeamCompany.TabIndex = 3;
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
            // SRTeam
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
            this.Controls.Add(this.txtTeamCompany);
            this.Controls.Add(this.lblTeamCompany);
            this.Controls.Add(this.txtTeamName);
            this.Controls.Add(this.lblTeamName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRTeam";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRTeam_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Attributes
        /// <summary>
        /// SRLogManager caches loggers by name, so every form that calls GetCommonLogger receives
        /// this same instance.
        /// </summary>
        private CynoTro.Logger.ISRLog log = CynoTro.Logger.SRLogManager.GetCommonLogger();
        private bool bInsert; //!< Determina se é para inserir.
        /// <summary>
        /// Holds the team being edited, or a new empty Equipa in insert mode, so it is never null
        /// once the constructor has run.
        /// </summary>
        private SRODL.ClassDefinition.Pilotos.IEquipa pItem;
        #endregion

        #region Methods
        /// <summary>
        /// Chains with null, so a dialog built this way always opens in insert mode.
        /// </summary>
        public SRTeam()
            : this(null)
        {
        }

        /// <summary>
        /// Opens the dialog on the given item, or in insert mode when it is null.
        /// </summary>
        public SRTeam(SRODL.ClassDefinition.Pilotos.IEquipa item)
        {
            InitializeComponent();
            // A null item is the only thing that selects insert mode, and the mode stays fixed for
            // the life of the dialog.
            this.bInsert = (item == null);
            this.pItem = this.bInsert ? new SRODL.ClassDefinition.Pilotos.Equipa() : item;
        }

        private void SRTeam_Load(object sender, EventArgs e)
        {
            if (!this.bInsert)
            {
                this.txtTeamName.Text = this.pItem.Nome;
                this.txtTeamCompany.Text = this.pItem.Empresa;
            }

            this.Text = this.bInsert ? "Inserir Equipa" : "Modificar Equipa";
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
                SRODL.ClassDefinition.Pilotos.IEquipa item = this.bInsert ? this.pItem : (SRODL.ClassDefinition.Pilotos.IEquipa)this.pItem.Clone();

                // In edit mode these values reach only the clone, so pItem keeps its opening
                // values even after a successful update. On insert, a retry after a failure writes
                // into the same new object again.
                item.Nome = this.txtTeamName.Text;
                item.Empresa = this.txtTeamCompany.Text;

                // A new business object is built on each click around the prepared item, so a
                // retry sends the latest text.
                SRODL.Interfaces.Piloto.IBLEquipa bl = new SRBL.Pilotos.BLEquipa(item);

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
                this.AllowClose = false;
                this.log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException ae)
            {
                this.AllowClose = false;
                this.log.Warn(string.Format("Unable to {0} team data to the database, invalid parameter {1}.", (this.bInsert ? "insert" : "update"), ae.ParamName), ae);
                // If ParamName is null, string.Format prints nothing for it, and the message shows
                // empty quotes.
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", ae.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (SRODL.Exceptions.DAL.NotInsertedException exni)
            {
                this.AllowClose = false;
                this.log.Error("Unable to insert team data to the database.", exni);
                MessageBox.Show(this, "Não foi possivel inserir a equipa na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SRODL.Exceptions.DAL.NotUpdatedException exnu)
            {
                this.AllowClose = false;
                this.log.Error("Unable to update team data to the database.", exnu);
                MessageBox.Show(this, "Não foi possivel actualizar os dados da equipa na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SRODL.Exceptions.DAL.DBException exdb)
            {
                this.AllowClose = false;
                this.log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", exdb.Message), exdb);
                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", exdb.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // This catch must stay last, because C# rejects a catch clause that follows one
                // for a base type of its exception.
                this.AllowClose = false;
                this.log.Error(string.Format("Unhandled exception caught {0} team", this.bInsert ? "inserting" : "updating"), ex);
                // Only this branch calls CloseLoadingForm before showing the error box.
                this.CloseLoadingForm();
                ExceptionMessageBox.Show(this, string.Format("Unhandled exception {0} team", this.bInsert ? "inserting" : "updating"), this.Text, ex);
            }
        }
        #endregion
    }
}
