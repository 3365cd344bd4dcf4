using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility.VelrorelSettings
{
    /// <summary>
    /// Keeps the user settings in the local velrorel.conf (LocalAppDataPath) through an
    /// XmlSettingsWriter, so they travel with the folder instead of the user.config of .NET.
    /// </summary>
    [ComVisible(true)]
    public class PortableXmlSettingsProvider : SettingsProvider
    {
        public override string ApplicationName
        {
            get { return "Velrorel"; }
            set { }
        }

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name ?? GetType().Name, config);
        }

        private static XmlSettingsWriter CreateWriter()
        {
            return new XmlSettingsWriter(LocalVelrorelSettingsNameProvider.LocalVelrorelSettingsFullFilename, VelrorelVersion.AssemblyVersion);
        }

        /// <summary>
        /// A setting missing from the file gets its default value.
        /// </summary>
        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            var writer = CreateWriter();
            var result = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection)
            {
                var value = new SettingsPropertyValue(property) { IsDirty = false };
                var serialized = writer.GetValue(property);
                if (!string.IsNullOrEmpty(serialized))
                    value.SerializedValue = serialized;
                result.Add(value);
            }
            return result;
        }

        /// <summary>
        /// Writes the user-scoped settings; application-scoped ones stay as they are.
        /// </summary>
        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            var writer = CreateWriter();
            foreach (SettingsPropertyValue value in collection)
            {
                if (value.Property.Attributes[typeof(UserScopedSettingAttribute)] == null || value.SerializedValue == null)
                    continue;

                writer.SetValue(value);
            }

            Directory.CreateDirectory(LocalVelrorelSettingsNameProvider.LocalAppDataPath);
            writer.Save();
        }
    }
}
