/*
 * Dialog for creating or editing radar zones, each with a name and a maximum velocity. The
 * constructor fixes the open mode and the array of zones to work on, Load fills the controls from
 * that mode, and the OK click copies the control values onto each zone, validates it through the
 * business layer and collects it in SurveyRadarZones for the caller to read. Any exception in that
 * loop is logged and shown to the user rather than passed on.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using CynoTro.Logger;
using CynoTro.Windows.Forms;

using SRODL.ClassDefinition.Rotas;
using SRODL.Interfaces.Rotas;
using SRDAL.Rotas;
using SRBL.Rotas;

namespace CynoTro.Races.Survey.RadarZones
{
	/// <summary>
	/// Summary description for SRRadarZone.
	/// </summary>
	public partial class SRRadarZone : LoadForm
	{
		#region Enums

		public enum RadarZoneFormOpenType
		{
			Insert,
			Modify,
			ModifyMultiple,
			// Names the manager uses.
			EditOne = Modify,
			/// <summary>
			/// The aliases share the values of Modify and ModifyMultiple, so every mode check
			/// treats them the same way.
			/// </summary>
			EditSeveral = ModifyMultiple,
		}

		#endregion

		#region Atributes

		private RadarZoneFormOpenType		openType;
		/// <summary>
		/// Zones the dialog applies its values to: one new zone on Insert, otherwise the array the
		/// caller passed in.
		/// </summary>
		private IZonaRadar[] 				pRadarZones;

		/// <summary>
		/// Filled by the OK click with one validated zone per entry of pRadarZones.
		/// </summary>
		private ArrayList					pSurveyRadarZones;

		private ISRLog						log;

		#endregion


		#region Constructor

		/// <summary>
		/// Opens in Insert mode, where the null zones argument is never read.
		/// </summary>
		public SRRadarZone() : this(null, RadarZoneFormOpenType.Insert)
		{

		}

		public SRRadarZone(IZonaRadar[] zones, RadarZoneFormOpenType openType)
		{
			log = SRLogManager.GetCommonLogger();

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.openType = openType;

			if (openType == RadarZoneFormOpenType.Insert)
				pRadarZones = new IZonaRadar[] { new ZonaRadar() };
			else
				pRadarZones = zones;

			pSurveyRadarZones = new ArrayList();
		}

		#endregion


		#region Properties

		public ArrayList SurveyRadarZones
		{
			get { return pSurveyRadarZones; }
		}

		#endregion


		#region Events Handlers

		private void SRRadarZone_Load(object sender, System.EventArgs e)
		{
			// With several zones the shared name is not edited, because each zone keeps its own
			// name.
			this.txtRadarZoneName.Enabled = (openType != RadarZoneFormOpenType.ModifyMultiple);

			this.Text = (openType ==RadarZoneFormOpenType.Insert) ? "Inserir Zona de Radar" : "Modificar Zona de Radar";

			// Load the information
			if (openType == RadarZoneFormOpenType.Modify)
			{
				this.txtRadarZoneName.Text = pRadarZones[0].ZonaNome;
				// The box accepts only unsigned 32-bit numbers, so the stored int is put into its
				// UInt value.
				this.ntxtRadarZoneMaxVelocity.ValueUInt = (uint)(pRadarZones[0]).VelocidadeZona;
			}
		}

		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				IZonaRadar zone;

				foreach(IZonaRadar iZone in pRadarZones)
				{
					zone = iZone;
					// When editing, a clone is changed, so the caller's zones stay as they were
					// and the edited copies come back through SurveyRadarZones.
					if (openType != RadarZoneFormOpenType.Insert)
						zone = (IZonaRadar)iZone.Clone();

					if (openType != RadarZoneFormOpenType.ModifyMultiple)
						zone.ZonaNome = this.txtRadarZoneName.Text;

					// Every zone gets the same velocity, cast from the box's unsigned value to the
					// zone's int.
					zone.VelocidadeZona = (int)this.ntxtRadarZoneMaxVelocity.ValueUInt;

					// Do validation
					IBLZonaRadar bl = new BLZonaRadar(zone);

					// A zone is added to the result list only after Validate returns without
					// throwing.
					bl.Validate();

					pSurveyRadarZones.Add(zone);
				}
			}
			catch (SRODL.Exceptions.DAL.CannotConnectException ex)
			{
				// Each catch clears AllowClose, logs the error and tells the user what failed.
				this.AllowClose = false;

				log.Error("Unable to connect to the database.", ex);
				MessageBox.Show(this,
					"Não foi possivel ligar à base de dados, verifique se o serviço da base de dados está a funcionar.",
					this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(System.ArgumentException ex)
			{
				this.AllowClose = false;

				log.Warn(String.Format("Unable to {0} Landmark data to the database, invalid parameter {1}.",
					(openType == RadarZoneFormOpenType.Insert) ? "insert" : "update", ex.ParamName), ex);
				// ParamName names the rejected field, for example when Validate throws an
				// ArgumentException.
				MessageBox.Show(this, String.Format("O '{0}' não é valido.", ex.ParamName),
						this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			catch(SRODL.Exceptions.DAL.NotInsertedException ex)
			{
				this.AllowClose = false;

				log.Error("Unable to insert Landmark data to the database.", ex);
				MessageBox.Show(this, "Não foi possivel inserir o marco na base de dados, verifique se os dados estão correctos.",
					this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(SRODL.Exceptions.DAL.NotUpdatedException ex)
			{
				this.AllowClose = false;

				log.Error("Unable to update Landmark data to the database.", ex);
				MessageBox.Show(this, "Não foi possivel actualizar os dados do marco na base de dados, verifique se os dados estão correctos.",
					this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch(SRODL.Exceptions.DAL.DBException ex)
			{
				this.AllowClose = false;

				log.Error(String.Format("Unable to {0} Landmark data to the database.",
					(openType == RadarZoneFormOpenType.Insert) ? "insert" : "update"), ex);
				MessageBox.Show(this, String.Format("Não foi possivel realizar a operação pretendida. A base de dados enviou a seguinte mensagem: '{0}'", ex.Message),
					this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex)
			{
				this.AllowClose = false;

				log.Error(String.Format("Unhandled exception {0} landmarks",
					(openType == RadarZoneFormOpenType.Insert) ? "inserting" : "modifying"), ex);

				ExceptionMessageBox.Show(this, String.Format("Unhandled exception {0} landmarks",
						(openType == RadarZoneFormOpenType.Insert) ? "inserting" : "modifying"), 
						this.Text, ex);
			}
		}
	}
}
