/*
 * Edits the name of one vehicle mark in a modal dialog and saves it through the business layer.
 * Passing no item to the constructor selects insert mode. The Load handler shows the existing name
 * and picks the title. The OK handler puts the typed name on the item, or on a clone when editing,
 * then calls Insert or Update. Failures are logged through the shared logger and shown to the
 * user, grouped by exception type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Windows.Forms;

namespace CynoTro.Pilots.Vehicles.Marks
{
    /// <summary>
    /// Dialog that inserts a vehicle mark or renames an existing one.
    /// </summary>
    public class SRVehicleMark : LoadForm
    {
        #region Design
        /// <summary>
        /// controlRenderer1 is registered in this container, so disposing the form also disposes
        /// the renderer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblMarkName;
        private System.Windows.Forms.TextBox txtMarkName;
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
        /// AcceptButton and CancelButton make Enter run btnOK_Click and Escape close with
        /// DialogResult.Cancel. Text stays empty here until SRVehicleMark_Load chooses the insert
        /// or modify title.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblMarkName = new System.Windows.Forms.Label();
            this.txtMarkName = new System.Windows.Forms.TextBox();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.SuspendLayout();
            //
            // lblMarkName
            //
            this.lblMarkName.AutoSize = true;
            this.lblMarkName.Location = new System.Drawing.Point(12, 15);
            this.lblMarkName.Name = "lblMarkName";
            this.controlRenderer1.SetRenderMode(this.lblMarkName, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblMarkName.TabIndex = 0;
            this.lblMarkName.Text = "&Marca:";
            //
            // txtMarkName
            //
            this.txtMarkName.Location = new System.Drawing.Point(64, 12);
            this.txtMarkName.Name = "txtMarkName";
            this.txtMarkName.Size = new System.Drawing.Size(418, 20);
            this.txtMarkName.TabIndex = 1;
            //
            // lineSeparator1
            //
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(12, 42);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(470, 2);
            this.lineSeparator1.TabIndex = 2;
            //
            // btnOK
            //
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(129, 54);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 54);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // btnHelp
            //
            this.btnHelp.Location = new System.Drawing.Point(291, 54);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 5;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            //
            // SRVehicleMark
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(494, 87);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.AllowCloseDependent;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.txtMarkName);
            this.Controls.Add(this.lblMarkName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRVehicleMark";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRVehicleMark_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Attributes
        /// <summary>
        /// This is the one cached instance that SRLogManager returns for the common logger name,
        /// shared with every other form.
        /// </summary>
        private CynoTro.Logger.ISRLog log = CynoTro.Logger.SRLogManager.GetCommonLogger();
        private bool bInsert; //!< Determina se é para inserir.
        /// <summary>
        /// Holds the mark passed in, or a fresh MarcaVeiculo in insert mode, so the handlers never
        /// see null.
        /// </summary>
        private SRODL.ClassDefinition.Pilotos.IMarcaVeiculo pItem;
        #endregion

        #region Methods
        /// <summary>
        /// Chaining with null puts a dialog built this way into insert mode.
        /// </summary>
        public SRVehicleMark()
            : this(null)
        {
        }

        /// <summary>
        /// Opens the dialog on the given item, or in insert mode when it is null.
        /// </summary>
        public SRVehicleMark(SRODL.ClassDefinition.Pilotos.IMarcaVeiculo item)
        {
            InitializeComponent();
            // Insert mode is decided once, here, from a null item; Load and btnOK_Click both read
            // it.
            this.bInsert = (item == null);
            this.pItem = this.bInsert ? new SRODL.ClassDefinition.Pilotos.MarcaVeiculo() : item;
        }

        private void SRVehicleMark_Load(object sender, EventArgs e)
        {
            if (!this.bInsert)
            {
                this.txtMarkName.Text = this.pItem.MarcaValue;
            }

            this.Text = this.bInsert ? "Inserir Marca" : "Modificar Marca";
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
                SRODL.ClassDefinition.Pilotos.IMarcaVeiculo item = this.bInsert ? this.pItem : (SRODL.ClassDefinition.Pilotos.IMarcaVeiculo)this.pItem.Clone();

                // When editing, only the clone gets the new name, so pItem keeps the name it was
                // opened with even after a successful update. When inserting, the same new object
                // is refilled on every retry.
                item.MarcaValue = this.txtMarkName.Text;

                // A new business object is built per click around the item, so each retry carries
                // the current text.
                SRODL.Interfaces.Piloto.IBLMarcaVeiculo bl = new SRBL.Pilotos.BLMarcaVeiculo(item);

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
                this.log.Warn(string.Format("Unable to {0} vehicle mark data to the database, invalid parameter {1}.", (this.bInsert ? "insert" : "update"), ae.ParamName), ae);
                // A null ParamName is formatted as an empty string, so the user then sees empty
                // quotes.
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", ae.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (SRODL.Exceptions.DAL.NotInsertedException exni)
            {
                this.AllowClose = false;
                this.log.Error("Unable to insert vehicle mark data to the database.", exni);
                MessageBox.Show(this, "Não foi possivel inserir a marca na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SRODL.Exceptions.DAL.NotUpdatedException exnu)
            {
                this.AllowClose = false;
                this.log.Error("Unable to update vehicle mark data to the database.", exnu);
                MessageBox.Show(this, "Não foi possivel actualizar os dados da marca na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SRODL.Exceptions.DAL.DBException exdb)
            {
                this.AllowClose = false;
                this.log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", exdb.Message), exdb);
                MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", exdb.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // This catch must remain the final one, since C# refuses a catch clause placed
                // after a catch for its base type.
                this.AllowClose = false;
                this.log.Error(string.Format("Unhandled exception caught {0} vehicle mark", this.bInsert ? "inserting" : "updating"), ex);
                // Unlike the other branches, this one calls CloseLoadingForm before showing the
                // exception box.
                this.CloseLoadingForm();
                ExceptionMessageBox.Show(this, string.Format("Unhandled exception {0} vehicle mark", this.bInsert ? "inserting" : "updating"), this.Text, ex);
            }
        }
        #endregion
    }
}
