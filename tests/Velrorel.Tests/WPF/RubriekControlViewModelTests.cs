/*
 * Tests for the rubriek view models, which sit between a Rubriek and its text box: Set binds a
 * rubriek, text written to TextValue is expected to reach the rubriek only on LostFocus, and the
 * "TextValue" indexer and Error report the restriction's message. The nested Bereik restriction
 * provides parsing, formatting and an inclusive range check. The tests expect the rubriek's
 * default to act as the fallback for text that does not parse, and a refused value to leave the
 * rubriek unchanged and the text reset to the stored value.
 */
using System;
using System.Globalization;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.Core.WPF.Services.InputKeyReplace;
using Velrorel.Core.WPF.Services.KeyParser;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Xunit;

namespace Velrorel.Tests.WPF
{
    /// <summary>
    /// The rubriek controls of the screens: typed text becomes the rubriek's value when the field
    /// is left, text that is no number falls back to the default, a refused value is flagged.
    /// </summary>
    public class RubriekControlViewModelTests
    {
        // A range restriction for the test; the product's restrictions do not compile yet.
        private class Bereik<T> : IRestriction<T> where T : IComparable
        {
            private readonly T _min, _max;
            public Bereik(T min, T max) { _min = min; _max = max; }
            public bool IsValidChar(char c) { return char.IsDigit(c) || c == '.'; }
            public string ConvertToString(T value) { return Convert.ToString(value, CultureInfo.InvariantCulture); }
            /// <summary>
            /// Only FormatException is turned into the fallback, so "abc" gives back fallbackValue;
            /// any other conversion failure still propagates.
            /// </summary>
            public T ConvertFromString(string value, T fallbackValue)
            {
                try { return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture); }
                catch (FormatException) { return fallbackValue; }
            }
            public T Restrict(T value) { return value; }
            /// <summary>
            /// Both bounds are inclusive: with 0 and 100, a value of 100 passes and 500 fails.
            /// </summary>
            public bool Validate(T value) { return value.CompareTo(_min) >= 0 && value.CompareTo(_max) <= 0; }
            /// <summary>
            /// The empty string is what the view models report as "no error" in the indexer and
            /// Error.
            /// </summary>
            public string GetErrorMessage(T value) { return Validate(value) ? string.Empty : "buiten bereik"; }
            /// <summary>
            /// The non-generic members cast object to T, so a value of another type throws
            /// InvalidCastException here.
            /// </summary>
            string IRestriction.ConvertToString(object value) { return ConvertToString((T)value); }
            object IRestriction.ConvertFromString(string value, object fallbackValue) { return ConvertFromString(value, (T)fallbackValue); }
            object IRestriction.Restrict(object value) { return Restrict((T)value); }
            bool IRestriction.Validate(object value) { return Validate((T)value); }
            string IRestriction.GetErrorMessage(object value) { return GetErrorMessage((T)value); }
        }

        private static RubriekNumericControlViewModel Numeriek(double waarde)
        {
            // The rubriek's default 0 is the fallback the second test expects when the text is not
            // a number.
            var rubriek = new Rubriek<double>(1001, 0d, new Bereik<double>(0d, 100d)) { Value = waarde };
            var vm = new RubriekNumericControlViewModel(new InputKeyReplaceService());
            vm.Set(rubriek);
            return vm;
        }

        [Fact]
        public void Numeriek_GetypteTekstWordtDeWaardeBijVerlatenVanHetVeld()
        {
            var vm = Numeriek(7d);
            Assert.Equal("7", vm.TextValue);

            // Typing alone must not change the rubriek; the assertion below checks the old 7 is
            // still there before LostFocus.
            vm.TextValue = "12.5";
            Assert.Equal(7d, vm.Rubriek.Value);
            vm.LostFocus();

            Assert.Equal(12.5d, vm.Rubriek.Value);
            Assert.Equal("12.5", vm.TextValue);
            Assert.True(vm.IsIngevuld);
            Assert.Equal(string.Empty, vm["TextValue"]);
        }

