/*
 * Turns a generic IAangifte into an IAanslagBiljet for the Venb return. Build wraps the return and
 * its bijlage lookup in AangifteVenb, then creates an Aanslagbiljet whose config comes from that
 * wrapper's StartdatumBoekjaar. It hands both to a fresh AanslagBiljetBuilderVenb2019, together
 * with the entry-factory bundle that the constructor assembles once.
 */
using System;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Venb.Taxes.Aanslag;
using IBuilder = Velrorel.Biztax.Creation.Builders.IAanslagBiljetBuilder;

namespace Velrorel.Venb.Taxes
{
    public class AanslagBiljetBuilderVenb : IBuilder
    {
        /// <summary>
        /// Bundle of the seven injected entry factories, created once and passed to every
        /// AanslagBiljetBuilderVenb2019 this instance constructs.
        /// </summary>
        private AanslagBiljetEntryFactories _entryFactory;

        public AanslagBiljetBuilderVenb(IAanslagBiljetEntryFactory aanslagBiljetEntryFactory,
                                        IAanslagBiljetEntryBasisTariefFactory basisTariefFactory,
                                        IAanslagBiljetEntryBasisTariefMetIntervalFactory basisTariefMetIntervalFactory,
                                        IAanslagBiljetEntryBasisZonderTariefFactory basisZonderTariefFactory,
                                        IAanslagBiljetEntryMetPredicateAndAbsFactory predicateAndAbsFactory,
                                        IAanslagBiljetEntryDescriptionFactory descriptionFactory,
                                        IAanslagBiljetEntryBelastingFactory aanslagBiljetEntryBelastingFactory)
        {
            _entryFactory = new AanslagBiljetEntryFactories( 
                aanslagBiljetEntryFactory,
                basisTariefFactory,
                basisTariefMetIntervalFactory,
                basisZonderTariefFactory,
                predicateAndAbsFactory,
                descriptionFactory,
                aanslagBiljetEntryBelastingFactory
            );
        }

        public IAanslagBiljet Build(IAangifte aangifte, Func<BiztaxAangifteNummers, IBijlage> getBijlage)
        {
            var aangifteVenb = new AangifteVenb(aangifte, getBijlage);
            var aanslagBiljet = new Aanslagbiljet(new AanslagbiljetConfig(aangifteVenb.StartdatumBoekjaar), aangifteVenb);

            // A new year-specific builder is created on each call, so nothing from one Build
            // carries into the next except the shared factory bundle.
            return new AanslagBiljetBuilderVenb2019(_entryFactory).Build(aangifteVenb, aanslagBiljet);
        }
    }
}
