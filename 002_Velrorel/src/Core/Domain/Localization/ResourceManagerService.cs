using System.Collections.Generic;
using System.Globalization;
using System.Resources;

namespace Velrorel.Core.Domain.Localization
{
    /// <summary>
    /// Keeps resource managers under a name and answers each string from the manager registered
    /// under the asked name, in the culture of the current locale.
    /// </summary>
    public class ResourceManagerService : IResourceManagerService
    {
        private readonly IFactory<ILocale> _localeFactory;
        private readonly Dictionary<string, ResourceManager> _managers = new Dictionary<string, ResourceManager>();

        public ILocale CurrentLocale { get; private set; }

        public event LocaleChangedEventHander LocaleChanged;

        /// <summary>
        /// Starts in the UI culture of the thread that creates the service.
        /// </summary>
        public ResourceManagerService(IFactory<ILocale> localeFactory)
        {
            _localeFactory = localeFactory;
            CurrentLocale = CreateLocale(CultureInfo.CurrentUICulture.Name);
        }

        public void ChangeLocale(string newLocaleName)
        {
            CurrentLocale = CreateLocale(newLocaleName);
            Refresh();
        }

        /// <summary>
        /// Tells the listeners to read their strings again.
        /// </summary>
        public void Refresh()
        {
            var handler = LocaleChanged;
            if (handler != null) handler(this, new LocaleChangedEventArgs(CurrentLocale));
        }

        /// <summary>
        /// An unknown manager name, or a key its manager does not hold, gives null.
        /// </summary>
        public string GetResourceString(string managerName, string resourceKey)
        {
            ResourceManager manager;
            if (managerName == null || !_managers.TryGetValue(managerName, out manager))
            {
                return null;
            }
            return manager.GetString(resourceKey, CultureInfo.GetCultureInfo(CurrentLocale.Name));
        }

        public void RegisterManager(string managerName, ResourceManager manager)
        {
            RegisterManager(managerName, manager, false);
        }

        /// <summary>
        /// A second manager under the same name replaces the first.
        /// </summary>
        public void RegisterManager(string managerName, ResourceManager manager, bool refresh)
        {
            _managers[managerName] = manager;
            if (refresh)
            {
                Refresh();
            }
        }

        public void UnregisterManager(string name)
        {
            _managers.Remove(name);
        }

        private ILocale CreateLocale(string name)
        {
            var locale = _localeFactory.Create();
            locale.Name = name;
            return locale;
        }
    }
}
