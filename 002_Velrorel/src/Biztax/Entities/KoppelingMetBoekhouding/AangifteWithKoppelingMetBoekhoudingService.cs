using System.Linq;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    /// <summary>
    /// Brengt de koppeling met de boekhouding over naar de aangifte. Zolang de koppeling actief is
    /// krijgt elke rubriek van het plan het totaal van haar gekoppelde rekeningen: de rubrieken van
    /// de verworpen uitgaven samen met de manueel ingevoerde uitgaven, de andere rubrieken de som
    /// van de saldi. Die rubrieken zijn dan niet rechtstreeks invulbaar. De service werkt op het
    /// huidige dossier.
    /// </summary>
    public class AangifteWithKoppelingMetBoekhoudingService : IAangifteWithKoppelingMetBoekhoudingService
    {
        private IDossierVenb _dossier;

        public AangifteWithKoppelingMetBoekhoudingService(ICurrentDossierContainer currentDossierContainer)
        {
            currentDossierContainer.OnDossierChanged += (sender, args) => Set((IDossierVenb)args.NewDossier);
        }

        public IAangifte Aangifte { get; set; }

        public IKoppelingMetBoekhouding KoppelingMetBoekhouding { get; set; }

        public IVerworpenUitgavenWithKoppelingMetBoekhoudingService VerworpenUitgavenWithKoppelingMetBoekhoudingService { get; set; }

        public void Set(IDossierVenb dossier)
        {
            _dossier = dossier;
            Aangifte = dossier.Aangifte2751A;
            KoppelingMetBoekhouding = dossier.KoppelingMetBoekhouding;
            VerworpenUitgavenWithKoppelingMetBoekhoudingService =
                new VerworpenUitgavenWithKoppelingBoekhoudingService(dossier.KoppelingMetBoekhouding.KoppelingsMetBoekhoudingPlan);
        }

        public void UpdateAangifteWhileKoppelingIsActive()
        {
            if (Aangifte == null || KoppelingMetBoekhouding == null || !KoppelingMetBoekhouding.IsActive) return;

            RubriekCollection rubrieken = Aangifte.Rubrieken;
            var plan = KoppelingMetBoekhouding.KoppelingsMetBoekhoudingPlan;

            IVerworpenUitgaven verworpenUitgaven = VerworpenUitgavenWithKoppelingMetBoekhoudingService != null
                ? VerworpenUitgavenWithKoppelingMetBoekhoudingService.GetKoppelingenCopyAsVerworpenUitgaven()
                : new VerworpenUitgavenWithKoppelingBoekhoudingService(plan).GetKoppelingenCopyAsVerworpenUitgaven();
            foreach (int rubriekId in plan.KoppelingPlanVerworpenUitgaven.GetAllRubriekIds())
            {
                if (rubrieken.Has(rubriekId))
                    rubrieken.GetRubriek(rubriekId).Value = verworpenUitgaven.GetTotal(rubriekId);
            }

            foreach (var koppeling in plan.KoppelingPlanAndereRubrieken.GetKoppelingen())
            {
                if (rubrieken.Has(koppeling.Key))
                    rubrieken.GetRubriek(koppeling.Key).Value = koppeling.Value.Sum(rekening => rekening.Bedrag);
            }
        }

        /// <summary>
        /// De rubrieken van het plan komen voortaan uit de boekhouding.
        /// </summary>
        public void UpdateAangifteAfterEnable()
        {
            SetInputEnabled(false);
        }

        /// <summary>
        /// De rubrieken worden weer invulbaar. De verworpen uitgaven komen terug uit die van het
        /// dossier; de andere rubrieken houden hun laatste bedrag.
        /// </summary>
        public void UpdateAangifteAfterDisable()
        {
            SetInputEnabled(true);
            if (Aangifte == null || KoppelingMetBoekhouding == null || _dossier == null || _dossier.VerworpenUitgaven == null) return;

            foreach (int rubriekId in KoppelingMetBoekhouding.KoppelingsMetBoekhoudingPlan.KoppelingPlanVerworpenUitgaven.GetAllRubriekIds())
            {
                if (Aangifte.Rubrieken.Has(rubriekId))
                    Aangifte.Rubrieken.GetRubriek(rubriekId).Value = _dossier.VerworpenUitgaven.GetTotal(rubriekId);
            }
        }

        private void SetInputEnabled(bool inputEnabled)
        {
            if (Aangifte == null || KoppelingMetBoekhouding == null) return;

            var plan = KoppelingMetBoekhouding.KoppelingsMetBoekhoudingPlan;
            foreach (int rubriekId in plan.KoppelingPlanVerworpenUitgaven.GetAllRubriekIds().Concat(plan.KoppelingPlanAndereRubrieken.GetAllRubriekIds()))
            {
                if (Aangifte.Rubrieken.Has(rubriekId))
                    Aangifte.Rubrieken.GetRubriek(rubriekId).InputEnabled = inputEnabled;
            }
        }

        public void Reset()
        {
            _dossier = null;
            Aangifte = null;
            KoppelingMetBoekhouding = null;
            VerworpenUitgavenWithKoppelingMetBoekhoudingService = null;
        }
    }
}
