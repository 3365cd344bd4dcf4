using System.Collections.Generic;
using System.ComponentModel;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    /// <summary>
    /// De koppeling van een dossier met de boekhouding: het bestand (of "Exact Online") waaruit de
    /// grootboekrekeningen komen, of de koppeling actief is, en het plan dat de rekeningen aan
    /// rubrieken koppelt. Elke ingelezen rekening gaat via de mapping naar het plan.
    /// </summary>
    public class KoppelingMetBoekhouding : IKoppelingMetBoekhouding
    {
        private readonly IKoppelingMetBoekhoudingPlanMapping _mapping;
        private bool _isActive;
        private string _filename;
        private bool _shouldAddWinstVerliesRekeningen;

        public KoppelingMetBoekhouding(IKoppelingMetBoekhoudingPlanVenb koppelingsMetBoekhoudingPlan, IKoppelingMetBoekhoudingPlanMapping mapping)
        {
            KoppelingsMetBoekhoudingPlan = koppelingsMetBoekhoudingPlan;
            _mapping = mapping;
            _filename = string.Empty;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public IKoppelingMetBoekhoudingPlanVenb KoppelingsMetBoekhoudingPlan { get; private set; }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive == value) return;
                _isActive = value;
                OnPropertyChanged("IsActive");
            }
        }

        public string Filename
        {
            get { return _filename; }
            set
            {
                if (_filename == value) return;
                _filename = value;
                OnPropertyChanged("Filename");
            }
        }

        public bool ShouldAddWinstVerliesRekeningen
        {
            get { return _shouldAddWinstVerliesRekeningen; }
            set
            {
                if (_shouldAddWinstVerliesRekeningen == value) return;
                _shouldAddWinstVerliesRekeningen = value;
                OnPropertyChanged("ShouldAddWinstVerliesRekeningen");
            }
        }

        /// <summary>
        /// Er is een koppeling zodra een bron gekozen is en er rekeningen ingelezen zijn (gekoppeld
        /// of niet). Enkel dan heeft het zin te vragen of een nieuwe import synchroniseert.
        /// </summary>
        public bool HasKoppeling
        {
            get { return !string.IsNullOrEmpty(Filename) && HasRekeningen(); }
        }

        private bool HasRekeningen()
        {
            foreach (var plan in new[] { KoppelingsMetBoekhoudingPlan.KoppelingPlanVerworpenUitgaven, KoppelingsMetBoekhoudingPlan.KoppelingPlanAndereRubrieken })
            {
                if (plan.GetOngekoppeldeRekeningen().Count > 0) return true;
                foreach (var koppeling in plan.GetKoppelingen())
                {
                    if (koppeling.Value.Count > 0) return true;
                }
            }
            return false;
        }

        public void ResetButKeepMapping()
        {
            KoppelingsMetBoekhoudingPlan.ResetButKeepMapping();
            OnPropertyChanged("KoppelingsMetBoekhoudingPlan");
        }

        /// <summary>
        /// Alles weg: koppelingen, historiek, manuele verworpen uitgaven en het bestand. De
        /// koppeling is daarna niet meer actief.
        /// </summary>
        public void Remove()
        {
            KoppelingsMetBoekhoudingPlan.Reset();
            Filename = string.Empty;
            IsActive = false;
            OnPropertyChanged("KoppelingsMetBoekhoudingPlan");
        }

        /// <summary>
        /// Overschrijft: het plan begint leeg, dus enkel de rubriek die een rekening zelf meebrengt
        /// (en de vaste regels van het plan) koppelt haar.
        /// </summary>
        public void Load(IList<GrootboekRekening> grootboekRekeningen)
        {
            KoppelingsMetBoekhoudingPlan.Reset();
            Map(grootboekRekeningen);
        }

        /// <summary>
        /// Synchroniseert: de huidige koppelingen gaan naar de historiek, zodat dezelfde rekeningen
        /// met hun nieuwe saldo opnieuw aan dezelfde rubriek gekoppeld worden. Rekeningen die niet
        /// meer in de boekhouding staan vallen weg.
        /// </summary>
        public void Sync(IList<GrootboekRekening> grootboekRekeningen)
        {
            KoppelingsMetBoekhoudingPlan.ResetButKeepMapping();
            Map(grootboekRekeningen);
        }

        private void Map(IEnumerable<GrootboekRekening> grootboekRekeningen)
        {
            foreach (var rekening in grootboekRekeningen)
            {
                _mapping.Map(rekening);
            }
            OnPropertyChanged("KoppelingsMetBoekhoudingPlan");
        }

        private void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
