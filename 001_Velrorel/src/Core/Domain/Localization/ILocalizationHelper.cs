using System.ComponentModel;

namespace Velrorel.Core.Domain.Localization
{
	/// <summary>
	/// een interface om viewmodels functionaliteit te geven
	/// dynamisch kunnen refreshen wanneer het resourcemanager
	/// deze events raised
	/// </summary>
	public interface ILocalizationHelper : INotifyPropertyChanged
    {
        /// <summary>
        /// Indexer by resource key, so WPF bindings can use a [key] path.
        /// </summary>
        string this[string key] { get; }

        IResourceManagerService ResourceManagerService { get; }
    }
}
