/*
 * Builds an aanslagbiljet from an aangifte, fetching any bijlage it needs by Biztax aangifte
 * number through a supplied callback.
 */
using System;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Biztax.Aangiftes.Entities;


namespace Velrorel.Biztax.Creation.Builders
{
    public interface IAanslagBiljetBuilder
    {
        IAanslagBiljet Build(IAangifte aangifte, Func<BiztaxAangifteNummers, IBijlage> getBijlage);
    }
}
