/*
 * Marks a span of message text by start index and length, with Data holding the placeholder key it
 * came from.
 */
namespace Velrorel.Core.Domain.Constraints
{
    public class ConstraintLink : IConstraintLink
    {
        public int Start { get; set; }

        public int Length { get; set; }

        public string Data { get; set; }

        public ConstraintLink(int start, int length, string data)
        {
            Start = start;
            Length = length;
            Data = data;
        }
    }
}
