/*
 * Base for converters that rewrite a collection of rubrieken from one aangifte version to the
 * next. A subclass supplies Convert and passes its version range to the constructor, and callers
 * use ShouldConvert to decide which converters apply to a target version. The protected getters
 * read a typed value out of a rubriek and fall back to false, an empty string or 0 when the
 * rubriek is null or holds another type.
 */
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Versioning
{
    public abstract class AangifteVersionConverterBase : IAangifteVersionConverter
    {
        public abstract RubriekBaseCollection Convert(RubriekBaseCollection rubriekCollection);

        public System.Version From { get; private set; }
        public System.Version To { get; private set; }

        protected AangifteVersionConverterBase(System.Version from, System.Version to)
        {
            From = from;
            To = to;
        }

        public bool ShouldConvert(System.Version targetVersion)
        {
            // The range is half-open: with From 1.0 and To 2.0, targets 1.0 and 1.5 qualify but
            // 2.0 does not.
            return From <= targetVersion && targetVersion < To;
        }
        protected bool GetBoolValue(Core.Dossier.IRubriekBase rubriek)
        {
            var boolRubriek = rubriek as RubriekBase<bool>;
            if (boolRubriek != null)
                return boolRubriek.Value;

            return false;
        }
        protected string GetStringValue(Core.Dossier.IRubriekBase rubriek)
        {
            var stringRubriek = rubriek as RubriekBase<string>;
            if (stringRubriek != null)
                return stringRubriek.Value;

            return string.Empty;
        }
        /// <summary>
        /// An int value is widened to double, and a double is returned as is.
        /// </summary>
        protected double GetRubriekNumericValue(Core.Dossier.IRubriekBase rubriek)
        {
            var rubriekInt = rubriek as RubriekBase<int>;
            if (rubriekInt != null)
                return rubriekInt.Value;

            var rubriekDouble = rubriek as RubriekBase<double>;
            if (rubriekDouble != null)
                return rubriekDouble.Value;

            return 0;
        }
    }
}
