/*
 * Holds an event-args type that carries an error text, and two LINQ helpers that look up a rubriek
 * by Id in a sequence.
 */
using Velrorel.Core.Domain.Rubrieken;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrorel.Core.Dossier
{
    public class ErrorChangedEventHandler : EventArgs
    {
        public string Error { get; private set; }

        public ErrorChangedEventHandler(string error)
        {
            Error = error;
        }
    }

    public static class RubriekExtensionMethods
    {
        public static RubriekBase<T> Get<T>(this IEnumerable<IRubriekBase> rubrieken, int id) where T : IComparable
        {
            // Returns null both when no rubriek has the id and when the first match is not a
            // RubriekBase<T>, so callers must check for null.
            return rubrieken.FirstOrDefault(x => x.Id == id) as RubriekBase<T>;
        }

        public static bool HasId(this IEnumerable<IRubriekBase> rubrieken, int id)
        {
            return rubrieken.Any(r => r.Id == id);
        }
    }
}