        [Fact]
        public void Numeriek_GeenGetalGeeftDeStandaardwaardeEnEenGeweigerdeWaardeWordtGemeld()
        {
            var vm = Numeriek(7d);

            // "abc" fails to parse, so the fallback 0 is stored and the text is reformatted to
            // "0".
            vm.TextValue = "abc";
            vm.LostFocus();
            Assert.Equal(0d, vm.Rubriek.Value);
            Assert.Equal("0", vm.TextValue);

            // 500 parses but fails the 0..100 range, so the value stays 0, the text goes back to
            // "0" and the message appears both in the indexer and in Error.
            vm.TextValue = "500";
            vm.LostFocus();
            Assert.Equal(0d, vm.Rubriek.Value);
            Assert.Equal("0", vm.TextValue);
            Assert.Equal("buiten bereik", vm["TextValue"]);
            Assert.Equal("buiten bereik", vm.Error);

            Assert.False(vm.IsValidChar('x'));
            Assert.True(vm.IsValidChar('5'));
            // A Rubriek<int> cannot be bound to the numeric control, which works on double.
            Assert.Throws<InvalidCastException>(() => vm.Set(new Rubriek<int>(1002, 0, 0)));
        }

        [Fact]
        public void Geheel_FoutopvraagLegtDeTekstNietVastVoorHetVerlatenVanHetVeld()
        {
            var rubriek = new Rubriek<int>(1003, 0, new Bereik<int>(0, 10));
            var vm = new RubriekIntegerControlViewModel(new KeyParserService());
            vm.Set(rubriek);

            vm.TextValue = "4";
            vm.LostFocus();
            Assert.Equal(string.Empty, vm["TextValue"]);
            Assert.Equal(4, rubriek.Value);

            // While the field has focus, partial input such as "-" must give no error and leave
            // the stored 4 alone.
            vm.GotFocus();
            vm.TextValue = "-";
            Assert.Equal(string.Empty, vm["TextValue"]);
            Assert.Equal("-", vm.TextValue);
            Assert.Equal(4, rubriek.Value);
            Assert.True(vm.IsFocused);

            // 11 is outside 0..10, so on LostFocus it is refused, 4 is kept and the text returns
            // to "4".
            vm.TextValue = "11";
            vm.LostFocus();
            Assert.Equal("buiten bereik", vm["TextValue"]);
            Assert.Equal(4, rubriek.Value);
            Assert.Equal("4", vm.TextValue);
        }

        [Fact]
        public void Tekst_GetypteTekstWordtDeWaardeEnWijzigingenVanDeRubriekVolgen()
        {
            var rubriek = new Rubriek<string>(1004, string.Empty, new Bereik<string>(string.Empty, "zzz"));
            var vm = new RubriekStringControlViewModel();
            vm.Set(rubriek);

            vm.TextValue = "Naamloze vennootschap";
            vm.LostFocus();
            Assert.Equal("Naamloze vennootschap", rubriek.Value);

            // Changes made to the rubriek itself must flow back into TextValue without any focus
            // event.
            rubriek.Value = "BV";
            Assert.Equal("BV", vm.TextValue);
        }

        [Fact]
        public void Tekst_FoutopvraagLegtDeTekstNietVastEnLaatDeFocus()
        {
            var rubriek = new Rubriek<string>(1005, string.Empty, new Bereik<string>(string.Empty, "zzz"));
            var vm = new RubriekStringControlViewModel();
            vm.Set(rubriek);
            // With focus set and no LostFocus, the error lookup below must neither commit the text
            // nor take the focus away.
            vm.Focus();

            vm.TextValue = "Naamloze";
            Assert.Equal(string.Empty, vm["TextValue"]);
            Assert.True(vm.IsFocused);
            Assert.Equal(string.Empty, rubriek.Value);
        }
    }
}
