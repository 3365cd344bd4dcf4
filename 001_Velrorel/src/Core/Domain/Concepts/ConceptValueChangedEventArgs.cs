/*
 * Carries the context whose rubriek changed; Concept raises it when forwarding a context's change.
 */
using System;

namespace Velrorel.Core.Domain.Concepts
{
    public class ConceptValueChangedEventArgs : EventArgs
    {
        public IContext Context { get; private set; }
        public ConceptValueChangedEventArgs(IContext context)
        {
            this.Context = context;
        }
    }
}
