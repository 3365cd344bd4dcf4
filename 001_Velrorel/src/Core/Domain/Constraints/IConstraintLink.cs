/*
 * A constraint link: a Data string together with integer Start and Length.
 */
namespace Velrorel.Core.Domain.Constraints
{
    public interface IConstraintLink
    {
        string Data { get; set; }
        int Length { get; set; }
        int Start { get; set; }
    }
}
