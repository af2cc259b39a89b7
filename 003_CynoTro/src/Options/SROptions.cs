using System;
using System.IO;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using log4net;

using CynoTro.Logger;
using CynoTro.Windows.Forms;

namespace CynoTro.Options
{
	public partial class SROptions : Form
	{
		#region Variables
		
		private ISRLog log = SRLogManager.GetCommonLogger();

		#endregion
		
		#region Constructors

		public SROptions()
		{
			InitializeComponent();
		}

		#endregion

		#region Methods


		/// <summary>
		/// Copies every saved setting into its control. Nothing is written back here except the
		/// ticket printer list, which is created if null and pruned of printers that are no longer
		/// installed.
		/// </summary>
		private void SROptions_Load(object sender, EventArgs e)
		{
			#region Database

			txtService.Text = Properties.Settings.Default.DBService;
			txtDatabase.Text = Properties.Settings.Default.DBDatabase;
			txtUser.Text = Properties.Settings.Default.DBUser;
			txtPassword.Text = Properties.Settings.Default.DBPassword;

			#endregion

			#region Map

			txtMap.Text = Properties.Settings.Default.MapPath;

			picStoppedFN.ImageLocation = Properties.Settings.Default.MapStoppedVehicleFNImage;
			picStoppedFNE.ImageLocation = Properties.Settings.Default.MapStoppedVehicleFNEImage;
			picFN.ImageLocation = Properties.Settings.Default.MapVehicleFNImage;
			picFNE.ImageLocation = Properties.Settings.Default.MapVehicleFNEImage;

			#endregion

			#region Race Survey Visualizer

			btnRaceSurveyRouteColor.BackColor = Properties.Settings.Default.SurveyVisualizerRouteColor;
			btnRaceSurveyRouteNoCoverageColor.BackColor = Properties.Settings.Default.SurveyVisualizerRouteNoCoverageColor;
			btnRaceSurveyRouteRadarZoneColor.BackColor = Properties.Settings.Default.SurveyVisualizerRouteRadarZoneColor;

			btnRaceSurveyVehicleLabelStartColor.BackColor = Properties.Settings.Default.SurveyVisualizerVehicleLabelStartColor;
			btnRaceSurveyVehicleLabelEndColor.BackColor = Properties.Settings.Default.SurveyVisualizerVehicleLabelEndColor;

			#endregion

			#region Race Visualizer

			btnRouteColor.BackColor = Properties.Settings.Default.VisualizerRouteColor;
			btnRouteRadarZoneColor.BackColor = Properties.Settings.Default.VisualizerRouteRadarZoneColor;
			btnVehicleLabelStartColor.BackColor = Properties.Settings.Default.VisualizerVehicleLabelStartColor;
			btnVehicleLabelEndColor.BackColor = Properties.Settings.Default.VisualizerVehicleLabelEndColor;

			#endregion

			#region Race Manual Analyser

			btnRaceManualAnalyserRouteColor.BackColor = Properties.Settings.Default.ManualAnalyserRouteColor;
			btnRaceManualAnalyserRouteRadarZoneColor.BackColor = Properties.Settings.Default.ManualAnalyserRouteRadarZoneColor;
			btnRaceManualAnalyserVehicleRouteColor.BackColor = Properties.Settings.Default.ManualAnalyserVehicleRouteColor;
			btnRaceManualAnalyserVehicleRouteNoCoverageColor.BackColor = Properties.Settings.Default.ManualAnalyserVehicleRouteNoCoverageColor;

			btnRaceManualAnalyserVehicleLabelStartColor.BackColor = Properties.Settings.Default.ManualAnalyserVehicleLabelInitColor;
			btnRaceManualAnalyserVehicleLabelEndColor.BackColor = Properties.Settings.Default.ManualAnalyserVehicleLabelEndColor;

			#endregion

			#region Race Radar Analyser

			btnRadarAnalyserRouteColor.BackColor = Properties.Settings.Default.RadarAnalyserRouteColor;
			btnRadarAnalyserRouteRadarZoneColor.BackColor = Properties.Settings.Default.RadarAnalyserRouteRadarZoneColor;

			btnRadarAnalyserVehicleLabelInitColor.BackColor = Properties.Settings.Default.RadarAnalyserVehicleLabelInitColor;
			btnRadarAnalyserVehicleLabelEndColor.BackColor = Properties.Settings.Default.RadarAnalyserVehicleLabelEndColor;

			#endregion

			#region Ticket Printers

			try
			{
				// The ticket printer's stand-in (stubs/TicketPrinter) is listed with the installed printers.
				System.Collections.ArrayList printers = new System.Collections.ArrayList(PrinterSettings.InstalledPrinters);
				printers.Add(TicketPrinterStandIn.TicketFilePrinter.PrinterName);
				foreach (string psPrinter in printers)
				{
					ListViewItem lviPrinter = new ListViewItem(psPrinter);
					lviPrinter.Name = psPrinter;

					// Three empty sub-items fill the description, brand and port columns, so each
					// printer row has one cell per column.
					lviPrinter.SubItems.Add("");
					lviPrinter.SubItems.Add("");
					lviPrinter.SubItems.Add("");

					lvPrinters.Items.Add(lviPrinter);
				}

				// Later code indexes and clears this collection, so a missing setting becomes an
				// empty list.
				if (Properties.Settings.Default.TicketPrinters == null)
					Properties.Settings.Default.TicketPrinters = new StringCollection();

				// Walks backwards because RemoveAt shifts the later entries down. A forward loop
				// would skip the entry after each removal.
				for (int i = Properties.Settings.Default.TicketPrinters.Count - 1; i >= 0; i--)
				{
					// The string indexer looks an item up by Name, which is the printer name set
					// above. It returns null when no installed printer has that name, so saved
					// printers that are gone are dropped from the setting.
					ListViewItem lviPrinter = lvPrinters.Items[Properties.Settings.Default.TicketPrinters[i]];

					if (lviPrinter == null)
						Properties.Settings.Default.TicketPrinters.RemoveAt(i);
					else
						lviPrinter.Checked = true;
				}
			}
			catch (Exception ex)
			{
				log.Error("Error retriving printers", ex);
			}

			txtTicketLogo.Text = Properties.Settings.Default.TicketPrinterLogo;
			// The saved index must be 0 or 1, the positions of the two items defined in the
			// designer (decimal degrees, then degrees/minutes/seconds).
			cbCoordSystem.SelectedIndex = Properties.Settings.Default.TicketCoordSystem;
			ccbReversePrint.Checked = Properties.Settings.Default.TicketCoordReversePrint;
			ccbCoordAligned.Checked = Properties.Settings.Default.TicketCoordAligned;

			#endregion

			#region Sounds

			txtSoundVehicleStop.Text = Properties.Settings.Default.SoundsStopAlert;

			#endregion

			#region SMS Notifications

			// The setting is a flat list of triples: checked flag as "True"/"False", notified
			// name, then number. For example, 6 strings give 2 rows.
			if (Properties.Settings.Default.TicketSMSNotifyList != null)
			{
				for (int i = 0; i < Properties.Settings.Default.TicketSMSNotifyList.Count; i += 3)
				{
					ListViewItem lvi = new ListViewItem(Properties.Settings.Default.TicketSMSNotifyList[i + 1]);
					// Row names are the triple's position: entries 0–2 become "0" and entries 3–5
					// become "1". The Add button derives new names from these.
					lvi.Name = (i / 3).ToString();
					// The flag is stored as bool.ToString(), so Boolean.Parse reads it back.
					lvi.Checked = Boolean.Parse(Properties.Settings.Default.TicketSMSNotifyList[i]);

					lvi.SubItems.Add(Properties.Settings.Default.TicketSMSNotifyList[i + 2]);

					lvTicketSMS.Items.Add(lvi);
				}
			}

			#endregion

			#region Race Radar Trigger

			ntxtRadarDistanceTrigger.ValueDouble = Properties.Settings.Default.RadarAnalyserDistanceTrigger;
			ntxtRotaDistanceTrigger.ValueDouble = Properties.Settings.Default.RotaAnalyserDistanceTrigger;

			#endregion

			#region Ongoing Analyser

			// NumericUpDown throws if Value is outside Minimum/Maximum. The stop value must lie in
			// 10–50, and the no-response value must be at least 10.
			nudOngoingAnalyserMaxStopValue.Value = Properties.Settings.Default.ORAMaxStopValue;
			nudOngoingAnalyserMaxNoResponceValue.Value = Properties.Settings.Default.ORAMaxNoResponceValue;

			#endregion

			#region Alerts Ongoing Analyser


			btnRaceAlertHighestPriorityColor.BackColor = Properties.Settings.Default.OAAPriorityHighestColor;
			btnRaceAlertHighPriorityColor.BackColor = Properties.Settings.Default.OAAPriorityHighColor;
			btnRaceAlertNormalPriorityColor.BackColor = Properties.Settings.Default.OAAPriorityNormalColor;			

			#endregion
			
			#region Export
			
			
			txtLive_path.Text = Properties.Settings.Default.PathGoogleEarthFile;
			txtLive_kml_url.Text = Properties.Settings.Default.UrlGoogleEarth;
			#endregion
		}

