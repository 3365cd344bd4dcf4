/*
 * Event carrying the id of the rubriek whose details are requested, set through its constructor.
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
