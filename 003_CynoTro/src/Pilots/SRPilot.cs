/*
 * A dialog that either creates a new pilot or edits an existing one, with the mode fixed by the
 * constructor. On load in edit mode, the pilot's fields fill the text boxes. OK copies the boxes
 * back into a pilot object and hands it to BLPiloto, calling Insert or Update. Each failure sets
 * AllowClose to false, writes a log entry and shows a message box.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using CynoTro.Logger;
using CynoTro.Windows.Forms;
using SRBL;
using SRBL.Pilotos;
using SRODL.ClassDefinition.Pilotos;
using SRODL.ClassDefinition.RecursosHumanos;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Piloto;
using LogManager = log4net.LogManager;

#endregion

namespace CynoTro.Pilots
{
	public class SRPilot : LoadForm
	{
		/// <summary>
		/// True when no pilot was given. It picks the title, Insert versus Update, and the wording
		/// of log and error messages.
		/// </summary>
		private bool bInsert;
		/// <summary>
		/// In insert mode this is a fresh Piloto that OK fills directly. In edit mode it is the
		/// caller's object, and OK writes to its clone instead.
		/// </summary>
		private IPiloto pPilot;
		private IContainer components;
		private Label lblPilotNumber;
		private NumberTextBox ntxtPilotNumber;
		private Label lblPilotName;
		private TextBox txtPilotName;
		private Label lblPilotBI;
		private NumberTextBox ntxtPilotBI;
		private Label lblPilotTaxNumber;
		private NumberTextBox ntxtPilotTaxNumber;
		private Label lblPilotAddress;
		private TextBox txtPilotAddress;
		private Label lblPilotPhone;
		private NumberTextBox ntxtPilotPhone;
		private Button btnOK;
		private Button btnCancel;
		private Button btnHelp;
		private LineSeparator lineSeparator1;
		private ControlRenderer controlRenderer1;

		#region Constructors

		/// <summary>
		/// Passes null, so the dialog opens in insert mode with empty fields.
		/// </summary>
		public SRPilot()
			: this(null)
		{
		}

		/// <summary>
		/// The logger
		/// </summary>
		private readonly ISRLog log = SRLogManager.GetCommonLogger();
		public SRPilot(IPiloto pilot)
		{
			this.InitializeComponent();
			this.bInsert = pilot == null;
			this.pPilot = this.bInsert ? new Piloto() : pilot;
		}

		#endregion 

		#region Form events

		/// <summary>
		/// Runs when the form loads, after the constructor has set bInsert. In insert mode the
		/// boxes keep their empty designer values.
		/// </summary>
		private void SRPilot_Load(object sender, EventArgs e)
		{
			this.Text = this.bInsert ? "Inserir Piloto" : "Modificar Piloto";
			if (!this.bInsert)
			{
				this.ntxtPilotNumber.Text = this.pPilot.NumeroPiloto;
				this.txtPilotName.Text = this.pPilot.Nome;
				this.ntxtPilotBI.Text = this.pPilot.BI;
				this.ntxtPilotTaxNumber.Text = this.pPilot.Contribuinte;
				this.txtPilotAddress.Text = this.pPilot.Morada;
				this.ntxtPilotPhone.Text = this.pPilot.Telefone;
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// A failed insert leaves the typed values already written into pPilot. A retry then
			// overwrites them on the same object.
			try
			{
				// update objects
				IPiloto p = this.pPilot;

				// create a copy of the main object
				if (!this.bInsert)
					p = (IPiloto)this.pPilot.Clone();

				// update data
				p.NumeroPiloto = this.ntxtPilotNumber.Text;
				p.Nome = this.txtPilotName.Text;
				p.BI = this.ntxtPilotBI.Text;
				p.Contribuinte = this.ntxtPilotTaxNumber.Text;
				p.Morada = this.txtPilotAddress.Text;
				p.Telefone = this.ntxtPilotPhone.Text;

				// do the action
				IBLPiloto iPilot = new BLPiloto(p);
				// The same p goes to BLPiloto in both modes; only the call differs.
				if (this.bInsert)
					//it was an insertion
					iPilot.Insert();
				else
					//it was an update
					iPilot.Update();
			}
			catch (CannotConnectException cce)
			{
				// Catch clauses are matched top to bottom. The narrower database exceptions
				// therefore sit before DBException, and Exception comes last as the catch-all.
				this.AllowClose = false;
				this.log.Error("Unable to connect to the database.", cce);

				MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (ArgumentException ae)
			{
				this.AllowClose = false;
				// If ae.ParamName is null, String.Format leaves that slot empty in both the log
				// entry and the message.
				this.log.Warn(String.Format("Unable to {0} Pilot data to the database, invalid parameter {1}.", this.bInsert ? "insert" : "update", ae.ParamName), ae);

				MessageBox.Show(this, String.Format("O '{0}' não é valido.", ae.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			catch (NotInsertedException nie)
			{
				this.AllowClose = false;
				this.log.Error(String.Format("Unable to insert Pilot data to the database."), nie);

				MessageBox.Show(this, "Não foi possivel inserir o piloto na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (NotUpdatedException nue)
			{
				this.AllowClose = false;
				this.log.Error(String.Format("Unable to update Pilot data to the database."), nue);

				MessageBox.Show(this, "Não foi possivel actualizar o pilot na base de dados, verifique se os dados estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (DBException dbe)
			{
				this.AllowClose = false;
				this.log.Error(String.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbe.Message), dbe);

				MessageBox.Show(this, String.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbe.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex)
			{
				this.AllowClose = false;
				this.log.Error(String.Format("Unknown exception caught {0} a pilot.", this.bInsert ? "inserting" : "modifying"), ex);
				// Shows the exception itself, not only its message.
				ExceptionMessageBox.Show(this, String.Format("Unknown exception caught {0} a pilot.", this.bInsert ? "inserting" : "modifying"), Text, ex);
			}
		}

        /// <summary>
        /// No help action is run.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        { 
        }

		#endregion 

		#region Windows Form Designer generated code

		/// <summary>
		/// Disposing components also disposes controlRenderer1, which was created with that
		/// container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The number boxes set their ranges here: ULong from 0 for the pilot number, UInt from 0
		/// for BI and tax number, and signed Long for phone. btnOK is also the AcceptButton, so
		/// pressing Enter runs btnOK_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblPilotNumber = new System.Windows.Forms.Label();
			this.ntxtPilotNumber = new CynoTro.Windows.Forms.NumberTextBox();
			this.lblPilotName = new System.Windows.Forms.Label();
			this.txtPilotName = new System.Windows.Forms.TextBox();
			this.lblPilotBI = new System.Windows.Forms.Label();
			this.ntxtPilotBI = new CynoTro.Windows.Forms.NumberTextBox();
			this.lblPilotTaxNumber = new System.Windows.Forms.Label();
			this.ntxtPilotTaxNumber = new CynoTro.Windows.Forms.NumberTextBox();
			this.lblPilotAddress = new System.Windows.Forms.Label();
			this.txtPilotAddress = new System.Windows.Forms.TextBox();
			this.lblPilotPhone = new System.Windows.Forms.Label();
			this.ntxtPilotPhone = new CynoTro.Windows.Forms.NumberTextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
			this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
			this.SuspendLayout();
			// 
			// lblPilotNumber
			// 
			this.lblPilotNumber.AutoSize = true;
			this.lblPilotNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
			this.lblPilotNumber.Location = new System.Drawing.Point(12, 15);
			this.lblPilotNumber.Name = "lblPilotNumber";
			this.controlRenderer1.SetRenderMode(this.lblPilotNumber, CynoTro.Windows.Forms.ControlRenderMode.Auto);
			this.lblPilotNumber.Size = new System.Drawing.Size(47, 13);
			this.lblPilotNumber.TabIndex = 0;
			this.lblPilotNumber.Text = "&Número:";
			// 
			// ntxtPilotNumber
			// 
			this.ntxtPilotNumber.AllowSignedNumber = false;
			this.ntxtPilotNumber.Location = new System.Drawing.Point(84, 12);
			this.ntxtPilotNumber.MaxValue = 1.8446744073709552E+19;
			this.ntxtPilotNumber.MinValue = 0;
			this.ntxtPilotNumber.Name = "ntxtPilotNumber";
			this.ntxtPilotNumber.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.ULong;
			this.ntxtPilotNumber.Size = new System.Drawing.Size(296, 20);
			this.ntxtPilotNumber.TabIndex = 1;
			// 
			// lblPilotName
			// 
			this.lblPilotName.AutoSize = true;
			this.lblPilotName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
			this.lblPilotName.Location = new System.Drawing.Point(12, 41);
			this.lblPilotName.Name = "lblPilotName";
			this.controlRenderer1.SetRenderMode(this.lblPilotName, CynoTro.Windows.Forms.ControlRenderMode.Auto);
			this.lblPilotName.Size = new System.Drawing.Size(38, 13);
			this.lblPilotName.TabIndex = 2;
			this.lblPilotName.Text = "N&ome:";
			// 
			// txtPilotName
			// 
			this.txtPilotName.Location = new System.Drawing.Point(84, 38);
			this.txtPilotName.Name = "txtPilotName";
			this.txtPilotName.Size = new System.Drawing.Size(296, 20);
			this.txtPilotName.TabIndex = 3;
			// 
			// lblPilotBI
			// 
			this.lblPilotBI.AutoSize = true;
			this.lblPilotBI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
			this.lblPilotBI.Location = new System.Drawing.Point(12, 67);
			this.lblPilotBI.Name = "lblPilotBI";
			this.controlRenderer1.SetRenderMode(this.lblPilotBI, CynoTro.Windows.Forms.ControlRenderMode.Auto);
			this.lblPilotBI.Size = new System.Drawing.Size(26, 13);
			this.lblPilotBI.TabIndex = 4;
			this.lblPilotBI.Text = "&B.I.:";
			// 
			// ntxtPilotBI
			// 
			this.ntxtPilotBI.AllowSignedNumber = false;
			this.ntxtPilotBI.Location = new System.Drawing.Point(84, 64);
			this.ntxtPilotBI.MaxValue = 4294967295;
			this.ntxtPilotBI.MinValue = 0;
			this.ntxtPilotBI.Name = "ntxtPilotBI";
			this.ntxtPilotBI.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.UInt;
			this.ntxtPilotBI.Size = new System.Drawing.Size(296, 20);
			this.ntxtPilotBI.TabIndex = 5;
			// 
			// lblPilotTaxNumber
			// 
			this.lblPilotTaxNumber.AutoSize = true;
			this.lblPilotTaxNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
			this.lblPilotTaxNumber.Location = new System.Drawing.Point(12, 93);
			this.lblPilotTaxNumber.Name = "lblPilotTaxNumber";
			this.controlRenderer1.SetRenderMode(this.lblPilotTaxNumber, CynoTro.Windows.Forms.ControlRenderMode.Auto);
			this.lblPilotTaxNumber.Size = new System.Drawing.Size(66, 13);
			this.lblPilotTaxNumber.TabIndex = 6;
			this.lblPilotTaxNumber.Text = "&Contribuinte:";
			// 
			// ntxtPilotTaxNumber
			// 
			this.ntxtPilotTaxNumber.AllowSignedNumber = false;
			this.ntxtPilotTaxNumber.Location = new System.Drawing.Point(84, 90);
			this.ntxtPilotTaxNumber.MaxValue = 4294967295;
			this.ntxtPilotTaxNumber.MinValue = 0;
			this.ntxtPilotTaxNumber.Name = "ntxtPilotTaxNumber";
			this.ntxtPilotTaxNumber.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.UInt;
			this.ntxtPilotTaxNumber.Size = new System.Drawing.Size(296, 20);
			this.ntxtPilotTaxNumber.TabIndex = 7;
			// 
			// lblPilotAddress
			// 
			this.lblPilotAddress.AutoSize = true;
			this.lblPilotAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
			this.lblPilotAddress.Location = new System.Drawing.Point(12, 119);
			this.lblPilotAddress.Name = "lblPilotAddress";
			this.controlRenderer1.SetRenderMode(this.lblPilotAddress, CynoTro.Windows.Forms.ControlRenderMode.Auto);
			this.lblPilotAddress.Size = new System.Drawing.Size(46, 13);
			this.lblPilotAddress.TabIndex = 8;
			this.lblPilotAddress.Text = "&Morada:";
			// 
			// txtPilotAddress
			// 
			this.txtPilotAddress.Location = new System.Drawing.Point(84, 116);
			this.txtPilotAddress.Name = "txtPilotAddress";
			this.txtPilotAddress.Size = new System.Drawing.Size(296, 20);
			this.txtPilotAddress.TabIndex = 9;
			// 
			// lblPilotPhone
			// 
			this.lblPilotPhone.AutoSize = true;
			this.lblPilotPhone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(250)))), ((int)(((byte)(251)))));
			this.lblPilotPhone.Location = new System.Drawing.Point(12, 145);
			this.lblPilotPhone.Name = "lblPilotPhone";
			this.controlRenderer1.SetRenderMode(this.lblPilotPhone, CynoTro.Windows.Forms.ControlRenderMode.Auto);
			this.lblPilotPhone.Size = new System.Drawing.Size(52, 13);
			this.lblPilotPhone.TabIndex = 10;
			this.lblPilotPhone.Text = "&Telefone:";
			// 
			// ntxtPilotPhone
			// 
			this.ntxtPilotPhone.Location = new System.Drawing.Point(84, 142);
			this.ntxtPilotPhone.MaxValue = 9.2233720368547758E+18;
			this.ntxtPilotPhone.MinValue = -9.2233720368547758E+18;
			this.ntxtPilotPhone.Name = "ntxtPilotPhone";
			this.ntxtPilotPhone.NumberType = CynoTro.Windows.Forms.NumberTextBox.NumberTypes.Long;
			this.ntxtPilotPhone.Size = new System.Drawing.Size(296, 20);
			this.ntxtPilotPhone.TabIndex = 11;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(78, 182);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 12;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(159, 182);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.btnHelp.Location = new System.Drawing.Point(240, 182);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 14;
			this.btnHelp.Text = "Ajuda";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// lineSeparator1
			// 
			this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.lineSeparator1.Location = new System.Drawing.Point(15, 172);
			this.lineSeparator1.Margin = new System.Windows.Forms.Padding(7);
			this.lineSeparator1.Name = "lineSeparator1";
			this.lineSeparator1.Size = new System.Drawing.Size(365, 2);
			this.lineSeparator1.TabIndex = 15;
			// 
			// SRPilot
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(392, 217);
			this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.Generic;
			this.Controls.Add(this.lineSeparator1);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.ntxtPilotPhone);
			this.Controls.Add(this.lblPilotPhone);
			this.Controls.Add(this.txtPilotAddress);
			this.Controls.Add(this.lblPilotAddress);
			this.Controls.Add(this.ntxtPilotTaxNumber);
			this.Controls.Add(this.lblPilotTaxNumber);
			this.Controls.Add(this.ntxtPilotBI);
			this.Controls.Add(this.lblPilotBI);
			this.Controls.Add(this.txtPilotName);
			this.Controls.Add(this.lblPilotName);
			this.Controls.Add(this.ntxtPilotNumber);
			this.Controls.Add(this.lblPilotNumber);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SRPilot";
			this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.Auto);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
			this.Load += new System.EventHandler(this.SRPilot_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
