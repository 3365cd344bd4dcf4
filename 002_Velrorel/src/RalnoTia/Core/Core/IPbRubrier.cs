/*
 * Declares COM-visible rubriek contracts: two enums with implicit values starting at 0, and
 * IPbRubriek, which adds a settable control number and two queries to IRubriek.
 */
using System.Runtime.InteropServices;
using Velrorel.Core.Dossier;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public enum PbContext
    {
        Aangever,
        Partner,
        Basis,
    }

    [ComVisible(true)]
    public interface IPbRubriek : IRubriek
    {
        int IdControleNummer { get; set; }
        string GetFullRubriekNummer();
        bool HasDefaultValue();
    }

    [ComVisible(true)]
    public enum Aangever
    {
        Aangever,
        Partner
    }
}
