/*
 * Provides a dialog for adding one protocol record or editing one or several existing ones. The
 * constructor fixes the mode and the list of records. The Load handler fills the handler list and,
 * for a single edit, fills the fields from the first record. OK applies the name (unless several
 * records are open) and the chosen handler to each record, then inserts or updates it through
 * BLProtocolo. A failure on one record is reported, clears AllowClose and the loop goes on to the
 * next record; a connection failure stops the whole loop.
 */
namespace CynoTro.Devices.Units.Protocols
{
	using System;
	using System.Windows.Forms;
	using CynoTro.Logger;
	using CynoTro.Windows.Forms;
	using SRODL.ClassDefinition.Protocolos;

	public class SRProtocol : LoadForm
	{
		public enum ProtocolFormOpenType
		{
			Insert,
			Modify,
			ModifyMultiple,
			// Names the manager uses.
			ViewModify = Modify,
			/// <summary>
			/// Aliases share their targets' values, so every check against Modify or ModifyMultiple
			/// also matches these names.
			/// </summary>
			BatchViewModify = ModifyMultiple,
		}

		#region ATRIBUTOS

		#region Designer Components
		private CynoTro.Windows.Forms.ControlRenderer controlRenderer1;
		private System.Windows.Forms.Label lblProtocolName;
		private System.Windows.Forms.TextBox txtProtocolName;
		private LineSeparator lineSeparator1;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblProtocolHandler;
		private System.Windows.Forms.ComboBox cbProtocolHandler;
		private System.ComponentModel.IContainer components;
		#endregion

		private ISRLog log = SRLogManager.GetCommonLogger();

		private ProtocolFormOpenType opentype;
		/// <summary>
		/// Records that OK will write: Insert mode always holds one new Protocolo, and the other
		/// modes hold whatever array the caller passed.
		/// </summary>
		private IProtocolo[] pProtocols;
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Constructors
        /// <summary>
        /// Opens in Insert mode, where the protocols argument is ignored.
        /// </summary>
        public SRProtocol() : this((IProtocolo[])null, ProtocolFormOpenType.Insert)
		{
		}

		public SRProtocol(IProtocolo[] protocols, ProtocolFormOpenType opentype)
		{
			InitializeComponent();

			this.opentype = opentype;
			this.pProtocols = (opentype == ProtocolFormOpenType.Insert) ? new IProtocolo[] { 
				new Protocolo() 
			} : protocols;
			
			// Set after InitializeComponent so it replaces the designer's title; ModifyMultiple
			// falls through to the plural title.
			this.Text = (opentype == ProtocolFormOpenType.Modify) ? "Modificar Protocolo" :
					(opentype == ProtocolFormOpenType.Insert) ? "Inserir Protocolo" : "Modificar Protocolos";
		}
		#endregion

		#region Event Handlers

