/*
 * Models the 275C attachment of a return as numbered rubrieken and derives some of them from
 * others through registered handlers. The constructor declares the rubrieken first and then wires
 * the calculations. Entered amounts are summed into 201980301/201980302, turned into the positive
 * differences 201980351/201980352, netted into 20198041, divided by five into 20198050, and scaled
 * into 20198051. A net base 20198070 then caps 20191435. The scaling uses the main return's dates
 * in rubrieken 495 and 496 and the flag 201926, which also picks the rate. Changes on seven
 * rubrieken are copied into the main return by Commit.
 */
using System;
using Caliburn.Micro;
using Velrorel.Biztax.Aanslag;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using System.Windows.Controls;
namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    /// All values live in the inherited Rubrieken collection keyed by number; the typed properties
    /// at the end only cast entries back out of it.
    /// </summary>
    public class Bijlage275C : Bijlage
    {
        #region constructor

        /// <summary>
        /// The attachment is tied to the given return, whose own rubrieken 495 and 496 feed the day
        /// counts used in the calculations.
        /// </summary>
        public Bijlage275C(IAangifteMetConstraints aangifte)

            : base(aangifte, BiztaxAangifteNummers.Aangifte275C)
        {
            // Declarations must come first, because the calculation handlers and the Rubriek
            // properties look up entries that InitDeclarations adds.
            InitDeclarations();
            InitCalculations();

            // Each of these seven rubrieken copies its value into the main return through Commit,
            // so any change to one of them republishes all the values Commit writes.
            Rubriek201980011.OnValueChanged += (sender, args) => Commit();
            Rubriek201980012.OnValueChanged += (sender, args) => Commit();
            Rubriek20191435.OnValueChanged += (sender, args) => Commit();
            Rubriek20191443.OnValueChanged += (sender, args) => Commit();
            Rubriek20191444.OnValueChanged += (sender, args) => Commit();
            Rubriek20191711.OnValueChanged += (sender, args) => Commit();
            Rubriek20191712.OnValueChanged += (sender, args) => Commit();
        }
        #endregion

        #region declarations

        private void InitDeclarations()
        {
            // Only 201980011 and 201980012 use the plain Monetary14D2 restriction; every other
            // amount here uses the non-negative variant.
            Rubrieken.Add(201980011, 0d, AangifteRestrictions.Monetary14D2);
            Rubrieken.Add(201980012, 0d, AangifteRestrictions.Monetary14D2);
            Rubrieken.Add(201980301, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980302, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980111, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980112, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980121, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980122, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980241, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980242, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980161, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980162, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980171, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980172, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980181, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980182, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980191, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980192, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980201, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980202, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980211, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980212, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980231, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980232, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980251, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980252, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980261, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980262, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980271, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980272, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980351, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(201980352, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(20198041, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(20198050, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            // The three flags start false, so 201926 is false until both 2019294 and 2019295 are
            // set, and the non-increased rate and maximum apply by default.
            Rubrieken.Add(2019294, false);
            Rubrieken.Add(2019295, false);
            Rubrieken.Add(201926, false);
            Rubrieken.Add(20198051, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(20198061, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(20198062, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(20198070, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(20198075, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(20198077, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(20198078, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(20191435, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(20191711, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(20191443, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(20191444, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(20198081, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(20198082, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            Rubrieken.Add(20191712, 0d, AangifteRestrictions.NonNegativeMonetary14D2);

            // The rubrieken disabled below are written by calculation handlers rather than typed
            // in.
            Rubrieken[201980301].InputEnabled = false;
            Rubrieken[201980302].InputEnabled = false;

            Rubrieken[201980351].InputEnabled = false;
            Rubrieken[201980352].InputEnabled = false;

            // 20191435 is disabled for input, yet it is still written by two handlers: one
            // computes it from 20198075/77/78 and the other caps it at 20198070.
            Rubrieken[20191435].InputEnabled = false;

            Rubrieken[20198041].InputEnabled = false;

            Rubrieken[20198050].InputEnabled = false;

            Rubrieken[20198051].InputEnabled = false;

            Rubrieken[20198070].InputEnabled = false;

            Rubrieken[20191712].InputEnabled = false;
        }
        #endregion


        #region calculations

        private void InitCalculations()
        {
            // Rubrieken holds this attachment's values; Aangifte.Rubrieken holds the main return's
            // values, including the dates 495 and 496.
            var rc = Rubrieken;
            var arc = Aangifte.Rubrieken;
            var ruh = RubriekUnhooker;
            CalculationsCITRN(rc, arc, ruh);
        }

        /// <summary>
        /// Each RegisterEventHandler call binds a handler to the listed rubriek numbers of one
        /// collection and passes the unhooker along with it; the trailing numbers are the handler's
        /// triggers.
        /// </summary>
        private void CalculationsCITRN(RubriekCollection r, RubriekCollection ar, RubriekUnhooker ruh)
        {
            //rubriek 201926
            r.RegisterEventHandler(ruh, true, (a, b) =>
            {
                // 201926 is true only when both 2019294 and 2019295 are true. The two
                // notifications are needed because TariefAftrek2019 and
                // MaximumAftrekbaarPercentageRisicokapitaal are computed from 201926 and raise no
                // change of their own.
                Rubriek201926.Value = Rubriek2019294.Value && Rubriek2019295.Value;
                NotifyOfPropertyChange("TariefAftrek2019");
                NotifyOfPropertyChange("MaximumAftrekbaarPercentageRisicokapitaal");
            }, 2019294, 2019295);

            r.RegisterEventHandler(ruh, true, (a, b) =>
            {
                // Sums the thirteen entered amounts whose numbers end in 1 into 201980301; the
                // triggers list the same thirteen numbers, so a change to any of them recalculates
                // the total.
                var f = r.Get(201980111) + r.Get(201980121) + r.Get(201980241) + r.Get(201980161) +
                    r.Get(201980171) + r.Get(201980181) + r.Get(201980191) + r.Get(201980201) + r.Get(201980211) +
                    r.Get(201980231) + r.Get(201980251) + r.Get(201980261) + r.Get(201980271);

                r.Set(201980301, f);
            }, 201980111, 201980121, 201980241, 201980161, 201980171, 201980181, 201980191, 201980201, 201980211, 201980231, 201980251, 201980261, 201980271);

            r.RegisterEventHandler(ruh, true, (a, b) =>
            {
                // This is the mirror of the previous sum, using the thirteen numbers ending in 2
                // and writing the total to 201980302.
                var f = r.Get(201980112) + r.Get(201980122) + r.Get(201980242) + r.Get(201980162) +
                    r.Get(201980172) + r.Get(201980182) + r.Get(201980192) + r.Get(201980202) + r.Get(201980212) +
                    r.Get(201980232) + r.Get(201980252) + r.Get(201980262) + r.Get(201980272);

                r.Set(201980302, f);
            }, 201980112, 201980122, 201980242, 201980162, 201980172, 201980182, 201980192, 201980202, 201980212, 201980232, 201980252, 201980262, 201980272);

            r.RegisterEventHandler(ruh, true, (a, b) =>
            {
                // One fifth of 20198041 is rounded by Afgerond and then passed through
                // ClampPositive. For example, 20198041 = 1000 gives 20198050 = 200.
                r.Set(20198050, ((r.Get(20198041) / 5d).Afgerond()).ClampPositive());
            }, 20198041);

            r.RegisterEventHandler(ruh, true, (a, b) =>
            {
                // Subtracts the computed total 201980301 from the entered 201980011. For example,
                // 500 − 200 gives 300, and a negative difference is passed through ClampPositive
                // before being stored.
                r.Set(201980351, (r.Get(201980011) - r.Get(201980301)).ClampPositive());
            }, 201980011, 201980301);

            r.RegisterEventHandler(ruh, true, (a, b) =>
            {
                r.Set(201980352, (r.Get(201980012) - r.Get(201980302)).ClampPositive());
            }, 201980012, 201980302);

            r.RegisterEventHandler(ruh, true, (a, b) =>
            {
                // Nets the two differences into 20198041, which in turn triggers the one-fifth
                // step above. This completes the chain 201980301/302 → 351/352 → 41 → 50.
                r.Set(20198041, (r.Get(201980351) - r.Get(201980352)).ClampPositive());
            }, 201980351, 201980352);

            EventHandler ehCalcTypeA = (sender, args) =>
            {
                // The rate is pro-rated by the length of the period and capped by the maximum
                // percentage. For example, a rate of 0.02 over a 181-day period in a 365-day year
                // gives 0.02 × 181 / 365 ≈ 0.00992, unless the maximum is lower. Both properties
                // depend on 201926.
                var art332BfJaarfactor = System.Math.Min(TariefAftrek2019 * AantalDagenE / AantalDagenJaar(),
                                                         MaximumAftrekbaarPercentageRisicokapitaal);

                r.Set(20198051, (r.Get(20198050)) * art332BfJaarfactor);
            };

            // This attaches the same handler to the main return's dates 495 and 496, so changing
            // the period rescales 20198051.
            ar.RegisterEventHandler(ruh, false, ehCalcTypeA, 495, 496);

            // The handler also reruns when the base 20198050, the flag 201926 that selects the
            // rate, or its own output 20198051 changes.
            r.RegisterEventHandler(ruh, true, ehCalcTypeA, 20198050, 20198051, 201926);

            r.RegisterEventHandler(ruh, true, (sender, args) =>
            {
                // 20198070 is 20198051 minus 20198061 and 20198062, passed through ClampPositive.
                // It is the upper bound used for 20191435 below.
                var netto252 = (r.Get(20198051) - r.Get(20198061) - r.Get(20198062)).ClampPositive();
                r.Set(20198070, netto252);
            }, 20198051, 20198061, 20198062);

            r.RegisterEventHandler(ruh, true, (a, b) =>
            {
                // Caps 20191435 at 20198070 and leaves it alone when it is already at or below
                // that bound. For example, with a base of 300, a value of 450 becomes 300 and a
                // value of 120 stays 120.
                var basis = r.Get(20198070);

                if (r.Get(20191435) > basis)
                    r.Set(20191435, basis);
            }, 20191435, 20198070, 20191435);

            r.RegisterEventHandler(ruh, true, (a, b) =>
            {
                // Computes 20191435 from 20198075 minus 20198077 and 20198078. Since 20191435 is
                // itself a trigger of the cap handler above, the result is subject to the 20198070
                // bound.
                var res =
                    (r.Get(20198075) - r.Get(20198077) - r.Get(20198078)).ClampPositive();

                r.Set(20191435, res);
            }, 20198075, 20198077, 20198078);

            r.RegisterEventHandler(ruh, true, ((sender, args) =>
            {
                // 20191712 is 20191711 minus 20191443, 20191444 and 20198082, passed through
                // ClampPositive. The change of 20191712 is one of the constructor's Commit
                // subscriptions.
                var netto =
                    (r.Get(20191711) - r.Get(20191443) -
                     r.Get(20191444) - r.Get(20198082)).ClampPositive();
                r.Set(20191712, netto);
            }), 20191711, 20191443, 20191444, 20198082);
        }


        /// <summary>
        /// The increased rate, chosen by TariefAftrek2019 when 201926 is true.
        /// </summary>
        public double TariefEOptie1
        {
            get { return BiztaxAangifteParameters.IncreasedRateSMEsAllowanceCorporateEquityCurrentTaxPeriod; }
        }

        /// <summary>
        /// The standard rate, chosen when 201926 is false.
        /// </summary>
        public double TariefEOptie2
        {
            get { return BiztaxAangifteParameters.RateAllowanceCorporateEquityCurrentTaxPeriod; }
        }
        /// <summary>
        /// Selects the option 1 rate when 201926 is set and the option 2 rate otherwise;
        /// ehCalcTypeA multiplies this by the day ratio.
        /// </summary>
        public double TariefAftrek2019
        {
            get { return Rubriek201926.Value ? TariefEOptie1 : TariefEOptie2; }
        }

        /// <summary>
        /// Like the rate, the cap on the yearly factor switches on 201926 between the SME and the
        /// general parameter.
        /// </summary>
        public double MaximumAftrekbaarPercentageRisicokapitaal
        {
            get { return Rubriek201926.Value ? BiztaxAangifteParameters.MaximumAftrekPercentageBedragRisicokapitaalKMO : BiztaxAangifteParameters.MaximumAftrekPercentageBedragRisicokapitaal; }
        }

        /// <summary>
        /// Counts the days of the period between the main return's rubrieken 495 and 496, both
        /// inclusive; this is the numerator of the day ratio in ehCalcTypeA.
        /// </summary>
        public int AantalDagenE
        {
            get
            {
                // The casts throw if either date rubriek holds something other than a DateTime.
                var begin = (System.DateTime)Aangifte.Rubrieken[495].Value;
                var eind = (System.DateTime)Aangifte.Rubrieken[496].Value;

                // A period of exactly one year counts as 366 when it contains a 29 February and as
                // 365 otherwise. For example, 1 Mar 2019 to 29 Feb 2020 gives 366.
                if (IsVolledigBoekjaar(begin, eind))
                    return ContainsSchrikkeldag(begin, eind) ? 366 : 365;

                // A shorter or longer period counts both end days. For example, 1 Jan 2019 to 30
                // Jun 2019 gives 180 + 1 = 181.
                return (eind - begin).Days + 1;
            }
        }

        /// <summary>
        /// Checks only 29 February of the start year and of the end year, each against the
        /// inclusive range from begin to eind. For a period of at most a year, these are the only
        /// leap days it can contain.
        /// </summary>
        static private bool ContainsSchrikkeldag(System.DateTime begin, System.DateTime eind)
        {
            if (System.DateTime.IsLeapYear(begin.Year))
            {
                var schrikkeldagInRegime = new System.DateTime(begin.Year, 2, 29); //Schrikkeldag

                if (begin.CompareTo(schrikkeldagInRegime) <= 0 && (eind.CompareTo(schrikkeldagInRegime) >= 0))
                    return true;
            }
            if (System.DateTime.IsLeapYear(eind.Year))
            {
                var schrikkeldagInRegime = new System.DateTime(eind.Year, 2, 29); //Schrikkeldag
                if (begin.CompareTo(schrikkeldagInRegime) <= 0 && (eind.CompareTo(schrikkeldagInRegime) >= 0))
                    return true;
            }
            return false;
        }

        #endregion

        #region commit

        /// <summary>
        /// Copies the attachment's results into the main return: three numeric values into
        /// 97035–97037 and two into 1711 and 1712.
        /// </summary>
        public void Commit()
        {
            HoofdAangifte.SetNumericRubriekValue(97035, Rubriek20191435.Value);
            HoofdAangifte.SetNumericRubriekValue(97036, Rubriek20191443.Value);
            HoofdAangifte.SetNumericRubriekValue(97037, Rubriek20191444.Value);
            // Sets 99104 to true on every commit.
            HoofdAangifte.SetBoolRubriekValue(99104, true);
            // 98030 is true whenever GetError returns a non-empty message, so the main return
            // reflects the attachment's current error state at each commit.
            HoofdAangifte.SetBoolRubriekValue(98030, !string.IsNullOrEmpty(GetError()));
            HoofdAangifte.SetNumericRubriekValue(1711, Rubriek20191711.Value);
            HoofdAangifte.SetNumericRubriekValue(1712, Rubriek20191712.Value);
        }
        #endregion


        /// <summary>
        /// Reads the same dates as AantalDagenE. The result is the denominator of the day ratio in
        /// ehCalcTypeA.
        /// </summary>
        public int AantalDagenJaar()
        {
            return AantalDagenJaar((System.DateTime)Aangifte.Rubrieken[495].Value,
                                   (System.DateTime)Aangifte.Rubrieken[496].Value);
        }

       
        /// <summary>
        /// Returns the length of the twelve months ending on eind; the result is computed from eind
        /// alone. For example, eind 31 Dec 2019 gives 365, and eind 30 Jun 2020 gives 366 because
        /// that span contains 29 Feb 2020.
        /// </summary>
        static public int AantalDagenJaar(System.DateTime begin, System.DateTime eind)
        {
            var lastDay = eind;
            // Takes the day after eind and steps back one year to find the start of the
            // twelve-month window. For eind 31 Dec 2019 this gives 1 Jan 2019.
            var firstDay = eind.AddDays(1);
            firstDay = firstDay.AddYears(-1);

            // Subtracting from the day before the window start makes both ends count. For eind 31
            // Dec 2019, 31 Dec 2019 minus 31 Dec 2018 is 365 days.
            return (lastDay - firstDay.AddDays(-1)).Days;
        }

        /// <summary>
        /// True only when end is exactly one day before the same date a year after begin. For
        /// example, begin 1 Jan 2019 requires end 31 Dec 2019.
        /// </summary>
        static public bool IsVolledigBoekjaar(System.DateTime begin, System.DateTime end)
        {
            // AddYears moves 29 February to 28 February in a non-leap year, so begin 29 Feb 2020
            // needs end 27 Feb 2021.
            var startDatum = begin.AddYears(1);
            var endDatum = startDatum.AddDays(-1);

            return (end == endDatum);
        }

        #region Generated


        /// <summary>
        /// Each generated property casts the entry declared in InitDeclarations. If the stored
        /// entry is not a Rubriek of the requested type, the cast throws InvalidCastException.
        /// </summary>
        public Rubriek<double> Rubriek201980011
        {
            get { return (Rubriek<double>) Rubrieken[201980011]; }
        }
        
        public Rubriek<double> Rubriek201980012
        {
            get { return (Rubriek<double>) Rubrieken[201980012]; }
        }
        
        public Rubriek<double> Rubriek201980301
        {
            get { return (Rubriek<double>) Rubrieken[201980301]; }
        }
        
        public Rubriek<double> Rubriek201980302
        {
            get { return (Rubriek<double>) Rubrieken[201980302]; }
        }
        
        public Rubriek<double> Rubriek201980111
        {
            get { return (Rubriek<double>) Rubrieken[201980111]; }
        }
        
        public Rubriek<double> Rubriek201980112
        {
            get { return (Rubriek<double>) Rubrieken[201980112]; }
        }
        
        public Rubriek<double> Rubriek201980121
        {
            get { return (Rubriek<double>) Rubrieken[201980121]; }
        }
        
        public Rubriek<double> Rubriek201980122
        {
            get { return (Rubriek<double>) Rubrieken[201980122]; }
        }
        
        public Rubriek<double> Rubriek201980241
        {
            get { return (Rubriek<double>) Rubrieken[201980241]; }
        }
        
        public Rubriek<double> Rubriek201980242
        {
            get { return (Rubriek<double>) Rubrieken[201980242]; }
        }
        
        public Rubriek<double> Rubriek201980161
        {
            get { return (Rubriek<double>) Rubrieken[201980161]; }
        }
        
        public Rubriek<double> Rubriek201980162
        {
            get { return (Rubriek<double>) Rubrieken[201980162]; }
        }
        
        public Rubriek<double> Rubriek201980171
        {
            get { return (Rubriek<double>) Rubrieken[201980171]; }
        }
        
        public Rubriek<double> Rubriek201980172
        {
            get { return (Rubriek<double>) Rubrieken[201980172]; }
        }
        
        public Rubriek<double> Rubriek201980181
        {
            get { return (Rubriek<double>) Rubrieken[201980181]; }
        }
        
        public Rubriek<double> Rubriek201980182
        {
            get { return (Rubriek<double>) Rubrieken[201980182]; }
        }
        
        public Rubriek<double> Rubriek201980191
        {
            get { return (Rubriek<double>) Rubrieken[201980191]; }
        }
        
        public Rubriek<double> Rubriek201980192
        {
            get { return (Rubriek<double>) Rubrieken[201980192]; }
        }
        
        public Rubriek<double> Rubriek201980201
        {
            get { return (Rubriek<double>) Rubrieken[201980201]; }
        }
        
        public Rubriek<double> Rubriek201980202
        {
            get { return (Rubriek<double>) Rubrieken[201980202]; }
        }
        
        public Rubriek<double> Rubriek201980211
        {
            get { return (Rubriek<double>) Rubrieken[201980211]; }
        }
        
        public Rubriek<double> Rubriek201980212
        {
            get { return (Rubriek<double>) Rubrieken[201980212]; }
        }
        
        public Rubriek<double> Rubriek201980231
        {
            get { return (Rubriek<double>) Rubrieken[201980231]; }
        }
        
        public Rubriek<double> Rubriek201980232
        {
            get { return (Rubriek<double>) Rubrieken[201980232]; }
        }
        
        public Rubriek<double> Rubriek201980251
        {
            get { return (Rubriek<double>) Rubrieken[201980251]; }
        }
        
        public Rubriek<double> Rubriek201980252
        {
            get { return (Rubriek<double>) Rubrieken[201980252]; }
        }
        
        public Rubriek<double> Rubriek201980261
        {
            get { return (Rubriek<double>) Rubrieken[201980261]; }
        }
        
        public Rubriek<double> Rubriek201980262
        {
            get { return (Rubriek<double>) Rubrieken[201980262]; }
        }
        
        public Rubriek<double> Rubriek201980271
        {
            get { return (Rubriek<double>) Rubrieken[201980271]; }
        }
        
        public Rubriek<double> Rubriek201980272
        {
            get { return (Rubriek<double>) Rubrieken[201980272]; }
        }
        
        public Rubriek<double> Rubriek201980351
        {
            get { return (Rubriek<double>) Rubrieken[201980351]; }
        }
        
        public Rubriek<double> Rubriek201980352
        {
            get { return (Rubriek<double>) Rubrieken[201980352]; }
        }
        
        public Rubriek<double> Rubriek20198041
        {
            get { return (Rubriek<double>) Rubrieken[20198041]; }
        }
        
        public Rubriek<double> Rubriek20198050
        {
            get { return (Rubriek<double>) Rubrieken[20198050]; }
        }
        
        /// <summary>
        /// Together with 2019295, this flag drives 201926 through the first calculation handler.
        /// </summary>
        public Rubriek<bool> Rubriek2019294
        {
            get { return (Rubriek<bool>) Rubrieken[2019294]; }
        }
        
        public Rubriek<bool> Rubriek2019295
        {
            get { return (Rubriek<bool>) Rubrieken[2019295]; }
        }
        
        /// <summary>
        /// This flag holds the derived value that selects the rate and the maximum percentage.
        /// </summary>
        public Rubriek<bool> Rubriek201926
        {
            get { return (Rubriek<bool>) Rubrieken[201926]; }
        }
        
        public Rubriek<double> Rubriek20198051
        {
            get { return (Rubriek<double>) Rubrieken[20198051]; }
        }
        
        public Rubriek<double> Rubriek20198061
        {
            get { return (Rubriek<double>) Rubrieken[20198061]; }
        }
        
        public Rubriek<double> Rubriek20198062
        {
            get { return (Rubriek<double>) Rubrieken[20198062]; }
        }
        
        public Rubriek<double> Rubriek20198070
        {
            get { return (Rubriek<double>) Rubrieken[20198070]; }
        }
        
        public Rubriek<double> Rubriek20198075
        {
            get { return (Rubriek<double>) Rubrieken[20198075]; }
        }
        
        public Rubriek<double> Rubriek20198077
        {
            get { return (Rubriek<double>) Rubrieken[20198077]; }
        }
        
        public Rubriek<double> Rubriek20198078
        {
            get { return (Rubriek<double>) Rubrieken[20198078]; }
        }
        
        /// <summary>
        /// Commit copies this value to 97035; it is computed from 20198075/77/78 and capped by
        /// 20198070.
        /// </summary>
        public Rubriek<double> Rubriek20191435
        {
            get { return (Rubriek<double>) Rubrieken[20191435]; }
        }
        
        public Rubriek<double> Rubriek20191711
        {
            get { return (Rubriek<double>) Rubrieken[20191711]; }
        }
        
        public Rubriek<double> Rubriek20191443
        {
            get { return (Rubriek<double>) Rubrieken[20191443]; }
        }
        
        public Rubriek<double> Rubriek20191444
        {
            get { return (Rubriek<double>) Rubrieken[20191444]; }
        }
        
        public Rubriek<double> Rubriek20198081
        {
            get { return (Rubriek<double>) Rubrieken[20198081]; }
        }
        
        public Rubriek<double> Rubriek20198082
        {
            get { return (Rubriek<double>) Rubrieken[20198082]; }
        }
        
        /// <summary>
        /// Commit copies this computed net amount to 1712.
        /// </summary>
        public Rubriek<double> Rubriek20191712
        {
            get { return (Rubriek<double>) Rubrieken[20191712]; }
        }
        

        #endregion

    }
}
