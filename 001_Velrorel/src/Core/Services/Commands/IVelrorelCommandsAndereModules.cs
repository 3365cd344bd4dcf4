namespace Velrorel.Core.Services.Commands
{
    public interface IVelrorelCommandsAndereModules
    {
        /// <summary>
        /// Kan men de module ijr openen?
        /// </summary>
        bool CanOpenModuleIjr { get; }      
        /// <summary>
        /// Check CanOpenModuleIjr first. The other open methods have no matching flag.
        /// </summary>
        void OpenModuleIjr();
        void OpenHp();
        void OpenPb();
        void OpenRpb();
        void OpenVenb();
        void OpenBniVen();
    }
}
