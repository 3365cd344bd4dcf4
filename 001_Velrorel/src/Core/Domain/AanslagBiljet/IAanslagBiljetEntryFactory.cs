/*
 * Creates plain aanslagbiljet entries from a Rubriek<double> or a double result, with optional
 * rubriek id, description id, total, show-if-zero and has-rubriek-id flags.
 */
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.Domain.AanslagBiljet
{
    public interface IAanslagBiljetEntryFactory
    {
        /// <summary>
        /// Create(rubriek) binds here rather than to the Rubriek overload with a defaulted
        /// isTotaal, since C# prefers the candidate that needs no default argument.
        /// </summary>
        IAanslagBiljetEntry Create(Rubriek<double> rubriek);
        IAanslagBiljetEntry Create(Rubriek<double> rubriek, int rubriekId);

        /// <summary>
        /// Creërt een description entry.
        /// (komt zeer veel voor in rpb)
        /// </summary>
        /// <returns></returns>
        IAanslagBiljetEntry Create(double value, int rubriekId);
        IAanslagBiljetEntry Create(double resultaat, string descriptionId, bool isTotaal = false);
        /// <summary>
        /// Create(1.0, 5) binds to the int rubriekId overload; only a non-int numeric second
        /// argument such as 5.0 or 5L lands here.
        /// </summary>
        IAanslagBiljetEntry Create(double resultaat, double descriptionId, bool isTotaal = false);
        IAanslagBiljetEntry Create(Rubriek<double> resultaat, bool isTotaal = false);
        IAanslagBiljetEntry Create(Rubriek<double> resultaat, string descriptionId, bool isTotaal = false);
        IAanslagBiljetEntry Create(Rubriek<double> resultaat, string descriptionId, bool isTotaal, bool showIfZero, bool hasRubriekId);
    }
}
