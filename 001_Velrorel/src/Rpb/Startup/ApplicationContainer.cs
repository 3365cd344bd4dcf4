/*
 * Windsor container subclass that adds no members of its own.
 */
using Castle.MicroKernel;
using Castle.MicroKernel.Registration;
using Castle.Windsor;

namespace Velrorel.Rpb.Startup
{
    public class ApplicationContainer : WindsorContainer
    {
    }
}
