namespace Velrorel.Core.Domain.Localization
{
	/// <summary>
	/// Interface voor een service die de vraag om eender welke string naar de correcte resourcemanager stuurt en het result
	/// terug geeft. het enigste wat hiervan invloed ondervindt is een warning van FXCOP :)
	/// </summary>
	public interface IResourceManagerService
	{
        ILocale CurrentLocale { get; }

        void ChangeLocale(string newLocaleName);
        void Refresh();
        /// <summary>
        /// Uses the LocaleChangedEventHander delegate rather than EventHandler&lt;T&gt;.
        /// </summary>
        event LocaleChangedEventHander LocaleChanged;        
        /// <summary>
        /// Looks up resourceKey in the manager registered under managerName.
        /// </summary>
        string GetResourceString(string managerName, string resourceKey);
        void RegisterManager(string managerName, System.Resources.ResourceManager manager);        
        /// <summary>
        /// The refresh flag chooses whether registering also triggers a refresh.
        /// </summary>
        void RegisterManager(string managerName, System.Resources.ResourceManager manager, bool refresh);        
		void UnregisterManager(string name);
	}
}
