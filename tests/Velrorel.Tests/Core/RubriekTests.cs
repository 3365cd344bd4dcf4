/*
 * Checks rubrieken and RubriekCollection: how a restriction shapes or refuses a value, which
 * changes raise events, how errors are reported, and how hooked calculations and constraints
 * react. It also checks that a clone is independent and that a reset restores the defaults.
 */
using System;
using System.Collections.Generic;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Constraints;
using Velrorel.Core.Domain.Rubrieken;
using Xunit;

namespace Velrorel.Tests.Core
{
    public class RubriekTests
    {
        [Fact]
        public void ValueSetRaisesChangeNotificationsOnlyOnRealChange()
        {
            var rubrieken = new RubriekCollection();
            // Under Monetary14D2 the value is rounded to two decimals: 2.345 is stored as 2.35.
            var rubriek = rubrieken.Add(1101, 0d, AangifteRestrictions.Monetary14D2);
            var changed = 0;
            var names = new List<string>();
            rubriek.OnValueChanged += (s, e) => changed++;
            rubrieken.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            // Going from 0 to 2.35 is one change, so OnValueChanged and PropertyChanged each fire
            // once, PropertyChanged with the number "1101" as its name.
            rubrieken.Set(1101, 2.345);
            rubriek.Value = 2.35; // Restrict rounded 2.345 to 2.35 already: no change

            Assert.Equal(2.35, rubrieken.Get(1101));
            Assert.Equal(1, changed);
            Assert.Equal(new[] { "1101" }, names);
            Assert.True(rubriek.IsIngevuld());
        }

        [Fact]
        public void RestrictionRefusesValueOutsideItAndReportsTheError()
        {
            var rubriek = new Rubriek<double>(1, 0d, AangifteRestrictions.NonNegativeMonetary14D2);
            var errors = new List<string>();
            rubriek.OnErrorChanged += (s, e) => errors.Add(e.Error);

            // A negative value is refused: the value stays 0 and Error is filled. Setting 5 then
            // clears the error, which accounts for the two error events.
            rubriek.Value = -5;
            Assert.Equal(0d, rubriek.Value);
            Assert.NotEqual(string.Empty, rubriek.Error);

            rubriek.Value = 5;
            Assert.Equal(5d, rubriek.Value);
            Assert.Equal(string.Empty, rubriek.Error);
            Assert.Equal(2, errors.Count);

            var naam = new Rubriek<string>(2, "", AangifteRestrictions.Name);
            // The Name restriction refuses "ab" and keeps the old value, but it accepts "abc".
            naam.Value = "ab";
            Assert.Equal("", naam.Value);
            naam.Value = "abc";
            Assert.Equal("abc", naam.Value);
        }

        [Fact]
        public void ValueChangeRunsHookedConstraintAndCalculations()
        {
            var rubrieken = new RubriekCollection();
            var a = rubrieken.Add(9, 0d, AangifteRestrictions.Monetary14D2);
            rubrieken.Add(10, 0d, AangifteRestrictions.Monetary14D2);
            // The last argument false leaves this rubriek with InputEnabled false, as a later
            // assertion checks.
            rubrieken.Add(33, 0d, AangifteRestrictions.Monetary14D2, false);
            var unhooker = new RubriekUnhooker();
            // Whenever rubriek 9 or 10 changes, 33 is recomputed as their sum: 150 + 50 = 200.
            rubrieken.RegisterEventHandler(unhooker, true, (s, e) => rubrieken.Set(33, rubrieken.Get(9) + rubrieken.Get(10)), 9, 10);

            // As AangifteAssertionService does: a value change re-verifies the assertion, whose
            // result is shown as the rubriek's error.
            var constraints = new ConstraintCollection();
            constraints.AddConstraint("max_9", () => a.Value <= 100, new[] { 9 });
            a.OnValueChanged += (s, e) => constraints.VerifyConstraint("max_9");
            constraints.ConstraintChanged += (s, e) => a.SetError(e.Id, e.State ? string.Empty : "9 > 100");

            a.Value = 150;
            rubrieken.Set(10, 50d);
            Assert.Equal(200d, rubrieken.Get(33));
            Assert.False(rubrieken.GetRubriek(33).InputEnabled);
            Assert.Equal(1, constraints.ViolationsCount);
            Assert.Equal("9 > 100", rubrieken.GetError());

            // With calculations off, 33 stays at 200. The constraint handler is attached directly
            // to OnValueChanged, so it still runs and the violation clears.
            rubrieken.ExecuteEventBaseCalculations = false;
            a.Value = 20;
            Assert.Equal(200d, rubrieken.Get(33));
            Assert.Equal(0, constraints.ViolationsCount);
            Assert.Null(rubrieken.GetError());

            rubrieken.ExecuteEventBaseCalculations = true;
            // Recomputes with the current values: 20 + 50 = 70.
            rubrieken.RedoAllCalculations();
            Assert.Equal(70d, rubrieken.Get(33));

            // After Unhook, changing 9 to 30 leaves 33 at 70.
            unhooker.Unhook();
            a.Value = 30;
            Assert.Equal(70d, rubrieken.Get(33));
        }

        [Fact]
        public void CloneIsIndependentAndResetRestoresDefault()
        {
            var template = new RubriekCollection();
            template.Add(1, "", AangifteRestrictions.String);
            template.Add(2, DateTime.MinValue, AangifteRestrictions.Date);
            // Changing the clone must leave the template's value unchanged. ResetRubriekValues
            // raises OnValueReset and brings every value back to its default.
            var row = template.Clone();
            var reset = false;
            row.GetRubriek(1).OnValueReset += (s, e) => reset = true;

            row.GetRubriek<string>(1).Value = "x";
            Assert.Equal("", template.GetString(1));
            Assert.False(row.IsDefault());

            row.ResetRubriekValues();
            Assert.True(reset);
            Assert.True(row.IsDefault());
        }
    }
}
