/*
 * Windsor container subclass that adds nothing to WindsorContainer; its constructor is empty.
 */
using Castle.Windsor;
using Castle.Windsor.Installer;

namespace Velrorel.BniVen.Startup
{
    public class ApplicationContainer : WindsorContainer
    {
        public ApplicationContainer()
        {
        }
    }
}
