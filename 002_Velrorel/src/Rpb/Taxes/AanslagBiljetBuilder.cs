/*
 * Turns a declaration into an assessment sheet. Build wraps the declaration in AangifteRpb,
 * creates an Aanslagbiljet configured from the fiscal-year start date, and hands both to
 * AanslagBiljetBuilder2019, which fills in the entries using the factories bundled at
 * construction.
 */
using Velrorel.Biztax.Creation.Builders;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Rpb.Taxes.Aanslag;
using System;

namespace Velrorel.Rpb.Taxes
{
    public class AanslagBiljetBuilder : IAanslagBiljetBuilder
  {
    /// <summary>
    /// Bundles the four entry factories once, so every Build call passes the same set to the 2019
    /// builder.
    /// </summary>
    private readonly AanslagBiljetEntryFactories _entryFactories;

    public AanslagBiljetBuilder
      (IAanslagBiljetEntryDescriptionFactory descriptionFactory,
       IAanslagBiljetEntryBelastingFactory aanslagBiljetEntryFactory,
       IAanslagBiljetEntryBasisTariefFactory basisTariefFactory,
      IAanslagBiljetEntryMetPredicateAndAbsFactory predicateAndAbsFactory)
    {
      _entryFactories = new AanslagBiljetEntryFactories(
        descriptionFactory,
        aanslagBiljetEntryFactory,
        basisTariefFactory,
        predicateAndAbsFactory);
    }

    public IAanslagBiljet Build(IAangifte aangifte, Func<BiztaxAangifteNummers, IBijlage> getBijlage)
    {
      return CreateAnslagbiljet2019(aangifte);
    }

    private IAanslagBiljet CreateAnslagbiljet2019(IAangifte aangifte)
        {
            var aangifteRpb = new AangifteRpb(aangifte);
            var aanslagbiljet = new Aanslagbiljet(new AanslagbiljetConfig(aangifteRpb.StartdatumBoekjaar), aangifteRpb);
            // A fresh 2019 builder is created for each call; only the factory bundle is shared
            // between calls.
            var aanslagBuilder = new AanslagBiljetBuilder2019(_entryFactories);
            return aanslagBuilder.Build(aangifteRpb, aanslagbiljet);

        }
    }
}
