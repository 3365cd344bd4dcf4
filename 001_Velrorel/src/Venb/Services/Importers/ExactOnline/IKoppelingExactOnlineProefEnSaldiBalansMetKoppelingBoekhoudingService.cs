/*
 * Imports Exact Online trial-balance entries into an accounting link entity. The method takes the
 * entity through its alias plus a sequence of entries, and returns void.
 */
using System.Collections.Generic;
using KoppelingMetBoekhoudingEntity = Velrorel.Biztax.Entities.KoppelingMetBoekhouding.IKoppelingMetBoekhouding;
using Velrorel.Biztax.Entities.ExactOnline;

namespace Velrorel.Venb.Services.Importers.ExactOnline
{
    public interface IKoppelingExactOnlineProefEnSaldiBalansMetKoppelingBoekhoudingService
    {
        void Import(KoppelingMetBoekhoudingEntity koppelingMetBoekhouding, IEnumerable<ExactOnlineBalansEntry> balansEntries);
    }
}
