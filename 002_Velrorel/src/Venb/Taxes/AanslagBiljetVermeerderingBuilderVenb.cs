/*
 * Counterpart of AanslagBiljetBuilderVenb that produces an IAanslagBiljetVermeerdering. Build
 * wraps the return and its bijlage lookup in AangifteVenb and creates an Aanslagbiljet configured
 * from its StartdatumBoekjaar. It then delegates to a new
 * AanslagBiljetVermeerderingBuilderVenb2019, which receives the factory bundle built in the
 * constructor.
 */
using System;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Venb.Taxes.Aanslag;
using IBuilder = Velrorel.Biztax.Creation.Builders.IAanslagBiljetVermeerderingBuilder;

namespace Velrorel.Venb.Taxes
{
    public class AanslagBiljetVermeerderingBuilderVenb : IBuilder
    {
        private AanslagBiljetVermeerderingEntryFactories _entryFactories;

        public AanslagBiljetVermeerderingBuilderVenb(IAanslagBiljetEntryFactory aanslagBiljetEntryFactory,
                                                     IAanslagBiljetEntryBasisTariefFactory basisTariefFactory, 
                                                     IAanslagBiljetEntryBasisTariefMetIntervalFactory basisTariefMetIntervalFactory, 
                                                     IAanslagBiljetEntryMetPredicateAndAbsFactory predicateAndAbsFactory,
                                                     IAanslagBiljetEntryDescriptionFactory descriptionFactory,
                                                     IAanslagBiljetEntryBasisZonderTariefFactory basisZonderTariefFactory,
                                                     IAanslagBiljetEntryBelastingFactory belastingFactory)
        {
            // Arguments follow this constructor's own parameter order, which differs from
            // AanslagBiljetBuilderVenb: the predicate, description and basis-without-rate
            // factories come in another sequence. Any reorder must follow the
            // AanslagBiljetVermeerderingEntryFactories constructor.
            _entryFactories = new AanslagBiljetVermeerderingEntryFactories(
                aanslagBiljetEntryFactory,
                basisTariefFactory,
                basisTariefMetIntervalFactory,
                predicateAndAbsFactory,
                descriptionFactory,
                basisZonderTariefFactory,
                belastingFactory
            );
        }

        public IAanslagBiljetVermeerdering Build(IAangifte aangifte, Func<BiztaxAangifteNummers, IBijlage> getBijlage, Berekeningsprotocol protocol)
        {
            var aangifteVenb = new AangifteVenb(aangifte, getBijlage);
            // The same AangifteVenb instance supplies the config date, is passed to the
            // Aanslagbiljet, and goes on to the 2019 builder.
            var aanslagBiljet = new Aanslagbiljet(new AanslagbiljetConfig(aangifteVenb.StartdatumBoekjaar), aangifteVenb);
           
            return new AanslagBiljetVermeerderingBuilderVenb2019(_entryFactories).Build(aangifteVenb, aanslagBiljet);
        }
    }
}
