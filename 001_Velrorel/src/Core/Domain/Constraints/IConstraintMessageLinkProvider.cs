/*
 * Returns the IConstraintLink items for a constraint message id.
 */
using System.Collections.Generic;

namespace Velrorel.Core.Domain.Constraints
{
    public interface IConstraintMessageLinkProvider
    {
        IEnumerable<IConstraintLink> GetLinks(string id);
    }
}
