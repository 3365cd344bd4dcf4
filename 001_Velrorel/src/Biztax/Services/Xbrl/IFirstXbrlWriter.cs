/*
 * Writes a dossier's XBRL to a stream, and defines the XbrlPeriod enum.
 */
using Velrorel.Biztax.Entities;

namespace Velrorel.Biztax.Services.Xbrl
{
	public interface IFirstXbrlWriter
	{
		void WriteXbrlForFirstSoftware(System.IO.Stream destination, IDossierBiztaxModule dossier);
	}

	public enum XbrlPeriod
	{
		/// <summary>
		/// This is zero, so an uninitialised XbrlPeriod is Unknown.
		/// </summary>
		Unknown = 0,
		D,
		Start,
		End
	}
}
