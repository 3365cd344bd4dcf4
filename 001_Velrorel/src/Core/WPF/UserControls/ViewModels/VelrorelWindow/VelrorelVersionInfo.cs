/*
 * Holds the four version parts shown in the about menu and joins them into one line on request.
 */
namespace Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow
{
	public class VelrorelVersionInfo : IVelrorelVersionInfo
	{
		public VelrorelVersionInfo(string velrorelJaar, string velrorelVersion, string velrorelUpdate, string velrorelLicentie)
		{
		    VelrorelJaar = velrorelJaar;
		    VelrorelVersion = velrorelVersion;
		    VelrorelLicentie = velrorelLicentie;
		    VelrorelUpdate = velrorelUpdate;
		}

	    public string VelrorelJaar { get; private set; }
		public string VelrorelVersion { get; private set; }
		public string VelrorelUpdate { get; private set; }
		public string VelrorelLicentie { get; private set; }

		/// <summary>
		/// For example, jaar "2020", version "13", update "1.2" and licentie "Pro" give "Velrorel
		/// 2020 13.1.2 Pro".
		/// </summary>
		public string FullVersionInfo { get
		{
		    // Built anew on each read. The parts cannot change after construction, so the result
		    // is always the same.
		    return string.Format("Velrorel {0} {1}.{2} {3}", VelrorelJaar, VelrorelVersion, VelrorelUpdate, VelrorelLicentie);
		}}
	}
}
