/*
 * Converts between enum values and their names, and looks up display text for them in a resource
 * manager using keys of the form EnumTypeName_MemberName. The static conversions need no instance.
 * Translation and combo box sources come from instances of subclasses, which supply the resource
 * manager through the protected constructor.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Resources;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility
{
    [ComVisible(true)]
    public class EnumHelper
    {
        private ResourceManager ResourceManager { get; set; }

        protected EnumHelper(ResourceManager resourceManager)
        {
            ResourceManager = resourceManager;
        }

        /// <summary>
        /// A null, empty or unparsable string gives the first entry of Enum.GetValues, which is the
        /// member with the lowest underlying value. This Enum.Parse overload is case-sensitive and
        /// also accepts numeric strings.
        /// </summary>
        public static T ToEnum<T>(string value)
        {
            try
            {
                // If no explicit enum in Xml (for example : Until 2016 <civiliteit></civiliteit>)
                if(String.IsNullOrEmpty(value)) return (T) Enum.GetValues(typeof (T)).GetValue(0);

                return (T) Enum.Parse(typeof (T), value);
            }
            catch
            {
                return (T) Enum.GetValues(typeof (T)).GetValue(0);
            }
        }

        public static string FromEnum<T>(T value)
        {
            return Enum.GetName(typeof (T), value);
        }
        
        public string Translate<T>(T value)
        {
            Type tType = typeof (T);
            // For an enum Color with member Red the key is Color_Red. GetString returns null when
            // no such resource exists.
            return ResourceManager.GetString(string.Format("{0}_{1}", tType.Name, FromEnum(value)));
        }

        public string Translate<T>(string value)
        {
            return Translate(ToEnum<T>(value));
        }

        public string Translate<T>(string value, CultureInfo cultureInfo)
        {
            return Translate(ToEnum<T>(value), cultureInfo);
        }
  
      

        public string Translate<T>(T value, Languages language)
        {
            // Any language other than Dutch maps to fr-BE.
            string cultureLang = language == Languages.Dutch ? "NL" : "fr-BE";

            return Translate(value, new CultureInfo(cultureLang));
        }
        public string Translate<T>(T value, CultureInfo cultureInfo)
        {
            Type tType = typeof(T);
            return ResourceManager.GetString(string.Format("{0}_{1}", tType.Name, FromEnum(value)), cultureInfo);
        }

        /// <summary>
        /// Builds one item per member name. Data holds the enum value and Value holds its
        /// translated text, which is null when the resource is missing.
        /// </summary>
        public ArrayList CreateComboBoxDataSource<T>()
        {
            Type tType = typeof (T);

            var dataSource = new ArrayList();

            string[] names = Enum.GetNames(tType);

            foreach (var name in names)
            {
                T value = ToEnum<T>(name);
                string resourceValue = ResourceManager.GetString(string.Format("{0}_{1}", tType.Name, name));

                dataSource.Add(new ComboboxItem<T>{Value = resourceValue, Data = value});
            }

            return dataSource;
        }

        public class ComboboxItem<T>
        {
            public T Data { get; set; }
            public string Value { get; set; }
        }
    }
}
