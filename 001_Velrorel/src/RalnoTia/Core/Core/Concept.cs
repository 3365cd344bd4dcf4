/*
 * Holds a pair of numeric values, one for the aangever and one for the partner, each wrapped in a
 * Context over a PbRubriek that also carries a rubriek id. Static factories build new pairs, and
 * the arithmetic helpers combine two pairs slot by slot into a new Concept with id 0.
 * MakeAbsValues and MakePositiveValues instead change the existing values in place. Value reads
 * and writes straight through to the PbRubriek, so Concepts that share Context objects also share
 * every change.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class Concept
    {
        public Context Aangever { get; private set; }
        public Context Partner { get; private set; }

        /// <summary>
        /// The constructor is private, so instances come only from the static factories and from
        /// Reverse.
        /// </summary>
        private Concept(Context aangever, Context partner)
        {
            Aangever = aangever;
            Partner = partner;
        }

        public double Totaal()
        {
            return Aangever.Value + Partner.Value;
        }

        /// <summary>
        /// True when both values equal 0.0.
        /// </summary>
        public bool IsDefault()
        {
            return Aangever.IsDefault() && Partner.IsDefault();
        }

        /// <summary>
        /// Changes this instance and returns it for chaining; -5 becomes 5.
        /// </summary>
        public Concept MakeAbsValues()
        {
            Aangever.Value = Math.Abs(Aangever.Value);
            Partner.Value = Math.Abs(Partner.Value);
            return this;
        }

        /// <summary>
        /// Clamps negative values to zero in place: -5 becomes 0 and 3 stays 3.
        /// </summary>
        public Concept MakePositiveValues()
        {
            Aangever.Value = Math.Max(Aangever.Value, 0);
            Partner.Value = Math.Max(Partner.Value, 0);
            return this;
        }

        /// <summary>
        /// Adds all aangever values and all partner values separately, and an empty sequence gives
        /// 0 and 0. The result uses rubriek id 0, so the source ids are lost.
        /// </summary>
        public static Concept Sum(IEnumerable<Concept> concepts)
        {
            double aangever = 0;
            double partner = 0;
            foreach (var concept in concepts)
            {
                aangever += concept.Aangever.Value;
                partner += concept.Partner.Value;
            }
            return new Concept(new Context(new PbRubriek<double>(0, aangever)),new Context(new PbRubriek<double>(0, partner)));
        }

        /// <summary>
        /// With condition true the new Concept swaps the roles, so its Aangever is this instance's
        /// Partner. In both cases the Context objects are shared rather than copied, so changing a
        /// value in the result also changes this instance.
        /// </summary>
        public Concept Reverse(bool condition = true)
        {
            if (condition)
            {
                Context temp = Aangever;
                var crossConcept = new Concept(Partner, temp);
                return crossConcept;

            }
            return new Concept(Aangever, Partner);
           
        }

        /// <summary>
        /// Copies the ids and values into new PbRubriek objects, so the result is independent of
        /// the source. The control number is recalculated from the id by the PbRubriek constructor,
        /// not copied.
        /// </summary>
        public static Concept CreateFrom(Concept concept)
        {
            return new Concept(
                new Context(new PbRubriek<double>(concept.Aangever.Rubriek.Id, concept.Aangever.Value)),
                new Context(new PbRubriek<double>(concept.Partner.Rubriek.Id, concept.Partner.Value)));
        }

        public static Concept Create()
        {
            return new Concept(
                new Context(new PbRubriek<double>(0, 0)),
                new Context(new PbRubriek<double>(0, 0)));
        }

        public static Concept CreateWithValues(double aangeverValue, double partnerValue)
        {
            return new Concept(new Context(new PbRubriek<double>(0, aangeverValue)), new Context(new PbRubriek<double>(0, partnerValue)));
        }

        public static Concept CreateWithValues(double aangeverPartnerValue)
        {
            return CreateWithValues(aangeverPartnerValue, aangeverPartnerValue);
        }

        /// <summary>
        /// Parsing uses double.TryParse with the current culture; text that is null or does not
        /// parse becomes 0.
        /// </summary>
        public static Concept CreateWithValues(string aangeverValue, string partnerValue)
        {
            double aangeverDouble;
            if (!double.TryParse(aangeverValue, out aangeverDouble))
                aangeverDouble = 0;

            double partnerDouble;
            if (!double.TryParse(partnerValue, out partnerDouble))
                partnerDouble = 0;

            return new Concept(new Context(new PbRubriek<double>(0, aangeverDouble)), new Context(new PbRubriek<double>(0, partnerDouble)));
        }

        public static Concept Create(int aangeverRubriek, double aangeverValue, int partnerRubriek, double partnerValue)
        {
            return new Concept(new Context(new PbRubriek<double>(aangeverRubriek, aangeverValue)), new Context(new PbRubriek<double>(partnerRubriek, partnerValue)));
        }

        /// <summary>
        /// Adds slot by slot, with no rounding.
        /// </summary>
        public static Concept SumValues(Concept a, Concept b)
        {
            return CreateWithValues(a.Aangever.Value + b.Aangever.Value, a.Partner.Value + b.Partner.Value);
        }

        /// <summary>
        /// Subtracts slot by slot and rounds to two decimals away from zero, so 3.125 minus 1 gives
        /// 2.13.
        /// </summary>
        public static Concept MinusValues(Concept a, Concept b)
        {
            return CreateWithValues(Math.Round(a.Aangever.Value - b.Aangever.Value, 2, MidpointRounding.AwayFromZero), Math.Round(a.Partner.Value - b.Partner.Value, 2, MidpointRounding.AwayFromZero));
        }

        public static Concept MultiplyValues(Concept a, Concept b)
        {
            return CreateWithValues(a.Aangever.Value * b.Aangever.Value, a.Partner.Value * b.Partner.Value);
        }

        public static Concept MultiplyValuesWithConstant(Concept a, double c)
        {
            return CreateWithValues(a.Aangever.Value * c, a.Partner.Value * c);
        }

        /// <summary>
        /// Divides slot by slot. A zero divisor gives infinity or NaN rather than an exception, as
        /// double division does.
        /// </summary>
        public static Concept DivValues(Concept a, Concept b)
        {
            return CreateWithValues(a.Aangever.Value / b.Aangever.Value, a.Partner.Value / b.Partner.Value);
        }
        /// <summary>
        /// Uses exact equality, so values that differ only by floating-point error count as
        /// different.
        /// </summary>
        public static bool AreValuesEqual(Concept a, Concept b)
        {
            return a.Aangever.Value == b.Aangever.Value && a.Partner.Value == b.Partner.Value;
        }
    }
}
