/*
 * Keeps an aangifte in step with the accounting link of an IDossierVenb dossier. Set takes the
 * dossier, and separate update calls cover enabling the link, disabling it and running while it is
 * active.
 */
using Velrorel.Biztax.Domain.AangifteDocumentFactories;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    public interface IAangifteWithKoppelingMetBoekhoudingService
    {
        void Set(IDossierVenb dossier);

        IAangifte Aangifte { get; set; }

        IKoppelingMetBoekhouding KoppelingMetBoekhouding { get; set; }

        void UpdateAangifteWhileKoppelingIsActive();

        void UpdateAangifteAfterEnable();

        void UpdateAangifteAfterDisable();

        /// <summary>
        /// Gives access to the service that copies VerworpenUitgaven to and from the link's
        /// mapping.
        /// </summary>
        IVerworpenUitgavenWithKoppelingMetBoekhoudingService VerworpenUitgavenWithKoppelingMetBoekhoudingService { get; set; }

        void Reset();
    }
}
