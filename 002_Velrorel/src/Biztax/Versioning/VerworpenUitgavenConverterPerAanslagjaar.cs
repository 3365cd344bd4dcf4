/*
 * Converter for verworpen uitgaven that zeroes every amount when moving from version 13.0 to 14.0.
 */
using System;
using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.Biztax.Versioning
{
    public class VerworpenUitgavenConverterPerAanslagjaar : VersionConverterBase<IVerworpenUitgaven>
    {
        /// <summary>
        /// Private, so instances come only from OvernameVanIjrNaarAjr, which builds a new one on
        /// each get with 2020 and 2021 mapped to versions 13.0 and 14.0.
        /// </summary>
        private VerworpenUitgavenConverterPerAanslagjaar(System.Version from, System.Version to)
            : base(from, to)
        {
        }

        public override IVerworpenUitgaven Convert(IVerworpenUitgaven verworpenUitgaven)
        {
            // bij de verandering van aanslagjaar moeten de gegevens resetten
            var rubrieken = verworpenUitgaven.RubriekenProviderService.GetRubrieken();

            // For each rubriek from the provider service, every row that GetVerworpenUitgaven
            // returns has its Bedrag set to 0. The rows are kept, and the same object is returned.
            foreach(var rubriek in rubrieken)
            {
                foreach(var bestedingenRow in verworpenUitgaven.GetVerworpenUitgaven(rubriek))
                    bestedingenRow.Bedrag = 0;
            }
            return verworpenUitgaven;
        }

        public static VerworpenUitgavenConverterPerAanslagjaar OvernameVanIjrNaarAjr
        {
            get
            {
                return new VerworpenUitgavenConverterPerAanslagjaar(
                        new Version(ToVelrorelVersion(2020), 0),
                        new Version(ToVelrorelVersion(2021), 0));
            }
        }
    }
}
