using System;
using System.Globalization;
using System.Xml;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders
{
    /// <summary>
    /// Reads a rubriek as RubriekToXmlSaver writes it: attributes id, waarde and enabled="false"
    /// when input was disabled. Values are written with the invariant culture.
    /// </summary>
    public class RubriekFromXmlLoader : IRubriekFromXmlLoader
    {
        public bool TryLoadRubriekId(XmlNode xmlNode, out int rubriekId)
        {
            rubriekId = 0;
            var id = GetAttribute(xmlNode, "id");
            return id != null && int.TryParse(id, NumberStyles.Integer, CultureInfo.InvariantCulture, out rubriekId);
        }

        /// <summary>
        /// Fills the given rubriek with the stored value, read as the rubriek's own type. A value
        /// that does not parse leaves the rubriek's value as it is.
        /// </summary>
        public void Load(XmlNode xmlNode, IRubriek rubriek)
        {
            var waarde = GetAttribute(xmlNode, "waarde");
            if (waarde != null)
            {
                object value;
                if (TryParse(GetValueType(rubriek), waarde, out value))
                    rubriek.Value = value;
            }

            rubriek.InputEnabled = GetAttribute(xmlNode, "enabled") != "false";
        }

        public IRubriekBase Load(XmlNode xmlNode)
        {
            int rubriekId;
            if (!TryLoadRubriekId(xmlNode, out rubriekId))
                throw new FormatException(string.Format("Rubriek without valid id: {0}", xmlNode.OuterXml));

            return Load(rubriekId, GetAttribute(xmlNode, "waarde") ?? string.Empty);
        }

        /// <summary>
        /// Without the rubriek the type is not known, so it follows from the text: a number gives
        /// a double (also for int rubrieken), then bool, then a date, else the text itself.
        /// </summary>
        public IRubriekBase Load(int rubriekId, string rubriekValue)
        {
            object value;
            if (TryParse(typeof(double), rubriekValue, out value))
                return new RubriekBase<double>(rubriekId, (double)value);
            if (TryParse(typeof(bool), rubriekValue, out value))
                return new RubriekBase<bool>(rubriekId, (bool)value);
            if (TryParse(typeof(DateTime), rubriekValue, out value))
                return new RubriekBase<DateTime>(rubriekId, (DateTime)value);

            return new RubriekBase<string>(rubriekId, rubriekValue);
        }

        /// <summary>
        /// The T of the Rubriek&lt;T&gt; behind the interface.
        /// </summary>
        private static Type GetValueType(IRubriek rubriek)
        {
            var type = rubriek.GetType();
            while (type != null && !(type.IsGenericType && type.GetGenericTypeDefinition() == typeof(RubriekBase<>)))
                type = type.BaseType;
            return type != null ? type.GetGenericArguments()[0] : typeof(string);
        }

        private static bool TryParse(Type type, string text, out object value)
        {
            value = null;
            if (type == typeof(string))
            {
                value = text;
                return true;
            }
            if (type == typeof(double))
            {
                double d;
                if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return false;
                value = d;
                return true;
            }
            if (type == typeof(int))
            {
                int i;
                if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return false;
                value = i;
                return true;
            }
            if (type == typeof(bool))
            {
                bool b;
                if (!bool.TryParse(text, out b)) return false;
                value = b;
                return true;
            }
            if (type == typeof(DateTime))
            {
                DateTime date;
                if (!DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return false;
                value = date;
                return true;
            }
            return false;
        }

        private static string GetAttribute(XmlNode xmlNode, string name)
        {
            var attribute = xmlNode.Attributes != null ? xmlNode.Attributes[name] : null;
            return attribute != null ? attribute.Value : null;
        }
    }
}
