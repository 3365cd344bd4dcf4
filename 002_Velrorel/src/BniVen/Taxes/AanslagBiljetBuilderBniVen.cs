/*
 * Builds the assessment sheet for a declaration. The constructor bundles the seven entry factories
 * into one AanslagBiljetEntryFactories. Each Build call wraps the declaration and the annex lookup
 * in an AangifteBniVen, computes an Aanslagbiljet from it, and hands both to a fresh
 * AanslagBiljetBuilderBniVen2019, which lays out the entries.
 */
using System;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aanslag;
using Velrorel.BniVen.Taxes.Aanslag;
using Velrorel.Biztax.Creation.Builders;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.BniVen.Taxes
{
    public class AanslagBiljetBuilderBniVen : IAanslagBiljetBuilder
    {
        private AanslagBiljetEntryFactories _entryFactory;

        public Func<BiztaxAangifteNummers, IBijlage> GetBijlage { get; private set; }

        public AanslagBiljetBuilderBniVen(IAanslagBiljetEntryFactory aanslagBiljetEntryFactory,
            IAanslagBiljetEntryBasisTariefFactory basisTariefFactory,
            IAanslagBiljetEntryBasisTariefMetIntervalFactory basisTariefMetIntervalFactory,
            IAanslagBiljetEntryBasisZonderTariefFactory basisZonderTariefFactory,
            IAanslagBiljetEntryMetPredicateAndAbsFactory predicateAndAbsFactory,
            IAanslagBiljetEntryDescriptionFactory descriptionFactory, 
            IAanslagBiljetEntryBelastingFactory aanslagBiljetEntryBelastingFactory)
        {
            // The factories are bundled once, so every Build call shares the same factory
            // instances.
            _entryFactory = new AanslagBiljetEntryFactories(
                aanslagBiljetEntryFactory,
                basisTariefFactory,
                basisTariefMetIntervalFactory,
                basisZonderTariefFactory,
                predicateAndAbsFactory,
                descriptionFactory,
                aanslagBiljetEntryBelastingFactory);
        }

        public IAanslagBiljet Build(IAangifte aangifte, Func<BiztaxAangifteNummers, IBijlage> getBijlage)
        {

          var aangifteBniVen = new AangifteBniVen(aangifte, getBijlage);

        

          // The 2019 configuration is used whatever the start date of the book year; the date is
          // only passed into it.
          var aanslag = new Aanslagbiljet(new Aanslagbiljet2019Config(aangifteBniVen.StartdatumBoekjaar), aangifteBniVen);
          // A new year builder is made per call, so no state carries over between declarations.
          return new AanslagBiljetBuilderBniVen2019(_entryFactory).Build(aangifteBniVen, aanslag);
          
        }
    }
}
