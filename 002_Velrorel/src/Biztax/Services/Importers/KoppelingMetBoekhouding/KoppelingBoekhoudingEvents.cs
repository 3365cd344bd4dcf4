using System;

namespace Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding
{
    /// <summary>
    /// Tells whoever listens (the usage statistics) that a dossier was linked to an accounting
    /// package, how (xml, ascii, Exact Online ...) and from which software producer.
    /// </summary>
    public static class KoppelingBoekhoudingEvents
    {
        public static event EventHandler<KoppelingEventArgs> OnKoppelingMetBoekhouding;

        public static void BoekhoudingGekoppeld(string koppelingsMethode, string softwareProducer)
        {
            var handler = OnKoppelingMetBoekhouding;
            if (handler != null) handler(null, new KoppelingEventArgs(koppelingsMethode, softwareProducer));
        }
    }
}
