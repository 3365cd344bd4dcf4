/*
 * Pairs the rubrieken of a declaration with its global constraint set and forwards any rubriek
 * value change as a PropertyChanged event named "Rubriek". The start and end dates are read and
 * written straight through rubrieken 495 and 496, which are looked up again on every access. The
 * constructor subscribes to each rubriek it is given, so PropertyChanged listeners hear about
 * edits made anywhere in that collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Velrorel.Core.Domain.Constraints;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Core.Domain.Aangiftes
{
    public class AangifteMetConstraints : IAangifteMetConstraints
    {
        private bool _hasErrors;
        private bool _isIngevuld;

        public string OndernemingsNummer { get; set; }

        public BiztaxGlobalConstraints Assertions { get; set; }


        public Rubriek<DateTime> StartDateRubriek
        {
            get
            {
                return Rubrieken.GetRubriek<DateTime>(495);
            }
        }

        public Rubriek<DateTime> EndDateRubriek
        {
            get
            {
                return Rubrieken.GetRubriek<DateTime>(496);
            }
        }

        public DateTime StartDate
        {
            get { return StartDateRubriek.Value; }

            set { StartDateRubriek.Value = value; }

        }

        public DateTime EndDate
        {
            get { return EndDateRubriek.Value; }
            set { EndDateRubriek.Value = value; }
        }

        public RubriekCollection Rubrieken { get; set; }

        public bool HasErrors
        {
            get { return _hasErrors; }
        }

        public bool IsIngevuld
        {
            get { return _isIngevuld; }
        }

        public IAangifte Clone()
        {
            // The clone shares the same Assertions object but gets its own rubriek collection, and
            // its constructor subscribes to that collection's rubrieken.
            return new AangifteMetConstraints(Rubrieken.Clone(), Assertions)
            {
                _hasErrors = HasErrors,
                _isIngevuld = IsIngevuld
            };
        }

        public AangifteMetConstraints(RubriekCollection rubrieken, BiztaxGlobalConstraints assertions)
        {
            if (rubrieken == null)
                throw new ArgumentNullException("rubrieken");

            if (assertions == null)
                throw new ArgumentNullException("assertions");

            Rubrieken = rubrieken;
            Assertions = assertions;

            // Only rubrieken present at construction are subscribed. Assigning a new collection to
            // Rubrieken later leaves the handlers on the old rubrieken.
            RegisterToRubriekEvents(rubrieken.Values);
        }

        private void RegisterToRubriekEvents(IEnumerable<IRubriek> rubrieken)
        {
            foreach (var rubriek in rubrieken)
            {
                // The lambda captures this instance, so every subscribed rubriek keeps the
                // declaration reachable for as long as the rubriek lives.
                rubriek.OnValueChanged += (sender, args) => NotifyOfPropertyChange("Rubriek");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyOfPropertyChange(string property)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(property));
        }
    }
}
