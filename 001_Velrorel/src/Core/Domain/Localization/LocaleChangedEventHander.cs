/*
 * Delegate type for IResourceManagerService.LocaleChanged, carrying a LocaleChangedEventArgs.
 */
namespace Velrorel.Core.Domain.Localization
{
    public delegate void LocaleChangedEventHander(object sender, LocaleChangedEventArgs e);
}
