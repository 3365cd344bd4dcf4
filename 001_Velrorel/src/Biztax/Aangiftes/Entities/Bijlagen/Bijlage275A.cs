using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    /// Annex holding reserve amounts per rubriek. It derives the non-editable differences 33–39 and
    /// copies two values into the main return: rubriek 9 to 99310 and the net result to 99309.
    /// </summary>
    public class Bijlage275A : Bijlage
    {
        public Bijlage275A(IAangifteMetConstraints aangifte)
            : base(aangifte, BiztaxAangifteNummers.Aangifte275A)
        {
            // Declarations must exist before InitCalculations and the handlers below, because the
            // RubriekN properties cast Rubrieken[N] and need those ids to be present.
            InitDeclarations();
            InitCalculations();

            // Mirrors rubriek 9 into rubriek 99310 of the main return on every change.
            Rubriek9.OnValueChanged += (sender, args) =>
            {
                // kopieer naar rubriek 99310
                HoofdAangifte.SetNumericRubriekValue(99310, Rubriek9.Value);
            };

            // Commit is hooked to exactly the eight rubrieken it reads; changes to rubrieken 2–7
            // or 26–31 never trigger it. Rubriek9 carries two handlers, and the copy to 99310 is
            // subscribed before this one.
            Rubriek9.OnValueChanged += (sender, args) => Commit();
            Rubriek10.OnValueChanged += (sender, args) => Commit();
            Rubriek18.OnValueChanged += (sender, args) => Commit();
            Rubriek19.OnValueChanged += (sender, args) => Commit();
            Rubriek20.OnValueChanged += (sender, args) => Commit();
            Rubriek21.OnValueChanged += (sender, args) => Commit();
            Rubriek22.OnValueChanged += (sender, args) => Commit();
            Rubriek23.OnValueChanged += (sender, args) => Commit();
        }

        /// <summary>
        /// Net result = (9 + 10) − (18 + 19 + 20 + 21 + 22 + 23). It is written to rubriek 99309
        /// only when the main return holds that id; otherwise the value is dropped. Example: 9 =
        /// 1000, 10 = 200 and a total of 300 over 18–23 give 900. The result goes below zero once
        /// the deductions exceed 9 + 10.
        /// </summary>
        private void Commit()
        {
            double newVal = Rubriek9.Value + Rubriek10.Value - (Rubriek18.Value + Rubriek19.Value + Rubriek20.Value +
                                                                 Rubriek21.Value + Rubriek22.Value + Rubriek23.Value);
            int rubriekId = 99309;
            if (HoofdAangifte.AllRubrieken().ContainsKey(rubriekId))
            {
                HoofdAangifte.SetNumericRubriekValue(rubriekId, newVal);
            }
        }

        #region Init

        /// <summary>
        /// Inits the declarations.
        /// </summary>
        private void InitDeclarations()
        {
            // The same restriction object is applied to every rubriek, including the derived ones.
            var unrestriced = AangifteRestrictions.NonNegativeMonetary14D2;
            Rubrieken.Add(2, 0d, unrestriced, true);
            Rubrieken.Add(3, 0d, unrestriced, true);
            Rubrieken.Add(4, 0d, unrestriced, true);
            Rubrieken.Add(5, 0d, unrestriced, true);
            Rubrieken.Add(6, 0d, unrestriced, true);
            Rubrieken.Add(7, 0d, unrestriced, true);
            Rubrieken.Add(9, 0d, unrestriced, true);
            Rubrieken.Add(10, 0d, unrestriced, true);
            Rubrieken.Add(18, 0d, unrestriced, true);
            Rubrieken.Add(19, 0d, unrestriced, true);
            Rubrieken.Add(20, 0d, unrestriced, true);
            Rubrieken.Add(21, 0d, unrestriced, true);
            Rubrieken.Add(22, 0d, unrestriced, true);
            Rubrieken.Add(23, 0d, unrestriced, true);
            Rubrieken.Add(26, 0d, unrestriced, true);
            Rubrieken.Add(27, 0d, unrestriced, true);
            Rubrieken.Add(28, 0d, unrestriced, true);
            Rubrieken.Add(29, 0d, unrestriced, true);
            Rubrieken.Add(30, 0d, unrestriced, true);
            Rubrieken.Add(31, 0d, unrestriced, true);
            Rubrieken.Add(33, 0d, unrestriced, true);
            Rubrieken.Add(34, 0d, unrestriced, true);
            Rubrieken.Add(35, 0d, unrestriced, true);
            Rubrieken.Add(36, 0d, unrestriced, true);
            Rubrieken.Add(37, 0d, unrestriced, true);
            Rubrieken.Add(38, 0d, unrestriced, true);
            Rubrieken.Add(39, 0d, unrestriced, true);
            // Rubrieken 33–39 only hold values derived in InitCalculations, so input on them is
            // switched off.
            Rubrieken[33].InputEnabled = false;
            Rubrieken[34].InputEnabled = false;
            Rubrieken[35].InputEnabled = false;
            Rubrieken[36].InputEnabled = false;
            Rubrieken[37].InputEnabled = false;
            Rubrieken[38].InputEnabled = false;
            Rubrieken[39].InputEnabled = false;
        }

        /// <summary>
        /// Inits the calculations.
        /// </summary>
        private void InitCalculations()
        {
            var unHooker = RubriekUnhooker;
            // Each handler reruns when one of the ids listed after the delegate changes. Rubriek
            // 33 is 9 + 10, the same sum that Commit uses as its positive part.
            Rubrieken.RegisterEventHandler(unHooker, true, (a, b) => { Rubrieken.Set(33, Rubrieken.Get(9) + Rubrieken.Get(10)); }, 9, 10);
            // Rubrieken 34–39 pair 2–7 with 18–23 as amount minus deduction. For example, 2 = 500
            // and 18 = 120 give 34 = 380.
            Rubrieken.RegisterEventHandler(unHooker, true, (a, b) => { Rubrieken.Set(34, Rubrieken.Get(2) - Rubrieken.Get(18)); }, 2, 18);
            Rubrieken.RegisterEventHandler(unHooker, true, (a, b) => { Rubrieken.Set(35, Rubrieken.Get(3) - Rubrieken.Get(19)); }, 3, 19);
            Rubrieken.RegisterEventHandler(unHooker, true, (a, b) => { Rubrieken.Set(36, Rubrieken.Get(4) - Rubrieken.Get(20)); }, 4, 20);
            Rubrieken.RegisterEventHandler(unHooker, true, (a, b) => { Rubrieken.Set(37, Rubrieken.Get(5) - Rubrieken.Get(21)); }, 5, 21);
            Rubrieken.RegisterEventHandler(unHooker, true, (a, b) => { Rubrieken.Set(38, Rubrieken.Get(6) - Rubrieken.Get(22)); }, 6, 22);
            Rubrieken.RegisterEventHandler(unHooker, true, (a, b) => { Rubrieken.Set(39, Rubrieken.Get(7) - Rubrieken.Get(23)); }, 7, 23);
        }

        #endregion

        #region Add Declarations

        /// <summary>
        /// Gets the Rubriek with Id 2
        /// </summary>
        public Rubriek<double> Rubriek2 { get { return (Rubriek<double>)Rubrieken[2]; } }

        /// <summary>
        /// Gets the Rubriek with Id 3
        /// </summary>
        public Rubriek<double> Rubriek3 { get { return (Rubriek<double>)Rubrieken[3]; } }

        /// <summary>
        /// Gets the Rubriek with Id 4
        /// </summary>
        public Rubriek<double> Rubriek4 { get { return (Rubriek<double>)Rubrieken[4]; } }

        /// <summary>
        /// Gets the Rubriek with Id 5
        /// </summary>
        public Rubriek<double> Rubriek5 { get { return (Rubriek<double>)Rubrieken[5]; } }

        /// <summary>
        /// Gets the Rubriek with Id 6
        /// </summary>
        public Rubriek<double> Rubriek6 { get { return (Rubriek<double>)Rubrieken[6]; } }

        /// <summary>
        /// Gets the Rubriek with Id 7
        /// </summary>
        public Rubriek<double> Rubriek7 { get { return (Rubriek<double>)Rubrieken[7]; } }

        /// <summary>
        /// Gets the Rubriek with Id 9
        /// </summary>
        public Rubriek<double> Rubriek9 { get { return (Rubriek<double>)Rubrieken[9]; } }

        /// <summary>
        /// Gets the Rubriek with Id 10
        /// </summary>
        public Rubriek<double> Rubriek10 { get { return (Rubriek<double>)Rubrieken[10]; } }

        /// <summary>
        /// Gets the Rubriek with Id 18
        /// </summary>
        public Rubriek<double> Rubriek18 { get { return (Rubriek<double>)Rubrieken[18]; } }

        /// <summary>
        /// Gets the Rubriek with Id 19
        /// </summary>
        public Rubriek<double> Rubriek19 { get { return (Rubriek<double>)Rubrieken[19]; } }

        /// <summary>
        /// Gets the Rubriek with Id 20
        /// </summary>
        public Rubriek<double> Rubriek20 { get { return (Rubriek<double>)Rubrieken[20]; } }

        /// <summary>
        /// Gets the Rubriek with Id 21
        /// </summary>
        public Rubriek<double> Rubriek21 { get { return (Rubriek<double>)Rubrieken[21]; } }

        /// <summary>
        /// Gets the Rubriek with Id 22
        /// </summary>
        public Rubriek<double> Rubriek22 { get { return (Rubriek<double>)Rubrieken[22]; } }

        /// <summary>
        /// Gets the Rubriek with Id 23
        /// </summary>
        public Rubriek<double> Rubriek23 { get { return (Rubriek<double>)Rubrieken[23]; } }

        /// <summary>
        /// Gets the Rubriek with Id 26
        /// </summary>
        public Rubriek<double> Rubriek26 { get { return (Rubriek<double>)Rubrieken[26]; } }

        /// <summary>
        /// Gets the Rubriek with Id 27
        /// </summary>
        public Rubriek<double> Rubriek27 { get { return (Rubriek<double>)Rubrieken[27]; } }

        /// <summary>
        /// Gets the Rubriek with Id 28
        /// </summary>
        public Rubriek<double> Rubriek28 { get { return (Rubriek<double>)Rubrieken[28]; } }

        /// <summary>
        /// Gets the Rubriek with Id 29
        /// </summary>
        public Rubriek<double> Rubriek29 { get { return (Rubriek<double>)Rubrieken[29]; } }

        /// <summary>
        /// Gets the Rubriek with Id 30
        /// </summary>
        public Rubriek<double> Rubriek30 { get { return (Rubriek<double>)Rubrieken[30]; } }

        /// <summary>
        /// Gets the Rubriek with Id 31
        /// </summary>
        public Rubriek<double> Rubriek31 { get { return (Rubriek<double>)Rubrieken[31]; } }

        /// <summary>
        /// Gets the Rubriek with Id 33
        /// </summary>
        public Rubriek<double> Rubriek33 { get { return (Rubriek<double>)Rubrieken[33]; } }

        /// <summary>
        /// Gets the Rubriek with Id 34
        /// </summary>
        public Rubriek<double> Rubriek34 { get { return (Rubriek<double>)Rubrieken[34]; } }

        /// <summary>
        /// Gets the Rubriek with Id 35
        /// </summary>
        public Rubriek<double> Rubriek35 { get { return (Rubriek<double>)Rubrieken[35]; } }

        /// <summary>
        /// Gets the Rubriek with Id 36
        /// </summary>
        public Rubriek<double> Rubriek36 { get { return (Rubriek<double>)Rubrieken[36]; } }

        /// <summary>
        /// Gets the Rubriek with Id 37
        /// </summary>
        public Rubriek<double> Rubriek37 { get { return (Rubriek<double>)Rubrieken[37]; } }

        /// <summary>
        /// Gets the Rubriek with Id 38
        /// </summary>
        public Rubriek<double> Rubriek38 { get { return (Rubriek<double>)Rubrieken[38]; } }

        /// <summary>
        /// Gets the Rubriek with Id 39
        /// </summary>
        public Rubriek<double> Rubriek39 { get { return (Rubriek<double>)Rubrieken[39]; } }

        #endregion
    }
}
