/*
 * A table identified by an Enum id, holding rows of IAangifteWithConcepts.
 */
using System;
using System.Collections.Generic;

namespace Velrorel.Core.Domain.Concepts
{
    public interface IAangifteTable
    {
        Enum Id { get; }
        bool HasRows { get; }
        ICollection<IAangifteWithConcepts> Rows { get; }
    }
}
