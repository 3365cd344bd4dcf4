/*
 * Event contract carrying only the integer RubriekId for which details are requested.
 */
namespace Velrorel.Biztax.Events {
    public interface IDetailsForRubriekRequestedEvent {
        int RubriekId { get; }
    }
}
