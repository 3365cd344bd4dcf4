/*
 * Holds expense lists keyed by rubriek id, and a rubriek's total is the sum of its expenses'
 * Totaal. A rubriek appears when AddRubriek or an add call first uses its id, and it stays, even
 * when empty, until it is removed or cleared. New expenses created for a rubriek take that
 * rubriek's default PctVerworpen when a defaults provider is given. Clone copies every list
 * expense by expense and shares both providers with the copy.
 */
using System.Collections.Generic;
using System.Linq;
using Velrorel.Biztax.Services.VerworpenUitgaven;

namespace Velrorel.Biztax.Entities.VerworpenUitgaven
{
    /// <summary>
    /// De verworpen uitgaven per rubriek: per rubriek id een lijst van uitgaven.
    /// </summary>
    public class VerworpenUitgaven : IVerworpenUitgaven
    {
        private readonly Dictionary<int, IList<IVerworpenUitgave>> _uitgaven = new Dictionary<int, IList<IVerworpenUitgave>>();
        private readonly IVerworpenUitgavenDefaultValuesProviderService _defaultValuesProvider;

        /// <summary>
        /// Zonder rubrieken; een uitgave die later voor een rubriek gemaakt wordt krijgt het
        /// standaard percentage verworpen van die rubriek.
        /// </summary>
        public VerworpenUitgaven(IVerworpenUitgavenRubriekenProviderService rubriekenProvider, IVerworpenUitgavenDefaultValuesProviderService defaultValuesProvider)
        {
            RubriekenProviderService = rubriekenProvider;
            _defaultValuesProvider = defaultValuesProvider;
        }

        public IVerworpenUitgavenRubriekenProviderService RubriekenProviderService { get; set; }

        /// <summary>
        /// Geeft per rubriek van de provider een lijst met een lege uitgave, met het standaard
        /// percentage verworpen van die rubriek.
        /// </summary>
        public static IVerworpenUitgaven GenerateDefaultVerworpenUitgaven(IVerworpenUitgavenRubriekenProviderService rubriekenProvider, IVerworpenUitgavenDefaultValuesProviderService defaultValuesProvider)
        {
            var verworpenUitgaven = new VerworpenUitgaven(rubriekenProvider, defaultValuesProvider);
            // An id that the provider lists twice gets two empty expenses in the same rubriek,
            // since each call appends.
            foreach (var rubriekId in rubriekenProvider.GetRubrieken())
            {
                verworpenUitgaven.CreateVerworpenUitgaveFor(rubriekId);
            }
            return verworpenUitgaven;
        }

        public bool HasRubriek(int rubriekId)
        {
            return _uitgaven.ContainsKey(rubriekId);
        }

        public IList<IVerworpenUitgave> GetVerworpenUitgaven(int rubriekId)
        {
            // The indexer throws KeyNotFoundException for an unknown rubriek;
            // TryGetVerworpenUitgaven or HasRubriek avoid that.
            return _uitgaven[rubriekId];
        }

        public bool TryGetVerworpenUitgaven(int rubriekId, out IList<IVerworpenUitgave> uitgaven)
        {
            return _uitgaven.TryGetValue(rubriekId, out uitgaven);
        }

        public double GetTotal(int rubriekId)
        {
            IList<IVerworpenUitgave> uitgaven;
            // Unknown rubrieken count as 0.0. Example: expenses with totals 100 and 40 give 140.
            return TryGetVerworpenUitgaven(rubriekId, out uitgaven) ? uitgaven.Sum(u => u.Totaal) : 0.0;
        }

        public void AddRubriek(int rubriekId)
        {
            // For an existing rubriek, its list and expenses are left unchanged.
            if (!_uitgaven.ContainsKey(rubriekId)) _uitgaven.Add(rubriekId, new List<IVerworpenUitgave>());
        }

        public void RemoveVerworpenuitgaven(int rubriekId)
        {
            // Removing an absent rubriek does nothing.
            _uitgaven.Remove(rubriekId);
        }

        public void AddVerworpenUitgaveToRubriek(int rubriekId, IVerworpenUitgave verworpenUitgave)
        {
            AddRubriek(rubriekId);
            _uitgaven[rubriekId].Add(verworpenUitgave);
        }

        public void Clear()
        {
            _uitgaven.Clear();
        }

        public IVerworpenUitgaven Clone()
        {
            var clone = new VerworpenUitgaven(RubriekenProviderService, _defaultValuesProvider);
            foreach (var rubriek in _uitgaven)
            {
                // The rubriek is added first, so rubrieken with an empty list also exist in the
                // copy.
                clone.AddRubriek(rubriek.Key);
                // Clone is virtual, so a GrootboekRekening stays a GrootboekRekening in the copy.
                foreach (var uitgave in rubriek.Value) clone.AddVerworpenUitgaveToRubriek(rubriek.Key, uitgave.Clone());
            }
            return clone;
        }

        public IVerworpenUitgave CreateVerworpenUitgaveFor(int rubriekId)
        {
            var uitgave = CreateVerworpenUitgave();
            // Without a defaults provider, the expense keeps the PctVerworpen it was built with.
            if (_defaultValuesProvider != null)
                uitgave.PctVerworpen = _defaultValuesProvider.GetDefaultPctVerworpen(rubriekId);
            AddVerworpenUitgaveToRubriek(rubriekId, uitgave);
            return uitgave;
        }

        public IVerworpenUitgave CreateVerworpenUitgave()
        {
            // The expense is not placed in any rubriek; the caller must add it.
            return new VerworpenUitgave();
        }
    }
}
