/*
 * Exposes module info under the names of the five VelrorelModules members, plus an event for
 * updated personalisation files.
 */
using System;

namespace Velrorel.Core.Entities
{
    public interface IVelrorelModuleService
    {
        IVelrorelModuleInfo Pb { get; }
        IVelrorelModuleInfo Venb { get; }
        IVelrorelModuleInfo BniVen { get; }
        IVelrorelModuleInfo Rpb { get; }
        IVelrorelModuleInfo FirstSoftware { get; }
       
        event EventHandler OnPersonalisatieBestandenGeupdated;
    }
}
