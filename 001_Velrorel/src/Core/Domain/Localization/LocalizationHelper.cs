/*
 * Resolves localized strings from a composite key of the form Manager.Resource by splitting it at
 * the first dot and asking the resource manager service for that pair. When the service reports a
 * locale change, the class raises PropertyChanged with an empty name, which data binding treats as
 * all properties, so bound indexer lookups refresh.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace Velrorel.Core.Domain.Localization
{
    public class LocalizationHelper : ILocalizationHelper, INotifyPropertyChanged
    {
        #region PROPERTIES

        public IResourceManagerService ResourceManagerService { get; set; }

        #endregion
        
        #region CONSTRUCTORS

        public LocalizationHelper(IResourceManagerService resourceManagerService)
        {
            if (resourceManagerService == null)
            {
                throw new ArgumentNullException("resourceManagerService");
            }

            this.ResourceManagerService = resourceManagerService;
            this.ResourceManagerService.LocaleChanged += (sender, args) => NotifyOfPropertyChange(string.Empty);
        }

        #endregion

        #region STRING VALUE HANDLING

        public string this[string key]
        {
            get
            {
                if (!IsValidKey(key))
                {
                    throw new ArgumentException("Key is not in the valid [ManagerName].[ResourceKey] format");
                }

                return this.ResourceManagerService.GetResourceString(GetManagerKey(key), GetResourceKey(key));
            }
        }

        public static bool IsValidKey(string input)
        {
            if (input == null)
            {
                return false;
            }

            // Only the presence of a dot is checked, so ".x" passes with an empty manager key.
            return input.Contains(".");
        }

        public static string GetManagerKey(string input)
        {
            return input.Split('.')[0];
        }

        public static string GetResourceKey(string input)
        {
            // For "A.B.C" the manager key is "A" and the resource key is "B.C", because only the
            // first dot separates them.
            return input.Substring(input.IndexOf('.') + 1);
        }
         
        #endregion

        #region INOTIFYPROPERTY
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void NotifyOfPropertyChange(string propertyName)
        {
            // Copying the handler first keeps a concurrent unsubscribe from nulling it between the
            // check and the call.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
