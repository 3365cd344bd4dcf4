/*
 * Event arguments that carry the IRubriek for which a Bijlage is requested; the rubriek is set
 * once in the constructor.
 */
using System;
using Velrorel.Core.Dossier;

namespace Velrorel.Core.Events
{
    public class BijlageRequested : EventArgs
    {
        public IRubriek Rubriek { get; private set; }

        public BijlageRequested(IRubriek rubriek)
        {
            Rubriek = rubriek;
        }
    }
}
