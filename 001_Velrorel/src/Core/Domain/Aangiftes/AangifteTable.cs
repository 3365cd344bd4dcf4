/*
 * Holds the rows of a table of declarations, each an IAangifteWithConcepts, in a collection that
 * starts empty. HasRows reports whether any row was added.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Velrorel.Core.Domain.Concepts;

namespace Velrorel.Core.Domain.Aangiftes
{
    public class AangifteTable : IAangifteTable
    {
        public System.Enum Id { get; private set; }

        public bool HasRows
        {
            get { return Rows.Count > 0; }
        }

        public ICollection<IAangifteWithConcepts> Rows { get; private set; }

        public AangifteTable()
        {
            Rows = new Collection<IAangifteWithConcepts>();
        }
    }
}
