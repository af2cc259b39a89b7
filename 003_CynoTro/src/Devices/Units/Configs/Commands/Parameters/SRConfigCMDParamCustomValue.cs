/*
 * Dialog that edits a configuration parameter's string value with an editor chosen by the
 * parameter's data type. The constructor stores the configuration parameter and its definition.
 * Load shows one of three editors that the designer places at the same spot, hides the other two,
 * and fills the visible one from Valor. Clicking OK writes the visible editor's content back into
 * Valor on the same object. The two switches must map each data type to the same editor, or OK
 * would save an editor the user never saw.
 */
using System;
using System.Windows.Forms;
using CynoTro.Windows.Forms;
using CynoTro.Logger;
using SRODL.ClassDefinition.Protocolos;
using SRDAL.ClassDefinition.Protocolos;
using SRODL.ClassDefinition;

namespace CynoTro.Devices.Units.Configs.Commands.Parameters
{
    public partial class SRConfigCMDParamCustomValue : LoadForm
    {
        /// <summary>
        /// Definition of the parameter; its TipoDados is read in both Load and OK to choose the
        /// editor.
        /// </summary>
        private IParametro pParameter;
        /// <summary>
        /// Edited in place: Valor is read on Load and overwritten on OK.
        /// </summary>
        private IConfiguracaoParametro pConfigCMDParameter;

        //log
        private ISRLog log = SRLogManager.GetCommonLogger();

        /// <summary>
        /// Both arguments must be non-null, since Load and the OK handler dereference them without
        /// checks.
        /// </summary>
        public SRConfigCMDParamCustomValue(IConfiguracaoParametro configCMDParam, IParametro param)
        {
            InitializeComponent();

            pConfigCMDParameter = configCMDParam;
            pParameter = param;
        }

        private void SRConfigCMDParamCustomValue_Load(object sender, EventArgs e)
        {
            try
            {
                // TipoDados is an int, so each case casts the enum member; every branch leaves
                // exactly one editor visible.
                switch (pParameter.TipoDados)
                {
                    case (int)EParametroTipoDados.TYPE_CHAR:
                        txtConfigCMDParamValue.Visible = false;
                        dtpConfigCMDParamValue.Visible = false;

                        ntxtConfigCMDParamValue.NumberType = NumberTextBox.NumberTypes.Byte;
                        ntxtConfigCMDParamValue.Text = pConfigCMDParameter.Valor;
                        break;
                    case (int)EParametroTipoDados.TYPE_UCHAR:
                        txtConfigCMDParamValue.Visible = false;
                        dtpConfigCMDParamValue.Visible = false;

                        ntxtConfigCMDParamValue.NumberType = NumberTextBox.NumberTypes.UByte;
                        ntxtConfigCMDParamValue.Text = pConfigCMDParameter.Valor;
                        break;
                    case (int)EParametroTipoDados.TYPE_SHORT:
                        txtConfigCMDParamValue.Visible = false;
                        dtpConfigCMDParamValue.Visible = false;

                        ntxtConfigCMDParamValue.NumberType = NumberTextBox.NumberTypes.Short;
                        ntxtConfigCMDParamValue.Text = pConfigCMDParameter.Valor;
                        break;
                    case (int)EParametroTipoDados.TYPE_LONG:
                        txtConfigCMDParamValue.Visible = false;
                        dtpConfigCMDParamValue.Visible = false;

                        // TYPE_LONG uses a 32-bit Int number box, matching the designer's
                        // MinValue/MaxValue of -2147483648 to 2147483647.
                        ntxtConfigCMDParamValue.NumberType = NumberTextBox.NumberTypes.Int;
                        ntxtConfigCMDParamValue.Text = pConfigCMDParameter.Valor;
                        break;
                    case (int)EParametroTipoDados.TYPE_CHAR_ARRAY:
                        ntxtConfigCMDParamValue.Visible = false;
                        dtpConfigCMDParamValue.Visible = false;

                        txtConfigCMDParamValue.Text = pConfigCMDParameter.Valor;
                        break;
                    case (int)EParametroTipoDados.TYPE_DATE:
                        txtConfigCMDParamValue.Visible = false;
                        ntxtConfigCMDParamValue.Visible = false;

                        // Parsing uses the current culture; an empty or unreadable Valor throws,
                        // and the catch leaves the picker showing its default value.
                        dtpConfigCMDParamValue.Value = DateTime.Parse(pConfigCMDParameter.Valor);
                        break;
                    default:
                        ntxtConfigCMDParamValue.Visible = false;
                        dtpConfigCMDParamValue.Visible = false;

                        txtConfigCMDParamValue.Text = pConfigCMDParameter.Valor;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Load errors are only logged, so the dialog still opens with whatever editor
                // state was reached.
                log.Error("Error converting datatypes", ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                switch (pParameter.TipoDados)
                {
                    case (int)EParametroTipoDados.TYPE_CHAR:
                    case (int)EParametroTipoDados.TYPE_UCHAR:
                    case (int)EParametroTipoDados.TYPE_SHORT:
                    case (int)EParametroTipoDados.TYPE_LONG:
                        pConfigCMDParameter.Valor = ntxtConfigCMDParamValue.Text;
                        break;
                    case (int)EParametroTipoDados.TYPE_DATE:
                        // ToString uses the current culture's default format, not the picker's
                        // dd-MM-yyyy HH:mm:ss display format; the next Load parses it back with
                        // DateTime.Parse under that culture.
                        pConfigCMDParameter.Valor = dtpConfigCMDParamValue.Value.ToString();
                        break;
                    case (int)EParametroTipoDados.TYPE_CHAR_ARRAY:
                    // TYPE_CHAR_ARRAY and any unknown type share the plain text box, matching
                    // Load's default branch.
                    default:
                        pConfigCMDParameter.Valor = txtConfigCMDParamValue.Text;
                        break;
                }
            }
            catch (Exception ex)
            {
                log.Error("Error saving value.", ex);
                ExceptionMessageBox.Show("Error saving value.", ex);
                // The designer gives OK a DialogResult of OK; after a failed save the handler sets
                // AllowClose to false.
                this.AllowClose = false;
            }
        }
    }
}
