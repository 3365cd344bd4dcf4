/*
 * Wraps a RubriekCollection and gives typed read and write access to its entries by integer id,
 * for double, int, string, DateTime and bool values. Each typed getter goes through GetRubriek<T>
 * on the collection and each setter through its Set method, so the collection handles lookup and
 * storage. It can be built from an IAangifte, taking that object's Rubrieken, or from a bare
 * collection, in which case Aangifte stays null until assigned.
 */
using System;
using System.Collections.Generic;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Entities
{
    public class AangifteManager
    {
        private IAangifte _aangifte;

        /// <summary>
        /// Fixed at construction; the Aangifte setter does not replace it, so assigning a new
        /// aangifte does not change which rubrieken are read or written.
        /// </summary>
        private readonly RubriekCollection _rubrieken;

        public IAangifte Aangifte
        {
            get { return _aangifte; }
            set { _aangifte = value; }
        }

        public RubriekCollection GetRubriekCollection()
        {
            return _rubrieken;
        }
        public AangifteManager(IAangifte aangifte)
        {
            _aangifte = aangifte;
            _rubrieken = aangifte.Rubrieken;
        }
        /// <summary>
        /// Leaves _aangifte null; callers that need Aangifte must set it afterwards.
        /// </summary>
        public AangifteManager(RubriekCollection rubrieken)
        {
            _rubrieken = rubrieken;
        }

        public double NumericRubriekValue(int id)
        {
            return NumericRubriek(id).Value;
        }

        public Rubriek<double> NumericRubriek(int id)
        {
            return _rubrieken.GetRubriek<double>(id);
        }

        /// <summary>
        /// Untyped lookup: unlike the typed getters it goes through TryGetRubriek and throws an
        /// ArgumentException naming the id when nothing is found.
        /// </summary>
        public IRubriek GetRubriek(int id)
        {
            IRubriek rubriek;
            if (_rubrieken.TryGetRubriek(id, out rubriek))
            {
                return rubriek;
            }
            else
                throw new ArgumentException(string.Format("Rubriek met id={0} niet gevonden", id));
        }

        public void SetNumericRubriekValue(int id, double total)
        {
            _rubrieken.Set(id, total);
        }

        public int IntRubriekValue(int id)
        {
            return IntRubriek(id).Value;
        }

        public Rubriek<int> IntRubriek(int id)
        {
            return _rubrieken.GetRubriek<int>(id);
        }

        public void SetIntRubriekValue(int id, int total)
        {
            _rubrieken.Set(id, total);
        }

        public string StringRubriekValue(int id)
        {
            return StringRubriek(id).Value;
        }

        public Rubriek<string> StringRubriek(int id)
        {
            return _rubrieken.GetRubriek<string>(id);
        }

        public void SetStringRubriekValue(int id, string total)
        {
            _rubrieken.Set(id, total);
        }

        public DateTime DateRubriekValue(int id)
        {
            return DateRubriek(id).Value;
        }

        public void SetDateRubriekValue(int id, DateTime date)
        {
            _rubrieken.Set(id, date);
        }
        public Rubriek<DateTime> DateRubriek(int id)
        {
            return _rubrieken.GetRubriek<DateTime>(id);
        }

        public bool BoolRubriekValue(int id)
        {
            return BoolRubriek(id).Value;
        }
        public void SetBoolRubriekValue(int id, bool value)
        {
            _rubrieken.Set(id, value);
        }
        /// <summary>
        /// This overload writes rather than reads: it assigns through the Rubriek&lt;bool&gt;
        /// object's Value instead of the collection's Set, which is what SetBoolRubriekValue uses.
        /// </summary>
        public void BoolRubriekValue(int id, bool value)
        {
            BoolRubriek(id).Value = value;
        }
        
        public Rubriek<bool> BoolRubriek(int id)
        {
            return _rubrieken.GetRubriek<bool>(id);
        }

        public Dictionary<int, IRubriek> AllRubrieken()
        {
            return _rubrieken;
        }
    }
}
