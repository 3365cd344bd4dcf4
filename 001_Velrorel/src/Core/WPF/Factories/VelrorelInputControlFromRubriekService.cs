/*
 * Turns a rubriek into an input-control view model. The rubriek's closed generic type (double,
 * int, bool, string or DateTime) picks which injected factory creates the view model.
 * Caliburn.Micro's ViewModelBinder then attaches a newly created matching view, and the rubriek is
 * handed to the view model with Set. A null rubriek gets an invisible control instead, and
 * CreateTextBox builds a separate text-box control for string rubrieken only.
 */
namespace Velrorel.Core.WPF.Factories
{
    using System;
    using System.Windows;
    using Caliburn.Micro;
    using Velrorel.Core.Dossier;
    using Velrorel.Core.Domain;
    using Velrorel.Core.Domain.Rubrieken;
    using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
    using Velrorel.Core.WPF.UserControls.Views.RubriekControls;

    public class VelrorelInputControlFromRubriekService : IVelrorelInputControlFromRubriekService
    {
        /// <summary>
        /// Kept private, whereas the other factories are public settable properties that callers
        /// can replace after construction.
        /// </summary>
        private readonly IFactory<IRubriekDateControlViewModel> _dateControlViewModelFactory;

        public IFactory<IRubriekNumericControlViewModel> NumericControlViewModelFactory { get; set; }
        public IFactory<IRubriekIntegerControlViewModel> IntegerControlViewModelFactory { get; set; }
        public IFactory<IRubriekCheckboxControlViewModel> CheckboxControlViewModelFactory { get; set; }
        public IFactory<IRubriekStringControlViewModel> StringControlViewModelFactory { get; set; }
        public IFactory<IRubriekInvisibleControlViewModel> InvisibleControlViewModelFactory { get; set; }

        public VelrorelInputControlFromRubriekService(IFactory<IRubriekNumericControlViewModel> numericControlViewModelFactory,
                                                    IFactory<IRubriekIntegerControlViewModel> integerControlViewModelFactory,
                                                    IFactory<IRubriekCheckboxControlViewModel> checkboxControlViewModelFactory,
                                                    IFactory<IRubriekDateControlViewModel> dateControlViewModelFactory,
                                                    IFactory<IRubriekStringControlViewModel> stringControlViewModelFactory,
                                                    IFactory<IRubriekInvisibleControlViewModel> invisibleControlViewModelFactory)
        {
            _dateControlViewModelFactory = dateControlViewModelFactory;
            if (numericControlViewModelFactory == null) throw new ArgumentNullException("numericControlViewModelFactory");
            if (integerControlViewModelFactory == null) throw new ArgumentNullException("integerControlViewModelFactory");
            if (checkboxControlViewModelFactory == null) throw new ArgumentNullException("checkboxControlViewModelFactory");
            if (stringControlViewModelFactory == null) throw new ArgumentNullException("stringControlViewModelFactory");

            NumericControlViewModelFactory = numericControlViewModelFactory;
            IntegerControlViewModelFactory = integerControlViewModelFactory;
            CheckboxControlViewModelFactory = checkboxControlViewModelFactory;
            StringControlViewModelFactory = stringControlViewModelFactory;
            InvisibleControlViewModelFactory = invisibleControlViewModelFactory;
        }

        public IRubriekViewModel Create(IRubriek rubriek)
        {
            IRubriekViewModel rubriekControl = null;

            // A null rubriek returns early with the invisible view model as the factory created
            // it, without binding a view or calling Set.
            if (rubriek == null)
            {
                return InvisibleControlViewModelFactory.Create();
            }

            // The checks use `is`, so subclasses of these closed types match too; a Rubriek with
            // any other type argument, such as decimal, falls through to the exception below.
            if (rubriek is Rubriek<double>)
            {
                rubriekControl = NumericControlViewModelFactory.Create();
                // Binding comes before Set, so the view is already attached when the view model
                // receives its rubriek; the null third argument passes no view context.
                ViewModelBinder.Bind(rubriekControl, new RubriekNumericControlView(), null);
            }
            else if (rubriek is Rubriek<int>)
            {
                rubriekControl = IntegerControlViewModelFactory.Create();
                ViewModelBinder.Bind(rubriekControl, new RubriekIntegerControlView(), null);
            }
            else if (rubriek is Rubriek<bool>)
            {
                rubriekControl = CheckboxControlViewModelFactory.Create();
                ViewModelBinder.Bind(rubriekControl, new RubriekCheckboxControlView(), null);
            }
            else if (rubriek is Rubriek<string>)
            {
                rubriekControl = StringControlViewModelFactory.Create();
                ViewModelBinder.Bind(rubriekControl, new RubriekStringControlView(), null);
            }
            else if (rubriek is Rubriek<DateTime>)
            {
                rubriekControl = _dateControlViewModelFactory.Create();
                ViewModelBinder.Bind(rubriekControl, new RubriekDateControlView(), null);
            }
            else
            {
                // The message includes the rubriek's Id, which identifies the rubriek that has no
                // matching control.
                throw new ArgumentException(string.Format("Unknown Velrorel rubriek viewmodel for rubriek (id = {0})", rubriek.Id));
            }

            rubriekControl.Set(rubriek);
            return rubriekControl;
        }

        /// <summary>
        /// Unlike Create, this constructs the view model directly instead of through a factory, and
        /// it calls Set before binding the view. A null or non-string rubriek fails the `is` test
        /// and throws ArgumentException.
        /// </summary>
        public IRubriekViewModel CreateTextBox(IRubriek rubriek)
        {
            if (rubriek is Rubriek<string>)
            {
                var r = rubriek as Rubriek<string>;
                var rubriekControl = new RubriekTextBoxViewModel();
                rubriekControl.Set(r);
                ViewModelBinder.Bind(rubriekControl, new RubriekTextBoxView(), null);
                return rubriekControl;
            }
            else
                throw new ArgumentException("Rubriek is niet van type string");
        }
    }

}