		private void SRProtocol_Load(object sender, EventArgs e)
		{
			// With several records open, one name cannot apply to all, so the field is locked and
			// OK leaves each name as it is.
			this.txtProtocolName.Enabled = (opentype != ProtocolFormOpenType.ModifyMultiple);

			this.cbProtocolHandler.Items.AddRange(Enum.GetNames(typeof(ProtocolFactory.Factory.SafetyVersions)));
			// Index 0 is the default handler for inserts and batch edits.
			this.cbProtocolHandler.SelectedIndex = 0;

			if (opentype == ProtocolFormOpenType.Modify)
			{
				this.txtProtocolName.Text = this.pProtocols[0].Designacao;
				// Selects the entry whose text begins with the enum name of the stored handler
				// value; FindString returns -1 when nothing matches, which leaves no item
				// selected.
				this.cbProtocolHandler.SelectedIndex =
					this.cbProtocolHandler.FindString(Enum.GetName(typeof(ProtocolFactory.Factory.SafetyVersions),
					pProtocols[0].Handler));
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				foreach (var pProtocol in pProtocols)
				{
					try
					{
						IProtocolo protocol = pProtocol;
						if (opentype != ProtocolFormOpenType.Insert)
						{
							// Edits are made on the object returned by Clone, not on the passed-in
							// array element.
							protocol = (IProtocolo)((ICloneable)pProtocol).Clone();
						}

						if (opentype != ProtocolFormOpenType.ModifyMultiple)
						{
							protocol.Designacao = this.txtProtocolName.Text;
						}

						// The combo lists enum names, so the selected text is parsed back without
						// regard to case and stored as its integer value.
						protocol.Handler = (int)Enum.Parse(typeof(ProtocolFactory.Factory.SafetyVersions),
							(string)cbProtocolHandler.SelectedItem, true);

						var bl = new SRBL.Protocolos.BLProtocolo(protocol);
						if (opentype == ProtocolFormOpenType.Insert)
						{
							bl.Insert();
						}
						else
						{
							bl.Update();
						}
					}
					catch (SRODL.Exceptions.DAL.CannotConnectException)
					{
						// Rethrown so the outer handler reports it once and no further records are
						// tried.
						throw;
					}
					catch (System.ArgumentException ex)
					{
						// Cleared on every per-record failure, while the loop goes on to the next
						// record.
						this.AllowClose = false;
						this.log.Warn(string.Format("Unable to {0} protocol data to the database, invalid parameter {1}.",
							(opentype == ProtocolFormOpenType.Insert) ? "insert" : "update", ex.ParamName), ex);
						MessageBox.Show(this, string.Format("O '{0}' não é valido.",
							ex.ParamName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					catch (SRODL.Exceptions.DAL.NotInsertedException ex)
					{
						this.AllowClose = false;
						this.log.Error("Unable to insert protocol data to the database.", ex);
						MessageBox.Show(this, "Não foi possivel inserir o protocolo na base de dados, verifique se os dados estão correctos.",
							this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					catch (SRODL.Exceptions.DAL.NotUpdatedException ex)
					{
						this.AllowClose = false;
						this.log.Error("Unable to update protocol data to the database.", ex);
						MessageBox.Show(this, "Não foi possivel actualizar os dados do protocolo na base de dados, verifique se os dados estão correctos.",
							this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					catch (SRODL.Exceptions.DAL.DBException ex)
					{
						this.AllowClose = false;
						this.log.Error(string.Format("Unable perform the requested operation. " +
						    "The Database sent the following message: '{0}'.", ex.Message), ex);
						MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. " +
							"A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message),
							this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					catch (System.Exception ex)
					{
						this.AllowClose = false;
						this.log.Error(string.Format("Unknown exception caught {0} a protocol.",
							(opentype == ProtocolFormOpenType.Insert) ? "inserting" : "updating"), ex);
						CynoTro.Windows.Forms.ExceptionMessageBox.Show(this,
							string.Format("Unknown exception caught {0} a protocol.", (opentype == ProtocolFormOpenType.Insert) ? "inserting" : "updating"),
							this.Text, ex);
					}
				}
			}
			catch (SRODL.Exceptions.DAL.CannotConnectException ex)
			{
				// Reached from the first record that cannot connect; records already written
				// before it stay written.
				this.AllowClose = false;
				this.log.Error("Unable to connect to the database.", ex);
				MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
					this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// OK and Cancel are wired as the Accept and Cancel buttons, and OK also carries
		/// DialogResult.OK.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
			this.lblProtocolName = new System.Windows.Forms.Label();
			this.lblProtocolHandler = new System.Windows.Forms.Label();
			this.txtProtocolName = new System.Windows.Forms.TextBox();
			this.lineSeparator1 = new LineSeparator();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.cbProtocolHandler = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// lblProtocolName
			// 
			this.lblProtocolName.AutoSize = true;
			this.lblProtocolName.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
			this.lblProtocolName.Location = new System.Drawing.Point(12, 15);
			this.lblProtocolName.Name = "lblProtocolName";
			this.controlRenderer1.SetRenderMode(this.lblProtocolName, CynoTro.Windows.Forms.ControlRenderMode.FormControl);
			this.lblProtocolName.Size = new System.Drawing.Size(38, 13);
			this.lblProtocolName.TabIndex = 0;
			this.lblProtocolName.Text = "&Nome:";
			// 
			// lblProtocolHandler
			// 
			this.lblProtocolHandler.AutoSize = true;
			this.lblProtocolHandler.BackColor = System.Drawing.Color.FromArgb(196, 218, 250);
			this.lblProtocolHandler.Location = new System.Drawing.Point(12, 41);
			this.lblProtocolHandler.Name = "lblProtocolHandler";
			this.controlRenderer1.SetRenderMode(this.lblProtocolHandler, CynoTro.Windows.Forms.ControlRenderMode.FormControl);
			this.lblProtocolHandler.Size = new System.Drawing.Size(47, 13);
			this.lblProtocolHandler.TabIndex = 6;
			this.lblProtocolHandler.Text = "&Handler:";
			// 
			// txtProtocolName
			// 
			this.txtProtocolName.Location = new System.Drawing.Point(65, 12);
			this.txtProtocolName.Name = "txtProtocolName";
			this.txtProtocolName.Size = new System.Drawing.Size(315, 20);
			this.txtProtocolName.TabIndex = 1;
			// 
			// lineSeparator1
			// 
			this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.lineSeparator1.Location = new System.Drawing.Point(12, 68);
			this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
			this.lineSeparator1.Name = "lineSeparator1";
			this.lineSeparator1.Size = new System.Drawing.Size(368, 2);
			this.lineSeparator1.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(78, 80);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(159, 80);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnHelp.Location = new System.Drawing.Point(240, 80);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 5;
			this.btnHelp.Text = "Ajuda";
			this.btnHelp.UseVisualStyleBackColor = true;
			// 
			// cbProtocolHandler
			// 
			this.cbProtocolHandler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbProtocolHandler.FormattingEnabled = true;
			this.cbProtocolHandler.Location = new System.Drawing.Point(65, 38);
			this.cbProtocolHandler.Name = "cbProtocolHandler";
			this.cbProtocolHandler.Size = new System.Drawing.Size(315, 21);
			this.cbProtocolHandler.TabIndex = 7;
			// 
			// SRProtocol
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(392, 113);
			this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.Hide;
			this.Controls.Add(this.cbProtocolHandler);
			this.Controls.Add(this.lblProtocolHandler);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lineSeparator1);
			this.Controls.Add(this.txtProtocolName);
			this.Controls.Add(this.lblProtocolName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SRProtocol";
			this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.FormControl);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Inserir Modem GSM";
			this.Load += new System.EventHandler(this.SRProtocol_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		#endregion
	}
}