		#region Database
		/// <summary>
		/// Only a failed connection is caught and reported. The fields are tested as typed and are
		/// not saved here.
		/// </summary>
		private void btnTestConnection_Click(object sender, EventArgs e)
		{
			try
			{
				SRDAL.ConnectionHelper.DALConnectionManager.TestarLigacao(txtService.Text, txtDatabase.Text, txtUser.Text, txtPassword.Text);
				MessageBox.Show("Os dados inseridos estão correctos.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (SRODL.Exceptions.DAL.CannotConnectException)
			{
				MessageBox.Show("Não foi possivel ligar à base de dados, verifique os dados introduzidos ou se o serviço da base de dados está activo.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Stores the connection fields without checking them. Testing the connection is a separate
		/// button.
		/// </summary>
		private void tppDatabase_ApplyClick(object sender, TreePropertyPage.PageCancelEventArgs e)
		{
			Properties.Settings.Default.DBService = txtService.Text;
			Properties.Settings.Default.DBDatabase = txtDatabase.Text;
			Properties.Settings.Default.DBUser = txtUser.Text;
			Properties.Settings.Default.DBPassword = txtPassword.Text;
		}
		#endregion

		#region Map

		private void btnMapBrowser_Click(object sender, EventArgs e)
		{
			if (fbdMap.ShowDialog(this) == DialogResult.OK)
			{
				// A folder counts as a map only if map.ini sits directly in it. Subfolders are not
				// searched.
				if(Directory.GetFiles(fbdMap.SelectedPath, "map.ini", SearchOption.TopDirectoryOnly).Length == 0)
				{
					MessageBox.Show(this, "A pasta selecionada não contem nenhum mapa, selecione outra.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				// The setting holds the full path to map.ini, not the folder.
				txtMap.Text = Path.Combine(fbdMap.SelectedPath, "map.ini");
			}
		}

		/// <summary>
		/// Shared by the four vehicle picture boxes. ImageLocation holds the chosen path, and that
		/// path is what the Map page saves.
		/// </summary>
		private void pic_Click(object sender, EventArgs e)
		{
			if (ofdPics.ShowDialog(this) == DialogResult.OK)
			{
				((PictureBox)sender).ImageLocation = ofdPics.FileName;
			}
		}

		private void tppMap_ApplyClick(object sender, TreePropertyPage.PageCancelEventArgs e)
		{
			// Checks the typed path as well as a browsed one: it must contain "map.ini" in any
			// case and must exist on disk.
			if (String.IsNullOrEmpty(txtMap.Text) || (txtMap.Text.IndexOf("map.ini", StringComparison.OrdinalIgnoreCase) == -1) || !File.Exists(txtMap.Text))
			{
				MessageBox.Show("O mapa introduzido não é válido.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				e.Cancel = true;
				return;
			}

			// All four images must exist. If any fails, none of this page's settings are written,
			// including the map path.
			if (String.IsNullOrEmpty(picStoppedFN.ImageLocation) || !File.Exists(picStoppedFN.ImageLocation) ||
				String.IsNullOrEmpty(picStoppedFNE.ImageLocation) || !File.Exists(picStoppedFNE.ImageLocation) ||
				String.IsNullOrEmpty(picFN.ImageLocation) || !File.Exists(picFN.ImageLocation) ||
				String.IsNullOrEmpty(picFNE.ImageLocation) || !File.Exists(picFNE.ImageLocation))
			{
				MessageBox.Show("A(s) imagem/imagens não é/são válida(s).", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				e.Cancel = true;
				return;
			}

			Properties.Settings.Default.MapPath = txtMap.Text;

			Properties.Settings.Default.MapStoppedVehicleFNImage = picStoppedFN.ImageLocation;
			Properties.Settings.Default.MapStoppedVehicleFNEImage = picStoppedFNE.ImageLocation;
			Properties.Settings.Default.MapVehicleFNImage = picFN.ImageLocation;
			Properties.Settings.Default.MapVehicleFNEImage = picFNE.ImageLocation;
		}

		#endregion
		
		#region Ticket Printer

		private void btnTicketLogo_Click(object sender, EventArgs e)
		{
			if (ofdTicketLogo.ShowDialog(this) == DialogResult.OK)
			{
				txtTicketLogo.Text = ofdTicketLogo.FileName;
			}
		}

		private void tppTicketPrinter_ApplyClick(object sender, TreePropertyPage.PageCancelEventArgs e)
		{
			// Asks for confirmation only when printers are installed but none is ticked. With no
			// installed printers, the page applies without asking.
			if ((lvPrinters.Items.Count > 0) && (lvPrinters.CheckedItems.Count == 0))
			{
				if (MessageBox.Show(this, "Não foi seleccionada nenhuma impressora, não será possivel imprimir os tickets. Tem a certeza?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					e.Cancel = true;
					return;
				}
			}

			if (txtTicketLogo.Text.Trim().Length == 0)
			{
				MessageBox.Show(this, "Necessita de seleccionar o logotipo a imprimir.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				e.Cancel = true;
				return;
			}

			// The list is rebuilt from the ticked rows, so only printers present in the list view
			// can be saved.
			// A new list rather than Clear(): Mono saves a collection still holding its default only when it is set.
			Properties.Settings.Default.TicketPrinters = new StringCollection();
			foreach (ListViewItem lviPrinter in lvPrinters.CheckedItems)
			{
				Properties.Settings.Default.TicketPrinters.Add(lviPrinter.Name);
			}

			Properties.Settings.Default.TicketPrinterLogo = txtTicketLogo.Text;
			// Saved as the item index, matching what the load step reads back.
			Properties.Settings.Default.TicketCoordSystem = cbCoordSystem.SelectedIndex;
			Properties.Settings.Default.TicketCoordReversePrint = ccbReversePrint.Checked;
			Properties.Settings.Default.TicketCoordAligned = ccbCoordAligned.Checked;
		}

		#endregion
		
		#region Sounds

		private void btnVehicleStopBrowse_Click(object sender, EventArgs e)
		{
			if (ofdBrowseSound.ShowDialog(this) == DialogResult.OK)
			{
				txtSoundVehicleStop.Text = ofdBrowseSound.FileName;
			}
		}

		private void tppSounds_ApplyClick(object sender, TreePropertyPage.PageCancelEventArgs e)
		{
			if (txtSoundVehicleStop.Text.Trim().Length == 0)
			{
				e.Cancel = true;
				MessageBox.Show(this, "Necessita de seleccionar o som a ser usado.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			Properties.Settings.Default.SoundsStopAlert = txtSoundVehicleStop.Text;
		}

		#endregion

		#region Race Survey Visualizer

		/// <summary>
		/// Shared by every colour button. The button's BackColor is the stored value. The dialog
		/// starts at the current colour, so cancelling leaves it unchanged.
		/// </summary>
		private void btnColor_Click(object sender, EventArgs e)
		{
			Button btnSender = sender as Button;
			if (btnSender != null)
			{
				cDlg.Color = btnSender.BackColor;
				if (cDlg.ShowDialog(this) == DialogResult.OK)
				{
					btnSender.BackColor = cDlg.Color;
				}
			}
		}

		private void tppRaceSurveyPreview_ApplyClick(object sender, TreePropertyPage.PageCancelEventArgs e)
		{
			Properties.Settings.Default.SurveyVisualizerRouteColor = btnRaceSurveyRouteColor.BackColor;
			Properties.Settings.Default.SurveyVisualizerRouteNoCoverageColor = btnRaceSurveyRouteNoCoverageColor.BackColor;
			Properties.Settings.Default.SurveyVisualizerRouteRadarZoneColor = btnRaceSurveyRouteRadarZoneColor.BackColor;

			Properties.Settings.Default.SurveyVisualizerVehicleLabelStartColor = btnRaceSurveyVehicleLabelStartColor.BackColor;
			Properties.Settings.Default.SurveyVisualizerVehicleLabelEndColor = btnRaceSurveyVehicleLabelEndColor.BackColor;
		}

		#endregion

		#region Race Visualizer

		private void tppRaceVisualizer_ApplyClick(object sender, TreePropertyPage.PageCancelEventArgs e)
		{
			Properties.Settings.Default.VisualizerRouteColor = btnRouteColor.BackColor;
			Properties.Settings.Default.VisualizerRouteRadarZoneColor = btnRouteRadarZoneColor.BackColor;

			Properties.Settings.Default.VisualizerVehicleLabelStartColor = btnVehicleLabelStartColor.BackColor;
			Properties.Settings.Default.VisualizerVehicleLabelEndColor = btnVehicleLabelEndColor.BackColor;
		}

		#endregion

		#region Race Manual Analyser

		private void tppRaceManualAnalyser_ApplyClick(object sender, TreePropertyPage.PageCancelEventArgs e)
		{
			Properties.Settings.Default.ManualAnalyserRouteColor = btnRaceManualAnalyserRouteColor.BackColor;
			Properties.Settings.Default.ManualAnalyserRouteRadarZoneColor = btnRaceManualAnalyserRouteRadarZoneColor.BackColor;
			Properties.Settings.Default.ManualAnalyserVehicleRouteColor = btnRaceManualAnalyserVehicleRouteColor.BackColor;
			Properties.Settings.Default.ManualAnalyserVehicleRouteNoCoverageColor = btnRaceManualAnalyserVehicleRouteNoCoverageColor.BackColor;

			Properties.Settings.Default.ManualAnalyserVehicleLabelInitColor = btnRaceManualAnalyserVehicleLabelStartColor.BackColor;
			Properties.Settings.Default.ManualAnalyserVehicleLabelEndColor = btnRaceManualAnalyserVehicleLabelEndColor.BackColor;
		}

		#endregion

		#region Race Radar Analyser

		private void tppRaceRadarAnalyser_ApplyClick(object sender, TreePropertyPage.PageCancelEventArgs e)
		{
			Properties.Settings.Default.RadarAnalyserRouteColor = btnRadarAnalyserRouteColor.BackColor;
			Properties.Settings.Default.RadarAnalyserRouteRadarZoneColor = btnRadarAnalyserRouteRadarZoneColor.BackColor;

			Properties.Settings.Default.RadarAnalyserVehicleLabelInitColor = btnRadarAnalyserVehicleLabelInitColor.BackColor;
			Properties.Settings.Default.RadarAnalyserVehicleLabelEndColor = btnRadarAnalyserVehicleLabelEndColor.BackColor;
		}

		#endregion

		#region Race Radar Trigger

		private void tppRaceRadar_ApplyClick(object sender, TreePropertyPage.PageCancelEventArgs e)
		{
			Properties.Settings.Default.RadarAnalyserDistanceTrigger = ntxtRadarDistanceTrigger.ValueDouble;
			Properties.Settings.Default.RotaAnalyserDistanceTrigger = ntxtRotaDistanceTrigger.ValueDouble;
		}

		#endregion

		#region Ongoing Analyser
		/// <summary>
		/// The casts keep whole numbers, since these controls show no decimal places.
		/// </summary>
		private void tppRaceOngoingAnalyser_ApplyClick(object sender, TreePropertyPage.PageCancelEventArgs e)
		{
			Properties.Settings.Default.ORAMaxStopValue = (int)nudOngoingAnalyserMaxStopValue.Value;
			Properties.Settings.Default.ORAMaxNoResponceValue = (int)nudOngoingAnalyserMaxNoResponceValue.Value;
		}

		#endregion

		#region Alerts Ongoing Analyser

		private void tppAlertsOngoingAnalyser_ApplyClick(object sender, TreePropertyPage.PageCancelEventArgs e)
		{
			Properties.Settings.Default.OAAPriorityHighestColor = btnRaceAlertHighestPriorityColor.BackColor;
			Properties.Settings.Default.OAAPriorityHighColor = btnRaceAlertHighPriorityColor.BackColor;
			Properties.Settings.Default.OAAPriorityNormalColor = btnRaceAlertNormalPriorityColor.BackColor;
		}

		#endregion

		#region Ticket Stops SMS
		private void btnTicketSMSAdd_Click(object sender, EventArgs e)
		{
			// Starts at -1 so the first row added to an empty list is named "0". Otherwise the new
			// name is the highest numeric name plus one: names "0" and "2" give "3". A name that
			// fails to parse counts as 0.
			int i = -1;
			if (lvTicketSMS.Items.Count > 0)
			{
				foreach (ListViewItem elem in lvTicketSMS.Items)
				{
					int x = 0;
					try
					{
						x = Int32.Parse(elem.Name);
					}
					catch (Exception)
					{
					}
					if (x > i)
						i = x;
				}
			}
			using (SROptionsTicketSMS ts = new SROptionsTicketSMS())
			{
				if (ts.ShowDialog(this) == DialogResult.OK)
				{
					// A new entry starts checked. The item text is the notified name and the first
					// sub-item is the number.
					ListViewItem lv = new ListViewItem(ts.SMSNotified);
					i++;
					lv.Name = i.ToString();
					lv.Checked = true;
					lv.SubItems.Add(ts.SMSNumber);
					lvTicketSMS.Items.Add(lv);
				}
			}
		}

		private void btnTicketSMSModify_Click(object sender, EventArgs e)
		{
			if (lvTicketSMS.SelectedItems.Count == 0)
			{
				MessageBox.Show(this, "Necessita de seleccionar o item a modificar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			else if (lvTicketSMS.SelectedItems.Count > 1)
			{
				MessageBox.Show(this, "Só pode modificar um item de cada vez.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			ListViewItem lv = lvTicketSMS.SelectedItems[0];
			// Exactly one row must be selected. Sub-item 0 is the item's own text, the notified
			// name.
			using (SROptionsTicketSMS ts = new SROptionsTicketSMS(lv.Name, lv.SubItems[0].Text, lv.SubItems[1].Text))
			{
				if (ts.ShowDialog(this) == DialogResult.OK)
				{
					lv.SubItems[0].Text = ts.SMSNotified;
					lv.SubItems[1].Text = ts.SMSNumber;
				}
			}
		}

		private void btnTicketSMSRemove_Click(object sender, EventArgs e)
		{
			if (lvTicketSMS.SelectedItems.Count == 0)
			{
				MessageBox.Show(this, "Necessita de seleccionar o(s) item(s) a remover.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			// Nothing is removed unless the user answers Yes.
			if (MessageBox.Show(this, "Tem a certeza que deseja remover?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			foreach (ListViewItem lv in lvTicketSMS.SelectedItems)
			{
				lvTicketSMS.Items.Remove(lv);
			}
		}

		/// <summary>
		/// Writes the rows back as triples in list order, matching the layout read on load. Row
		/// names are not stored, so rows are renumbered 0, 1, 2… next time the dialog opens.
		/// </summary>
		private void tppRaceStopTicketsSMS_ApplyClick(object sender, TreePropertyPage.PageCancelEventArgs e)
		{
			if (Properties.Settings.Default.TicketSMSNotifyList == null)
				Properties.Settings.Default.TicketSMSNotifyList = new StringCollection();

			Properties.Settings.Default.TicketSMSNotifyList.Clear();
			foreach (ListViewItem lv in lvTicketSMS.Items)
			{
				Properties.Settings.Default.TicketSMSNotifyList.Add(lv.Checked.ToString());
				Properties.Settings.Default.TicketSMSNotifyList.Add(lv.SubItems[0].Text);
				Properties.Settings.Default.TicketSMSNotifyList.Add(lv.SubItems[1].Text);
			}
		}

		#endregion
		
		#region Export

		/// <summary>
		/// Both values are saved as typed, including empty text.
		/// </summary>
		private void tppExportLive_ApplyClick(object sender, TreePropertyPage.PageCancelEventArgs e)
		{
			Properties.Settings.Default.UrlGoogleEarth = txtLive_kml_url.Text;
			Properties.Settings.Default.PathGoogleEarthFile = txtLive_path.Text;
		}
		#endregion

		#endregion
	}
}
