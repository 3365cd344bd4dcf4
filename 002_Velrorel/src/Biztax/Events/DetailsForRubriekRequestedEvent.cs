/*
 * Carries the id of a rubriek whose details are requested, set through the constructor.
 */
namespace Velrorel.Biztax.Events
{
    public class DetailsForRubriekRequestedEvent : IDetailsForRubriekRequestedEvent
    {
        public int RubriekId { get; set; }

        public DetailsForRubriekRequestedEvent(int rubriekId)
        {
            RubriekId = rubriekId;
        }
    }
}
