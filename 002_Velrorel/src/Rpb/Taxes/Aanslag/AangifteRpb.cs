/*
 * Wraps one IAangifte and reads its numbered rubrieken as typed values, by a taxonomy concept cast
 * to its int value or by a raw rubriek id. Every lookup goes to the same rubriek store. The
 * properties are shortcuts over fixed concepts or ids.
 */
using System;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Rpb.Taxes.Aanslag
{
    public class AangifteRpb : IAangifteRpb2019
    {
        private readonly IAangifte _aangifte;

        /// <summary>
        /// Casts the concept to its underlying int and calls the id overload, so concept-based and
        /// id-based reads can never disagree.
        /// </summary>
        public Rubriek<T> Get<T>(AangifteRpbTaxonomie concept) where T : IComparable
        {
            return Get<T>((int)concept);
        }

        public Rubriek<T> Get<T>(int rubriekId) where T : IComparable
        {
            return _aangifte.Rubrieken.GetRubriek<T>(rubriekId);
        }

        public bool GetBool(AangifteRpbTaxonomie concept)
        {
            return _aangifte.Rubrieken.GetBool((int)concept);
        }

        public double GetMonetary(AangifteRpbTaxonomie concept)
        {
            return _aangifte.Rubrieken.Get((int)concept);
        }

        public double GetMonetary(int rubriekId)
        {
            return _aangifte.Rubrieken.Get(rubriekId);
        }
        
        public DateTime StartdatumBoekjaar
        {
            // Returns the Value of the rubriek, with no fallback here; how an absent rubriek
            // behaves depends on Rubriek<T> and GetRubriek.
            get { return Get<DateTime>(AangifteRpbTaxonomie.StartDate_D).Value; }
        }

        public bool IsStartendeKmo
        {
            // Read by raw id 497. TaxCalculatorServiceRpb reads the same id as a bool through
            // AangifteManager.BoolRubriekValue.
            get { return Get<bool>(497).Value; }
        }

        public int AantalKwartalen
        {
            get { return Get<int>(436).Value; }
        }
        

        public AangifteRpb(IAangifte aangifte)
        {
            _aangifte = aangifte;
        }
    }
}
