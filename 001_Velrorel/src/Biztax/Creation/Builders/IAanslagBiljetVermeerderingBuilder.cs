/*
 * Builds the vermeerdering part of an aanslagbiljet from an aangifte and a calculation protocol,
 * fetching bijlagen by number through the supplied callback.
 */
using System;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Biztax.Aangiftes.Entities;

namespace Velrorel.Biztax.Creation.Builders
{
    public interface IAanslagBiljetVermeerderingBuilder
    {
        IAanslagBiljetVermeerdering Build(IAangifte aangifte, Func<BiztaxAangifteNummers, IBijlage> getBijlage, Berekeningsprotocol protocol);
    }
}
