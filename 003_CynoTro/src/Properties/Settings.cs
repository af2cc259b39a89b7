using System.Configuration;

namespace CynoTro.Properties
{
    /// <summary>
    /// Under Mono the settings provider reads the user-scoped values of the program's config file
    /// and then overwrites them with the defaults at the per-user levels (the inherited elements come
    /// back without their value), so every user setting would be its default. Once loaded, a value
    /// the per-user file does not set is taken from the program's config file, as .NET does.
    /// </summary>
    internal sealed partial class Settings
    {
        public Settings()
        {
            this.SettingsLoaded += new SettingsLoadedEventHandler(this.Settings_SettingsLoaded);
        }

        private void Settings_SettingsLoaded(object sender, SettingsLoadedEventArgs e)
        {
            string name = "userSettings/" + this.GetType().FullName;
            ClientSettingsSection app = ConfigurationManager.GetSection(name) as ClientSettingsSection;
            ClientSettingsSection user = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).GetSection(name) as ClientSettingsSection;
            if (app == null)
                return;
            foreach (SettingElement element in app.Settings)
            {
                SettingElement own = (user != null) ? user.Settings.Get(element.Name) : null;
                SettingsPropertyValue value = this.PropertyValues[element.Name];
                if (value != null && element.Value.ValueXml != null && (own == null || own.Value.ValueXml == null))
                {
                    value.SerializedValue = (value.Property.SerializeAs == SettingsSerializeAs.Xml) ? element.Value.ValueXml.InnerXml : element.Value.ValueXml.InnerText;
                    value.Deserialized = false;
                }
            }
        }
    }
}
