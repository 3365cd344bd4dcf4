/*
 * Returns a constraint message by id, optionally for an explicit CultureInfo.
 */
using System.Globalization;

namespace Velrorel.Core.Domain.Constraints
{
    public interface IConstraintMessageProvider
    {
        string GetMessage(string id);
        string GetMessage(string id, CultureInfo cultureInfo);
    }
}
