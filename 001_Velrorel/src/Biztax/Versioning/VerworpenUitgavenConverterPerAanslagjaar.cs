/*
 * Converter that walks every rubriek from the dossier's provider and every amount recorded under
 * it, changing the amounts in place and returning the same instance.
 */
namespace Velrorel.Biztax.Versioning
{
    using System;
    using Velrorel.Biztax.Entities.VerworpenUitgaven;
    using Velrorel.Utility;

    public class VerworpenUitgavenConverterPerAanslagjaar : VersionConverterBase<IVerworpenUitgaven>
    {
        /// <summary>
        /// The constructor is private, so the static property is the only way code outside this
        /// class gets an instance.
        /// </summary>
        VerworpenUitgavenConverterPerAanslagjaar(Version from, Version to) 
            : base(from, to)
        {
        }

        /// <summary>
        /// Overgedragen verliezen zijn reeds behandeld (hoogt gekend bij pas opstart en hangt niet af vh aanslagjaar) -> bedrag 0 
        /// </summary>
        public override IVerworpenUitgaven Convert(IVerworpenUitgaven verworpenUitgaven)
        {
            var rubrieken = verworpenUitgaven.RubriekenProviderService.GetRubrieken();
        
            foreach (var rubriek in rubrieken) 
            {
                foreach (var bedrag in verworpenUitgaven.GetVerworpenUitgaven(rubriek))
                {
                    bedrag.Bedrag = 0;
                }
            }
            return verworpenUitgaven;
        }
        /// <summary>
        /// Every read returns a new converter spanning the Ijr and Ajr versions with minor 0.
        /// </summary>
        public static VerworpenUitgavenConverterPerAanslagjaar OvernameVanIjrNaarAjr
        {
            get
            {
                return new VerworpenUitgavenConverterPerAanslagjaar(
                    new Version(ToVelrorelVersion(VelrorelVersion.Ijr), 0),
                    new Version(ToVelrorelVersion(VelrorelVersion.Ajr), 0));
            }
        }
    }
}
