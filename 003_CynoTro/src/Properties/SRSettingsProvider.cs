using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace CynoTro.Properties
{
    /// <summary>
    /// Keeps the user settings in CynoTro/user.config under the user's local application data folder.
    /// A setting that was never saved takes its value from the userSettings section of the program's
    /// config file, else its default, as .NET's own provider does.
    /// </summary>
    internal class SRSettingsProvider : SettingsProvider
    {
        #region Properties
        public override string ApplicationName
        {
            get { return "CynoTro"; }
            // The name is fixed, and assignments are ignored.
            set { }
        }

        private static string FilePath
        {
            get { return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CynoTro"), "user.config"); }
        }
        #endregion

        #region Methods
        public override void Initialize(string name, NameValueCollection config)
        {
            // ProviderBase.Initialize rejects a null or empty name, so a fixed name is supplied
            // instead.
            base.Initialize(String.IsNullOrEmpty(name) ? "SRSettingsProvider" : name, config);
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection properties)
        {
            XmlDocument saved = Load();
            ClientSettingsSection app = ConfigurationManager.GetSection("userSettings/" + context["GroupName"]) as ClientSettingsSection;
            SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in properties)
            {
                SettingsPropertyValue value = new SettingsPropertyValue(property);
                XmlNode node = saved.SelectSingleNode("/settings/setting[@name='" + property.Name + "']");
                SettingElement element = (app != null) ? app.Settings.Get(property.Name) : null;
                // A saved value takes precedence over the config file. If neither has one,
                // SerializedValue stays unset and the property's default is used.
                if (node != null)
                    value.SerializedValue = node.InnerText;
                else if (element != null)
                    value.SerializedValue = (property.SerializeAs == SettingsSerializeAs.Xml) ? element.Value.ValueXml.InnerXml : element.Value.ValueXml.InnerText;
                // Freshly read values are marked clean so that they are not treated as changes.
                value.IsDirty = false;
                values.Add(value);
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection values)
        {
            XmlDocument saved = Load();
            foreach (SettingsPropertyValue value in values)
            {
                // Only user-scoped settings are written, so application-scoped ones always come
                // from the config file.
                if (value.Property.Attributes[typeof(UserScopedSettingAttribute)] == null)
                    continue;
                XmlElement node = (XmlElement)saved.SelectSingleNode("/settings/setting[@name='" + value.Name + "']");
                // An existing node is reused, so each setting name appears once in the file.
                if (node == null)
                {
                    node = saved.CreateElement("setting");
                    node.SetAttribute("name", value.Name);
                    saved.DocumentElement.AppendChild(node);
                }
                node.InnerText = Serialize(value);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            // The whole file is rewritten on every save.
            saved.Save(FilePath);
        }

        /// <summary>The value as text, made here because Mono's SerializedValue is empty for unchanged values.</summary>
        private static string Serialize(SettingsPropertyValue value)
        {
            object o = value.PropertyValue;
            if (o == null)
                return "";
            if (value.Property.SerializeAs == SettingsSerializeAs.Xml)
            {
                using (StringWriter w = new StringWriter())
                {
                    new XmlSerializer(value.Property.PropertyType).Serialize(w, o);
                    return w.ToString();
                }
            }
            // The invariant culture keeps numbers and dates readable under any locale.
            return TypeDescriptor.GetConverter(value.Property.PropertyType).ConvertToInvariantString(o);
        }

        private static XmlDocument Load()
        {
            // Whitespace is kept, so an empty value stays empty.
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            // A missing file yields an empty settings root, so DocumentElement exists for
            // SetPropertyValues.
            if (File.Exists(FilePath))
                doc.Load(FilePath);
            else
                doc.AppendChild(doc.CreateElement("settings"));
            return doc;
        }
        #endregion
    }
}
