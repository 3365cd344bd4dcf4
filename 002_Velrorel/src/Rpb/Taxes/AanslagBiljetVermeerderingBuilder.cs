/*
 * Builds a vermeerdering assessment from an IAangifte. The constructor packs the five injected
 * entry factories into one AanslagBiljetVermeerderingEntryFactories that every Build call shares.
 * Build always hands off to the 2019 path, which wraps the declaration, computes an Aanslagbiljet
 * and lets AanslagBiljetVermeerderingBuilder2019 assemble the result.
 */
using System;
using Velrorel.Biztax.Aanslag;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Creation.Builders;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Rpb.Taxes.Aanslag;

namespace Velrorel.Rpb.Taxes
{
    public class AanslagBiljetVermeerderingBuilder: IAanslagBiljetVermeerderingBuilder
    {
        private AanslagBiljetVermeerderingEntryFactories _entryFactories;

        public AanslagBiljetVermeerderingBuilder(
            IAanslagBiljetEntryBasisTariefFactory basisTariefFactory, 
            IAanslagBiljetEntryMetPredicateAndAbsFactory predicateAndAbsFactory,
            IAanslagBiljetEntryDescriptionFactory descriptionFactory,
            IAanslagBiljetEntryBasisZonderTariefFactory basisZonderTariefFactory,
            IAanslagBiljetEntryBelastingFactory belastingFactory)
        {
            _entryFactories = new AanslagBiljetVermeerderingEntryFactories(
                basisTariefFactory,
                predicateAndAbsFactory,
                descriptionFactory,
                basisZonderTariefFactory,
                belastingFactory);
        }

        public IAanslagBiljetVermeerdering Build(IAangifte aangifte, 
            Func<BiztaxAangifteNummers, IBijlage> getBijlage, 
            Berekeningsprotocol protocol)
        {
            return CreateAanslagBiljetVermeerdering2019(aangifte);
        }

        /// <summary>
        /// Order matters here: AangifteRpb comes first because its StartdatumBoekjaar configures
        /// the Aanslagbiljet. Both are then passed to a fresh 2019 builder, created on every call.
        /// </summary>
        private IAanslagBiljetVermeerdering CreateAanslagBiljetVermeerdering2019(IAangifte aangifte)
        {
            var aangifteRpb = new AangifteRpb(aangifte);
            var aanslag = new Aanslagbiljet(new AanslagbiljetConfig(aangifteRpb.StartdatumBoekjaar), aangifteRpb);
            var builder2019 = new AanslagBiljetVermeerderingBuilder2019(_entryFactories);
            return builder2019.Build(aangifteRpb, aanslag);
        }
    }
}
