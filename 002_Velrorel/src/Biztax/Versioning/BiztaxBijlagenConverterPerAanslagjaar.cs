/*
 * Converter for BiztaxBijlagen that clears every bijlage through ResetAll and returns the same
 * instance. OvernameFromIjrToAjr builds a new converter on each get. That converter covers version
 * 13.0 up to but excluding 14.0, since ToVelrorelVersion maps 2020 to 13 and 2021 to 14.
 */
using System;
using Velrorel.Biztax.Entities;

namespace Velrorel.Biztax.Versioning
{
    public class BiztaxBijlagenConverterPerAanslagjaar : VersionConverterBase<BiztaxBijlagen>
    {
        public BiztaxBijlagenConverterPerAanslagjaar(Version from, Version to) : base(from, to) { }

        public override BiztaxBijlagen Convert(BiztaxBijlagen bijlagen)
        {
            bijlagen.ResetAll();
            return bijlagen;
        }

        public static BiztaxBijlagenConverterPerAanslagjaar OvernameFromIjrToAjr
        {
            get
            {
                return new BiztaxBijlagenConverterPerAanslagjaar(
                        new Version(ToVelrorelVersion(2020), 0),
                        new Version(ToVelrorelVersion(2021), 0)
                    );
            }
        }
    }
}
