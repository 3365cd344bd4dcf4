/*
 * Recalculates a tax return's derived rubrics as the user edits it. Add subscribes handlers to the
 * OnValueChanged event of input rubrics. Each handler recomputes one target rubric from current
 * values and writes it with SetCalculatedRubriekValue. Many targets are in turn triggers for later
 * rules, so values pass along chains: Q inputs into R0012 and R0010, then R0020, Q1080, R1410,
 * R1412, R1430, the deduction cascade and finally R20191460. The only state shared is
 * AangifteManager's rubric collection plus the injected service's list of rubric ids. Add computes
 * no value itself, so derived rubrics change only when one of their inputs next changes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Runtime.CompilerServices;
using Velrorel.BniVen.Taxes.Aanslag;
using Velrorel.Biztax.Aanslag;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Biztax.Services.VerworpenUitgaven;
using Velrorel.Core.Domain.Rubrieken;
using static Velrorel.BniVen.Entities.Aangifte.AangifteBniVenTaxonomie;

namespace Velrorel.BniVen.Entities.Aangifte
{
    /// <summary>
    /// Holds this return type's dependency rules on top of the inherited AangifteManager, GetDc,
    /// GetRubriek and SetCalculatedRubriekValue. The rules exist only as the event subscriptions
    /// made in Add.
    /// </summary>
    public class AangifteBniVenBerekeningProvider : AangifteBerekeningProvider
    {
        /// <summary>
        /// Supplies the variable list of rubric ids used by the R0950 toggle and by the Q1240
        /// total. Add subscribes to the list the service returns at that moment, while those two
        /// handlers call GetRubrieken again each time they run. Replacing this property or changing
        /// the list later therefore alters what is read, but not what triggers a recalculation.
        /// </summary>
        public IVerworpenUitgavenRubriekenProviderService VerworpenUitgavenRubriekenProviderService { get; set; }

        /// <summary>
        /// Add calls GetRubrieken on the service while it registers the Q1240 rule, so a null
        /// service here makes Add throw a NullReferenceException.
        /// </summary>
        public AangifteBniVenBerekeningProvider(IVerworpenUitgavenRubriekenProviderService verworpenUitgavenRubriekenProviderService)
        {
            VerworpenUitgavenRubriekenProviderService = verworpenUitgavenRubriekenProviderService;
        }

        /// <summary>
        /// Subscribes one handler to the change event of each listed id, looked up by index in the
        /// manager's rubric collection. Because += on an event appends, an id listed twice gets the
        /// handler twice and it runs twice per change. Calling Add a second time doubles every
        /// subscription in the same way.
        /// </summary>
        public void AddValueChanged(EventHandler handler, IEnumerable<int> rubrieken)
        {
            // The ids are enumerated once here, so the subscription set is fixed by whatever the
            // sequence yields at this moment.
            foreach (var rubriek in rubrieken)
                AangifteManager.GetRubriekCollection()[rubriek].OnValueChanged += handler;
        }

        /// <summary>
        /// Adds GetDc of each id in turn, starting from 0.0, so an empty list gives 0. Example: ids
        /// holding 100, -20 and 5 give 85. A duplicated id is counted twice.
        /// </summary>
        public double Sum(IEnumerable<int> rubrieken)
        {
            var ret = 0.0;
            foreach (var rubriek in rubrieken)
                ret += GetDc(rubriek);
            return ret;
        }

        /// <summary>
        /// Casts each enum member to its int id and defers to the int overload, so both overloads
        /// give the same total for the same rubrics.
        /// </summary>
        public double Sum(IEnumerable<AangifteBniVenTaxonomie> rubrieken)
        {
            return Sum(rubrieken.Select(r => (int)r));
        }

        /// <summary>
        /// Casts the rubric's boxed Value to T. Unboxing needs the exact stored type: a value
        /// stored as double but read as Get&lt;decimal&gt; throws InvalidCastException. A null
        /// Value read as a value type throws NullReferenceException.
        /// </summary>
        T Get<T>(int id)
        {
            return (T)GetRubriek(id).Value;
        }

        /// <summary>
        /// Registers every rule. If OnValueChanged is an ordinary delegate event, handlers on the
        /// same rubric run in the order they are subscribed here. That matters where two rules
        /// share a trigger.
        /// </summary>
        public override void Add()
        {
            // Locks or unlocks inputs according to the R0950 flag. While the flag is true, every
            // rubric from the service plus R1239 and R2213 gets InputEnabled false. Setting it
            // back to false re-enables all of them. Only input access changes; stored values stay
            // as they are.
            EventHandler valueChanged0950 = (sender, args) =>
            {
                // The service list is fetched anew on each toggle, so the rubrics it returns at
                // that time are affected, even ones it did not return when Add ran.
                foreach (var rubriek in VerworpenUitgavenRubriekenProviderService.GetRubrieken())
                {
                    AangifteManager.NumericRubriek(rubriek).InputEnabled = !AangifteManager.BoolRubriekValue((int)AangifteBniVenTaxonomie.R0950);
                }
                // R1239 and R2213 follow the same flag as the service rubrics but are named
                // directly, so they are locked even if the service list leaves them out.
                AangifteManager.NumericRubriek((int)AangifteBniVenTaxonomie.R1239).InputEnabled = !AangifteManager.BoolRubriekValue((int)AangifteBniVenTaxonomie.R0950);
                AangifteManager.NumericRubriek((int)AangifteBniVenTaxonomie.R2213).InputEnabled = !AangifteManager.BoolRubriekValue((int)AangifteBniVenTaxonomie.R0950);
            };
            AangifteManager.BoolRubriek((int)AangifteBniVenTaxonomie.R0950).OnValueChanged += valueChanged0950;

            // Keeps R0007 equal to R0951 plus R0952, and lets the user type into R0007 only while
            // R0951 is zero.
            EventHandler valueChanged951 = (sender, args) =>
            {
                var r0007 = AangifteManager.NumericRubriek((int)AangifteBniVenTaxonomie.R0007);
                // The old value is read before writing, so the condition below can protect a value
                // the user entered.
                var oldValue = r0007.Value;
                var newValue = AangifteManager.NumericRubriekValue((int)AangifteBniVenTaxonomie.R0951) + AangifteManager.NumericRubriekValue((int)AangifteBniVenTaxonomie.R0952);
                // A zero sum does not wipe a positive entered R0007. With old value 500 and both
                // inputs 0 the condition is false and 500 stays. With old value -20 it is
                // overwritten with 0. Any nonzero sum, say 300 + 0, replaces the value with 300.
                if (newValue != 0 || oldValue <= 0)
                    SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.R0007, newValue);
                // Editability depends on R0951 alone. With R0951 = 0 and R0952 = 40, the field
                // shows the computed 40 yet stays editable.
                r0007.InputEnabled = AangifteManager.NumericRubriekValue((int)AangifteBniVenTaxonomie.R0951) == 0;

            };
            // One handler serves both inputs, so a change to either recomputes the same sum.
            AangifteManager.NumericRubriek((int)AangifteBniVenTaxonomie.R0951).OnValueChanged += valueChanged951;
            AangifteManager.NumericRubriek((int)AangifteBniVenTaxonomie.R0952).OnValueChanged += valueChanged951;

            // R0004 is the sum of these fourteen Q rubrics. The trigger list below holds the same
            // fourteen ids. An id added to one list but not the other is either not summed or
            // causes no recalculation.
            EventHandler valueChanged398456 = (sender, args) =>
            {
                SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.R0004, Sum(new[]{
                    (int)AangifteBniVenTaxonomie.Q398,
                    (int)AangifteBniVenTaxonomie.Q400,
                    (int)AangifteBniVenTaxonomie.Q402,
                    (int)AangifteBniVenTaxonomie.Q406,
                    (int)AangifteBniVenTaxonomie.Q408,
                    (int)AangifteBniVenTaxonomie.Q410,
                    (int)AangifteBniVenTaxonomie.Q412,
                    (int)AangifteBniVenTaxonomie.Q414,
                    (int)AangifteBniVenTaxonomie.Q426,
                    (int)AangifteBniVenTaxonomie.Q416,
                    (int)AangifteBniVenTaxonomie.Q418,
                    (int)AangifteBniVenTaxonomie.Q420,
                    (int)AangifteBniVenTaxonomie.Q424,
                    (int)AangifteBniVenTaxonomie.Q396,
                }));
            };
            // Must list exactly the ids summed above; their order does not matter.
            AddValueChanged(valueChanged398456, new[]
                                                {
											        (int)AangifteBniVenTaxonomie.Q398,
                                                    (int)AangifteBniVenTaxonomie.Q400,
                                                    (int)AangifteBniVenTaxonomie.Q402,
                                                    (int)AangifteBniVenTaxonomie.Q406,
                                                    (int)AangifteBniVenTaxonomie.Q408,
                                                    (int)AangifteBniVenTaxonomie.Q410,
                                                    (int)AangifteBniVenTaxonomie.Q412,
                                                    (int)AangifteBniVenTaxonomie.Q414,
                                                    (int)AangifteBniVenTaxonomie.Q426,
                                                    (int)AangifteBniVenTaxonomie.Q416,
                                                    (int)AangifteBniVenTaxonomie.Q418,
                                                    (int)AangifteBniVenTaxonomie.Q420,
                                                    (int)AangifteBniVenTaxonomie.Q424,
                                                    (int)AangifteBniVenTaxonomie.Q396,
                                                });

            // R0012 mirrors R0004 using the paired odd-numbered Q rubrics, again fourteen, with a
            // matching trigger list. R0012 then feeds R0020.
            EventHandler valueChanged399457 = (sender, args) =>
            {
                SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.R0012, Sum(new[]{
                    (int)AangifteBniVenTaxonomie.Q399,
                    (int)AangifteBniVenTaxonomie.Q401,
                    (int)AangifteBniVenTaxonomie.Q403,
                    (int)AangifteBniVenTaxonomie.Q407,
                    (int)AangifteBniVenTaxonomie.Q409,
                    (int)AangifteBniVenTaxonomie.Q411,
                    (int)AangifteBniVenTaxonomie.Q413,
                    (int)AangifteBniVenTaxonomie.Q415,
                    (int)AangifteBniVenTaxonomie.Q427,
                    (int)AangifteBniVenTaxonomie.Q417,
                    (int)AangifteBniVenTaxonomie.Q419,
                    (int)AangifteBniVenTaxonomie.Q421,
                    (int)AangifteBniVenTaxonomie.Q425,
                    (int)AangifteBniVenTaxonomie.Q397,
                }));
            };
            AddValueChanged(valueChanged399457, new[]
                                                {
											        (int)AangifteBniVenTaxonomie.Q399,
                                                    (int)AangifteBniVenTaxonomie.Q401,
                                                    (int)AangifteBniVenTaxonomie.Q403,
                                                    (int)AangifteBniVenTaxonomie.Q407,
                                                    (int)AangifteBniVenTaxonomie.Q409,
                                                    (int)AangifteBniVenTaxonomie.Q411,
                                                    (int)AangifteBniVenTaxonomie.Q413,
                                                    (int)AangifteBniVenTaxonomie.Q415,
                                                    (int)AangifteBniVenTaxonomie.Q427,
                                                    (int)AangifteBniVenTaxonomie.Q417,
                                                    (int)AangifteBniVenTaxonomie.Q419,
                                                    (int)AangifteBniVenTaxonomie.Q421,
                                                    (int)AangifteBniVenTaxonomie.Q425,
                                                    (int)AangifteBniVenTaxonomie.Q397,
                                                });

            // R0010 is the total of twelve Q rubrics minus Q1067. Example: if only Q4 = 100 and Q6
            // = 50 are filled and Q1067 = 30, R0010 becomes 120.
            EventHandler valueChanged10 = (sender, args) => 
            {
                SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.R0010, Sum(new[]{(int)Q4, (int)Q6, (int)Q1006, (int)Q8, (int)Q14, (int)Q19, (int)Q7,
                                                          (int)Q1057, (int)Q1058, (int)Q1059, (int) Q1062, (int)Q1063}) - GetDc((int)AangifteBniVenTaxonomie.Q1067));
            };
            // The trigger list adds Q1067 as a thirteenth id, because the subtracted rubric must
            // also cause a recalculation.
            var rubriekenValueChanged10 = new[]{(int)Q4, (int)Q6, (int)Q1006, (int)Q8, (int)Q14, (int)Q19, (int)Q7,
                                                         (int)Q1057, (int)Q1058, (int)Q1059, (int) Q1062, (int)Q1063, (int)AangifteBniVenTaxonomie.Q1067};
            AddValueChanged(valueChanged10, rubriekenValueChanged10);

            // R0020 = R0012 - R0010 and can go negative: 1000 and 400 give 600, while 300 and 400
            // give -100. It subscribes to the two targets written above, so it sits one step
            // downstream of both.
            EventHandler valueChanged20 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.R0020, GetDc((int)AangifteBniVenTaxonomie.R0012) - GetDc((int)AangifteBniVenTaxonomie.R0010));
            AddValueChanged(valueChanged20, new[] { (int)AangifteBniVenTaxonomie.R0012, (int)AangifteBniVenTaxonomie.R0010 });

            // Q1080 is a plain copy of R0020, which is how R0020 reaches the R1410 total.
            EventHandler validatie1080 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.Q1080, GetDc((int)AangifteBniVenTaxonomie.R0020));
            AddValueChanged(validatie1080, new[] { (int)AangifteBniVenTaxonomie.R0020 });

            // Q315 sums seventeen Q rubrics, and the trigger list below holds the same seventeen
            // ids.
            EventHandler valueChanged314 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.Q315, Sum(new[]{(int)Q301, (int)Q302, (int)Q303, (int)Q305, (int)Q100305, (int)Q304, (int)Q306,
                                                                                                (int)Q311, (int)Q307, (int)Q308, (int)Q309, (int)Q312, (int)Q310, (int)Q1125, (int)Q1126, (int)Q1127,
                                                                                                (int)Q1128}));
            AddValueChanged(valueChanged314, new[]{(int)Q301, (int)Q302, (int)Q303, (int)Q305, (int)Q100305, (int)Q304, (int)Q306,
                                                                                                (int)Q311, (int)Q307, (int)Q308, (int)Q309, (int)Q312, (int)Q310, (int)Q1125, (int)Q1126, (int)Q1127,
                                                                                                (int)Q1128});

            // Q326 sums the seventeen counterparts of the Q315 inputs, with the same trigger set.
            EventHandler valueChanged325 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.Q326, Sum(new[]{(int)Q316, (int)Q317, (int)Q318, (int)Q320, (int)Q100320, (int)Q319, (int)Q321,
                                                                                                (int)Q327, (int)Q322, (int)Q323, (int)Q324, (int)Q328, (int)Q325, (int)Q1001125, (int)Q1001126, (int)Q1001127,
                                                                                                (int)Q1001128}));
            AddValueChanged(valueChanged325, new[]{(int)Q316, (int)Q317, (int)Q318, (int)Q320, (int)Q100320, (int)Q319, (int)Q321,
                                                                                                (int)Q327, (int)Q322, (int)Q323, (int)Q324, (int)Q328, (int)Q325, (int)Q1001125, (int)Q1001126, (int)Q1001127,
                                                                                                (int)Q1001128});

            // Q1240 totals whatever rubrics the service lists when the handler runs, but triggers
            // come from the list returned once at registration.
            EventHandler valueChanged1240 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.Q1240, Sum(VerworpenUitgavenRubriekenProviderService.GetRubrieken()));
            // If the service returns an empty list here, nothing is subscribed, the handler never
            // runs and Q1240 is never written.
            AddValueChanged(valueChanged1240, VerworpenUitgavenRubriekenProviderService.GetRubrieken());

            // R1410 adds Q1080, the Q1240 total and Q2401 to Q2403. Q1080 and Q1240 are both
            // written by handlers above, which links those chains into this total.
            EventHandler valueChangedR1410 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.R1410, Sum(new[]{(int)Q1080, (int)Q1240, (int)Q2401, (int)Q2402, (int)Q2403}));
            AddValueChanged(valueChangedR1410, new[] { (int)Q1080, (int)Q1240, (int)Q2401, (int)Q2402, (int)Q2403 });

            // R1412 = R1410 - R1411, e.g. 900 - 100 = 800.
            EventHandler valueChangedR1412 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.R1412, GetDc((int)AangifteBniVenTaxonomie.R1410)- GetDc((int)AangifteBniVenTaxonomie.R1411) );
            AddValueChanged(valueChangedR1412, new[] { (int)AangifteBniVenTaxonomie.R1410, (int)AangifteBniVenTaxonomie.R1411 });

            // R1420 sums eight rubrics. One of them is Q1425, which the next handler derives from
            // Q1469 and Q1475, so R1420 is two steps downstream of those two.
            EventHandler valueChangedR1420 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.R1420, Sum(new[]
                                                        {
                                                            (int)AangifteBniVenTaxonomie.Q1421,
                                                            (int) AangifteBniVenTaxonomie.Q1422,
                                                            (int) AangifteBniVenTaxonomie.Q1425,
                                                            (int) AangifteBniVenTaxonomie.Q1206,
                                                            (int) AangifteBniVenTaxonomie.Q1235,
                                                            (int) AangifteBniVenTaxonomie.Q1233,
                                                            (int) AangifteBniVenTaxonomie.Q1423,
                                                            (int) AangifteBniVenTaxonomie.Q1426,
                                                        }));
            AddValueChanged(valueChangedR1420, new[]{
                                                            (int)AangifteBniVenTaxonomie.Q1421,
                                                            (int) AangifteBniVenTaxonomie.Q1422,
                                                            (int) AangifteBniVenTaxonomie.Q1425,
                                                            (int) AangifteBniVenTaxonomie.Q1206,
                                                            (int) AangifteBniVenTaxonomie.Q1235,
                                                            (int) AangifteBniVenTaxonomie.Q1233,
                                                            (int) AangifteBniVenTaxonomie.Q1423,
                                                            (int) AangifteBniVenTaxonomie.Q1426,
                                                        });

            // Q1425 = Q1469 + Q1475. For example, 20 and 15 give 35, which then enters R1420.
            EventHandler valueChangedR1425 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.Q1425, Sum(new[]
                                        { 
                                            (int)AangifteBniVenTaxonomie.Q1469,
                                            (int) AangifteBniVenTaxonomie.Q1475
                                        }));
            AddValueChanged(valueChangedR1425, new[]{
                                                            (int) AangifteBniVenTaxonomie.Q1469,
                                                            (int) AangifteBniVenTaxonomie.Q1475
											});

            // R1430 = R1412 - R1420, e.g. 800 - 200 = 600. R1430 is the starting value for the
            // deduction cascade, the R20191432 cap, R20191450 and R1722.
            EventHandler valueChangedR1430 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.R1430, GetDc((int)AangifteBniVenTaxonomie.R1412) - GetDc((int)AangifteBniVenTaxonomie.R1420));
            AddValueChanged(valueChangedR1430, new[]{
                                                            (int) AangifteBniVenTaxonomie.R1420,
                                                            (int)AangifteBniVenTaxonomie.R1412
											});

            // R1627 is the difference R1625 - R1626 passed through ClampPositive. The same formula
            // is subscribed again in the Belastbaar bijdrage region, so a change to either input
            // runs it twice. If the two formulas ever differ, R1627 keeps whatever the handler
            // that runs last writes.
            EventHandler valueChangedR1627 = (sender, args) => SetCalculatedRubriekValue((int)R1627, (GetDc((int)R1625) - GetDc((int)R1626)).ClampPositive());
            AddValueChanged(valueChangedR1627, new[] { (int)R1625, (int)R1626 });

            EventHandler valueChangedR20191432 = (sender, args) =>
                                                 {
                                                     // The first cascade amount is kept between 0 and the
                                                     // smaller of R1610 and R1430. R1610 = 300 with R1430
                                                     // = 1000 gives 300. R1610 = 300 with R1430 = 200
                                                     // gives 200. A negative R1430 such as -50 gives 0.
                                                     var waarde20191432 = Math.Max(0, Math.Min(GetDc((int)R1610), GetDc((int)R1430)));
                                                     // The result goes to the literal id 20191432, which
                                                     // the next step reads through the enum member
                                                     // R20191432.
                                                     SetCalculatedRubriekValue(20191432, waarde20191432);
                                                 };
            AddValueChanged(valueChangedR20191432, new[] { (int)R0495, (int)R1610, (int)R1430 });

            // Cascade: each line takes the amount left by the previous step, subtracts one more
            // rubric, passes the difference through ClampPositive and writes it to a literal id.
            // The next line reads and subscribes to that id through the enum member with the same
            // digits. The rubrics are subtracted in this order: 20191433, 34, 39, 37, R20201445,
            // 35, 41, 42, 36, 43, 44. Example before clamping: R1430 1000 minus R20191432 300
            // leaves 700, and minus R20191433 200 leaves 500. Renumbering one written id cuts off
            // every later step.
            AddValueChanged((sender, args) => SetCalculatedRubriekValue(201914326, (GetDc((int)R1430) - GetDc((int)R20191432)).ClampPositive()), new[] { (int)R1430, (int)R20191432 });
            AddValueChanged((sender, args) => SetCalculatedRubriekValue(201914336, (GetDc((int)R201914326) - GetDc((int)R20191433)).ClampPositive()), new[] { (int)R201914326, (int)R20191433 });
            AddValueChanged((sender, args) => SetCalculatedRubriekValue(201914346, (GetDc((int)R201914336) - GetDc((int)R20191434)).ClampPositive()), new[] { (int)R201914336, (int)R20191434 });
            AddValueChanged((sender, args) => SetCalculatedRubriekValue(201914396, (GetDc((int)R201914346) - GetDc((int)R20191439)).ClampPositive()), new[] { (int)R201914346, (int)R20191439 });
            AddValueChanged((sender, args) => SetCalculatedRubriekValue(201914376, (GetDc((int)R201914396) - GetDc((int)R20191437)).ClampPositive()), new[] { (int)R201914396, (int)R20191437 });
            // This step writes 20191440, not an id ending in 6, and subtracts R20201445. R20191440
            // is also read by the next step, the first KorfAftrekbeperking handler below and the
            // R20191450 rule.
            AddValueChanged((sender, args) => SetCalculatedRubriekValue(20191440, (GetDc((int)R201914376) - GetDc((int)R20201445)).ClampPositive()), new[] { (int)R201914376, (int)R20201445 });
            AddValueChanged((sender, args) => SetCalculatedRubriekValue(201914356, (GetDc((int)R20191440) - GetDc((int)R20191435)).ClampPositive()), new[] { (int)R20191440, (int)R20191435 });
            AddValueChanged((sender, args) => SetCalculatedRubriekValue(201914416, (GetDc((int)R201914356) - GetDc((int)R20191441)).ClampPositive()), new[] { (int)R201914356, (int)R20191441 });
            AddValueChanged((sender, args) => SetCalculatedRubriekValue(201914426, (GetDc((int)R201914416) - GetDc((int)R20191442)).ClampPositive()), new[] { (int)R201914416, (int)R20191442 });
            AddValueChanged((sender, args) => SetCalculatedRubriekValue(201914366, (GetDc((int)R201914426) - GetDc((int)R20191436)).ClampPositive()), new[] { (int)R201914426, (int)R20191436 });
            AddValueChanged((sender, args) => SetCalculatedRubriekValue(201914436, (GetDc((int)R201914366) - GetDc((int)R20191443)).ClampPositive()), new[] { (int)R201914366, (int)R20191443 });
            // The last step writes 201914446. No rule in this method reads it.
            AddValueChanged((sender, args) => SetCalculatedRubriekValue(201914446, (GetDc((int)R201914436) - GetDc((int)R20191444)).ClampPositive()), new[] { (int)R201914436, (int)R20191444 });

            // Each of these six handlers builds a fresh AangifteBniVen over the live rubric
            // collection, with a lookup that returns null. It wraps it in a KorfAftrekbeperking
            // and stores one NietBenutGedeelte figure in an id ending in 8. A new object per run
            // means nothing is cached between changes. Each handler shares its trigger pair with
            // one cascade step above, which was subscribed earlier.
            AddValueChanged((sender, args) =>
                            {
                                var aangifte = new AangifteBniVen(AangifteManager.GetRubriekCollection(), nummers => null);
                                var aftrekbeperking = new KorfAftrekbeperking(aangifte);
                                // The not-used part of the current-year risk-capital figure goes
                                // to 201914358. This handler shares its triggers with the step
                                // that writes 201914356.
                                SetCalculatedRubriekValue(201914358, aftrekbeperking.RisicokapitaalHuidigJaar.NietBenutGedeelte);
                            }, new[] { (int)R20191440, (int)R20191435 });

            // Same pattern for the Dbi figure, written to 201914418 on the trigger pair of the
            // step that subtracts R20191441.
            AddValueChanged((sender, args) =>
                            {
                                var aangifte = new AangifteBniVen(AangifteManager.GetRubriekCollection(), nummers => null);
                                var aftrekbeperking = new KorfAftrekbeperking(aangifte);
                                SetCalculatedRubriekValue(201914418, aftrekbeperking.Dbi.NietBenutGedeelte);
                            }, new[] { (int)R201914356, (int)R20191441 });

            // Same pattern for the innovation-income figure, written to 201914428 on the pair of
            // the step that subtracts R20191442.
            AddValueChanged((sender, args) =>
                            {
                                var aangifte = new AangifteBniVen(AangifteManager.GetRubriekCollection(), nummers => null);
                                var aftrekbeperking = new KorfAftrekbeperking(aangifte);
                                SetCalculatedRubriekValue(201914428, aftrekbeperking.InnovatieInkomsten.NietBenutGedeelte);
                            }, new[] { (int)R201914416, (int)R20191442 });

            // Same pattern for previous losses, written to 201914368. The R1436 rule further down
            // reads the same NietBenutGedeelte.
            AddValueChanged((sender, args) =>
                            {
                                var aangifte = new AangifteBniVen(AangifteManager.GetRubriekCollection(), nummers => null);
                                var aftrekbeperking = new KorfAftrekbeperking(aangifte);
                                SetCalculatedRubriekValue(201914368, aftrekbeperking.VorigeVerliezen.NietBenutGedeelte);
                            }, new[] { (int)R201914426, (int)R20191436 });

            // Same pattern for the unlimited carried-forward risk capital, written to 201914438 on
            // the pair of the step that subtracts R20191443.
            AddValueChanged((sender, args) =>
                            {
                                var aangifte = new AangifteBniVen(AangifteManager.GetRubriekCollection(), nummers => null);
                                var aftrekbeperking = new KorfAftrekbeperking(aangifte);
                                SetCalculatedRubriekValue(201914438, aftrekbeperking.OvergedragenRisicokapitaalOnbeperkt.NietBenutGedeelte);
                            }, new[] { (int)R201914366, (int)R20191443 });

            // Same pattern for the seven-year carried-forward risk capital, written to 201914448
            // on the pair of the step that subtracts R20191444.
            AddValueChanged((sender, args) =>
                            {
                                var aangifte = new AangifteBniVen(AangifteManager.GetRubriekCollection(), nummers => null);
                                var aftrekbeperking = new KorfAftrekbeperking(aangifte);
                                SetCalculatedRubriekValue(201914448, aftrekbeperking.OvergedragenRisicokapitaal7Jaar.NietBenutGedeelte);
                            }, new[] { (int)R201914436, (int)R20191444 });

            // R20191450 takes ResterendeWinst from a fresh KorfAftrekbeperking built the same way
            // as above.
            EventHandler valueChangedR20191450 = (sender, args) =>
                                           {
                                               var aangifte = new AangifteBniVen(AangifteManager.GetRubriekCollection(), nummers => null);
                                               var aftrekbeperking = new KorfAftrekbeperking(aangifte);
                                               SetCalculatedRubriekValue((int)R20191450, aftrekbeperking.ResterendeWinst);
                                           };
            // Triggers are R1430, R20191440, six of the subtracted cascade rubrics and R2496.
            AddValueChanged(valueChangedR20191450,
                            new[]
                            {
                                (int) R1430,
                                (int) R20191440,
                                (int) R20191435,
                                (int) R20191441,
                                (int) R20191442,
                                (int) R20191436,
                                (int) R20191443,
                                (int) R20191444,
                                (int) AangifteBniVenTaxonomie.R2496,
                            });

            EventHandler valueChangedR20191460 = (sender, args) =>
                                                 {
                                                     // The seven deductions come off R20191450 inside the
                                                     // ClampPositive call. The eight additions, including
                                                     // R1627 and the mirror copies set below, are added
                                                     // after it and are not clamped. Example before
                                                     // clamping: 500 minus deductions totalling 700 gives
                                                     // -200, which is clamped, and the additions then go
                                                     // onto the clamped figure.
                                                     var waarde20191460 = (GetDc((int)R20191450)
                                                                          - GetDc((int)R20191466)
                                                                          - GetDc((int)R1473)
                                                                          - GetDc((int)R1477)
                                                                          - GetDc((int)R1468)
                                                                          - GetDc((int)R1474)
                                                                          - GetDc((int)R20191472)
                                                                          - GetDc((int)R1476)).ClampPositive()
                                                                          + GetDc((int)R20191461)
                                                                          + GetDc((int)R1627)
                                                                          + GetDc((int)R20191421)
                                                                          + GetDc((int)R20191422)
                                                                          + GetDc((int)R20191206)
                                                                          + GetDc((int)R20191233)
                                                                          + GetDc((int)R20191235)
                                                                          + GetDc((int)R20201426);
                                                     // The total is built in a local first, so every term
                                                     // is read before the single write.
                                                     SetCalculatedRubriekValue((int)R20191460, waarde20191460);
                                                 };
            // Lists all sixteen terms of the formula. A new term needs its id here too, or changes
            // to it will not recalculate R20191460.
            AddValueChanged(valueChangedR20191460, new[]
                                                   {
                                                       (int) R20191450,
                                                       (int) R20191466,
                                                       (int) R1473,
                                                       (int) R1477,
                                                       (int) R1468,
                                                       (int) R1474,
                                                       (int) R20191472,
                                                       (int) R1476,
                                                       (int) R20191461,
                                                       (int) R1627,
                                                       (int) R20191421,
                                                       (int) R20191422,
                                                       (int) R20191206,
                                                       (int) R20191233,
                                                       (int) R20191235,
                                                       (int) R20201426,
                                                   });

            // R1436 = R20191436 minus the not-used part of previous losses from
            // KorfAftrekbeperking, e.g. 800 - 150 = 650. It is subscribed only to R20191436.
            AddValueChanged((sender, args) =>
                            {
                                var aangifte = new AangifteBniVen(AangifteManager.GetRubriekCollection(), nummers => null);
                                var aftrekbeperking = new KorfAftrekbeperking(aangifte);
                                var berekening = GetDc((int) R20191436) - aftrekbeperking.VorigeVerliezen.NietBenutGedeelte;
                                SetCalculatedRubriekValue((int)R1436, berekening);
                            }, new[] { (int)R20191436 });

            // Mirror copies: each writes one rubric unchanged into its counterpart id, e.g. R1421
            // = 75 makes R20191421 = 75. Six of them, all but R20191481, are terms of the
            // R20191460 total, so a change in R1421 travels on to R20191460.
            AddValueChanged((sender, args) => SetCalculatedRubriekValue((int)R20191481, GetDc((int)R1423)), new[] { (int)R1423 });
            AddValueChanged((sender, args) => SetCalculatedRubriekValue((int)R20191421, GetDc((int)R1421)), new[] { (int)R1421 });
            AddValueChanged((sender, args) => SetCalculatedRubriekValue((int)R20191422, GetDc((int)R1422)), new[] { (int)R1422 });
            AddValueChanged((sender, args) => SetCalculatedRubriekValue((int)R20191206, GetDc((int)R1206)), new[] { (int)R1206 });
            AddValueChanged((sender, args) => SetCalculatedRubriekValue((int)R20191235, GetDc((int)R1235)), new[] { (int)R1235 });
            AddValueChanged((sender, args) => SetCalculatedRubriekValue((int)R20191233, GetDc((int)R1233)), new[] { (int)R1233 });
            AddValueChanged((sender, args) => SetCalculatedRubriekValue((int)R20201426, GetDc((int)R1426)), new[] { (int)R1426 });

            #region Belastbaar bijdrage

            // R1610 sums R1601 to R1607. The R20191432 step reads it as its cap, so a change here
            // also moves the whole cascade.
            EventHandler valueChanged1610 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.R1610, Sum(new[]
                                                                                 {
                                                                                     (int) AangifteBniVenTaxonomie.R1601,
                                                                                     (int) AangifteBniVenTaxonomie.R1602,
                                                                                     (int) AangifteBniVenTaxonomie.R1603,
                                                                                     (int) AangifteBniVenTaxonomie.R1604,
                                                                                     (int) AangifteBniVenTaxonomie.R1605,
                                                                                     (int) AangifteBniVenTaxonomie.R1606,
                                                                                     (int) AangifteBniVenTaxonomie.R1607,
                                                                                 }));
            // Same seven ids as the sum above.
            AddValueChanged(valueChanged1610, new[]
                                              {
                                                  (int) AangifteBniVenTaxonomie.R1601,
                                                  (int) AangifteBniVenTaxonomie.R1602,
                                                  (int) AangifteBniVenTaxonomie.R1603,
                                                  (int) AangifteBniVenTaxonomie.R1604,
                                                  (int) AangifteBniVenTaxonomie.R1605,
                                                  (int) AangifteBniVenTaxonomie.R1606,
                                                  (int) AangifteBniVenTaxonomie.R1607,
                                              });
            // Q489 totals the nine rubrics Q480 to Q488 and feeds Q493.
            EventHandler valueChanged489 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.Q489, Sum(new[]
                                                                                {
                                                                                    (int) AangifteBniVenTaxonomie.Q480,
                                                                                    (int) AangifteBniVenTaxonomie.Q481,
                                                                                    (int) AangifteBniVenTaxonomie.Q482,
                                                                                    (int) AangifteBniVenTaxonomie.Q483,
                                                                                    (int) AangifteBniVenTaxonomie.Q484,
                                                                                    (int) AangifteBniVenTaxonomie.Q485,
                                                                                    (int) AangifteBniVenTaxonomie.Q486,
                                                                                    (int) AangifteBniVenTaxonomie.Q487,
                                                                                    (int) AangifteBniVenTaxonomie.Q488,
                                                                                }));
            AddValueChanged(valueChanged489, new[]
                                             {
                                                 (int) AangifteBniVenTaxonomie.Q480,
                                                 (int) AangifteBniVenTaxonomie.Q481,
                                                 (int) AangifteBniVenTaxonomie.Q482,
                                                 (int) AangifteBniVenTaxonomie.Q483,
                                                 (int) AangifteBniVenTaxonomie.Q484,
                                                 (int) AangifteBniVenTaxonomie.Q485,
                                                 (int) AangifteBniVenTaxonomie.Q486,
                                                 (int) AangifteBniVenTaxonomie.Q487,
                                                 (int) AangifteBniVenTaxonomie.Q488,
                                             });

            // Q493 = Q489 + Q494, one step downstream of the Q489 total; e.g. 120 and 30 give 150.
            EventHandler valueChanged493 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.Q493, Sum(new[]
                                                                { 
                                                                    (int) AangifteBniVenTaxonomie.Q489,
                                                                    (int) AangifteBniVenTaxonomie.Q494
                                                                }));
            AddValueChanged(valueChanged493, new[]
                                             {
                                                 (int) AangifteBniVenTaxonomie.Q489,
                                                 (int) AangifteBniVenTaxonomie.Q494,
                                             });

            // Q1704 = Q1701 + Q1702 - Q1703, e.g. 100 + 50 - 30 = 120. Q1703 is subtracted but
            // still listed as a trigger.
            EventHandler valueChanged1704 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.Q1704, GetDc((int)AangifteBniVenTaxonomie.Q1701)
                                                                                 + GetDc((int)AangifteBniVenTaxonomie.Q1702)
                                                                                 - GetDc((int)AangifteBniVenTaxonomie.Q1703));
            AddValueChanged(valueChanged1704, new[]
                                              {
                                                  (int) Q1701,
                                                  (int) Q1702,
                                                  (int) Q1703,
                                              });

            // Q1730 adds five rubrics directly with GetDc, which gives the same result Sum would
            // for these ids.
            EventHandler valueChanged1730 = (sender, args) =>
            {
                var value = GetDc((int)Q1721) + GetDc((int)Q2725) + GetDc((int)Q1436)
                + GetDc((int)Q1722) + GetDc((int)Q2724);
                SetCalculatedRubriekValue((int)Q1730, value);
            };

            AddValueChanged(valueChanged1730, new[]
                                              {
                                                  (int) Q1721,
                                                  (int) Q2725,
                                                  (int) Q1436,
                                                  (int) Q1722,
                                                  (int) Q2724,
                                              });

            // R0175 is the total of R0170 and Q171 to Q173.
            EventHandler valueChanged175 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.R0175, Sum(new[]{
                                                                                (int)AangifteBniVenTaxonomie.R0170,
                                                                                (int)AangifteBniVenTaxonomie.Q171,
                                                                                (int)AangifteBniVenTaxonomie.Q172,
                                                                                (int)AangifteBniVenTaxonomie.Q173
                                                                            }));
            AddValueChanged(valueChanged175, new[]
                                             {
                                                 (int) Q170,
                                                 (int) Q171,
                                                 (int) Q172,
                                                 (int) Q173,
                                             });

            // R1830 totals Q1831 to Q1833.
            EventHandler valueChanged1830 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.R1830, Sum(new[]{(int)AangifteBniVenTaxonomie.Q1831,
                                                                                (int)AangifteBniVenTaxonomie.Q1832, (int)AangifteBniVenTaxonomie.Q1833}));
            AddValueChanged(valueChanged1830, new[]
                                              {
                                                  (int) Q1831,
                                                  (int) Q1832,
                                                  (int) Q1833,
                                              });

            // R1840 totals nine rubrics: Q1841 to Q1846 and Q2847 to Q2849.
            EventHandler valueChanged1840 = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.R1840, Sum(new[]{(int)AangifteBniVenTaxonomie.Q1841,
                                                                                (int)AangifteBniVenTaxonomie.Q1842, (int)AangifteBniVenTaxonomie.Q1843, (int)AangifteBniVenTaxonomie.Q1844,
                                                                                (int)AangifteBniVenTaxonomie.Q1845,(int)AangifteBniVenTaxonomie.Q1846,
                                                                                (int)AangifteBniVenTaxonomie.Q2847, (int)AangifteBniVenTaxonomie.Q2848,
                                                                                (int)AangifteBniVenTaxonomie.Q2849}));
            AddValueChanged(valueChanged1840, new[]
                                              {
                                                  (int) Q1841,
                                                  (int) Q1842,
                                                  (int) Q1843,
                                                  (int) Q1844,
                                                  (int) Q1845,
                                                  (int) Q1846,
                                                  (int) Q2847,
                                                  (int) Q2848,
                                                  (int) Q2849,
                                              });

            // Second subscription of the R1627 formula from above. It lists the same inputs in
            // reverse order, and order in a trigger list makes no difference.
            EventHandler valueChangedR1627Bijdrage = (sender, args) => SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.R1627,
                                                                                  (GetDc((int)AangifteBniVenTaxonomie.R1625) - GetDc((int)AangifteBniVenTaxonomie.R1626)).ClampPositive());
            AddValueChanged(valueChangedR1627Bijdrage, new[]
                                               {
                                                   (int) AangifteBniVenTaxonomie.R1626,
                                                   (int) AangifteBniVenTaxonomie.R1625,
                                               });

            #endregion

            // R1722 keeps R1430 only when it is negative: -250 gives -250, while 400 or 0 gives 0.
            EventHandler valueChangedR1722 = (sender, args) =>
            {
                var secondValue = GetDc((int)AangifteBniVenTaxonomie.R1430);
                var newValue = secondValue < 0 ? secondValue : 0;
                // Zero is written rather than skipped, so R1722 is reset as soon as R1430 turns
                // non-negative.
                SetCalculatedRubriekValue((int)AangifteBniVenTaxonomie.R1722, newValue);
            };

            AddValueChanged(valueChangedR1722, new[]
                                               {
                                                   (int) R1430,
                                                   (int) R1722,
                                               });
        }
    }
}
