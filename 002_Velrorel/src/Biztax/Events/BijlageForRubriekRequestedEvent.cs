/*
 * Carries the id of a rubriek whose bijlage is requested, set through the constructor.
 */
namespace Velrorel.Biztax.Events
{
    public class BijlageForRubriekRequestedEvent : IBijlageForRubriekRequestedEvent
    {
        public int RubriekId { get; set; }

        public BijlageForRubriekRequestedEvent(int rubriekId)
        {
            RubriekId = rubriekId;
        }
    }
}
