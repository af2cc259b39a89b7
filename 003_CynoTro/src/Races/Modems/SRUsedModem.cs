/*
 * Dialog that assigns a modem and a working mode to a race, or changes the mode of one or several
 * existing assignments. The constructor fixes the open type and the config records to act on. On
 * load the form sets its title, locks the modem picker for multiple edits and starts the
 * background worker that fills both combo boxes while a loading form is shown. The modem manager
 * button can refill only the modem list. On OK each config record is cloned, given the chosen
 * values and passed to the business layer for insert or update; any handled failure keeps the
 * dialog open.
 */
using System;
using System.Windows.Forms;
using CynoTro.Base;
using logger = CynoTro.Logger;
using dal = SRODL.Exceptions.DAL;
using SRODL.Interfaces.Dispositivos;
using SRODL.Interfaces.Provas;
using SRODL.ClassDefinition.Provas;
using System.Collections;
using SRODL.Interfaces;
using CynoTro.Windows.Forms.Sorters;
using CynoTro.Windows.Forms;
using CynoTro.Utilities;
using SRBL.Dispositivos;
using SRBL.Provas;
using System.ComponentModel;
using CynoTro.Devices.Modems;

namespace CynoTro.Races.Modems
{
    public partial class SRUsedModem : LoadForm
    {
        #region Enumerations

        /// <summary>
        /// Chooses how the form behaves: Insert creates one new record for the race, Modify edits a
        /// single record and ModifyMultiple changes only the mode on every record passed in.
        /// </summary>
        public enum UsedModemFormOpenType
        {
            Insert,
            Modify,
            /// <summary>
            /// MultipleModify below shares this member's value, so every check against
            /// ModifyMultiple also matches callers that pass MultipleModify.
            /// </summary>
            ModifyMultiple,
            // Name the manager uses.
            MultipleModify = ModifyMultiple,
        }

        /// <summary>
        /// Passed as the worker argument to say which combo boxes to refill; All refills both.
        /// </summary>
        enum UsedModemDataFillType
        {
            All,
            Modems,
            ModemModes
        }

        #endregion Enumerations

        #region Instance Variables

        private UsedModemFormOpenType openType;
        private IProva pRace;
        /// <summary>
        /// Records the OK handler works on; Modify reads only the first element, so in that mode
        /// the array must hold at least one record.
        /// </summary>
        private IConfigModem[] pConfigModems;
        private logger.ISRLog log = logger.SRLogManager.GetCommonLogger();

        #endregion Instance Variables

        #region Constructors

        /// <summary>
        /// Shortcut for Insert, where no existing records are needed.
        /// </summary>
        public SRUsedModem(IProva race) :
            this(UsedModemFormOpenType.Insert, race, null)
        { }

        public SRUsedModem( UsedModemFormOpenType openType, IProva race, IConfigModem[] configModems )
        {
            InitializeComponent();
            pRace = race;
            this.openType = openType;
            // In Insert mode the passed array is ignored and replaced by one fresh ConfigModem, so
            // the OK loop runs exactly once; the other modes keep the caller's array as is.
            pConfigModems = openType == UsedModemFormOpenType.Insert
            ? new IConfigModem[] { new ConfigModem() }
            : configModems;
        }

        #endregion Constructors

        #region Methods

        // Private Methods (7) 

        private void FillModemData( UsedModemDataFillType fillType )
        {
            log.DebugFormat( "fillType = {0}", Enum.GetName( typeof( UsedModemDataFillType ), fillType ));
            // The worker is started before the loading form is shown, and RunWorkerCompleted
            // closes that form again. BackgroundWorker throws InvalidOperationException if this
            // runs while a previous fill is still busy.
            bwFillData.RunWorkerAsync( fillType ); 
            ShowLoadingForm( "A obter dados..." );
        }

        private void SRUsedModem_Load( object sender, EventArgs e )
        {
            // Title follows the open type, e.g. Modify gives "Modificar Modem" and ModifyMultiple
            // falls through to "Modificar Modems".
            this.Text = ( openType == UsedModemFormOpenType.Insert )
            ? "Inserir Modem"
            : ( openType == UsedModemFormOpenType.Modify )
            ? "Modificar Modem"
            : "Modificar Modems";

            // With several records each keeps its own modem, so the modem picker and the manager
            // button are disabled and only the mode can change.
            cbModem.Enabled = btnModemManager.Enabled = ( openType != UsedModemFormOpenType.ModifyMultiple );   

            FillModemData( UsedModemDataFillType.All );

            // Preselects the current modem and mode of the single record being edited.
            if (openType == UsedModemFormOpenType.Modify)
            {
                cbModem.SelectedValue = pConfigModems[0].DispositivoID;
                cbModemMode.SelectedValue = pConfigModems[0].ModoID;
            }
        }

