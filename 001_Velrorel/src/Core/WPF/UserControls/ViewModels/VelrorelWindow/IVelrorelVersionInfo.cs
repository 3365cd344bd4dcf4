/*
 * Five read-only strings named VelrorelJaar, VelrorelVersion, VelrorelUpdate, VelrorelLicentie and
 * FullVersionInfo.
 */
namespace Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow
{
    public interface IVelrorelVersionInfo
    {
        string VelrorelJaar { get; }
        string VelrorelVersion { get; }
        string VelrorelUpdate { get; }
        string VelrorelLicentie { get; }
        string FullVersionInfo { get; }
    }
}
