/*
 * Adds a step that rewrites a message string using rubriek values.
 */
namespace Velrorel.Core.Domain.Constraints
{
    public interface IConstraintMessageWithRubriekValueProvider : IConstraintMessageProvider
    {
        string ReplaceStringWithRubriekValues(string message);
    }
}
