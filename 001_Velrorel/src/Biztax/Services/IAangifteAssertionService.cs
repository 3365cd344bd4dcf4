/*
 * Exposes the global Biztax constraints, and in one call adds assertion data to a
 * RubriekCollection and hooks it in using separate hook data.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Domain.Constraints;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Services {
    public interface IAangifteAssertionService {
        BiztaxGlobalConstraints Assertions { get; }

        void AddAndHookAssertionsToRubriekCollection(RubriekCollection rubriekCollection, IEnumerable<AssertionData> assertions, IEnumerable<AssertionHookData> hooks);
    }
}
