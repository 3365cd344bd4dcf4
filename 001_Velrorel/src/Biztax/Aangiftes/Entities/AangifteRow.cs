/*
 * Base for declaration rows whose values live in one RubriekCollection. The constructor creates
 * it, and the int indexer, RowError and GetFirstError all delegate to it.
 */
using System;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.MvvmFramework;

namespace Velrorel.Biztax.Aangiftes.Entities
{
    public abstract class AangifteRow : PropertyChangedBase, IAangifteRow
    {
        public RubriekCollection Rubrieken { get; set; }

        public string RowError
        {
            get { return Rubrieken.CollectionError; }
            set
            {
                // The value is written and announced only when it really changes, so bindings get
                // no notification when the same error text is set again.
                if (Rubrieken.CollectionError != value)
                {
                    Rubrieken.CollectionError = value;
                    NotifyOfPropertyChange("RowError");
                }
            }
        }

        protected AangifteRow()
        {
            Rubrieken = new RubriekCollection();
        }

        public IRubriek this[int rubriekId]
        {
            get { return Rubrieken[rubriekId]; }
            set { Rubrieken[rubriekId] = value; }
        }

        public String GetFirstError()
        {
            return Rubrieken.GetError();
        }
    }
}
