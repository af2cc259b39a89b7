/*
 * A dialog that inserts a contact for a person, or edits one. The constructor picks insert mode
 * when no contact is given. Load starts a worker that reads every contact type while the loading
 * form is shown. The worker's completion sorts and binds the types to the combo and, when editing,
 * selects the contact's own type. OK writes the person, type and value into a contact object and
 * passes it to the business layer's Insert or Update. Each failure is logged and shown, and
 * AllowClose is cleared.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CynoTro.Windows.Forms;

namespace CynoTro.HumanResources.Contacts
{
    /// <summary>
    /// Dialog that inserts a contact of a person (a contact type and its value) or modifies an existing one.
    /// </summary>
    public class SRContact : LoadForm
    {
        #region Design
        /// <summary>
        /// controlRenderer1 is created with this container, so Dispose disposes it together with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblContactType;
        private System.Windows.Forms.ComboBox cbContactType;
        private System.ComponentModel.BackgroundWorker bwFillData;
        private System.Windows.Forms.Label lblContactValue;
        private System.Windows.Forms.TextBox txtContactValue;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        /// <summary>
        /// Gives the form and both labels the Professional render mode through SetRenderMode.
        /// </summary>
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblContactType = new System.Windows.Forms.Label();
            this.cbContactType = new System.Windows.Forms.ComboBox();
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.lblContactValue = new System.Windows.Forms.Label();
            this.txtContactValue = new System.Windows.Forms.TextBox();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.SuspendLayout();
            //
            // lblContactType
            //
            this.lblContactType.AutoSize = true;
            this.lblContactType.Location = new System.Drawing.Point(12, 15);
            this.lblContactType.Name = "lblContactType";
            this.controlRenderer1.SetRenderMode(this.lblContactType, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblContactType.TabIndex = 0;
            this.lblContactType.Text = "&Tipo:";
            //
            // cbContactType
            //
            this.cbContactType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContactType.FormattingEnabled = true;
            this.cbContactType.Location = new System.Drawing.Point(82, 12);
            this.cbContactType.Name = "cbContactType";
            this.cbContactType.Size = new System.Drawing.Size(400, 21);
            this.cbContactType.TabIndex = 1;
            //
            // lblContactValue
            //
            this.lblContactValue.AutoSize = true;
            this.lblContactValue.Location = new System.Drawing.Point(12, 41);
            this.lblContactValue.Name = "lblContactValue";
            this.controlRenderer1.SetRenderMode(this.lblContactValue, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.lblContactValue.TabIndex = 2;
            this.lblContactValue.Text = "&Contacto:";
            //
            // txtContactValue
            //
            this.txtContactValue.Location = new System.Drawing.Point(82, 38);
            this.txtContactValue.Name = "txtContactValue";
            this.txtContactValue.Size = new System.Drawing.Size(400, 20);
            this.txtContactValue.TabIndex = 3;
            //
            // bwFillData
            //
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillData_DoWork);
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillData_RunWorkerCompleted);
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
            // SRContact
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
            this.Controls.Add(this.txtContactValue);
            this.Controls.Add(this.lblContactValue);
            this.Controls.Add(this.cbContactType);
            this.Controls.Add(this.lblContactType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRContact";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Professional);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRContact_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Attributes
        /// <summary>
        /// Shared common logger, used for the type count and every failure in this dialog.
        /// </summary>
        private CynoTro.Logger.ISRLog log = CynoTro.Logger.SRLogManager.GetCommonLogger();
        /// <summary>
        /// Fixed in the constructor. It chooses Insert or Update, the title, and whether the value
        /// and type are filled in from pItem.
        /// </summary>
        private bool bInsert; //!< Determina se é para inserir.
        /// <summary>
        /// In insert mode a new Contacto. In edit mode the caller's contact, which OK leaves
        /// unchanged because it edits a clone.
        /// </summary>
        private SRODL.ClassDefinition.RecursosHumanos.IContacto pItem;
        private SRODL.ClassDefinition.RecursosHumanos.IPessoa pPerson; //!< Pessoa do contacto.
        #endregion

        #region Methods
        /// <summary>
        /// Opens the dialog to insert a contact of the person.
        /// </summary>
        public SRContact(SRODL.ClassDefinition.RecursosHumanos.IPessoa person)
            : this(person, null)
        {
        }

        /// <summary>
        /// Opens the dialog on a contact of the person, or in insert mode when it is null.
        /// </summary>
        public SRContact(SRODL.ClassDefinition.RecursosHumanos.IPessoa person, SRODL.ClassDefinition.RecursosHumanos.IContacto item)
        {
            InitializeComponent();
            this.pPerson = person;
            // A null item is what selects insert mode, as the one-argument constructor does.
            this.bInsert = (item == null);
            this.pItem = this.bInsert ? new SRODL.ClassDefinition.RecursosHumanos.Contacto() : item;
        }

        private void SRContact_Load(object sender, EventArgs e)
        {
            // The types are read by the worker; the contact's own type is selected once they are bound.
            this.bwFillData.RunWorkerAsync();
            // The worker's completion handler closes this loading form.
            this.ShowLoadingForm("A obter dados...");

            if (!this.bInsert)
            {
                // Only the value is filled in here. The type can be selected only after the worker
                // has bound the type list.
                this.txtContactValue.Text = this.pItem.Valor;
            }

            this.Text = this.bInsert ? "Inserir Contacto" : "Modificar Contacto";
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
                SRODL.ClassDefinition.RecursosHumanos.IContacto item = this.bInsert ? this.pItem : (SRODL.ClassDefinition.RecursosHumanos.IContacto)this.pItem.Clone();

                // The new contact belongs to the person the manager was opened for.
                item.PessoaID = this.pPerson.PK_ID;
                // SelectedValue is the chosen type's PK_ID, because ValueMember is PK_ID. It is
                // null when no types were bound, for example after a failed load or an empty list,
                // and then -1 is sent as the type.
                item.TipoID = this.cbContactType.SelectedValue == null ? -1 : (int)this.cbContactType.SelectedValue;
                item.Valor = this.txtContactValue.Text;

                // The business object wraps item, and Insert or Update act on that object.
                SRODL.Interfaces.RecursosHumanos.IBLContacto bl = new SRBL.RecursosHumanos.BLContacto(item);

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
                // The catch blocks go from specific to general. C# refuses a catch placed after
                // one for its base type, so any new handler must go above the DBException and
                // Exception blocks.
                this.AllowClose = false;
                this.log.Error("Unable to connect to the database.", ex);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException ae)
            {
                this.AllowClose = false;
                // ParamName names the argument that was rejected. The warning dialog shows it in
                // quotes.
                this.log.Warn(string.Format("Unable to {0} contact data to the database, invalid parameter {1}.", (this.bInsert ? "insert" : "update"), ae.ParamName), ae);
                MessageBox.Show(this, string.Format("O '{0}' não é valido.", ae.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (SRODL.Exceptions.DAL.NotInsertedException exni)
            {
                this.AllowClose = false;
                this.log.Error("Unable to insert contact data to the database.", exni);
                MessageBox.Show(this, "Não foi possivel inserir o contacto na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SRODL.Exceptions.DAL.NotUpdatedException exnu)
            {
                this.AllowClose = false;
                this.log.Error("Unable to update contact data to the database.", exnu);
                MessageBox.Show(this, "Não foi possivel actualizar os dados do contacto na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                this.log.Error(string.Format("Unhandled exception caught {0} contact", this.bInsert ? "inserting" : "updating"), ex);
                // Only this branch closes the loading form before showing its message box.
                this.CloseLoadingForm();
                ExceptionMessageBox.Show(this, string.Format("Unhandled exception {0} contact", this.bInsert ? "inserting" : "updating"), this.Text, ex);
            }
        }

        /// <summary>
        /// Reads the contact types; they are bound on the UI thread in RunWorkerCompleted.
        /// </summary>
        private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
        {
            SRODL.Interfaces.RecursosHumanos.IBLTipoContacto blType = new SRBL.RecursosHumanos.BLTipoContacto();
            // The completion handler casts this result to ArrayList.
            e.Result = blType.GetAllObjects();
        }

        private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.CloseLoadingForm();
            // After a connection failure no DataSource is bound, so the combo stays empty and OK
            // would send type -1.
            if (e.Error is SRODL.Exceptions.DAL.CannotConnectException)
            {
                this.log.Error("Unable to connect to the database.", e.Error);
                MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (e.Error != null)
            {
                this.log.Error("Unknown exception caught filling contact data.", e.Error);
                ExceptionMessageBox.Show(this, "Unknown exception caught filling contact data.", this.Text, e.Error);
                return;
            }

            // The cast fails if GetAllObjects returns anything other than an ArrayList.
            ArrayList types = (ArrayList)e.Result;
            this.log.DebugFormat("Added {0} contact types filling contact data.", types.Count);
            // An empty list is not bound, and that leaves SelectedValue null.
            if (types.Count > 0)
            {
                // The list is sorted in place with StringLogicalSorter on Designacao, the same
                // member the combo displays. The combo therefore lists the types in that order.
                types.Sort(new CynoTro.Windows.Forms.Sorters.StringLogicalSorter("Designacao", true));
                this.cbContactType.DataSource = types;
                this.cbContactType.DisplayMember = "Designacao";
                // With PK_ID as the value member, SelectedValue holds the same kind of id as the
                // contact's TipoID, which the next step relies on.
                this.cbContactType.ValueMember = "PK_ID";
            }
            if (!this.bInsert)
            {
                // Editing needs the contact's stored type preselected. This runs only after
                // binding, which is why Load could not do it.
                this.cbContactType.SelectedValue = this.pItem.TipoID;
            }
        }
        #endregion
    }
}
