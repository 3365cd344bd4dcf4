namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    /// <summary>
    /// Zet een ingelezen grootboekrekening in het plan. Brengt de rekening zelf een rubriek mee
    /// (TeKoppelenRubriek), dan wordt ze daaraan gekoppeld in het plan dat die rubriek kent, eerst
    /// dat van de verworpen uitgaven. Anders beslist het plan (historiek, rekeningnummer).
    /// </summary>
    public class KoppelingMetBoekhoudingPlanMapping : IKoppelingMetBoekhoudingPlanMapping
    {
        private readonly IKoppelingMetBoekhoudingPlanVenb _plan;

        public KoppelingMetBoekhoudingPlanMapping(IKoppelingMetBoekhoudingPlanVenb plan)
        {
            _plan = plan;
        }

        public void Map(GrootboekRekening rekening)
        {
            int rubriekId = rekening.TeKoppelenRubriek;
            if (rubriekId != 0 && _plan.KoppelingPlanVerworpenUitgaven.HasRubriekId(rubriekId))
                _plan.KoppelingPlanVerworpenUitgaven.Koppel(rubriekId, rekening);
            else if (rubriekId != 0 && _plan.KoppelingPlanAndereRubrieken.HasRubriekId(rubriekId))
                _plan.KoppelingPlanAndereRubrieken.Koppel(rubriekId, rekening);
            else
                _plan.Load(rekening);
        }
    }
}
