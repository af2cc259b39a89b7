/*
 * Dialog that links a SIM card to a SIM group for a communication device, optionally with a
 * configuration list when a protocol is supplied. The constructor picks insert or edit mode from
 * whether an existing group card is passed, and shows or hides the configuration row from whether
 * a protocol is passed. Loading the form and each manager button go through FillSIMGroupData,
 * which hands a fill type to the background worker and shows a loading form. The worker refills
 * only the combo boxes that fill type covers, and the completed handler closes the loading form.
 * On OK the chosen IDs are copied into a result object, which is inserted, updated or only
 * validated depending on bInsertDB, then exposed through SIMGroupCard.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;

using log4net;

using CynoTro.Base;
using CynoTro.Devices.Units.Configs;
using CynoTro.Logger;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;

using SRBL;
using SRBL.Cartoes;

using SRDAL;

using SRODL.ClassDefinition;
using SRODL.ClassDefinition.Cartoes;
using SRODL.ClassDefinition.Dispositivos;
using SRODL.ClassDefinition.Protocolos;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces;
using SRODL.Interfaces.Cartoes;

#endregion

namespace CynoTro.SIMCards.SIMGroup
{
    public class SRSIMGroupCard : LoadForm
    {
        #region Data Members

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private Container components = null;
        private Label lblSIMGroup;
        private ComboBox cbSIMGroup;
        private Button btnSIMGroupManager;
        private Label lblSIMCard;
        private ComboBox cbSIMCard;
        private Button btnSIMCardManager;
        private LineSeparator lineSeparator1;
        private Button btnOK;
        private Button btnCancel;
        private Button btnHelp;
        private ControlRenderer controlRenderer1;
        private BackgroundWorker bwFillData;
        private Label lblConfig;
        private ComboBox cbConfig;
        private Button btnConfigManager;

        /// <summary>
        /// Passed as the worker argument to choose which combo boxes bwFillData_DoWork reloads; All
        /// covers groups, cards and configs together.
        /// </summary>
        private enum SIMGroupDataFillType
        {
            All,
            Groups,
            SIMCards,
            Configs
        }

        /// <summary>
        /// True when no existing group card was given to the constructor, so OK inserts a new
        /// record instead of updating one.
        /// </summary>
        private bool bInsert;
        /// <summary>
        /// True only when a protocol was supplied; it controls whether the configuration row is
        /// shown, filled and written on OK.
        /// </summary>
        private bool bUnit;

        /// <summary>
        /// When false, OK only validates the result and leaves the caller to store it.
        /// </summary>
        private bool bInsertDB;
        private IProtocolo pProtocol;
        /// <summary>
        /// Only its PK_ID is read, and only when inserting into the database.
        /// </summary>
        private IDispositivoComunicacao pDevice;

        /// <summary>
        /// The card being edited, or a fresh CartaoGrupo in insert mode; in edit mode OK works on a
        /// clone of it.
        /// </summary>
        private ICartaoGrupo pSIMGroupCard;
        /// <summary>
        /// Result returned through SIMGroupCard; in insert mode it is the same instance as
        /// pSIMGroupCard.
        /// </summary>
        private ICartaoGrupo pSIMGroupCardOut;

        #endregion

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblSIMGroup = new System.Windows.Forms.Label();
            this.cbSIMGroup = new System.Windows.Forms.ComboBox();
            this.btnSIMGroupManager = new System.Windows.Forms.Button();
            this.lblSIMCard = new System.Windows.Forms.Label();
            this.cbSIMCard = new System.Windows.Forms.ComboBox();
            this.btnSIMCardManager = new System.Windows.Forms.Button();
            this.lineSeparator1 = new CynoTro.Windows.Forms.LineSeparator();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.bwFillData = new System.ComponentModel.BackgroundWorker();
            this.controlRenderer1 = new CynoTro.Windows.Forms.ControlRenderer( this.components );
            this.lblConfig = new System.Windows.Forms.Label();
            this.cbConfig = new System.Windows.Forms.ComboBox();
            this.btnConfigManager = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSIMGroup
            // 
            this.lblSIMGroup.AutoSize = true;
            this.lblSIMGroup.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 251 ) ) ) ), ( (int)( ( (byte)( 250 ) ) ) ), ( (int)( ( (byte)( 251 ) ) ) ) );
            this.lblSIMGroup.Location = new System.Drawing.Point( 12, 15 );
            this.lblSIMGroup.Name = "lblSIMGroup";
            this.controlRenderer1.SetRenderMode( this.lblSIMGroup, CynoTro.Windows.Forms.ControlRenderMode.Gradient );
            this.lblSIMGroup.Size = new System.Drawing.Size( 39, 13 );
            this.lblSIMGroup.TabIndex = 0;
            this.lblSIMGroup.Text = "&Grupo:";
            // 
            // cbSIMGroup
            // 
            this.cbSIMGroup.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cbSIMGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSIMGroup.FormattingEnabled = true;
            this.cbSIMGroup.Location = new System.Drawing.Point( 91, 12 );
            this.cbSIMGroup.Name = "cbSIMGroup";
            this.cbSIMGroup.Size = new System.Drawing.Size( 362, 21 );
            this.cbSIMGroup.TabIndex = 1;
            this.cbSIMGroup.SelectionChangeCommitted += new System.EventHandler( this.cbSIMGroup_SelectionChangeCommitted );
            // 
            // btnSIMGroupManager
            // 
            this.btnSIMGroupManager.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnSIMGroupManager.Location = new System.Drawing.Point( 459, 10 );
            this.btnSIMGroupManager.Name = "btnSIMGroupManager";
            this.btnSIMGroupManager.Size = new System.Drawing.Size( 23, 23 );
            this.btnSIMGroupManager.TabIndex = 2;
            this.btnSIMGroupManager.Text = "...";
            this.btnSIMGroupManager.UseVisualStyleBackColor = true;
            this.btnSIMGroupManager.Click += new System.EventHandler( this.btnSIMGroupManager_Click );
            // 
            // lblSIMCard
            // 
            this.lblSIMCard.AutoSize = true;
            this.lblSIMCard.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 251 ) ) ) ), ( (int)( ( (byte)( 250 ) ) ) ), ( (int)( ( (byte)( 251 ) ) ) ) );
            this.lblSIMCard.Location = new System.Drawing.Point( 12, 42 );
            this.lblSIMCard.Name = "lblSIMCard";
            this.controlRenderer1.SetRenderMode( this.lblSIMCard, CynoTro.Windows.Forms.ControlRenderMode.Gradient );
            this.lblSIMCard.Size = new System.Drawing.Size( 41, 13 );
            this.lblSIMCard.TabIndex = 3;
            this.lblSIMCard.Text = "&Cartão:";
            // 
            // cbSIMCard
            // 
            this.cbSIMCard.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cbSIMCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSIMCard.FormattingEnabled = true;
            this.cbSIMCard.Location = new System.Drawing.Point( 91, 39 );
            this.cbSIMCard.Name = "cbSIMCard";
            this.cbSIMCard.Size = new System.Drawing.Size( 362, 21 );
            this.cbSIMCard.TabIndex = 4;
            // 
            // btnSIMCardManager
            // 
            this.btnSIMCardManager.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnSIMCardManager.Location = new System.Drawing.Point( 460, 37 );
            this.btnSIMCardManager.Name = "btnSIMCardManager";
            this.btnSIMCardManager.Size = new System.Drawing.Size( 22, 23 );
            this.btnSIMCardManager.TabIndex = 5;
            this.btnSIMCardManager.Text = "...";
            this.btnSIMCardManager.UseVisualStyleBackColor = true;
            this.btnSIMCardManager.Click += new System.EventHandler( this.btnSIMCardManager_Click );
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom ) ) );
            this.lineSeparator1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lineSeparator1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lineSeparator1.Location = new System.Drawing.Point( 12, 97 );
            this.lineSeparator1.Margin = new System.Windows.Forms.Padding( 3, 7, 3, 7 );
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size( 470, 2 );
            this.lineSeparator1.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom ) ) );
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point( 129, 109 );
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size( 75, 23 );
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom ) ) );
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point( 210, 109 );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size( 75, 23 );
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom ) ) );
            this.btnHelp.Location = new System.Drawing.Point( 291, 109 );
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size( 75, 23 );
            this.btnHelp.TabIndex = 9;
            this.btnHelp.Text = "Ajuda";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler( this.btnHelp_Click );
            // 
            // bwFillData
            // 
            this.bwFillData.DoWork += new System.ComponentModel.DoWorkEventHandler( this.bwFillData_DoWork );
            this.bwFillData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler( this.bwFillData_RunWorkerCompleted );
            // 
            // lblConfig
            // 
            this.lblConfig.AutoSize = true;
            this.lblConfig.Location = new System.Drawing.Point( 12, 69 );
            this.lblConfig.Name = "lblConfig";
            this.lblConfig.Size = new System.Drawing.Size( 73, 13 );
            this.lblConfig.TabIndex = 10;
            this.lblConfig.Text = "C&onfiguração:";
            // 
            // cbConfig
            // 
            this.cbConfig.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cbConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConfig.FormattingEnabled = true;
            this.cbConfig.Location = new System.Drawing.Point( 91, 66 );
            this.cbConfig.Name = "cbConfig";
            this.cbConfig.Size = new System.Drawing.Size( 362, 21 );
            this.cbConfig.TabIndex = 11;
            // 
            // btnConfigManager
            // 
            this.btnConfigManager.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnConfigManager.Location = new System.Drawing.Point( 460, 64 );
            this.btnConfigManager.Name = "btnConfigManager";
            this.btnConfigManager.Size = new System.Drawing.Size( 22, 23 );
            this.btnConfigManager.TabIndex = 12;
            this.btnConfigManager.Text = "...";
            this.btnConfigManager.UseVisualStyleBackColor = true;
            this.btnConfigManager.Click += new System.EventHandler( this.btnConfigManager_Click );
            // 
            // SRSIMGroupCard
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size( 494, 143 );
            this.ClosingAction = CynoTro.Windows.Forms.LoadForm.ClosingActionType.CancelBwFillData;
            this.Controls.Add( this.btnConfigManager );
            this.Controls.Add( this.cbConfig );
            this.Controls.Add( this.lblConfig );
            this.Controls.Add( this.btnHelp );
            this.Controls.Add( this.btnCancel );
            this.Controls.Add( this.btnOK );
            this.Controls.Add( this.lineSeparator1 );
            this.Controls.Add( this.btnSIMCardManager );
            this.Controls.Add( this.cbSIMCard );
            this.Controls.Add( this.lblSIMCard );
            this.Controls.Add( this.btnSIMGroupManager );
            this.Controls.Add( this.cbSIMGroup );
            this.Controls.Add( this.lblSIMGroup );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SRSIMGroupCard";
            this.controlRenderer1.SetRenderMode( this, CynoTro.Windows.Forms.ControlRenderMode.Gradient );
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler( this.SRSIMGroupCard_Load );
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion

        private static readonly ISRLog log = SRLogManager.GetCommonLogger();

        #region Constructors

        /// <summary>
        /// The convenience constructors all delegate to the four-argument one; those without a
        /// protocol pass null, which hides the configuration row.
        /// </summary>
        public SRSIMGroupCard(bool bInsertDB, IProtocolo protocol, IDispositivoComunicacao device)
            : this(bInsertDB, protocol, device, null) { }

        public SRSIMGroupCard(bool bInsertDB, IDispositivoComunicacao device)
            : this(bInsertDB, null, device, null) { }

        public SRSIMGroupCard(bool bInsertDB, IDispositivoComunicacao device, ICartaoGrupo simGroupCard)
            : this(bInsertDB, null, device, simGroupCard) { }

        public SRSIMGroupCard(
            bool bInsertDB, IProtocolo protocol,
            IDispositivoComunicacao device,
            ICartaoGrupo simGroupCard)
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            // A null protocol also means pProtocol is never dereferenced, since every use of it is
            // guarded by bUnit.
            this.bUnit = ( protocol != null );

            this.bInsertDB = bInsertDB;

            // A null card selects insert mode; any non-null card is treated as the record to
            // modify.
            this.bInsert = ( simGroupCard == null );

            this.pProtocol = protocol;
            this.pDevice = device;

            // Without a protocol there is no configuration to choose, so the row is both hidden
            // and disabled.
            if (!this.bUnit)
            {
                //hide config
                this.lblConfig.Enabled = lblConfig.Visible = false;
                this.cbConfig.Enabled = cbConfig.Visible = false;
                this.btnConfigManager.Enabled = btnConfigManager.Visible = false;
                // Shrinks the dialog so the hidden configuration row leaves no empty gap above the
                // buttons.
                this.Height -= 24;
            }

            this.pSIMGroupCard = ( this.bInsert ? new CartaoGrupo() : simGroupCard );
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Stays null until OK is clicked. It is assigned at the start of btnOK_Click, before
        /// validation, so after a failed attempt it holds the rejected values.
        /// </summary>
        public ICartaoGrupo SIMGroupCard
        {
            get { return this.pSIMGroupCardOut; }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Every refill of the combo boxes goes through here, so the loading form is shown for each
        /// background fill.
        /// </summary>
        private void FillSIMGroupData(SIMGroupDataFillType fillType)
        {
            log.DebugFormat( "fillType = {0}", Enum.GetName( fillType.GetType(), fillType ) );

            // The fill type travels to bwFillData_DoWork as e.Argument.
            this.bwFillData.RunWorkerAsync( fillType );
            this.ShowLoadingForm( "A obter dados..." );
        }

        private void SRSIMGroupCard_Load(object sender,EventArgs e)
        {
            this.Text = ( this.bInsert ? "Inserir Cartão ao Grupo" : "Modificar Cartão do Grupo" );

            // The first fill loads groups and cards, and configs too when a group is already
            // selected and a protocol is present.
            this.FillSIMGroupData( SIMGroupDataFillType.All );

            // In edit mode the group cannot be changed, so the card stays in its existing group;
            // card and config remain editable.
            if (!this.bInsert)
            {
                this.cbSIMGroup.Enabled = this.btnSIMGroupManager.Enabled = false;

                // Preselects the stored group and card by their IDs, since the combos use PK_ID
                // and ID as value members.
                this.cbSIMGroup.SelectedValue = this.pSIMGroupCard.GrupoID;
                this.cbSIMCard.SelectedValue = this.pSIMGroupCard.CartaoID;

                if (this.bUnit)
                {
                    // Configs depend on the selected group, so they are reloaded after the group
                    // is set and before the stored ListaID is selected.
                    this.FillSIMGroupData( SIMGroupDataFillType.Configs );
                    this.cbConfig.SelectedValue = pSIMGroupCard.ListaID;
                }
            }
        }

        /// <summary>
        /// Changing the group changes which configuration lists apply, so only the configs combo is
        /// reloaded.
        /// </summary>
        private void cbSIMGroup_SelectionChangeCommitted(object sender,EventArgs e)
        {
            this.FillSIMGroupData( SIMGroupDataFillType.Configs );
        }

        /// <summary>
        /// After the group manager closes with OK, the groups list is reloaded so added or renamed
        /// groups appear; the current selection is kept when possible.
        /// </summary>
        private void btnSIMGroupManager_Click(object sender,EventArgs e)
        {
            using (SRSIMGroupManager form = new SRSIMGroupManager())
            {
                if (form.ShowDialog( this ) == DialogResult.OK)
                {
                    this.FillSIMGroupData( SIMGroupDataFillType.Groups );
                }
            }
        }

        /// <summary>
        /// Reloads only the SIM cards after the card manager reports changes.
        /// </summary>
        private void btnSIMCardManager_Click(object sender,EventArgs e)
        {
            using (SRSIMCardManager form = new SRSIMCardManager())
            {
                if (form.ShowDialog( this, SRBaseForm.SRShowType.FromForm ) == DialogResult.OK)
                {
                    this.FillSIMGroupData( SIMGroupDataFillType.SIMCards );
                }
            }
        }

        /// <summary>
        /// Reloads only the configs after the configuration manager reports changes.
        /// </summary>
        private void btnConfigManager_Click(object sender,EventArgs e)
        {
            using (SRConfigsManager form = new SRConfigsManager())
            {
                if (form.ShowDialog( this, SRBaseForm.SRShowType.FromForm ) == DialogResult.OK)
                {
                    this.FillSIMGroupData( SIMGroupDataFillType.Configs );
                }
            }
        }

        /// <summary>
        /// Builds the result from the combo selections and then stores or validates it; any failure
        /// is reported and the dialog is kept open.
        /// </summary>
        private void btnOK_Click(object sender,EventArgs e)
        {
            try
            {
                this.pSIMGroupCardOut = this.pSIMGroupCard;
                // Editing works on a clone so a rejected change does not alter the object the
                // caller passed in.
                if (!this.bInsert)
                    this.pSIMGroupCardOut = (ICartaoGrupo) ( (ICloneable) this.pSIMGroupCard ).Clone();

                // GroupID and CartaoID are read from the selected values of the group and card
                // combos.
                this.pSIMGroupCardOut.GrupoID = ComboBoxSelectedValueHelper.GetSelectedValue( this.cbSIMGroup );
                this.pSIMGroupCardOut.CartaoID = ComboBoxSelectedValueHelper.GetSelectedValue( this.cbSIMCard );

                if (this.bUnit)
                {
                    this.pSIMGroupCardOut.ListaID = ComboBoxSelectedValueHelper.GetSelectedValue( this.cbConfig );
                    // ProtocoloID comes from the chosen configuration list itself, not from
                    // pProtocol.
                    this.pSIMGroupCardOut.ProtocoloID = ( (IListaConfiguracoes) this.cbConfig.SelectedItem ).ProtocoloID;
                }
                else
                {
                    // Int32.MinValue marks no configuration and no protocol, the same value used
                    // by the placeholder entry in the configs combo.
                    this.pSIMGroupCardOut.ListaID = Int32.MinValue;
                    this.pSIMGroupCardOut.ProtocoloID = Int32.MinValue;
                }

                IBLCartaoGrupo BLSIMGroupCard = new BLCartaoGrupo( this.pSIMGroupCardOut );

                // With bInsertDB false nothing is written; Validate is left to raise on bad data,
                // which the catches below report.
                if (this.bInsertDB)
                {
                    if (this.bInsert)
                    {
                        // The device link is set only on insert; an update keeps the DispositivoID
                        // already on the cloned record.
                        this.pSIMGroupCardOut.DispositivoID = this.pDevice.PK_ID;
                        BLSIMGroupCard.Insert();
                    }
                    else
                    {
                        BLSIMGroupCard.Update();
                    }
                }
                else
                {
                    BLSIMGroupCard.Validate();
                }
            }
            catch (CannotConnectException widbcEx)
            {
                // Each handler clears AllowClose, logs, and shows a message; the specific
                // exceptions are caught first and general Exception last.
                this.AllowClose = false;
                log.Error( "Unable to connect to the database.",widbcEx );
                MessageBox.Show( this,
                                 "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                                 this.Text,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Error );
            }
            catch (ArgumentException aeEx)
            {
                this.AllowClose = false;
                // ParamName from the ArgumentException names the invalid field in both the log and
                // the message.
                log.Warn( string.Format( "Unable to {0} SIMGroupCard data to the database, invalid parameter {1}.",
                                         ( this.bInsert ? "insert" : "update" ),
                                         aeEx.ParamName ),
                          aeEx );
                MessageBox.Show( this,
                                 string.Format( "O '{0}' não é valido.",
                                                aeEx.ParamName ),
                                 this.Text,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Warning );
            }
            catch (NotInsertedException niEx)
            {
                this.AllowClose = false;
                log.Error( "Unable to insert SIMGroupCard data to the database.",niEx );
                MessageBox.Show( this,
                                 "Não foi possivel inserir cartão na base de dados, verifique se os dados estão correctos.",
                                 this.Text,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Error );
            }
            catch (NotUpdatedException nuEx)
            {
                this.AllowClose = false;
                log.Error( "Unable to update SIMGroupCard data to the database.",nuEx );
                MessageBox.Show( this,
                                 "Não foi possivel actualizar os dados do cartão na base de dados, verifique se os dados estão correctos.",
                                 this.Text,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Error );
            }
            catch (DBException dbEx)
            {
                this.AllowClose = false;
                log.Error( string.Format( "Unable perform the requested operation. The Database sent the following message: '{0}'.",
                                          dbEx.Message ),dbEx );
                MessageBox.Show( this, string.Format( "Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.",
                                                      dbEx.Message ),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error );
            }
            catch (Exception ex)
            {
                this.AllowClose = false;
                log.Error( string.Format( "Unknown exception caught {0} a SIMGroupCard.",
                                          ( this.bInsert ? "inserting" : "modifying" ) ),
                           ex );
                ExceptionMessageBox.Show( this, string.Format( "Unknown exception caught {0} a SIMGroupCard.",
                                                               ( this.bInsert ? "inserting" : "modifying" ) ),
                                          this.Text, ex );
            }
        }

        private void btnHelp_Click(object sender,EventArgs e) { }

        #endregion

        #region Threading

        /// <summary>
        /// Runs the fill for the type in e.Argument. Each block clears and rebinds one combo,
        /// trying to restore its previous selection.
        /// </summary>
        private void bwFillData_DoWork(object sender,DoWorkEventArgs e)
        {
            // RunOnFormThread re-invokes this method with the same sender and arguments; when it
            // reports true, this call stops and the filling below is left to that invocation.
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            #region Validations

            BackgroundWorker worker = sender as BackgroundWorker;

            // A pending cancellation skips all work and marks the result as cancelled.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            #endregion

            SIMGroupDataFillType fillType = (SIMGroupDataFillType) e.Argument;

            try
            {
                #region Fill SIMGroups combo box

                if (fillType == SIMGroupDataFillType.All ||
                    fillType == SIMGroupDataFillType.Groups)
                {
                    // The current selection is saved before the DataSource is cleared, because
                    // clearing loses it.
                    int iSIMGroupSelectedValue = ComboBoxSelectedValueHelper.GetSelectedValue( this.cbSIMGroup );

                    // DataSource is set to null before Items.Clear, since WinForms does not allow
                    // clearing Items while a data source is bound.
                    this.cbSIMGroup.DataSource = null;
                    this.cbSIMGroup.Items.Clear();

                    IBLGrupoOperador BLSIMGroup = new BLGrupoOperador();

                    var SIMGroups = BLSIMGroup.GetAllObjects();

                    if (SIMGroups.Count > 0)
                    {
                        // Groups are sorted by Description; with no groups the combo is left
                        // unbound and empty.
                        SIMGroups.Sort( new StringLogicalSorter( "Description",true ) );

                        this.cbSIMGroup.DataSource = SIMGroups;
                        this.cbSIMGroup.DisplayMember = "Description";
                        this.cbSIMGroup.ValueMember = "PK_ID";
                    }

                    // Restores the earlier group only when the saved value is above -1; an ID that
                    // is no longer in the list simply gives no selection.
                    if (iSIMGroupSelectedValue > -1)
                        this.cbSIMGroup.SelectedValue = iSIMGroupSelectedValue;

                    log.DebugFormat( "Added {0} SIMGroups filling SIMGroupCard data.",SIMGroups.Count );
                }

                #endregion

                #region Fill SIMCards combo box

                if (fillType == SIMGroupDataFillType.All ||
                    fillType == SIMGroupDataFillType.SIMCards)
                {
                    int iSIMCardSelectedValue = ComboBoxSelectedValueHelper.GetSelectedValue( this.cbSIMCard );

                    this.cbSIMCard.DataSource = null;
                    this.cbSIMCard.Items.Clear();

                    IBLCartao BLSIMCard = new BLCartao();

                    var SIMCards = BLSIMCard.GetAllObjects();

                    if (SIMCards.Count > 0)
                    {
                        SIMCards.Sort( new StringLogicalSorter( "Nome",true ) );

                        // Cards are wrapped in SIMCardComboBoxHelper, which exposes the Display
                        // and ID members bound here.
                        this.cbSIMCard.DataSource = new SIMCardComboBoxHelper( SIMCards );
                        this.cbSIMCard.DisplayMember = "Display";
                        this.cbSIMCard.ValueMember = "ID";
                    }

                    if (iSIMCardSelectedValue > -1)
                        this.cbSIMCard.SelectedValue = iSIMCardSelectedValue;

                    log.DebugFormat( "Added {0} SIMCards filling SIMGroupCard data.",SIMCards.Count );
                }

                #endregion

                #region Fill configs combo box

                // Configs are only loaded for a unit with a group selected whose value is above
                // zero; otherwise the configs combo keeps whatever it held.
                if (this.bUnit && ComboBoxSelectedValueHelper.GetSelectedValue( this.cbSIMGroup ) > 0)
                {
                    if (fillType == SIMGroupDataFillType.All ||
                        fillType == SIMGroupDataFillType.Configs)
                    {
                        this.cbConfig.DataSource = null;
                        this.cbConfig.Items.Clear();

                        IBLListaConfiguracoes BLConfigs = new BLListaConfiguracoes();

                        // The lists are looked up by the protocol's PK_ID together with the
                        // selected group's ID.
                        var Configs = BLConfigs.GetListaConfiguracoesByOperadorID( this.pProtocol.PK_ID,
                                                                                   ComboBoxSelectedValueHelper.
                                                                                       GetSelectedValue(
                                                                                           this.cbSIMGroup ) );

                        // Adds a "(Não Definida)" entry with Int32.MinValue IDs so the user can
                        // leave the configuration unset.
                        Configs.Insert( 0,new ListaConfiguracoes( Int32.MinValue,Int32.MinValue,Int32.MinValue,"(Não Definida)" ) );

                        if (Configs.Count > 0)
                        {
                            Configs.Sort( new StringLogicalSorter( "Nome",true ) );

                            this.cbConfig.DataSource = Configs;
                            this.cbConfig.DisplayMember = "Nome";
                            this.cbConfig.ValueMember = "ListaID";
                        }

                        // Each configs fill resets the selection to the placeholder; Load sets the
                        // stored ListaID afterwards in edit mode.
                        this.cbConfig.SelectedValue = Int32.MinValue;

                        log.DebugFormat( "Added {0} Configs filling SIMGroupCard data.",Configs.Count );
                    }
                }

                #endregion
            }
            catch (CannotConnectException widbcEx)
            {
                // A connection failure is logged and shown; the combos keep whatever state they
                // reached before the failure.
                log.Error( "Unable to connect to the database.",widbcEx );
                MessageBox.Show( this,
                                 "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
                                 this.Text,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Error );
            }
            catch (Exception ex)
            {
                log.Error( "Unknown exception caught filling Unit data.",ex );
                // The loading form is closed before the error box so the message is not left
                // behind it.
                this.CloseLoadingForm();
                ExceptionMessageBox.Show( this,
                                          "Unknown exception caught filling Unit data.",
                                          this.Text, ex );
            }
        }

        /// <summary>
        /// Closes the loading form opened by FillSIMGroupData, whether the fill finished, failed or
        /// was cancelled.
        /// </summary>
        private void bwFillData_RunWorkerCompleted(object sender,RunWorkerCompletedEventArgs e)
        {
            this.CloseLoadingForm();
        }

        #endregion
    }
}
