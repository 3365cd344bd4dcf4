/*
 * Builds the sheet for the increase for insufficient advance payments, working like
 * AanslagBiljetBuilderBniVen. The constructor bundles seven factories into
 * AanslagBiljetVermeerderingEntryFactories. Build wraps the declaration and the annex lookup in an
 * AangifteBniVen, computes an Aanslagbiljet with the 2019 configuration, and then lets a fresh
 * AanslagBiljetVermeerderingBuilderBniVen2019 lay out the result.
 */
using System;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aanslag;
using Velrorel.Biztax.Creation.Builders;
using Velrorel.BniVen.Taxes.Aanslag;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.BniVen.Taxes
{
    public class AanslagBiljetVermeerderingBuilderBniVen : IAanslagBiljetVermeerderingBuilder
    {
        private AanslagBiljetVermeerderingEntryFactories _entryFactories;
            
        /// <summary>
        /// The parameter order differs from AanslagBiljetBuilderBniVen: predicate, then
        /// description, then basis-without-rate. The bundle's constructor uses this same order, so
        /// keep both in step when adding a factory.
        /// </summary>
        public AanslagBiljetVermeerderingBuilderBniVen(
            IAanslagBiljetEntryFactory aanslagBiljetEntryFactory,
            IAanslagBiljetEntryBasisTariefFactory basisTariefFactory,
            IAanslagBiljetEntryBasisTariefMetIntervalFactory basisTariefMetIntervalFactory,
            IAanslagBiljetEntryMetPredicateAndAbsFactory predicateAndAbsFactory,
            IAanslagBiljetEntryDescriptionFactory descriptionFactory, 
            IAanslagBiljetEntryBasisZonderTariefFactory basisZonderTariefFactory,
            IAanslagBiljetEntryBelastingFactory belastingFactory)
        {
            _entryFactories = new AanslagBiljetVermeerderingEntryFactories(
                aanslagBiljetEntryFactory,
                basisTariefFactory,
                basisTariefMetIntervalFactory,
                predicateAndAbsFactory,
                descriptionFactory,
                basisZonderTariefFactory,
                belastingFactory);


        }


        public IAanslagBiljetVermeerdering Build(IAangifte aangifte, Func<BiztaxAangifteNummers, IBijlage> getBijlage, Berekeningsprotocol protocol)
        {
            var aangifteBniVen = new AangifteBniVen(aangifte, getBijlage);

            // The computed Aanslagbiljet supplies all the increase figures. The 2019 configuration
            // is applied whatever the book year's start date.
            var aanslag = new Aanslagbiljet(new Aanslagbiljet2019Config(aangifteBniVen.StartdatumBoekjaar), aangifteBniVen);

            return new AanslagBiljetVermeerderingBuilderBniVen2019(_entryFactories).Build(aangifteBniVen, aanslag);

        }
    }
}
