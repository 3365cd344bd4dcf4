/*
 * Base for one row of an annex table. The row's values live in a RubriekCollection that
 * AangifteTable.CreateRow assigns when it builds the row, and the indexer, the error text and
 * cloning all delegate to that collection. Subclasses supply the validation in CheckForErrors.
 */
using System.Windows.Controls;

using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.MvvmFramework;

using Aangifte = Velrorel.Core.Domain.Aangiftes.Aangifte;

namespace Velrorel.Biztax.Aangiftes
{
    public abstract class FiscaleBijlageDataTableRowEntry : PropertyChangedBase, IFiscaleBijlageDataTableRowEntry
    {
        public RubriekCollection Rubrieken { get; set; }
        public bool HasErrors { get; protected set; }
        public bool IsIngevuld { get; protected set;  }

        protected BiztaxEnumHelper BiztaxEnumHelper { get; private set; }

        /// <summary>
        /// Builds a new Aangifte around Rubrieken.Clone(), so the result is a declaration object
        /// rather than another row entry.
        /// </summary>
        public IAangifte Clone()
        {
            var aangifte = new Aangifte(Rubrieken.Clone());
            return aangifte;
        }

        public abstract void CheckForErrors();

        protected FiscaleBijlageDataTableRowEntry()
        {
            BiztaxEnumHelper = new BiztaxEnumHelper();
        }

        public IRubriek this[int rubriekId]
        {
            get { return Rubrieken[rubriekId]; }
            set { Rubrieken[rubriekId] = value; }
        }

        /// <summary>
        /// The text is stored on the collection itself, and a notification fires only when the
        /// value actually changes.
        /// </summary>
        public string RowError
        {
            get { return Rubrieken.CollectionError; }
            set
            {
                if (Rubrieken.CollectionError != value)
                {
                    Rubrieken.CollectionError = value;
                    NotifyOfPropertyChange("RowError");
                }
            }
        }

        /// <summary>
        /// Unlike AangifteTable.GetFirstError, this does not run CheckForErrors first, so the row's
        /// checks are not refreshed here.
        /// </summary>
        public string GetFirstError()
        {
            return Rubrieken.GetError();
        }
    }
}
