/*
 * Event contract carrying only the integer RubriekId for which a bijlage is requested.
 */
namespace Velrorel.Biztax.Events {
    public interface IBijlageForRubriekRequestedEvent {
        int RubriekId { get; }
    }
}
