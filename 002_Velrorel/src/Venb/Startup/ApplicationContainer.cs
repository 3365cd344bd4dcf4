using Castle.Windsor;

// ReSharper disable once CheckNamespace
namespace Velrorel.Venb.Startup
{
    /// <summary>
    /// The application's Castle Windsor container, used as its own type so the app can register
    /// components against it.
    /// </summary>
    public class ApplicationContainer : WindsorContainer
    {
    }
}
