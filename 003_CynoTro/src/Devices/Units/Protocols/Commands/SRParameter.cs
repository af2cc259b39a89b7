/*
 * Shows a dialog that inserts or edits one parameter of a protocol command. The constructor picks
 * insert or edit mode by whether a parameter was passed. The Load handler fills the data-type list
 * and, when editing, the fields. On OK the default value is test-parsed against the chosen type
 * and the fields are copied into the parameter, which is a clone when editing. The parameter is
 * then either written to the database through BLParametro, or only validated and kept for the
 * caller to read through Parameter. Each failure is logged, shown to the user, and sets AllowClose
 * to false.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using CynoTro.Windows.Forms;
using CynoTro.Logger;
using log4net;

#endregion

namespace CynoTro.Devices.Units.Protocols.Commands
{
	public class SRParameter : LoadForm
	{
		#region Control Declarations
		private System.ComponentModel.IContainer components;
		private Label lblParamDataType;
		private ComboBox cbParamDataType;
		private Label lblParamName;
		private TextBox txtParamName;
		private Label lblParamDesc;
		private TextBox txtParamDesc;
		private LineSeparator lineSeparator1;
		private ControlRenderer controlRenderer1;
		private Button btnOK;
		private Button btnCancel;
		private Button btnHelp;
		private Label lblParamDefaultValue;
		private TextBox txtParamDefaultValue;
		#endregion

		/// <summary>
		/// True when no parameter was passed. It selects the window title, whether OK clones before
		/// editing, and whether Insert or Update is called.
		/// </summary>
		private bool bInsert;
		/// <summary>
		/// When true, OK writes to the database and sets CommandoID. When false, OK only validates
		/// and replaces pParameter with the edited object.
		/// </summary>
		private bool bInsertDB;
		/// <summary>
		/// Supplies ProtocoloID for every save, and CommandoID when writing to the database.
		/// </summary>
		private SRODL.ClassDefinition.Protocolos.IComando pCommand;
		/// <summary>
		/// In insert mode this is a new Parametro; in edit mode it is the caller's object.
		/// Parameter returns whatever this field holds after OK.
		/// </summary>
		private SRODL.ClassDefinition.Protocolos.IParametro pParameter;

		/// <summary>
		/// Disposes the components container, which holds controlRenderer1, before the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblParamDataType = new System.Windows.Forms.Label();
			this.cbParamDataType = new System.Windows.Forms.ComboBox();
			this.lblParamName = new System.Windows.Forms.Label();
			this.txtParamName = new System.Windows.Forms.TextBox();
			this.lblParamDesc = new System.Windows.Forms.Label();
			this.txtParamDesc = new System.Windows.Forms.TextBox();
			this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer(this.components);
			this.lblParamDefaultValue = new System.Windows.Forms.Label();
			this.txtParamDefaultValue = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// lblParamDataType
			// 
			this.lblParamDataType.AutoSize = true;
			this.lblParamDataType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(247)))));
			this.lblParamDataType.Location = new System.Drawing.Point(12, 15);
			this.lblParamDataType.Name = "lblParamDataType";
			this.controlRenderer1.SetRenderMode(this.lblParamDataType, CynoTro.Windows.Forms.ControlRenderMode.TextBackColor);
			this.lblParamDataType.Size = new System.Drawing.Size(80, 13);
			this.lblParamDataType.TabIndex = 0;
			this.lblParamDataType.Text = "&Tipo de Dados:";
			// 
			// cbParamDataType
			// 
			this.cbParamDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbParamDataType.FormattingEnabled = true;
			this.cbParamDataType.Location = new System.Drawing.Point(111, 12);
			this.cbParamDataType.Name = "cbParamDataType";
			this.cbParamDataType.Size = new System.Drawing.Size(225, 21);
			this.cbParamDataType.TabIndex = 1;
			// 
			// lblParamName
			// 
			this.lblParamName.AutoSize = true;
			this.lblParamName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(247)))));
			this.lblParamName.Location = new System.Drawing.Point(12, 42);
			this.lblParamName.Name = "lblParamName";
			this.controlRenderer1.SetRenderMode(this.lblParamName, CynoTro.Windows.Forms.ControlRenderMode.TextBackColor);
			this.lblParamName.Size = new System.Drawing.Size(38, 13);
			this.lblParamName.TabIndex = 2;
			this.lblParamName.Text = "&Nome:";
			// 
			// txtParamName
			// 
			this.txtParamName.Location = new System.Drawing.Point(111, 39);
			this.txtParamName.Name = "txtParamName";
			this.txtParamName.Size = new System.Drawing.Size(371, 20);
			this.txtParamName.TabIndex = 3;
			// 
			// lblParamDesc
			// 
			this.lblParamDesc.AutoSize = true;
			this.lblParamDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(247)))));
			this.lblParamDesc.Location = new System.Drawing.Point(12, 68);
			this.lblParamDesc.Name = "lblParamDesc";
			this.controlRenderer1.SetRenderMode(this.lblParamDesc, CynoTro.Windows.Forms.ControlRenderMode.TextBackColor);
			this.lblParamDesc.Size = new System.Drawing.Size(58, 13);
			this.lblParamDesc.TabIndex = 4;
			this.lblParamDesc.Text = "&Descrição:";
			// 
			// txtParamDesc
			// 
			this.txtParamDesc.Location = new System.Drawing.Point(111, 65);
			this.txtParamDesc.Multiline = true;
			this.txtParamDesc.Name = "txtParamDesc";
			this.txtParamDesc.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtParamDesc.Size = new System.Drawing.Size(371, 90);
			this.txtParamDesc.TabIndex = 5;
			this.txtParamDesc.WordWrap = false;
			// 
			// lineSeparator1
			// 
			this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.lineSeparator1.Location = new System.Drawing.Point(12, 191);
			this.lineSeparator1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
			this.lineSeparator1.Name = "lineSeparator1";
			this.lineSeparator1.Size = new System.Drawing.Size(470, 2);
			this.lineSeparator1.TabIndex = 6;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(129, 204);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(210, 204);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnHelp.Location = new System.Drawing.Point(291, 204);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 9;
			this.btnHelp.Text = "Ajuda";
			this.btnHelp.UseVisualStyleBackColor = true;
			// 
			// lblParamDefaultValue
			// 
			this.lblParamDefaultValue.AutoSize = true;
			this.lblParamDefaultValue.Location = new System.Drawing.Point(15, 164);
			this.lblParamDefaultValue.Name = "lblParamDefaultValue";
			this.lblParamDefaultValue.Size = new System.Drawing.Size(90, 13);
			this.lblParamDefaultValue.TabIndex = 10;
			this.lblParamDefaultValue.Text = "&Valor Por Defeito:";
			// 
			// txtParamDefaultValue
			// 
			this.txtParamDefaultValue.Location = new System.Drawing.Point(111, 161);
			this.txtParamDefaultValue.Name = "txtParamDefaultValue";
			this.txtParamDefaultValue.Size = new System.Drawing.Size(371, 20);
			this.txtParamDefaultValue.TabIndex = 11;
			// 
			// SRParameter
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(494, 237);
			this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.HideOnly;
			this.Controls.Add(this.txtParamDefaultValue);
			this.Controls.Add(this.lblParamDefaultValue);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lineSeparator1);
			this.Controls.Add(this.txtParamDesc);
			this.Controls.Add(this.lblParamDesc);
			this.Controls.Add(this.txtParamName);
			this.Controls.Add(this.lblParamName);
			this.Controls.Add(this.cbParamDataType);
			this.Controls.Add(this.lblParamDataType);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SRParameter";
			this.controlRenderer1.SetRenderMode(this, CynoTro.Windows.Forms.ControlRenderMode.TextBackColor);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
			this.Load += new System.EventHandler(this.SRParameter_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Common logger used by every catch block in btnOK_Click.
		/// </summary>
		ISRLog log = SRLogManager.GetCommonLogger();

		/// <summary>
		/// Passing no parameter puts the dialog in insert mode.
		/// </summary>
		public SRParameter(bool bInsertDB, SRODL.ClassDefinition.Protocolos.IComando command)
			: this(bInsertDB, command, null)
		{ }

		public SRParameter(bool bInsertDB, SRODL.ClassDefinition.Protocolos.IComando command, SRODL.ClassDefinition.Protocolos.IParametro param)
		{
			InitializeComponent();
			pCommand = command;
			bInsert = (param == null);
			this.bInsertDB = bInsertDB;
			// Insert mode edits a fresh Parametro, so Parameter is never null after construction.
			pParameter = bInsert ? new SRODL.ClassDefinition.Protocolos.Parametro() : param;
			this.Text = bInsert ? "Inserir Parametro" : "Modificar Parametro";
		}

		/// <summary>
		/// Maps a DataType value to the Portuguese label shown in the combo box. Unknown values
		/// fall back to the same label as String.
		/// </summary>
		public static string GetParameterDataTypeText(int dataType)
		{
			switch( (SRODL.ClassDefinition.DataType)dataType )
			{
				case SRODL.ClassDefinition.DataType.Integer:
					return "Inteiro";
				case SRODL.ClassDefinition.DataType.Long:
					return "Inteiro Longo";
				case SRODL.ClassDefinition.DataType.Float:
					return "Decimal";
				case SRODL.ClassDefinition.DataType.Double:
					return "Decimal Longo";
				case SRODL.ClassDefinition.DataType.String:
					return "Texto";
				case SRODL.ClassDefinition.DataType.DateTime:
					return "Data";
				default:
					return "Texto";
			}
		}

		/// <summary>
		/// Parses value into the CLR type for dataType; for example, Integer with "42" returns the
		/// boxed int 42. Bad text throws FormatException or OverflowException. String and unknown
		/// types return the text unchanged.
		/// </summary>
		public static object GetConvertedValue(int dataType, string value)
		{
			switch( (SRODL.ClassDefinition.DataType)dataType )
			{
				case SRODL.ClassDefinition.DataType.Integer:
					return int.Parse( value );
				case SRODL.ClassDefinition.DataType.Long:
					return long.Parse( value );
				case SRODL.ClassDefinition.DataType.Float:
					return float.Parse( value );
				case SRODL.ClassDefinition.DataType.Double:
					return double.Parse( value );
				case SRODL.ClassDefinition.DataType.String:
					return value;
				case SRODL.ClassDefinition.DataType.DateTime:
					return DateTime.Parse( value );
				default:
					return value;
			}
		}

		public SRODL.ClassDefinition.Protocolos.IParametro Parameter
		{
			get
			{
				return pParameter;
			}
		}

		private void SRParameter_Load( object sender, EventArgs e )
		{
			// Initialize the data type list
			cbParamDataType.Items.Add( GetParameterDataTypeText( (int)SRODL.ClassDefinition.DataType.Integer ) );
			cbParamDataType.Items.Add( GetParameterDataTypeText( (int)SRODL.ClassDefinition.DataType.Long ) );
			cbParamDataType.Items.Add( GetParameterDataTypeText( (int)SRODL.ClassDefinition.DataType.Float ) );
			cbParamDataType.Items.Add( GetParameterDataTypeText( (int)SRODL.ClassDefinition.DataType.Double ) );
			cbParamDataType.Items.Add( GetParameterDataTypeText( (int)SRODL.ClassDefinition.DataType.String ) );
			cbParamDataType.Items.Add( GetParameterDataTypeText( (int)SRODL.ClassDefinition.DataType.DateTime ) );
			// Insert mode starts on the first item added, Integer.
			cbParamDataType.SelectedIndex = 0;	// Default is Integer

			if( !bInsert )
			{
				// The combo index is stored as TipoDados, so the order of the Items.Add calls
				// above must match the DataType numbers that btnOK_Click compares against. An
				// out-of-range TipoDados makes this setter throw.
				cbParamDataType.SelectedIndex = pParameter.TipoDados;
				txtParamName.Text = pParameter.Nome;
				txtParamDesc.Text = pParameter.Description;
				txtParamDefaultValue.Text = pParameter.DefaultValue;
			}
		}

		/// <summary>
		/// The parses here only test the text; their results are discarded. For example, Integer
		/// with "12a" throws FormatException, and Integer with "99999999999" throws
		/// OverflowException. An empty default fails for every numeric or date type. String accepts
		/// any text.
		/// </summary>
		private void btnOK_Click( object sender, EventArgs e )
		{
			// Test the Default Value data type, to assert that it's correct
			try
			{
				// Integer
				if( cbParamDataType.SelectedIndex == (int)SRODL.ClassDefinition.DataType.Integer )
					int.Parse( txtParamDefaultValue.Text );
				// Long
				else if( cbParamDataType.SelectedIndex == (int)SRODL.ClassDefinition.DataType.Long )
					long.Parse( txtParamDefaultValue.Text );
				// Float
				else if( cbParamDataType.SelectedIndex == (int)SRODL.ClassDefinition.DataType.Float )
					float.Parse( txtParamDefaultValue.Text );
				// Double
				else if( cbParamDataType.SelectedIndex == (int)SRODL.ClassDefinition.DataType.Double )
					double.Parse( txtParamDefaultValue.Text );
				// Date/Time
				else if( cbParamDataType.SelectedIndex == (int)SRODL.ClassDefinition.DataType.DateTime )
					DateTime.Parse( txtParamDefaultValue.Text );

				// Prepare the object
				SRODL.ClassDefinition.Protocolos.IParametro param = pParameter;
				// On edit the form values go into a clone. In the non-database path, pParameter is
				// only replaced after Validate succeeds.
				if( !bInsert )
					param = (SRODL.ClassDefinition.Protocolos.IParametro)(pParameter as ICloneable).Clone();
				param.ProtocoloID = pCommand.ProtocoloID;
				param.TipoDados = cbParamDataType.SelectedIndex;
				param.Nome = txtParamName.Text;
				param.Description = txtParamDesc.Text;
				param.DefaultValue = txtParamDefaultValue.Text;

				// BLParametro wraps param and performs the Insert, Update or Validate chosen
				// below.
				SRODL.Interfaces.Protocolos.IBLParametro blParametro = new SRBL.Protocolos.BLParametro( param );
				if( bInsertDB )
				{
					// CommandoID is set only when the parameter is written to the database.
					param.CommandoID = pCommand.CommandoID;
					if( bInsert )
						blParametro.Insert();
					else
						blParametro.Update();
				}
				else
				{
					blParametro.Validate();
					// The validated object becomes what Parameter returns to the caller.
					pParameter = param;
				}
			}
			catch( SRODL.Exceptions.DAL.CannotConnectException ex )
			{
				// Every catch block follows the same steps: set AllowClose to false, log, then
				// show a message.
				AllowClose = false;

				// Log error
				log.Error( "Unable to connect to the database.", ex );

				// Show message
				MessageBox.Show( this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
			catch( ArgumentException ex )
			{
				// ArgumentException also covers ArgumentNullException. ParamName names the invalid
				// field in both the log and the message.
				AllowClose = false;

				// Log error
				log.Warn( string.Format( "Unable to {0} command parameter data to the database, invalid parameter {1}.", bInsert ? "insert" : "update" , ex.ParamName ), ex );

				// Show Message
				MessageBox.Show( this, string.Format( "O '{0}' não é valido.", ex.ParamName ), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning );
			}
			catch( SRODL.Exceptions.DAL.NotInsertedException ex )
			{
				AllowClose = false;

				// Log error
				log.Error( "Unable to insert command parameter data to the database.", ex );

				// Show message
				MessageBox.Show( this, "Não foi possivel inserir o parametro na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
			catch( SRODL.Exceptions.DAL.NotUpdatedException ex )
			{
				AllowClose = false;

				// Log error
				log.Error( "Unable to update command parameter data to the database.", ex );

				// Show message
				MessageBox.Show( this, "Não foi possivel actualizar os dados do parametro na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
			// Invalid DataType of Default Value
			catch( OverflowException ex )
			{
				// A number outside the range of the selected type, raised by the test parses
				// above.
				AllowClose = false;

				// Log error
				log.Error( "Default Value Data Type doesn't match the selected Data Type.", ex );

				// Show message
				MessageBox.Show( this, "O valor inserido não corresponde ao tipo de dados selecionado.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
			// Invalid DataType of Default Value
			catch( FormatException ex )
			{
				// Text that does not parse as the selected type, raised by the test parses above.
				AllowClose = false;

				// Log error
				log.Error( "Default Value Data Type doesn't match the selected Data Type.", ex );

				// Show message
				MessageBox.Show( this, "O valor inserido não corresponde ao tipo de dados selecionado.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
			catch( SRODL.Exceptions.DAL.DBException ex )
			{
				AllowClose = false;

				// Log error
				log.Error( string.Format( "Unable perform the requested operation. The Database sent the following message: '{0}'.", ex.Message ), ex );

				// Show message
				MessageBox.Show( this, string.Format( "Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", ex.Message ), Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
			catch( Exception ex )
			{
				// Fallback for anything not caught above. The full exception is passed to
				// ExceptionMessageBox.
				AllowClose = false;

				// Log error
				log.Error( string.Format( "Unknown exception caught {0} a command parameter.", bInsert ? "inserting" : "updating" ), ex );

				// Show message
				ExceptionMessageBox.Show( this, string.Format( "Unknown exception caught {0} a command parameter.", bInsert ? "inserting" : "updating" ), Text, ex );
			}
		}

	}
}
