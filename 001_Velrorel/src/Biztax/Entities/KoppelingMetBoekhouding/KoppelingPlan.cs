/*
 * Keeps, for each supported section id, the ledger accounts currently linked to it, a history of
 * earlier links and a pool of unlinked accounts. Accounts are matched by comparing their Id with
 * the ids generated from number plus Dutch description and from number plus French description.
 * This lets an account imported in either language find its earlier link. Koppel(rekening) looks
 * in the current links, then in the history, and otherwise parks the account in the unlinked pool.
 * Koppel(rubriekId, rekening) moves an account into a section and raises OnRubriekIsGekoppeld.
 * ResetButKeepMapping turns the current links into history so the next import relinks
 * automatically.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    public class KoppelingPlan: IKoppelingPlan
    {
        #region Members
        /// <summary>
        /// Current links per section. The same collections are handed out by GetKoppelingen and
        /// GetGrootboekRekeningen, so callers change this state directly.
        /// </summary>
        private Dictionary<int, ObservableCollection<GrootboekRekening>> _koppelingen;
        /// <summary>
        /// Always the same instance and only ever cleared, so observers bound through
        /// GetOngekoppeldeRekeningen stay attached across resets.
        /// </summary>
        private readonly ObservableCollection<GrootboekRekening> _ongekoppeldeRekeningen;
        /// <summary>
        /// Earlier links per section. AddToMapping does not check support, so this can hold
        /// sections that Koppel(rekening) then ignores.
        /// </summary>
        private Dictionary<int, ObservableCollection<GrootboekRekening>> _koppelingenHistory;
        /// <summary>
        /// Snapshot taken in InitKoppeling. HasRubriekId and GetAllRubriekIds query the provider
        /// again instead, so the two can disagree if the provider's answer changes.
        /// </summary>
        private ICollection<int> _supportedRubrieken;
        #endregion

        public IKoppelingPlanRubriekenProvider RubriekenProvider { get; private set; }
        public GrootboekRekeningToRubriekMapper RubriekMapper { get; set; }

        public KoppelingPlan(IKoppelingPlanRubriekenProvider rubriekenProvider, GrootboekRekeningToRubriekMapper grootboekRekeningToRubriekMapper)
        {
            if (rubriekenProvider == null) throw new ArgumentNullException("rubriekenProvider");
            if (grootboekRekeningToRubriekMapper == null) throw new ArgumentNullException("grootboekRekeningToRubriekMapper");

            _koppelingen = new Dictionary<int, ObservableCollection<GrootboekRekening>>();
            _koppelingenHistory = new Dictionary<int, ObservableCollection<GrootboekRekening>>();
            _ongekoppeldeRekeningen = new ObservableCollection<GrootboekRekening>();

            RubriekMapper = grootboekRekeningToRubriekMapper;
            RubriekenProvider = rubriekenProvider;

            InitKoppeling(rubriekenProvider);
        }

        /// <summary>
        /// Collections are cleared in place, not replaced, so references handed out earlier stay
        /// valid. A section the provider no longer returns keeps its now empty entry.
        /// </summary>
        public void Reset()
        {
            foreach (var koppeling in _koppelingen)
            {
                koppeling.Value.Clear();
            }

            _koppelingenHistory.Clear();
            _ongekoppeldeRekeningen.Clear();

            InitKoppeling(RubriekenProvider);
        }

        /// <summary>
        /// Each linked account is added to the history under the same section, skipping instances
        /// already there, and then the links are cleared. The provider is not read again.
        /// </summary>
        public void ResetButKeepMapping()
        {
            foreach (var koppeling in _koppelingen)
            {
                int rubriekId = koppeling.Key;
                ObservableCollection<GrootboekRekening> group = koppeling.Value;

                foreach (GrootboekRekening rekening in group)
                {
                    AddTo(_koppelingenHistory, rubriekId, rekening);
                }

                koppeling.Value.Clear();
            }

            _ongekoppeldeRekeningen.Clear();
        }

        public void AddToMapping(int rubriekId, GrootboekRekening rekening)
        {
            // Records history only: no support check, no event, and current links are untouched.
            AddTo(_koppelingenHistory, rubriekId, rekening);
        }

        public void AddToKoppeling(int rubriekId, GrootboekRekening rekening)
        {
            // Adds straight to the current links. It does not unlink elsewhere, copy percentages,
            // clean history or raise an event, and it creates the section if it is missing.
            AddTo(_koppelingen, rubriekId, rekening);
        }       
        /// <summary>
        /// Existing sections are cleared and new ones added, so repeated calls never duplicate
        /// keys.
        /// </summary>
        private void InitKoppeling(IKoppelingPlanRubriekenProvider rubriekenProvider)
        {
            _supportedRubrieken = rubriekenProvider.Get();
            foreach (int rubriekId in _supportedRubrieken)
            {
                if (_koppelingen.ContainsKey(rubriekId))
                    _koppelingen[rubriekId].Clear();
                else
                    _koppelingen.Add(rubriekId, new ObservableCollection<GrootboekRekening>());
            }
        }

        public IDictionary<int, ObservableCollection<GrootboekRekening>> GetKoppelingen()
        {
            return _koppelingen;
        }

        /// <summary>
        /// Only sections present in _koppelingen appear. Current links come first, then the history
        /// accounts that are not linked there, so an account is written once.
        /// </summary>
        public IDictionary<int, IList<GrootboekRekening>> GetMappings()
        {
            var mappings = new Dictionary<int, IList<GrootboekRekening>>();
            foreach (var koppeling in _koppelingen)
            {
                int rubriekId = koppeling.Key;
                if (!mappings.ContainsKey(rubriekId)) mappings.Add(rubriekId, new List<GrootboekRekening>());

                foreach (var rekening in koppeling.Value)
                {
                    mappings[rubriekId].Add(rekening);
                }

                if (_koppelingenHistory.ContainsKey(rubriekId))
                {
                    foreach (var rekening in _koppelingenHistory[rubriekId])
                    {
                        // Example: section 5 has A linked, and its history holds A under the
                        // French id plus B. The result for 5 is A followed by B.
                        if (!HasKeyInNederlandsOfFrans(koppeling.Value, rekening)) mappings[rubriekId].Add(rekening);
                    }
                }
            }
            return mappings;
        }

        public ObservableCollection<GrootboekRekening> GetOngekoppeldeRekeningen()
        {
            return _ongekoppeldeRekeningen;
        }

        public void Koppel(int rubriekId, GrootboekRekening rekening)
        {
            // Support is checked against the snapshot taken at the last InitKoppeling or Reset.
            if (!_supportedRubrieken.Contains(rubriekId)) throw new ArgumentException(string.Format("Rubriek id ({0}) is not supported", rubriekId));

            // If a grootboekrekening was already mapped (automatically or from earlier period), we copy the mapped values to this new grootboekrekening
            if (rekening.ImportedGrootboekRekeningType == ImportedGrootboekRekeningTypes.Bedrag)
            {
                GrootboekRekening found;
                // Lookup here is by exact Id, current links before history, unlike the
                // Dutch-or-French matching used elsewhere.
                if (TryGetGekoppeldeRekening(rekening.Id, out found))
                {
                    rekening.PctBeperkenTot = found.PctBeperkenTot;
                    rekening.PctVerworpen = found.PctVerworpen;
                }
                else if (TryGetGekoppeldeHistoriekRekening(rekening.Id, out found))
                {
                    rekening.PctBeperkenTot = found.PctBeperkenTot;
                    rekening.PctVerworpen = found.PctVerworpen;
                }
            }

            // Unlinking first keeps the account in a single section. Even when it is relinked to
            // the same section, OnRubriekIsOntkoppeld fires before OnRubriekIsGekoppeld, and the
            // account passes through the unlinked pool until it is removed below.
            Ontkoppel(rekening);
            if (RubriekMapper != null) RubriekMapper.Koppel(rekening, rubriekId);
            ObservableCollection<GrootboekRekening> rekeningen = GetGrootboekRekeningen(rubriekId);
            UpdateOrAddRekening(rekeningen, rekening);
            // A linked account leaves history, so a sync that relinks it keeps it once.
            foreach (var historiek in _koppelingenHistory.Values)
            {
                while (HasKeyInNederlandsOfFrans(historiek, rekening)) historiek.Remove(GetWithKeyInNederlandsOfFrans(historiek, rekening));
            }
            _ongekoppeldeRekeningen.Remove(rekening);

            // Raised last, so handlers see the account linked, out of history and out of the pool.
            RubriekIsGekoppeld(rubriekId, rekening);
        }

        /// <summary>
        /// Returns true when any item's Id equals the Dutch-based or the French-based id of gbr; an
        /// empty list gives false.
        /// </summary>
        private bool HasKeyInNederlandsOfFrans(IEnumerable<GrootboekRekening> list, GrootboekRekening gbr)
        {
            foreach(var koppeling in list)
            {
                var idNl = GrootboekRekening.GenerateId(gbr.GrootboekRekeningNummer, gbr.OmschrijvingNl); 
                var idFr = GrootboekRekening.GenerateId(gbr.GrootboekRekeningNummer, gbr.OmschrijvingFr); 
                if(koppeling.Id == idNl || koppeling.Id == idFr)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Throws ArgumentException when nothing matches, so callers check
        /// HasKeyInNederlandsOfFrans first.
        /// </summary>
        private GrootboekRekening GetWithKeyInNederlandsOfFrans(IEnumerable<GrootboekRekening> list, GrootboekRekening gbr)
        {
            foreach (var koppeling in list)
            {
                var idNl = GrootboekRekening.GenerateId(gbr.GrootboekRekeningNummer, gbr.OmschrijvingNl);
                var idFr = GrootboekRekening.GenerateId(gbr.GrootboekRekeningNummer, gbr.OmschrijvingFr);
                if (koppeling.Id == idNl || koppeling.Id == idFr)
                {
                    return koppeling;
                }
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Current links win over history. Within each, the first matching section in dictionary
        /// enumeration order is chosen, and only supported history sections count.
        /// </summary>
        public void Koppel(GrootboekRekening rekening)
        {
            foreach (var koppeling in _koppelingen)
            {
                if (HasKeyInNederlandsOfFrans(koppeling.Value, rekening))
                {
                    Koppel(koppeling.Key, rekening);
                    _ongekoppeldeRekeningen.Remove(rekening);
                    return;
                }
            }

            foreach (var koppeling in _koppelingenHistory)
            {
                if (_supportedRubrieken.Contains(koppeling.Key) && HasKeyInNederlandsOfFrans(koppeling.Value, rekening))
                {
                    Koppel(koppeling.Key, rekening);
                    _ongekoppeldeRekeningen.Remove(rekening);
                    return;
                }
            }

            // Verworpen uitgaven always set to 100% verworpen
            if (rekening.ImportedGrootboekRekeningType == ImportedGrootboekRekeningTypes.Verworpen &&
               rekening.PctVerworpen == 0)
                rekening.PctVerworpen = 100;

            // Contains uses Equals, so the same instance is never pooled twice.
            if (!_ongekoppeldeRekeningen.Contains(rekening))
                _ongekoppeldeRekeningen.Add(rekening);
        }

        public void UpdateOrAddRekening(ObservableCollection<GrootboekRekening> rekeningen, GrootboekRekening rekening)
        {
            // On a match, the values are copied into the instance already in the collection, which
            // keeps its place and identity; the passed instance is not added.
            if (HasKeyInNederlandsOfFrans(rekeningen, rekening))
            {
                var foundRekening = GetWithKeyInNederlandsOfFrans(rekeningen, rekening);
                rekeningen[rekeningen.IndexOf(foundRekening)].CopyValuesFrom(rekening);
            }
            else
            {
                rekeningen.Add(rekening);
            } 
        }

        public bool HasRubriekId(int rubriekId)
        {
            // Asks the provider on every call rather than using the snapshot.
            return RubriekenProvider.Get().Contains(rubriekId);
        }

        public ICollection<int> GetAllRubriekIds()
        {
            return RubriekenProvider.Get();
        }

        public ObservableCollection<GrootboekRekening> GetGrootboekRekeningen(int rubriekId)
        {
            // Throws KeyNotFoundException for a section absent from the current links;
            // HasGekoppeldeGrootboekRekeningen inherits this.
            return _koppelingen[rubriekId];
        }

        public event EventHandler<SelectedGrootBoekRekeningChangedEvent> OnRubriekIsGekoppeld;
        public event EventHandler<SelectedGrootBoekRekeningChangedEvent> OnRubriekIsOntkoppeld;

        private void RubriekIsOntkoppeld(int rubriekId, GrootboekRekening grootboekRekening)
        {
            if (OnRubriekIsOntkoppeld != null) OnRubriekIsOntkoppeld(this, new SelectedGrootBoekRekeningChangedEvent(rubriekId, grootboekRekening));
        }

        private void RubriekIsGekoppeld(int rubriekId, GrootboekRekening grootboekRekening)
        {
            if (OnRubriekIsGekoppeld != null) OnRubriekIsGekoppeld(this, new SelectedGrootBoekRekeningChangedEvent(rubriekId, grootboekRekening));
        }
        
        /// <summary>
        /// Exact Id match only, first hit in enumeration order; gives null and false when nothing
        /// is linked.
        /// </summary>
        public bool TryGetGekoppeldeRekening(string rekeningId, out GrootboekRekening gekoppeldeRekening)
        {
            foreach (var koppeling in _koppelingen)
            {
                var rekeningen = koppeling.Value;
                foreach (var rekening in rekeningen)
                {
                    if (rekening.Id == rekeningId)
                    {
                        gekoppeldeRekening = rekening;
                        return true;
                    }
                }
            }
            gekoppeldeRekening = null;
            return false;
        }

        public bool TryGetGekoppeldeHistoriekRekening(string rekeningId, out GrootboekRekening gekoppeldeRekening)
        {
            foreach (var koppeling in _koppelingenHistory)
            {
                var rekeningen = koppeling.Value;
                foreach (var rekening in rekeningen)
                {
                    if (rekening.Id == rekeningId)
                    {
                        gekoppeldeRekening = rekening;
                        return true;
                    }
                }
            }
            gekoppeldeRekening = null;
            return false;
        }

        /// <summary>
        /// Every section holding a match is handled, and each one adds the account to the pool and
        /// raises its own OnRubriekIsOntkoppeld.
        /// </summary>
        public void Ontkoppel(GrootboekRekening rekening)
        {
            foreach (var koppeling in _koppelingen)
            {
                int rubriekId = koppeling.Key;
                ObservableCollection<GrootboekRekening> rekeningen = koppeling.Value;

                if (HasKeyInNederlandsOfFrans(rekeningen, rekening))
                {
                    rekeningen.Remove(rekening);
                    _ongekoppeldeRekeningen.Add(rekening);
                    RubriekIsOntkoppeld(rubriekId, rekening);
                }
            }
        }

        /// <summary>
        /// After this the account is in neither the current links nor the pool; its history stays.
        /// </summary>
        public void Remove(GrootboekRekening rekening)
        {
            Ontkoppel(rekening);
            if (HasKeyInNederlandsOfFrans(_ongekoppeldeRekeningen, rekening)) _ongekoppeldeRekeningen.Remove(rekening);
        }

        public bool IsGekoppeld(GrootboekRekening rekening)
        {
            foreach (var koppeling in _koppelingen.Values)
            {
                if (HasKeyInNederlandsOfFrans(koppeling, rekening)) return true;
            }
            return false;
        }

        public bool TryGetGekoppeldeRubriekId(GrootboekRekening rekening, out int rubriekId)
        {
            foreach (var koppeling in _koppelingen)
            {
                ObservableCollection<GrootboekRekening> rekeningen = koppeling.Value;
                if (HasKeyInNederlandsOfFrans(rekeningen, rekening))
                {
                    rubriekId = koppeling.Key;
                    return true;
                }
            }
            // 0 is returned together with false when no section links the account.
            rubriekId = 0;
            return false;
        }

        public bool IsOngekoppeld(GrootboekRekening rekening)
        {
            return HasKeyInNederlandsOfFrans(_ongekoppeldeRekeningen, rekening);
        }

        /// <summary>
        /// The duplicate check uses Contains, that is instance equality, not the Dutch-or-French
        /// id. A missing section is created holding gbr.
        /// </summary>
        private static void AddTo(IDictionary<int, ObservableCollection<GrootboekRekening>> dict, int rubriekId, GrootboekRekening gbr)
        {
            if (dict.ContainsKey(rubriekId))
            {
                if(!dict[rubriekId].Contains(gbr)) dict[rubriekId].Add(gbr);
            }
            else
                dict.Add(rubriekId, new ObservableCollection<GrootboekRekening> { gbr });
        }

        public bool HasGekoppeldeGrootboekRekeningen(int rubriekId)
        {
            return GetGrootboekRekeningen(rubriekId).Count > 0;
        }
    }
}
