/*
 * COM-visible provider with a single method that returns a KantoorInfoEnGemeente sequence.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.FileManagement.Providers
{
    [ComVisible(true)]
    public interface IControlekantoorInfoProvider
    {
        IEnumerable<KantoorInfoEnGemeente> GetAllKantoorEnGemeenteInfo();
    }
}
