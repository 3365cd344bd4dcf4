/*
 * Event carrying the id of the rubriek whose bijlage is requested, set through its constructor.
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
