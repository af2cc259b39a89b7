/*
 * A dialog that inserts one race, edits one race, or applies chosen fields to several races at
 * once. The constructor picks the races to work on, and Load binds the time-zone list directly,
 * starts a background fill of the organizer, SIM group and status lists, then presets the controls
 * for the open type. OK copies the edited fields onto each race and calls the business layer's
 * Insert or Update. Each error is logged and shown, and AllowClose is cleared. The two manager
 * buttons open a child dialog and, when it returns OK, refill only the matching combo box.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using SRODL;
using SRODL.ClassDefinition.Provas;
using SRODL.Exceptions.DAL;
using SRODL.Interfaces.Cartoes;
using SRODL.Interfaces.Provas;

using CynoTro.Logger;
using CynoTro.SIMCards.SIMGroup;
using CynoTro.Races.Organizers;
using CynoTro.Utilities;
using CynoTro.Windows.Forms;
using CynoTro.Windows.Forms.Sorters;
using SRBL.Cartoes;
using SRBL.Provas;

namespace CynoTro.Races
{
	public partial class SRRace : LoadForm
	{

		/// <summary>
		/// A time-zone entry for the GMT combo box, with ID bound as the value and Description as
		/// the displayed text.
		/// </summary>
		public class GMT
		{
			private string pDescription;
			private int pID;

			/// <summary>
			/// The constructor is private, so instances come only from GetGMT.
			/// </summary>
			private GMT(int id, string desc)
			{
				ID = id;
				Description = desc;
			}

			public string Description
			{
				get { return pDescription; }
				set	{
					if (pDescription != value)
					{
						pDescription = value;
					}
				}
			}

			public int ID
			{
				get { return pID; }
				set
				{
					if (pID != value)
					{
						pID = value;
					}
				}
			}

			/// <summary>
			/// Builds 25 whole-hour entries, from -12 through +12.
			/// </summary>
			public static ArrayList GetGMTs()
			{
				ArrayList gmts = new ArrayList();
				for (int i = -12; i < 13; i++)
				{
					gmts.Add( GetGMT( i ) );
				}

				return gmts;
			}

			/// <summary>
			/// The sign is "-" below zero, "+" above and a space at zero, and the hour is
			/// zero-padded to two digits. So -3 gives "(GMT-03:00)", 0 gives "(GMT 00:00)" and 11
			/// gives "(GMT+11:00)".
			/// </summary>
			public static GMT GetGMT(int id)
			{
				return new GMT( id, string.Format( "(GMT{0}{1}:00)",
					(id < 0 ? "-" : id > 0 ? "+" : " "),
					string.Format( "{0}{1}", (id >= -9 && id < 10 ? "0" : ""), Math.Abs( id ) ) ) );
			}
		}

		/// <summary>
		/// ModifyCommon has the same value as ModifyMultiple, so it takes the same path in Load and
		/// in the OK handler.
		/// </summary>
		public enum RaceFormOpenType
		{
			Insert,
			Modify,
			ModifyMultiple,
			// Name the manager uses.
			ModifyCommon = ModifyMultiple,
		}

		public SRRace()
			:this(null, RaceFormOpenType.Insert)
		{ }

        private RaceFormOpenType opentype;
        private CynoTro.Logger.ISRLog log = SRLogManager.GetCommonLogger();
        private IProva[] pRaces;

		/// <summary>
		/// In Insert mode the races argument is ignored, and a single new Prova becomes the only
		/// item the OK loop processes.
		/// </summary>
		public SRRace(IProva[] races, RaceFormOpenType opentype)
		{
			InitializeComponent();

            this.opentype = opentype;
            pRaces = opentype == RaceFormOpenType.Insert ? new Prova[]{ new Prova() } : races;
		}


		/// <summary>
		/// All refills the organizer, SIM group and status combo boxes. Organizer, SIMGroup and
		/// RaceStatus each refill one of them.
		/// </summary>
		private enum RaceDataFillType
		{
			All,
			Organizer,
			CountryPhoneID,
			SIMGroup,
			RaceStatus,
		}

		/// <summary>
		/// The worker gets the fill type as its argument, and RunWorkerCompleted closes the loading
		/// form. A BackgroundWorker throws if it is started again while it is still busy.
		/// </summary>
		private void FillRaceData(RaceDataFillType fillType)
		{
			log.DebugFormat( "fillType = {0}", Enum.GetName( fillType.GetType(), fillType ) );

			bwFillData.RunWorkerAsync( fillType );
			ShowLoadingForm( "A obter dados..." );
		}

		private void SRRace_Load(object sender, EventArgs e)
		{
			Text = opentype == RaceFormOpenType.Insert ? "Inserir Prova" : opentype == RaceFormOpenType.Modify ? "Modificar Prova" : "Modificar Provas";

            // The GMT list is built in memory, so it is bound here directly and not through the
            // background fill.
            cbRaceGMT.DataSource = SRRace.GMT.GetGMTs();
            cbRaceGMT.DisplayMember = "Description";
            cbRaceGMT.ValueMember = "ID";

			FillRaceData( RaceDataFillType.All );

            // For Insert and multiple edits, the zone defaults to the machine's offset in whole
            // hours. The Hours component drops any minutes, so an offset of +5:30 selects +5.
            if (opentype != RaceFormOpenType.Modify)
            {
                cbRaceGMT.SelectedValue = (int)(DateTime.Now - DateTime.UtcNow).Hours;
            }

            switch (opentype)
            {
                case RaceFormOpenType.Insert:
                    // A new race always starts not started, and both the combo and its
                    // checkbox are locked so it cannot change.
                    cbRaceStatus.SelectedValue = (int)SRODL.Enums.EstadoEtapaProvaEnum.NaoIniciada;
                    cbRaceStatus.Enabled = cbxRaceStatus.Enabled = false;
                    break;
                case RaceFormOpenType.Modify:
                    txtRaceName.Text = pRaces[0].Nome;
                    txtRaceLoc.Text = pRaces[0].Localizacao;

                    // These selections are made while the background fill may still be pending.
                    // The fill reads each combo's current selection before it rebinds the list and
                    // puts the selection back afterward.
                    cbRaceOrg.SelectedValue = pRaces[0].OrganizadorID;
                    cbRaceGMT.SelectedValue = pRaces[0].GMT;
                    cbRaceSIMGroup.SelectedValue = pRaces[0].GrupoOperadorID;
                    ntxtRacePlege.Text = pRaces[0].Caucao.ToString();
                    cbRaceStatus.SelectedValue = pRaces[0].EstadoProvaID;

                    // The pledge can't be edited here, but its hidden checkbox stays checked, so
                    // OK writes the loaded value back unchanged.
                    ntxtRacePlege.Enabled = false;
                    break;
                case RaceFormOpenType.ModifyMultiple:
                    // Name and location are per-race values, so they are locked, and the OK
                    // handler skips them for multiple edits.
                    txtRaceName.Enabled = false;
                    txtRaceLoc.Enabled = false;

                    // Each checkbox sits at x=152, over the left end of its combo box. Shifting
                    // the combo 21 px right and making it 21 px narrower keeps its right edge
                    // where it was: cbRaceOrg goes from 152–423 to 173–423.
                    cbxRaceOrg.Visible = true;
                    cbRaceOrg.Left += 21;
                    cbRaceOrg.Width -= 21;

                    cbxRaceGMT.Visible = true;
                    cbRaceGMT.Left += 21;
                    cbRaceGMT.Width -= 21;

                    cbxRaceSIMGroup.Visible = true;
                    cbRaceSIMGroup.Left += 21;
                    cbRaceSIMGroup.Width -= 21;

                    // The pledge checkbox is unchecked and hidden, so a multiple edit never writes
                    // a pledge.
                    chxRacePledge.Enabled = false;
                    chxRacePledge.Checked = false;
                    chxRacePledge.Visible = false;
                    ntxtRacePlege.Enabled = false;

                    cbxRaceStatus.Visible = true;
                    cbRaceStatus.Left += 21;
                    cbRaceStatus.Width -= 21;

                    break;
            }

		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
                // All four checkboxes start checked and stay hidden outside multiple edits. In
                // practice this guard only stops a multiple edit in which the user has unchecked
                // every field.
                if (!cbxRaceOrg.Checked && !cbxRaceGMT.Checked && !cbxRaceSIMGroup.Checked && !cbxRaceStatus.Checked)
                {
                    AllowClose = false;

                    MessageBox.Show( "Necessita de seleccionar pelo menos um dos parametros a modificar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning );

                    return;
                }

				// The zero-pledge question is asked only when the pledge will be written.
				// Answering No keeps the dialog open.
				if ( chxRacePledge.Checked && ntxtRacePlege.ValueDouble == 0 
                    && MessageBox.Show( "Tem a certeza que deseja introduzir um valor de caução de 0?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.No)
				{
					AllowClose = false;
					return;
				}

                // Each race has its own try block, so a failure on one race is reported and the
                // loop goes on to the next. A connection failure is the exception: it is rethrown
                // and ends the whole loop.
                foreach( IProva iprova in pRaces )
                {
                    try
                    {
                        IProva prova = iprova;
                        
                        if( opentype != RaceFormOpenType.Insert )
                        {
                            // Edits are applied to the object returned by Clone, not to the
                            // element of the array passed in.
                            prova = (IProva)iprova.Clone();
                        }

                        if (opentype != RaceFormOpenType.ModifyMultiple)
                        {
                            prova.Nome = txtRaceName.Text;
                            prova.Localizacao = txtRaceLoc.Text;
                        }

                        // Only the fields whose checkbox is checked are overwritten. Fields left
                        // unchecked keep the value each race already had.
                        if (cbxRaceOrg.Checked)
                        {
                            prova.OrganizadorID = ComboBoxSelectedValueHelper.GetSelectedValue(cbRaceOrg);
                        }

                        if (cbxRaceGMT.Checked)
                        {
                            prova.GMT = ComboBoxSelectedValueHelper.GetSelectedValue(cbRaceGMT);
                        }

                        if (cbxRaceSIMGroup.Checked)
                        {
                            prova.GrupoOperadorID = ComboBoxSelectedValueHelper.GetSelectedValue(cbRaceSIMGroup);
                        }

                        if (chxRacePledge.Checked)
                        {
                            prova.Caucao = ntxtRacePlege.ValueDouble;
                        }

                        if (cbxRaceStatus.Checked)
                        {
                            prova.EstadoProvaID = ComboBoxSelectedValueHelper.GetSelectedValue(cbRaceStatus);
                        }

                        // The business object chosen by the open type does the database write. Its
                        // exceptions are the ones sorted by the catch blocks below.
                        IBLProva prv = new SRBL.Provas.BLProva(prova);

                        if (opentype == RaceFormOpenType.Insert) prv.Insert();
                        else prv.Update();
                    }
                    catch (CannotConnectException)
                    {
                        throw;
                    }
                    catch (ArgumentException ae)
                    {
                        AllowClose = false;
                        log.Warn(string.Format("Unable to {0} Race data to the database, invalid parameter {1}.", opentype == RaceFormOpenType.Insert ? "insert" : "update", ae.ParamName), ae);
                        MessageBox.Show(this, string.Format("O '{0}' não é valido.", ae.ParamName), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    catch (NotInsertedException nie)
                    {
                        AllowClose = false;
                        log.Error("Unable to insert Race data to the database.", nie);
                        MessageBox.Show(this, "Não foi possivel inserir a prova na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (NotUpdatedException nue)
                    {
                        AllowClose = false;
                        log.Error("Unable to update Race data to the database.", nue);
                        MessageBox.Show(this, "Não foi possivel actualizar a prova na base de dados, verifique se os dados estão correctos.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (DBException dbe)
                    {
                        AllowClose = false;
                        log.Error(string.Format("Unable perform the requested operation. The Database sent the following message: '{0}'.", dbe.Message), dbe);
                        MessageBox.Show(this, string.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'.", dbe.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        AllowClose = false;
                        log.Error(string.Format("Unknown exception caught {0} a Race.", opentype == RaceFormOpenType.Insert ? "inserting" : "modifying"), ex);
                        CloseLoadingForm();
                        ExceptionMessageBox.Show(this, string.Format("Unknown exception caught {0} a Race.", opentype == RaceFormOpenType.Insert ? "inserting" : "modifying"), Text, ex);
                    }
                }
			}
			catch (CannotConnectException ccex)
			{
				AllowClose = false;
				log.Error("Unable to connect to the database.", ccex);
				MessageBox.Show(this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		private void btnHelp_Click(object sender, EventArgs e)
		{

		}

		#region Events

		/// <summary>
		/// Each checkbox enables or disables its own combo box. For organizer and SIM group, it
		/// also enables or disables the manager button.
		/// </summary>
		private void cbxRaceOrg_CheckedChanged(object sender, EventArgs e)
		{
			cbRaceOrg.Enabled = btnRaceOrgManager.Enabled = cbxRaceOrg.Checked;
		}

		private void cbxRaceGMT_CheckedChanged( object sender, EventArgs e )
		{
			cbRaceGMT.Enabled = cbxRaceGMT.Checked;
		}

		private void cbxRaceSIMGroup_CheckedChanged(object sender, EventArgs e)
		{
			cbRaceSIMGroup.Enabled = btnRaceSIMGroupManager.Enabled = cbxRaceSIMGroup.Checked;
		}

        private void cbxRaceStatus_CheckedChanged( object sender, EventArgs e )
        {
            cbRaceStatus.Enabled = cbxRaceStatus.Checked;
        }

		/// <summary>
		/// After the organizer manager closes with OK, only the organizer list is refilled, and the
		/// current selection is kept when it still exists.
		/// </summary>
		private void btnRaceOrgManager_Click(object sender, EventArgs e)
		{
			using (SROrganizerManager om = new SROrganizerManager())
			{
				if (om.ShowDialog(this) == DialogResult.OK)
				{
					FillRaceData( RaceDataFillType.Organizer );
				}
			}
		}

		/// <summary>
		/// After the SIM group manager closes with OK, only the SIM group list is refilled, and the
		/// current selection is kept when it still exists.
		/// </summary>
		private void btnRaceSIMGroupManager_Click(object sender, EventArgs e)
		{
			using (SRSIMGroupManager sgm = new SRSIMGroupManager())
			{
				if (sgm.ShowDialog(this) == DialogResult.OK)
				{
					FillRaceData( RaceDataFillType.SIMGroup );
				}
			}
		}



		#endregion

		/// <summary>
		/// Returns early when RunOnFormThread reports it has taken over the call. The rest of the
		/// method reads and rebinds the combo boxes.
		/// </summary>
		private void bwFillData_DoWork(object sender, DoWorkEventArgs e)
		{
            if (RunOnFormThread(bwFillData_DoWork, sender, e)) return;
            BackgroundWorker bgWorker = (BackgroundWorker)sender;

            if (bgWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

			RaceDataFillType fillDefault = (RaceDataFillType)e.Argument;
			try
			{
				// Each branch reads the current selection and clears the binding and the items. It
				// then loads every record, sorts them by the display property, binds them with
				// PK_ID as the value, and restores the saved selection when that selection is
				// above -1. An empty result leaves the combo box unbound and empty.
				if ( fillDefault == RaceDataFillType.All || fillDefault == RaceDataFillType.Organizer )
				{
					int org = ComboBoxSelectedValueHelper.GetSelectedValue( cbRaceOrg );
					cbRaceOrg.DataSource = null;
					cbRaceOrg.Items.Clear();

					IBLOrganizador blorg = new BLOrganizador();
					ArrayList orgs = blorg.GetAllObjects();
					if ( orgs.Count > 0 )
					{
						// The sort uses the same property as DisplayMember, so the list appears in
						// that order.
						orgs.Sort( new StringLogicalSorter( "Nome", true ) );
						cbRaceOrg.DataSource = orgs;
						cbRaceOrg.DisplayMember = "Nome";
						cbRaceOrg.ValueMember = "PK_ID";
					}
					if ( org > -1 )
					{
						cbRaceOrg.SelectedValue = org;
					}

					log.DebugFormat( "Added {0} Organizers filling Race data.", orgs.Count );
				}

				if ( fillDefault == RaceDataFillType.All || fillDefault == RaceDataFillType.SIMGroup )
				{
					int simgroup = ComboBoxSelectedValueHelper.GetSelectedValue( cbRaceSIMGroup );
					cbRaceSIMGroup.DataSource = null;
					cbRaceSIMGroup.Items.Clear();

					IBLGrupoOperador blsimgroup = new BLGrupoOperador();
					ArrayList simgroups = blsimgroup.GetAllObjects();
					if ( simgroups.Count > 0 )
					{
						simgroups.Sort( new StringLogicalSorter( "Description", true ) );
						cbRaceSIMGroup.DataSource = simgroups;
						cbRaceSIMGroup.DisplayMember = "Description";
						cbRaceSIMGroup.ValueMember = "PK_ID";
					}
					if ( simgroup > -1 )
					{
						cbRaceSIMGroup.SelectedValue = simgroup;
					}

					log.DebugFormat( "Added {0} Sim Groups filling Races Data.", simgroups.Count );
				}

				if ( fillDefault == RaceDataFillType.All || fillDefault == RaceDataFillType.RaceStatus )
				{
					int status = ComboBoxSelectedValueHelper.GetSelectedValue( cbRaceStatus );
					cbRaceStatus.DataSource = null;
					cbRaceStatus.Items.Clear();

                    IBLEstadoEtapaProva blEstadoProva = new BLEstadoEtapaProva();
					ArrayList statuss = blEstadoProva.GetAllObjects();
					if ( statuss.Count > 0 )
					{
						statuss.Sort( new StringLogicalSorter( "Estado", true ) );
						cbRaceStatus.DataSource = statuss;
						cbRaceStatus.DisplayMember = "Estado";
						cbRaceStatus.ValueMember = "PK_ID";
					}
					if ( status > -1 )
					{
						cbRaceStatus.SelectedValue = status;
					}

					log.DebugFormat( "Added {0} Race Status filling Races Data.", statuss.Count );
				}
			}
			catch ( CannotConnectException ccex )
			{
				log.Error( "Unable to connect to the database.", ccex );
				MessageBox.Show( this, "Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
			catch ( Exception ex )
			{
				log.Error( "Unknown exception caught filling races data.", ex );
				// The loading form is closed here before the error dialog, and RunWorkerCompleted
				// closes it again after the work ends.
				CloseLoadingForm();
				ExceptionMessageBox.Show( "Unknown exception caught filling races data.", Text, ex );
			}
		}

		/// <summary>
		/// Runs however DoWork ended, so the loading form opened by FillRaceData is closed after
		/// every fill.
		/// </summary>
		private void bwFillData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			CloseLoadingForm();
		}

	}
}
