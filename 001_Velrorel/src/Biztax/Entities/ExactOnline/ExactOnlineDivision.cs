/*
 * Wraps an Exact Online division id copied from the account's AccountName. From throws
 * ApplicationException only when AccountName is null; an empty name passes through.
 */
using System;

namespace Velrorel.Biztax.Entities.ExactOnline
{
    public partial class ExactOnlineDivision
    {
        public string Division { get; set; }

        public static ExactOnlineDivision From(ExactOnlineAccount exactOnlineGegevens)
        {
            var division = exactOnlineGegevens.AccountName;
            if (division == null)
            {
                throw new ApplicationException("Indien het bestand bestaat uit meerdere administraties, moet het gekozen Exact Online administratie ID ingegeven worden.");
            }
            return new ExactOnlineDivision { Division = division };
        }
    }
}
