/*
 * Two event argument types that carry the IRubriek whose details are requested, set only through
 * the constructor; the generic form has the same single property and adds a type parameter
 * constrained to IComparable.
 */
using System;
using Velrorel.Core.Dossier;

namespace Velrorel.Core.Events
{
    public class RubriekDetailsRequested<T> : EventArgs where T : IComparable
    {
        public IRubriek Rubriek { get; private set; }


        public RubriekDetailsRequested(IRubriek rubriek)
        {
            Rubriek = rubriek;
        }
    }

    public class RubriekDetailsRequested : EventArgs
    {
        public IRubriek Rubriek { get; private set; }


        public RubriekDetailsRequested(IRubriek rubriek)
        {
            Rubriek = rubriek;
        }
    }
}
