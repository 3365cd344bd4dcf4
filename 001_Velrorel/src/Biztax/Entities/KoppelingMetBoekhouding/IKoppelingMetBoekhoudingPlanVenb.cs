/*
 * Holds two koppeling plans, one for VerworpenUitgaven and one for other rubrieken, plus manually
 * entered VerworpenUitgaven. It also loads rekeningen, adds mappings and offers two kinds of
 * reset.
 */
using System.Dynamic;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    public interface IKoppelingMetBoekhoudingPlanVenb
    {
        IKoppelingPlan KoppelingPlanVerworpenUitgaven { get; set; }

        IKoppelingPlan KoppelingPlanAndereRubrieken { get; set; }

        VerworpenUitgaven.IVerworpenUitgaven ManueelIngevoerdeVerworpenUitgaven { get; set; }

        void Load(GrootboekRekening grootboekRekening);

        void AddToMapping(int rubriekId, GrootboekRekening grootboekRekening);

        void Reset();

        void ResetButKeepMapping();
    }
}
