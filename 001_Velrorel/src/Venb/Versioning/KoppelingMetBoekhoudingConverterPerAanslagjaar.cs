/*
 * Prepares a link with the accounting records for a new assessment year. It clears the link's
 * state except its mapping, turns it off and empties its file name.
 */
using System;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Versioning;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Venb.Versioning
{
    public class KoppelingMetBoekhoudingConverterPerAanslagjaar : VersionConverterBase<IKoppelingMetBoekhouding>
    {
        public KoppelingMetBoekhoudingConverterPerAanslagjaar(Version from, Version to) : base(from, to)
        {
        }

        public override IKoppelingMetBoekhouding Convert(IKoppelingMetBoekhouding kb)
        {
            // A null link is returned as null. Otherwise the same instance is changed in place and
            // returned.
            if (kb != null)
            {
                kb.ResetButKeepMapping();
                kb.IsActive = false;
                kb.Filename = string.Empty;
            }

            return kb;
        }

        /// <summary>
        /// Each access creates a new converter. Its from and to versions are built from the Ijr and
        /// Ajr values, each with minor version 0.
        /// </summary>
        public static KoppelingMetBoekhoudingConverterPerAanslagjaar OvernameFromIjrToAjr => new KoppelingMetBoekhoudingConverterPerAanslagjaar(
                                                                                            new Version(ToVelrorelVersion(VelrorelVersion.Ijr), 0),
                                                                                            new Version(ToVelrorelVersion(VelrorelVersion.Ajr), 0)
                                                                                            );
    }
}
