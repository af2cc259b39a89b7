/*
 * Provides a dialog that inserts one vehicle or edits one or several existing ones, picking each
 * vehicle's mark and category from combo boxes. When the form loads, and after a mark or category
 * manager dialog closes with OK, a BackgroundWorker refills the affected combo boxes from the
 * business layer while a loading form is shown; the completion handler closes that loading form.
 * The OK button walks every vehicle in pVehicles, copies the form values into it (or into its
 * clone when editing), and calls Insert or Update through BLVeiculo. Errors for one vehicle are
 * logged, shown and clear AllowClose while the loop goes on, but a connection failure stops the
 * whole loop.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using CynoTro.Utilities;
using SRODL;
using SRODL.ClassDefinition.Pilotos;
using ODLException = SRODL.Exceptions.DAL;
using SRODL.Interfaces.Piloto;
using SRBL;
using SRBL.Pilotos;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;
using CynoTro.Pilots.Vehicles.Marks;
using CynoTro.Pilots.Vehicles.Categories;
using log4net;

namespace CynoTro.Pilots.Vehicles
{
    public class SRVehicle : LoadForm
    {
        /// <summary>
        /// Chooses which combo boxes the worker reloads: All on form load, Marks or Categories
        /// after the matching manager dialog returns OK.
        /// </summary>
        private enum VehicleFillDataType
        {
            All,
            Marks,
            Categories,
        }

        /// <summary>
        /// Insert saves a new Veiculo; Modify edits a single vehicle and shows its current values;
        /// ModifyMultiple changes only the category of every vehicle given. BulkModify has the same
        /// value as ModifyMultiple, so every comparison with ModifyMultiple also matches it.
        /// </summary>
        public enum VehicleFormOpenType
        {
            Insert,
            Modify,
            ModifyMultiple,
            // Name the manager uses.
            BulkModify = ModifyMultiple,
        }

        private VehicleFormOpenType openType;
        /// <summary>
        /// Vehicles the OK button saves. In Insert mode it holds one new Veiculo; otherwise it is
        /// the array passed in, and Modify mode reads element 0 on load, so that array needs at
        /// least one element.
        /// </summary>
        private IVeiculo[] pVehicles;
        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// The parameterless constructor opens the form in Insert mode.
        /// </summary>
        public SRVehicle() : this(VehicleFormOpenType.Insert, null) { }

        public SRVehicle(VehicleFormOpenType openType, IVeiculo[] vehicles)
        {
            InitializeComponent();

            this.openType = openType;
            // For Insert the vehicles argument is ignored and replaced by a single new Veiculo.
            pVehicles = openType == VehicleFormOpenType.Insert ? new IVeiculo[] { new Veiculo() } : vehicles;
        }

        /// <summary>
        /// Starts the worker with fillType as its argument and then shows the loading form, which
        /// bwFillVehicleData_RunWorkerCompleted closes. BackgroundWorker throws
        /// InvalidOperationException if RunWorkerAsync is called while a previous fill is still
        /// running.
        /// </summary>
        private void FillVehicleData(VehicleFillDataType fillType)
        {
            log.DebugFormat("fillType={0}", Enum.GetName(typeof(VehicleFillDataType), fillType));

            this.bwFillVehicleData.RunWorkerAsync(fillType);
            this.ShowLoadingForm("A obter dados...");
        }

        #region Event Handlers
        private void SRVehicle_Load(object sender, EventArgs e)
        {
            // Number and mark are disabled only in ModifyMultiple, because the OK handler does not
            // copy those two fields in that mode.
            this.ntxtVehicleNumber.Enabled = this.cbVehicleMark.Enabled = !(this.openType == VehicleFormOpenType.ModifyMultiple);
            this.FillVehicleData(VehicleFillDataType.All);

            // Only Modify preloads values; DoWork reads each combo's selected value before
            // rebinding and reselects it afterwards, which is how a selection set here can survive
            // the reload.
            if (this.openType == VehicleFormOpenType.Modify)
            {
                this.ntxtVehicleNumber.Text = pVehicles[0].PK_ID.ToString();
                this.cbVehicleMark.SelectedValue = pVehicles[0].Marca;
                this.cbVehicleCategory.SelectedValue = pVehicles[0].Categoria;
            }

            // Both Modify and ModifyMultiple get the modify title.
            this.Text = this.openType == VehicleFormOpenType.Insert ? "Inserir Veiculo" : "Modificar Veiculo";
        }

        private void btnVehicleMarkManager_Click(object sender, EventArgs e)
        {
            // The using block disposes the manager dialog; the mark list is reloaded only when the
            // dialog returns OK.
            using (SRVehicleMarkManager frm = new SRVehicleMarkManager())
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.FillVehicleData(VehicleFillDataType.Marks);
                }
        }

        private void btnVehicleCategoryManager_Click(object sender, EventArgs e)
        {
            // Same flow as the mark manager, but only the category list is reloaded.
            using (SRCategoryManager frm = new SRCategoryManager())
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.FillVehicleData(VehicleFillDataType.Categories);
                }
        }

        /// <summary>
        /// Saves every vehicle in pVehicles in turn. Each vehicle has its own try block, so a
        /// validation or database error on one is reported and the loop moves on to the next; with
        /// three vehicles and the second rejected, the first and third are still saved.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (IVeiculo v in pVehicles)
                {
                    try
                    {
                        IVeiculo vehicle = v;

                        if (this.openType != VehicleFormOpenType.Insert)
                        {
                            // When editing, the values are written into the object returned by
                            // Clone and that object is saved, not v itself.
                            vehicle = (IVeiculo)v.Clone();
                        }

                        if (this.openType != VehicleFormOpenType.ModifyMultiple)
                        {
                            // int.Parse throws FormatException on empty text and OverflowException
                            // above 2147483647, although the number box accepts up to 4294967295;
                            // neither is an ArgumentException, so both reach the general Exception
                            // handler.
                            vehicle.PK_ID = int.Parse(this.ntxtVehicleNumber.Text);
                            vehicle.Marca = ComboBoxSelectedValueHelper.GetSelectedValue(this.cbVehicleMark);
                        }

                        // The category is the only field set in every mode.
                        vehicle.Categoria = ComboBoxSelectedValueHelper.GetSelectedValue(this.cbVehicleCategory);

                        IBLVeiculo bl = new BLVeiculo(vehicle);

                        // The mode picks the operation: Insert for new vehicles, Update for Modify
                        // and ModifyMultiple.
                        if (this.openType == VehicleFormOpenType.Insert)
                        {
                            bl.Insert();
                        }
                        else // modify or modifyMultiple
                        {
                            bl.Update();
                        }
                    }
                    catch (ODLException.CannotConnectException)
                    {
                        // A connection failure is rethrown to the outer handler, which ends the
                        // loop; vehicles saved earlier in the loop stay saved.
                        throw;
                    }
                    catch (ArgumentException ex)
                    {
                        AllowClose = false; // don't allow close yet
                        // ex.ParamName identifies the rejected field in both the log entry and the
                        // user message.
                        log.Warn(string.Format("Unable to {0} vehicle data to the database, invalid parameter {1}.", openType == VehicleFormOpenType.Insert ? "insert" : "update", ex.ParamName), ex);

                        MessageBox.Show(this,
                                        string.Format("O '{0}' não é valido.", ex.ParamName),
                                        this.Text,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                    }
                    catch (ODLException.NotInsertedException ex)
                    {
                        AllowClose = false; // don't allow close yet
                        log.Error("Unable to insert vehicle data to the database.", ex);

                        MessageBox.Show(this,
                                        "Não foi possivel inserir o veiculo na base de dados, verifique se os dados estão correctos.",
                                        this.Text,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                    catch (ODLException.NotUpdatedException ex)
                    {
                        AllowClose = false; // don't allow close yet
                        log.Error("Unable to update vehicle data to the database.", ex);

                        MessageBox.Show(this,
                                        "Não foi possivel actualizar os dados do veiculo na base de dados, verifique se os dados estão correctos.",
                                        this.Text,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                    catch (ODLException.DBException ex)
                    {
                        AllowClose = false; // don't allow close yet
                        // The database's own message is passed through to both the log entry and
                        // the message box.
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message), ex);

                        MessageBox.Show(this,
                                        string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message),
                                        this.Text,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        AllowClose = false;
                        log.Error(string.Format("Unhandled exception caught {0} vehicles", this.openType == VehicleFormOpenType.Insert ? "inserting" : "updating"), ex);
                        // Closes the loading form before the exception box is shown.
                        this.CloseLoadingForm();

                        ExceptionMessageBox.Show(this,
                                                 string.Format("Unhandled exception {0} vehicles", this.openType == VehicleFormOpenType.Insert ? "inserting" : "updating"),
                                                 this.Text,
                                                 ex);
                    }
                }
            }
            catch (ODLException.CannotConnectException ex)
            {
                // Reached at most once per click, since the rethrow leaves the foreach.
                AllowClose = false; // don't allow close yet
                log.Error("Unable to connect to the database.", ex);

                MessageBox.Show(this,
                                "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                                this.Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
        }

        private void bwFillVehicleData_DoWork(object sender, DoWorkEventArgs e)
        {
            // If RunOnFormThread returns true, this call ends at once. The code below sets combo
            // box properties, and WinForms controls must be used from the thread that created
            // them.
            if (RunOnFormThread(bwFillVehicleData_DoWork, sender, e)) return;
            BackgroundWorker worker = sender as BackgroundWorker;
            // Cancellation is checked only once, before any reload starts.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                VehicleFillDataType fillType = (VehicleFillDataType)e.Argument;

                if (fillType == VehicleFillDataType.All || fillType == VehicleFillDataType.Marks)
                {
                    // Captures the current selection so it can be restored after the list is
                    // rebound.
                    int selectedValue = ComboBoxSelectedValueHelper.GetSelectedValue(this.cbVehicleMark);

                    // DataSource is cleared first because WinForms does not allow Items to be
                    // changed while a data source is set.
                    this.cbVehicleMark.DataSource = null;
                    this.cbVehicleMark.Items.Clear();

                    IBLMarcaVeiculo bl = new BLMarcaVeiculo();
                    ArrayList objects = bl.GetAllObjects();
                    // With no marks the combo stays unbound and empty, and the log records 0.
                    if (objects.Count > 0)
                    {
                        // Sorted by the MarcaValue property before binding, so the dropdown shows
                        // marks in that order.
                        objects.Sort(new StringLogicalSorter("MarcaValue", true));
                        this.cbVehicleMark.DataSource = objects;
                        this.cbVehicleMark.DisplayMember = "MarcaValue";
                        // With ValueMember PK_ID, SelectedValue is the mark's id, the same kind of
                        // value compared with Marca.
                        this.cbVehicleMark.ValueMember = "PK_ID";
                    }

                    // The old selection is restored only when it is above -1.
                    if (selectedValue > -1)
                    {
                        this.cbVehicleMark.SelectedValue = selectedValue;
                    }

                    log.DebugFormat("Added {0} vehicle marks filling vehicles data.", objects.Count);
                }

                // Mirrors the mark block for categories, using Descricao for sorting and display.
                if (fillType == VehicleFillDataType.All || fillType == VehicleFillDataType.Categories)
                {
                    int selectedValue = ComboBoxSelectedValueHelper.GetSelectedValue(this.cbVehicleCategory);

                    this.cbVehicleCategory.DataSource = null;
                    this.cbVehicleCategory.Items.Clear();

                    IBLCategoria bl = new BLCategoria();
                    ArrayList objects = bl.GetAllObjects();
                    if (objects.Count > 0)
                    {
                        objects.Sort(new StringLogicalSorter("Descricao", true));
                        this.cbVehicleCategory.DataSource = objects;
                        this.cbVehicleCategory.DisplayMember = "Descricao";
                        this.cbVehicleCategory.ValueMember = "PK_ID";
                    }

                    if (selectedValue > -1)
                    {
                        this.cbVehicleCategory.SelectedValue = selectedValue;
                    }

                    log.DebugFormat("Added {0} Categories filling vehicles data.", objects.Count);
                }
            }
            catch (ODLException.CannotConnectException ex)
            {
                // The loading form is not closed here; bwFillVehicleData_RunWorkerCompleted closes
                // it once DoWork returns.
                log.Error("Unable to connect to the database.", ex);

                MessageBox.Show(this,
                                "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                                this.Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                log.Error("Unknown exception caught filling vehicles data.", ex);
                this.CloseLoadingForm();
                // Closes the loading form before the exception box so the box is not shown behind
                // it.
                ExceptionMessageBox.Show("Unknown exception caught filling vehicles data.", this.Text, ex);
            }
        }

        private void bwFillVehicleData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork returns, whether it finished, was cancelled or caught an error, so
            // the loading form is always closed.
            this.CloseLoadingForm();
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblVehicleNumber;
        private CynoTro.Windows.Forms.NumberTextBox ntxtVehicleNumber;
        private System.Windows.Forms.Label lblVehicleMark;
        private System.Windows.Forms.Label lblVehicleCategory;
        private System.Windows.Forms.ComboBox cbVehicleCategory;
        private CynoTro.Windows.Forms.LineSeparator lineSeparator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        /// <summary>
        /// Runs the combo box reloads; its DoWork and RunWorkerCompleted handlers are attached in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwFillVehicleData;
        private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
        private System.Windows.Forms.Button btnVehicleCategoryManager;
        private System.Windows.Forms.ComboBox cbVehicleMark;
        private System.Windows.Forms.Button btnVehicleMarkManager;

        /// <summary>
        /// Disposes the designer container, which holds controlRenderer1, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and attaches the event handlers. btnOK is both AcceptButton and a
        /// DialogResult.OK button, btnCancel is CancelButton, and both combo boxes are
        /// DropDownList, so only listed marks and categories can be chosen. ClosingAction is set to
        /// BackgroundWorkerOnly.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblVehicleNumber = new System.Windows.Forms.Label();
            this.ntxtVehicleNumber = new CynoTro.Windows.Forms.NumberTextBox();
            this.lblVehicleMark = new System.Windows.Forms.Label();
            this.lblVehicleCategory = new System.Windows.Forms.Label();
            this.cbVehicleCategory = new System.Windows.Forms.ComboBox();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.bwFillVehicleData = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
            this.btnVehicleCategoryManager = new System.Windows.Forms.Button();
            this.cbVehicleMark = new System.Windows.Forms.ComboBox();
            this.btnVehicleMarkManager = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVehicleNumber
            // 
            this.lblVehicleNumber.AutoSize = true;
            this.lblVehicleNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblVehicleNumber.Location = new System.Drawing.Point(12, 15);
            this.lblVehicleNumber.Name = "lblVehicleNumber";
            this.controlRenderer1.SetRenderMode(this.lblVehicleNumber, CynoTro.Windows.Forms.ControlRenderMode.Label);
            this.lblVehicleNumber.Size = new System.Drawing.Size(47, 13);
            this.lblVehicleNumber.TabIndex = 0;
            this.lblVehicleNumber.Text = "&Número:";
            // 
            // ntxtVehicleNumber
            // 
            this.ntxtVehicleNumber.AllowSignedNumber = false;
            this.ntxtVehicleNumber.Location = new System.Drawing.Point(73, 12);
            this.ntxtVehicleNumber.MaxValue = 4294967295;
            this.ntxtVehicleNumber.MinValue = 0;
            this.ntxtVehicleNumber.Name = "ntxtVehicleNumber";
            this.ntxtVehicleNumber.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.UnsignedInt;
            this.ntxtVehicleNumber.Size = new System.Drawing.Size(359, 20);
            this.ntxtVehicleNumber.TabIndex = 1;
            // 
            // lblVehicleMark
            // 
            this.lblVehicleMark.AutoSize = true;
            this.lblVehicleMark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblVehicleMark.Location = new System.Drawing.Point(12, 41);
            this.lblVehicleMark.Name = "lblVehicleMark";
            this.controlRenderer1.SetRenderMode(this.lblVehicleMark, CynoTro.Windows.Forms.ControlRenderMode.Label);
            this.lblVehicleMark.Size = new System.Drawing.Size(40, 13);
            this.lblVehicleMark.TabIndex = 2;
            this.lblVehicleMark.Text = "&Marca:";
            // 
            // lblVehicleCategory
            // 
            this.lblVehicleCategory.AutoSize = true;
            this.lblVehicleCategory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
            this.lblVehicleCategory.Location = new System.Drawing.Point(12, 67);
            this.lblVehicleCategory.Name = "lblVehicleCategory";
            this.controlRenderer1.SetRenderMode(this.lblVehicleCategory, CynoTro.Windows.Forms.ControlRenderMode.Label);
            this.lblVehicleCategory.Size = new System.Drawing.Size(55, 13);
            this.lblVehicleCategory.TabIndex = 5;
            this.lblVehicleCategory.Text = "&Categoria:";
            // 
            // cbVehicleCategory
            // 
            this.cbVehicleCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVehicleCategory.FormattingEnabled = true;
            this.cbVehicleCategory.Location = new System.Drawing.Point(73, 64);
            this.cbVehicleCategory.Name = "cbVehicleCategory";
            this.cbVehicleCategory.Size = new System.Drawing.Size(330, 21);
            this.cbVehicleCategory.TabIndex = 6;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point(13, 95);
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(419, 2);
            this.lineSeparator1.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(104, 107);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 107);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnHelp.Location = new System.Drawing.Point(266, 107);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 10;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // bwFillVehicleData
            // 
            this.bwFillVehicleData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFillVehicleData_DoWork);
            this.bwFillVehicleData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFillVehicleData_RunWorkerCompleted);
            // 
            // btnVehicleCategoryManager
            // 
            this.btnVehicleCategoryManager.Location = new System.Drawing.Point(409, 64);
            this.btnVehicleCategoryManager.Name = "btnVehicleCategoryManager";
            this.btnVehicleCategoryManager.Size = new System.Drawing.Size(23, 23);
            this.btnVehicleCategoryManager.TabIndex = 7;
            this.btnVehicleCategoryManager.Text = "...";
            this.btnVehicleCategoryManager.UseVisualStyleBackColor = true;
            this.btnVehicleCategoryManager.Click += new System.EventHandler(this.btnVehicleCategoryManager_Click);
            // 
            // cbVehicleMark
            // 
            this.cbVehicleMark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVehicleMark.FormattingEnabled = true;
            this.cbVehicleMark.Location = new System.Drawing.Point(73, 38);
            this.cbVehicleMark.Name = "cbVehicleMark";
            this.cbVehicleMark.Size = new System.Drawing.Size(330, 21);
            this.cbVehicleMark.TabIndex = 3;
            // 
            // btnVehicleMarkManager
            // 
            this.btnVehicleMarkManager.Location = new System.Drawing.Point(409, 38);
            this.btnVehicleMarkManager.Name = "btnVehicleMarkManager";
            this.btnVehicleMarkManager.Size = new System.Drawing.Size(23, 23);
            this.btnVehicleMarkManager.TabIndex = 4;
            this.btnVehicleMarkManager.Text = "...";
            this.btnVehicleMarkManager.UseVisualStyleBackColor = true;
            this.btnVehicleMarkManager.Click += new System.EventHandler(this.btnVehicleMarkManager_Click);
            // 
            // SRVehicle
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 139);
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.BackgroundWorkerOnly;
            this.Controls.Add(this.btnVehicleMarkManager);
            this.Controls.Add(this.cbVehicleMark);
            this.Controls.Add(this.btnVehicleCategoryManager);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lineSeparator1);
            this.Controls.Add(this.cbVehicleCategory);
            this.Controls.Add(this.lblVehicleCategory);
            this.Controls.Add(this.lblVehicleMark);
            this.Controls.Add(this.ntxtVehicleNumber);
            this.Controls.Add(this.lblVehicleNumber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRVehicle";
            this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Label);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.SRVehicle_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