        private void btnModemManager_Click( object sender, EventArgs e )
        {
            using (SRModemManager mdfrm = new SRModemManager())
            {
                // The modem list is reloaded only when the manager closes with OK, and that reload
                // keeps the current selection where it can; the mode list is left alone.
                if (mdfrm.ShowDialog( this, SRBaseForm.SRShowType.FromForm ) == System.Windows.Forms.DialogResult.OK)
                {
                    this.FillModemData(UsedModemDataFillType.Modems);
                }
            }
        }

        private void btnOK_Click( object sender, EventArgs e )
        {
            try
            {
                // Each record is handled in its own try, so a failure on one is reported and the
                // loop goes on with the next. Only a connection failure is rethrown to the outer
                // handler, which stops the loop.
                foreach ( IConfigModem configModem in pConfigModems )
                {
                    try
                    {
                        // Clone gives a working copy, so the chosen values are set on the copy and
                        // the caller's record is left as it was. Records must implement ICloneable
                        // or the cast throws, which lands in the general catch.
                        IConfigModem useModem = 
                            ( IConfigModem ) ( ( ICloneable ) configModem ).Clone();

                        if ( openType != UsedModemFormOpenType.ModifyMultiple )
                        {
                            useModem.DispositivoID = 
                                ComboBoxSelectedValueHelper.GetSelectedValue( cbModem );
                        }

                        useModem.ModoID = 
                            ComboBoxSelectedValueHelper.GetSelectedValue( cbModemMode );

                        // For Insert the business object wraps the filled copy; for updates it
                        // wraps the original record and receives the copy as the new values.
                        IBLConfigModem blUsedModem = new BLConfigModem( openType == UsedModemFormOpenType.Insert ? useModem : configModem );

                        if ( openType == UsedModemFormOpenType.Insert )
                        {
                            // Only inserts set the race key, since records being updated already
                            // belong to a race.
                            useModem.ProvaID = pRace.PK_ID;
                            blUsedModem.Insert();
                        }
                        else
                        {
                            blUsedModem.Update( useModem );
                        }
                    }
                    catch ( dal.CannotConnectException )
                    {
                        throw;
                    }
                    catch ( ArgumentException ex )
                    {
                        // Each handled error sets AllowClose to false so the dialog stays open
                        // despite the OK button's DialogResult, letting the user correct the
                        // values. This message names the invalid parameter taken from the
                        // exception.
                        this.AllowClose = false;
                        log.Warn( string.Format(
                        "Unable to {0} UsedModem data to the database, invalid parameter {1}.",
                        ( openType == UsedModemFormOpenType.Insert ) ? "insert" : "update",
                        ex.ParamName), ex );

                        MessageBox.Show( this, string.Format( "O '{0}' não é valido.",
                        ex.ParamName ), this.Text, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning );
                    }
                    catch ( dal.NotInsertedException ex )
                    {
                        this.AllowClose = false;
                        log.Error( "Unable to insert UsedModem data to the database.",
                        ex );

                        MessageBox.Show( this, "Não foi possivel inserir o modem na base de dados, " +
                        "verifique se os dados estão correctos.",
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
                    }
                    catch ( dal.NotUpdatedException ex )
                    {
                        this.AllowClose = false;
                        log.Error( "Unable to update UsedModem data to the database.",
                        ex );

                        MessageBox.Show( this, "Não foi possivel actualizar os dados do modem " +
                        "na base de dados, verifique se os dados estão correctos.",
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
                    }
                    catch ( dal.DBException ex )
                    {
                        this.AllowClose = false;
                        log.Error( string.Format( "Unable perform the requested operation. " +
                        "The Database sent the following message: '{0}'.",
                        ex.Message ), ex );

                        MessageBox.Show( this, string.Format( "Não foi possivel realizar a operação pretendida. " +
                        "A base de dados enviou a seguinte mensagem: '{0}'.",
                        ex.Message ), this.Text, MessageBoxButtons.OK,
                        MessageBoxIcon.Error );
                    }
                    catch ( Exception ex )
                    {
                        this.AllowClose = false;
                        log.Error( string.Format( "Unhandled exception caught " +
                        "{0} used modems", ( openType == UsedModemFormOpenType.Insert )
                        ? "inserting"
                        : "updating" ), ex );
                        // Closes any loading form before the error dialog is shown.
                        CloseLoadingForm();
                        ExceptionMessageBox.Show( this,
                        string.Format( "Unhandled exception {0} used modems",
                        ( openType == UsedModemFormOpenType.Insert ) ? "inserting"
                        : "updating" ), this.Text, ex );
                    }
                }
            }
            catch ( dal.CannotConnectException ex )
            {
                // Reached when any record hits a connection failure; records earlier in the loop
                // have already been saved.
                this.AllowClose = false;
                log.Error( "Unable to connect to the database.", ex );
                MessageBox.Show( this, "Não foi possivel ligar à base de dados, " +
                "verifique se o serviço da base de dados está a funcionar.",
                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        private void btnHelp_Click( object sender, EventArgs e )
        {
        }

        private void bwFillData_DoWork( object sender, DoWorkEventArgs e ) 
        {
            // Returns at once when RunOnFormThread reports true; the rest of the handler reads and
            // rebinds the combo boxes directly.
            if ( RunOnFormThread( bwFillData_DoWork, sender, e ) ) return;
            BackgroundWorker bgWorker = sender as BackgroundWorker;
            // Cancellation is checked only once, before any work starts.
            if ( bgWorker.CancellationPending )
            {
                e.Cancel = true;
                return;
            }
            UsedModemDataFillType fillType = ( UsedModemDataFillType ) e.Argument;
            try
            {
                // Multiple edits never refill the modem list, so even an All or Modems request
                // skips it.
                if ( openType != UsedModemFormOpenType.ModifyMultiple )
                {
                    /**       MODEMS       **/
                    //--------------------------------------------------------------------//
                    //--- Shows the modems not yet used in this race; when modifying,  ---//
                    //--- the modem currently assigned is included as well.            ---//
                    //--------------------------------------------------------------------//
                    if ( fillType == UsedModemDataFillType.All 
                        || fillType == UsedModemDataFillType.Modems )
                    {
                        // The current selection is saved before the data source is cleared so it
                        // can be restored after rebinding.
                        int iUnionModemCode = ComboBoxSelectedValueHelper.GetSelectedValue( cbModem );

                        cbModem.DataSource = null;
                        cbModem.Items.Clear();

                        IBLModem blModem = new BLModem();
                        ArrayList alModems = null;
                        
                        // In Modify mode the record's own modem is passed in so it still appears
                        // among the modems not yet used in the race.
                        if ( openType == UsedModemFormOpenType.Modify )
                        {
                            alModems = blModem.GetModemsNotInProva(
                                pRace.PK_ID, pConfigModems[0].DispositivoID ); 
                        }
                        else
                        {
                            alModems = blModem.GetModemsNotInProva( pRace.PK_ID ); 
                        }

                        // With an empty result the combo box stays unbound and empty.
                        if ( alModems.Count > 0 )
                        {
                            alModems.Sort( new StringLogicalSorter( "Designacao", true ) );
                            cbModem.DataSource = alModems;
                            cbModem.DisplayMember = "Designacao";
                            cbModem.ValueMember = "PK_ID";
                        }
                        // Restores the saved selection: a saved PK_ID of 7 is set again as the
                        // selected value, while a value of -1 or less is not restored.
                        if ( iUnionModemCode > -1 )
                        {
                            cbModem.SelectedValue = iUnionModemCode;
                        }
                        log.DebugFormat( "Added {0} Modems filling UsedModems data.", alModems.Count );
                    }
                }

                /**       MODEM MODE OPERATION       **/
                //--------------------------------------------//
                //--- Same as for the modems, but without  ---//
                //--- the limitation, always show all data ---//
                //--------------------------------------------//
                if ( fillType == UsedModemDataFillType.All ||
                    fillType == UsedModemDataFillType.ModemModes)
                {
                    int iEscalao = ComboBoxSelectedValueHelper.GetSelectedValue( cbModemMode );

                    cbModemMode.DataSource = null;
                    cbModemMode.Items.Clear();

                    IBLModoFuncionamento blModoFuncionamento = new BLModoFuncionamento();
                    // The mode list is never filtered by race, so every mode is offered in every
                    // open type.
                    ArrayList alEscaloes = ( ArrayList ) blModoFuncionamento.GetAllObjects();

                    if ( alEscaloes.Count > 0 )
                    {
                        cbModemMode.DataSource = alEscaloes;
                        cbModemMode.DisplayMember = "Modo";
                        cbModemMode.ValueMember = "PK_ID";
                    }

                    // Same restore rule as for modems: only a saved value above -1 is selected
                    // again.
                    if ( iEscalao > -1 )
                    {
                        cbModemMode.SelectedValue = iEscalao;
                    }
                    log.DebugFormat( "Added {0} FunctionModes ID filling UsedModems Data.", alEscaloes.Count );

                }
            }
            catch ( dal.CannotConnectException ex )
            {
                // A connection failure is shown here and the handler ends normally, so
                // RunWorkerCompleted still closes the loading form.
                log.Error( "Unable to connect to the database.", ex );
                MessageBox.Show( this, "Não foi possivel ligar à base de dados, " +
                "verifique se o serviço da base de dados está a funcionar.",
                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            catch ( Exception ex )
            {
                log.Error("Unknown exception caught filling usedmodems data.", ex);
                CloseLoadingForm();
                ExceptionMessageBox.Show("Unknown exception caught filling usedmodems data.", this.Text, ex);
            }
        } // bwFillData_DoWork()

        /// <summary>
        /// Runs when the fill ends, whether it finished, returned early or caught an error, and
        /// closes the loading form.
        /// </summary>
        private void bwFillData_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e ) 
        {
            CloseLoadingForm();
        } // bwFillData_RunWorkerCompleted()

        #endregion Methods
    } // public partial class SRUsedModem ...
} // namespace CynoTro.Races.Modems
