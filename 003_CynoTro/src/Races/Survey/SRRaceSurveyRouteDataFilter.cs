/*
 * Runs a modal filter dialog with four tab pages (ID range, date range, velocity, sensor) and
 * hands the chosen values back to the caller. The caller passes a starting mode, the Load handler
 * opens the matching tab, and the OK handler checks only the active tab's inputs. If they pass, it
 * copies them into private fields and records that tab as the final mode, which the caller reads
 * through read-only properties.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using CynoTro.Logger;
using CynoTro.Windows.Forms;

namespace CynoTro.Races.Survey
{
    public partial class SRRaceSurveyRouteDataFilter : LoadForm
    {
        /// <summary>
        /// Values 0 to 3 must follow the tab page order (IDs, Dates, Velocity, Sensor), because
        /// Load and the OK handler cast directly between this enum and the tab control's
        /// SelectedIndex.
        /// </summary>
        public enum FilterMode {IDs = 0, Dates, Velocity, Sensor}; 

        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Result fields. Only the ones for the tab accepted on OK are overwritten; the rest keep
        /// the constructor defaults of 0 or DateTime.MinValue.
        /// </summary>
        private FilterMode pFilterMode;
        private uint pIDFrom;
        private uint pIDTo;
        private DateTime pDateFrom;
        private DateTime pDateTo;
        private uint pVelocity;
        private ushort pSensor;

        /// <summary>
        /// Controls are built before the mode check, so an invalid mode throws from a fully
        /// initialised form.
        /// </summary>
        public SRRaceSurveyRouteDataFilter(FilterMode filterMode)
        {
            InitializeComponent();

            // Check settings
            if ((filterMode < FilterMode.IDs) || (filterMode > FilterMode.Sensor))
                throw new InvalidEnumArgumentException("filterMode", (int)filterMode, typeof(FilterMode));

            pFilterMode = filterMode;
            pIDFrom = 0;
            pIDTo = 0;
            pDateFrom = DateTime.MinValue;
            pDateTo = DateTime.MinValue;
            pVelocity = 0;
            pSensor = 0;
        }

        #region Properties

        /// <summary>
        /// Holds the tab that was active when OK was last accepted, which can differ from the
        /// constructor's mode if the user switched tabs.
        /// </summary>
        public FilterMode FilteredMode
        {
            get { return pFilterMode; }
        }

        public uint IDFrom
        {
            get { return pIDFrom; }
        }

        public uint IDTo
        {
            get { return pIDTo; }
        }

        public DateTime DateFrom
        {
            get { return pDateFrom; }
        }

        public DateTime DateTo
        {
            get { return pDateTo; }
        }

        public uint Velocity
        {
            get { return pVelocity; }
        }

        public ushort Sensor
        {
            get { return pSensor; }
        }
        #endregion

        // *** Dialog functions ***

        private void SRRaceSurveyRawRouteDataSelection_Load(object sender, EventArgs e)
        {
            // Show initial page
            tcSurveyRawRouteFilter.SelectedIndex = (int)pFilterMode;
        }

        /// <summary>
        /// A reversed range shows a warning and saves nothing. Equal bounds ask for confirmation,
        /// and answering No also saves nothing. In both cases AllowClose is cleared before
        /// returning. For example, From 5 and To 3 gives the warning, while 4 and 4 gives the
        /// prompt.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            switch ((FilterMode)tcSurveyRawRouteFilter.SelectedIndex)
            {
                case FilterMode.IDs:
                    // Check if IDFrom is greater than IDTo...
                    if (ntxtSurveyRawRouteDataSelectIDFrom.ValueUInt > ntxtSurveyRawRouteDataSelectIDTo.ValueUInt)
                    {
                        base.AllowClose = false;
                        MessageBox.Show(this, "Verifique os valores dos IDs.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    else if (ntxtSurveyRawRouteDataSelectIDFrom.ValueUInt == ntxtSurveyRawRouteDataSelectIDTo.ValueUInt)
                        // ... or if they're equal.
                        if (MessageBox.Show(this, "Tem a certeza que deseja utilizar estes valores para os IDs?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            base.AllowClose = false;
                            return;
                        }
                   
                    // Save selections
                    pIDFrom = ntxtSurveyRawRouteDataSelectIDFrom.ValueUInt;
                    pIDTo = ntxtSurveyRawRouteDataSelectIDTo.ValueUInt;
                    break;

                case FilterMode.Dates:
                    // Check if DateFrom is greater than DateTo...
                    if (dtpSurveyRawRouteDataSelectDateFrom.Value > dtpSurveyRawRouteDataSelectDateTo.Value)
                    {
                        base.AllowClose = false;
                        MessageBox.Show(this, "Verifique os valores das Datas.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    } else if (dtpSurveyRawRouteDataSelectDateFrom.Value == dtpSurveyRawRouteDataSelectDateTo.Value)
                        // ... or if they're equal.
                        if (MessageBox.Show(this, "Tem a certeza que deseja utilizar estes valores para as Datas?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        base.AllowClose = false;
                        return;
                    }

                    // Save selections
                    pDateFrom = dtpSurveyRawRouteDataSelectDateFrom.Value;
                    pDateTo = dtpSurveyRawRouteDataSelectDateTo.Value;
                    break;

                // No check is made here; the box itself is set to unsigned values from 0 to
                // 4294967295.
                case FilterMode.Velocity:
                    // Save selections
                    pVelocity = ntxtSurveyRawRouteDataSelectVelocity.ValueUInt;
                    break;

                // The sensor box uses UShort with a range of 0 to 65535, so ValueUShort matches
                // the field's type.
                case FilterMode.Sensor:
                    // Save selections
                    pSensor = ntxtSurveyRawRouteDataSelectSensor.ValueUShort;
                    break;

                default:
                    break;
            }

            // Reached only after the active case has saved its values, because each early return
            // skips this line. A rejected attempt therefore leaves the previous mode unchanged.
            pFilterMode = (FilterMode)tcSurveyRawRouteFilter.SelectedIndex;
        }
    }
}
