/*
 * Simple holder pairing an integer RubriekId with a description; both stay settable after
 * construction.
 */
namespace Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding
{
    public class RubriekIdWithDescription
    {
        public int RubriekId { get; set; }
        public string Description { get; set; }

        public RubriekIdWithDescription(int rubriekId, string description)
        {
            RubriekId = rubriekId;
            Description = description;
        }
    }
}
