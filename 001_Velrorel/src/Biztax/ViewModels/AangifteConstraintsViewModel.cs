/*
 * Tracks the failing validation rules of one tax return and lets the user step through them one at
 * a time. Set attaches the view model to a return and its constraint set. It subscribes to
 * ConstraintChanged and ConstraintUpdated, runs verification, then replays every constraint
 * through the change handler, so each failing one becomes a message view model in
 * AllErrorMessageVms. Later state changes add or remove messages, and every add or remove moves
 * the one-based cursor (Count, CurrentError) back to the first error. NextError and PreviousError
 * move that cursor, and each message calls back into ShowControl to focus a numbered field or open
 * an attachment screen.
 */
namespace Velrorel.Biztax.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Caliburn.Micro;
    using Velrorel.Biztax.Entities;
    using Velrorel.Biztax.Services;
    using Velrorel.Core.Domain;
    using Velrorel.Core.Domain.Aangiftes;
    using Velrorel.Core.Domain.Biztax;
    using Velrorel.Core.Domain.Constraints;
    using static Velrorel.Core.Domain.Constraints.GlobalConstraints;
    using Velrorel.Core.WPF.UserControls.ViewModels.ConstraintMessages;

    public class AangifteConstraintsViewModel : Screen, IAangifteConstraintsViewModel
    {
        /// <summary>
        /// Builds one message view model for each failing constraint id in the change handler.
        /// </summary>
        private readonly IFactory<IConstraintMessageViewModel> _constraintViewModelFactory;
        /// <summary>
        /// Used only by ShowControl, for rubriek strings that are not whole numbers.
        /// </summary>
        private readonly IRubriekHulpschermProvider _fiscaleBijlageNavigationService;
        /// <summary>
        /// Replaced on every Set; ShowControl reaches the return's Rubrieken through it, so
        /// ShowControl needs Set to have run first.
        /// </summary>
        private AangifteManager _aangifteManager;

        public IBijlageFromDossierService BijlageFromDossier { get; set; }
        /// <summary>
        /// One message per failing constraint id, in the order the failures were reported. Messages
        /// are appended at the end and removed in place, and the list is a BindingList, so bound
        /// views see each change.
        /// </summary>
        public IList<IConstraintMessageViewModel> AllErrorMessageVms { get; private set; }

        /// <summary>
        /// True only when the cursor is past the first error. Like the other properties here, its
        /// setter raises a change notification only when the value really changes.
        /// </summary>
        public bool CanErrorCountDecrease
        {
            get { return _canErrorCountDecrease; }
            private set
            {
                if (value.Equals(_canErrorCountDecrease))
                    return;

                _canErrorCountDecrease = value;
                NotifyOfPropertyChange(() => CanErrorCountDecrease);
            }
        }
        public bool CanErrorCountIncrease
        {
            get { return _canErrorCountIncrease; }
            set
            {
                if (value.Equals(_canErrorCountIncrease))
                    return;

                _canErrorCountIncrease = value;
                NotifyOfPropertyChange(() => CanErrorCountIncrease);
            }
        }
        private bool _canErrorCountDecrease;
        private bool _canErrorCountIncrease;

        public IConstraintMessageViewModel CurrentError
        {
            get { return _currentError; }
            private set
            {
                if (Equals(value, _currentError))
                    return;

                _currentError = value;
                NotifyOfPropertyChange(() => CurrentError);
            }
        }

        /// <summary>
        /// One-based position of CurrentError in AllErrorMessageVms. It stays 0 until the first
        /// error appears, and a negative value throws.
        /// </summary>
        public int Count
        {
            get { return _count; }
            private set
            {
                if (value == _count)
                    return;

                if (value < 0)
                    throw new ArgumentException("Count can not be < 0");
                _count = value;
                NotifyOfPropertyChange(() => Count);
            }
        }

        public int AmountOfErrors
        {
            get { return _amountOfErrors; }
            private set
            {
                if (value == _amountOfErrors)
                    return;

                _amountOfErrors = value;
                NotifyOfPropertyChange(() => AmountOfErrors);
            }
        }

        /// <summary>
        /// Recomputed on every list change; true exactly when at least one error exists.
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (value.Equals(_isVisible))
                    return;

                _isVisible = value;
                NotifyOfPropertyChange(() => IsVisible);
            }
        }

        private IConstraintMessageViewModel _currentError;
        private int _count;
        private bool _isVisible;
        private bool _isExpanded;
        private int _amountOfErrors;
        /// <summary>
        /// The constraint set whose events are currently handled. It is kept so Set can unsubscribe
        /// before switching, and so the handlers can fetch message text and links by id.
        /// </summary>
        private IAangifteConstraints _aangifteConstraints;

        public AangifteConstraintsViewModel(IBijlageFromDossierService bijlageFromDossier, IFactory<IConstraintMessageViewModel> constraintViewModelFactory, IRubriekHulpschermProvider fiscaleBijlageNavigationService)
        {
            if (bijlageFromDossier == null)
                throw new ArgumentNullException("bijlageFromDossier");
            if (fiscaleBijlageNavigationService == null)
                throw new ArgumentNullException("fiscaleBijlageNavigationService");

            _constraintViewModelFactory = constraintViewModelFactory;
            _fiscaleBijlageNavigationService = fiscaleBijlageNavigationService;
            BijlageFromDossier = bijlageFromDossier;
            AllErrorMessageVms = new BindingList<IConstraintMessageViewModel>();
        }

        public void Set(IAangifte aangifte, IAangifteConstraints constraints)
        {
            if (aangifte == null) throw new ArgumentNullException("aangifte");
            if (constraints == null) throw new ArgumentNullException("constraints");

            // Detach from the previous set so its events stop changing this list after a switch.
            if (_aangifteConstraints != null)
            {
                _aangifteConstraints.ConstraintChanged -= GlobalConstraints_ConstraintChanged;
                _aangifteConstraints.ConstraintUpdated -= GlobalConstraints_ConstraintUpdated;
            }

            _aangifteConstraints = constraints;

            // Cleared before the replay so messages from the previous return do not survive.
            AllErrorMessageVms.Clear();
            _aangifteManager = new AangifteManager(aangifte);

            // Handlers are attached before verification, so any events raised during
            // VerifyConstraints already reach the list. The replay below catches constraints that
            // raised nothing, and the Id check in the handler stops duplicates.
            constraints.ConstraintChanged += GlobalConstraints_ConstraintChanged;
            constraints.ConstraintUpdated += GlobalConstraints_ConstraintUpdated;

            constraints.VerifyConstraints();

            foreach (var ce in constraints.Constraints.Values)
                GlobalConstraints_ConstraintChanged(constraints, ce);

            // Covers the case where no constraint changed the list, for example an empty
            // constraint set.
            SetCounterAndCurrentErrorToCorrectError();
        }

        /// <summary>
        /// Sets the error total and visibility, and on a non-empty list puts the cursor on the
        /// first error. Example: with 3 errors, Count becomes 1, decrease is off, increase is on,
        /// and CurrentError is the first message. On an empty list, Count and CurrentError keep
        /// their old values.
        /// </summary>
        void SetCounterAndCurrentErrorToCorrectError()
        {
            AmountOfErrors = AllErrorMessageVms.Count;
            IsVisible = AmountOfErrors > 0;

            if (AmountOfErrors > 0)
            {
                Count = 1;

                CanErrorCountDecrease = Count > 1;
                CanErrorCountIncrease = Count < AmountOfErrors;
                CurrentError = AllErrorMessageVms[_count - 1];
            }
        }

        /// <summary>
        /// Example: with 3 errors at Count 2, Count becomes 3, increase turns off, and the third
        /// message is shown. After the increment Count is at least 2, so the Count &gt; 0 test
        /// always enables decrease.
        /// </summary>
        public void NextError()
        {
            if (Count >= AmountOfErrors) return;

            Count++;

            CanErrorCountIncrease = Count < AmountOfErrors;
            CanErrorCountDecrease = Count > 0;
            CurrentError = AllErrorMessageVms[_count - 1];
        }

        /// <summary>
        /// Example: with 3 errors at Count 2, Count becomes 1, decrease turns off, increase stays
        /// on, and the first message is shown.
        /// </summary>
        public void PreviousError()
        {
            if (Count <= 1) return;

            Count--;

            CanErrorCountDecrease = Count > 1;
            CanErrorCountIncrease = Count < AmountOfErrors;
            CurrentError = AllErrorMessageVms[_count - 1];
        }

        /// <summary>
        /// A State of false means the constraint fails. A failing id that has no message yet gets a
        /// new one. A passing id that has a message loses it. A failing id that already has a
        /// message, or a passing id with none, leaves the list unchanged.
        /// </summary>
        void GlobalConstraints_ConstraintChanged(object sender, ConstraintEventArgs e)
        {
            var exists = false;
            foreach (IConstraintMessageViewModel errorMessageVm in AllErrorMessageVms)
            {
                if (errorMessageVm.Id == e.Id)
                {
                    exists = true;
                    if (e.State == false)
                        continue;

                    // The return straight after Remove matters: letting the foreach go on over the
                    // changed list would throw InvalidOperationException.
                    AllErrorMessageVms.Remove(errorMessageVm);
                    SetCounterAndCurrentErrorToCorrectError();
                    return;
                }
            }

            if (!exists && e.State == false)
            {
                IConstraintMessageViewModel cm = _constraintViewModelFactory.Create();
                // ShowControl is handed over as the callback, so links in the message navigate
                // through this view model.
                cm.Set(e.Id, _aangifteConstraints.GetMessage(e.Id), _aangifteConstraints.GetLinks(e.Id), ShowControl);
                AllErrorMessageVms.Add(cm);

                SetCounterAndCurrentErrorToCorrectError();
            }
        }

        /// <summary>
        /// Refreshes the text and links of the existing message with the same id. It never adds or
        /// removes a message and never moves the cursor.
        /// </summary>
        void GlobalConstraints_ConstraintUpdated(object sender, ConstraintEventArgs e)
        {
            foreach (IConstraintMessageViewModel errorMessageVm in AllErrorMessageVms)
                if (errorMessageVm.Id == e.Id)
                {
                    errorMessageVm.Set(e.Id, _aangifteConstraints.GetMessage(e.Id), _aangifteConstraints.GetLinks(e.Id), ShowControl);
                }
        }

        /// <summary>
        /// A string that parses as an int is treated as a field number; that field is focused if
        /// the return has it, and nothing happens otherwise. Any other string is matched against
        /// the attachment codes below, where "275COV" and "COVID" open the same screen. An
        /// unmatched code does nothing.
        /// </summary>
        public void ShowControl(string rubriek)
        {
            int result;

            if (int.TryParse(rubriek, out result))
            {
                if (_aangifteManager.Aangifte.Rubrieken.ContainsKey(result))
                    _aangifteManager.Aangifte.Rubrieken[result].Focus();
            }
            #region hulpschermen
            else switch (rubriek)
                {
                    case "274APT8":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte274APT8); break;
                    case "274APT9":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte274APT9); break;
                    case "275A":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte275A); break;
                    case "275C":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte275C); break;
                    case "275P":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte275P); break;
                    case "275U":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte275U); break;
                    case "275W":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte275W); break;
                    case "275F":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte275F); break;
                    case "275COV":
                    case "COVID":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte275COV); break;
                    case "275LF":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte275LF); break;
                    case "275Inno":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte275Inno); break;
                    case "275SE":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte275SE); break;
                    case "276T":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte276T); break;
                    case "276W1":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte276W1); break;
                    case "276W2":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte276W2); break;
                    case "276W3":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte276W3); break;
                    case "276W4":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte276W4); break;
                    case "328K":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte328K); break;
                    case "328L":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.Aangifte328L); break;
                    case "CONVENTIONS":
                        _fiscaleBijlageNavigationService.ShowFiscaleBijlage(BiztaxAangifteNummers.AangifteConventions); break;
                }
            #endregion
        }
    }
}
