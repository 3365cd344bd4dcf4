/*
 * Version converter that clears every Biztax bijlage through ResetAll and returns the same
 * instance.
 */
namespace Velrorel.Biztax.Versioning
{
	using System;
	using Velrorel.Biztax.Entities;
	using Velrorel.Utility;

	public class BiztaxBijlagenConverterPerAanslagjaar : VersionConverterBase<BiztaxBijlagen>
	{
		public BiztaxBijlagenConverterPerAanslagjaar(Version from, Version to) 
			: base(from, to)
		{
		}

		public override BiztaxBijlagen Convert(BiztaxBijlagen bijlagen)
		{
			bijlagen.ResetAll();
			return bijlagen;
		}

		/// <summary>
		/// Each read builds a new converter spanning the Ijr to Ajr versions, both mapped by
		/// ToVelrorelVersion with minor 0.
		/// </summary>
		public static BiztaxBijlagenConverterPerAanslagjaar OvernameFromIjrToAjr
		{
			get
			{
				return new BiztaxBijlagenConverterPerAanslagjaar(
					new Version(ToVelrorelVersion(VelrorelVersion.Ijr), 0),
					new Version(ToVelrorelVersion(VelrorelVersion.Ajr), 0));
			}
		}
	}
}
