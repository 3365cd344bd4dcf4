/*
 * Adds OpenModule, which takes a VelrorelModules value, to the per-module open commands.
 */
using Velrorel.Core.Entities;
using Velrorel.Core.Services.Commands;

namespace Velrorel.Core.Services
{
    public interface IStartOtherVelrorelModuleService : IVelrorelCommandsAndereModules
    {
        void OpenModule(VelrorelModules module);
    }
}
