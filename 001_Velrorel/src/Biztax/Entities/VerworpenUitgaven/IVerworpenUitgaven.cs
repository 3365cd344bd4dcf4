/*
 * Declares a store of IVerworpenUitgave entries grouped by integer rubriek id. It offers lookup,
 * per-rubriek totals as double, adding and removing rubrieken, attaching entries, clearing,
 * cloning and creating entries. The rubriek provider service is a settable property.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Services.VerworpenUitgaven;

namespace Velrorel.Biztax.Entities.VerworpenUitgaven {
    public interface IVerworpenUitgaven {
        IVerworpenUitgavenRubriekenProviderService RubriekenProviderService { get; set; }

        bool HasRubriek(int rubriekId);

        IList<IVerworpenUitgave> GetVerworpenUitgaven(int rubriekId);

        bool TryGetVerworpenUitgaven(int rubriekId, out IList<IVerworpenUitgave> uitgaven);

        double GetTotal(int rubriekId);

        void AddRubriek(int rubriekId);

        void RemoveVerworpenuitgaven(int rubriekId);

        void AddVerworpenUitgaveToRubriek(int rubriekId, IVerworpenUitgave verworpenUitgave);

        void Clear();

        IVerworpenUitgaven Clone();

        IVerworpenUitgave CreateVerworpenUitgaveFor(int rubriekId);
        IVerworpenUitgave CreateVerworpenUitgave();
    }
}
