namespace Velrorel.Core.Entities
{
    /// <summary>
    /// Een factory om IVelrorelModuleInfo op te vragen
    /// </summary>
    public interface IVelrorelModuleInfoFactory
    {
        /// <summary>
        /// Returns one info object for the VelrorelModules value passed in.
        /// </summary>
        IVelrorelModuleInfo Create(VelrorelModules module);
    }
}
