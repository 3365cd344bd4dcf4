/*
 * Carries the link method and the software producer of one accounting-link event. Both are set
 * once in the constructor and are read-only from outside, so a handler sees exactly what the
 * raiser passed, null included.
 */
using System;

namespace Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding
{
    public class KoppelingEventArgs : EventArgs
    {
        public string KoppelingsMethode { get; private set; }

        public string SoftwareProducer { get; private set; }

        public KoppelingEventArgs(string koppelingsMethode, string softwareProducer)
        {
            KoppelingsMethode = koppelingsMethode;
            SoftwareProducer = softwareProducer;
        }
    }
}
