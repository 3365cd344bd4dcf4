/*
 * Shows a tool window that gathers errors and warnings about a Biztax dossier from a checker
 * service before a Biztax file is built. Set stores the service and a lookup that turns an
 * attachment number into error text. It then clears both lists and rebuilds them by running the
 * checks in a fixed order. Errors are a flat list in which each Category entry is followed by its
 * Message entries. Warnings are plain strings, and after the checks they are joined into
 * WarningMessage. The user can still request the file through the event, or close the window.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Caliburn.Micro;
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Biztax
{
    /// <summary>
    /// NonShared gives every import its own instance with its own lists.
    /// </summary>
    [Export(typeof(IBiztaxOnvolledigeInformatieViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class BiztaxOnvolledigeInformatieViewModel : ToolWindowContentScreen, IBiztaxOnvolledigeInformatieViewModel
    {
        private IBiztaxDossierCheckerService _biztaxDossierCheckerService;

        private IObservableCollection<BiztaxOnvolledigeInformatieErrorMessage> _errors;
        private IObservableCollection<string> _warnings;
        private string _warningMessage;
        /// <summary>
        /// Set stores this without a null check. It is invoked once for every attachment the
        /// checker flags, so it must be supplied whenever any attachment is flagged.
        /// </summary>
        private Func<BiztaxAangifteNummers, string> _getBijlageError;

        /// <summary>
        /// This event is raised only from BiztaxbestandTochAanmaken, letting the host go on
        /// building the file despite the listed problems.
        /// </summary>
        public event EventHandler OnBiztaxBestandTochAanmaken;

        public IObservableCollection<BiztaxOnvolledigeInformatieErrorMessage> Errors
        {
            get { return _errors; }
            set
            {
                if (Equals(value, _errors)) return;
                _errors = value;
                NotifyOfPropertyChange(() => Errors);
            }
        }

        public IObservableCollection<string> Warnings
        {
            get { return _warnings; }
            set
            {
                if (Equals(value, _warnings)) return;
                _warnings = value;
                NotifyOfPropertyChange(() => Warnings);
            }
        }

        public string WarningMessage
        {
            get { return _warningMessage; }
            set
            {
                // String == compares content, so an identical rebuilt message raises no
                // notification.
                if (value == _warningMessage) return;
                _warningMessage = value;
                NotifyOfPropertyChange(() => WarningMessage);
            }
        }

        /// <summary>
        /// Both collections are created once here; Set clears and refills these same instances
        /// rather than replacing them.
        /// </summary>
        public BiztaxOnvolledigeInformatieViewModel()
        {
            Errors = new BindableCollection<BiztaxOnvolledigeInformatieErrorMessage>();
            Warnings = new BindableCollection<string>();
        }

        public void Set(IBiztaxDossierCheckerService biztaxDossierCheckerService, Func<BiztaxAangifteNummers, string> getBijlageError)
        {
            // Only the service is checked for null, because every check dereferences it.
            if (biztaxDossierCheckerService == null)
                throw new ArgumentNullException("biztaxDossierCheckerService");

            _biztaxDossierCheckerService = biztaxDossierCheckerService;
            _getBijlageError = getBijlageError;

            // Clearing first keeps repeated Set calls from stacking up the entries of earlier
            // runs.
            Errors.Clear();
            Warnings.Clear();

            CheckForErrorsAndWarnings();

            // The collection instances are unchanged, so the property setters would not fire;
            // these calls notify bindings of the properties explicitly.
            NotifyOfPropertyChange(() => Errors);
            NotifyOfPropertyChange(() => Warnings);
        }

        public void BiztaxbestandTochAanmaken()
        {
            // Copying the delegate to a local means a subscriber removed between the null check
            // and the call cannot cause a null invocation.
            var handler = OnBiztaxBestandTochAanmaken;
            if(handler != null)
                handler(this, EventArgs.Empty);
        }

        public void Close()
        {
            // This closes the screen through Caliburn.Micro with a false dialog result.
            TryClose(false);
        }

        /// <summary>
        /// The call order fixes the order of entries in Errors. CreateWarningMessage must come
        /// last, because it reads Warnings only after every warning has been added.
        /// </summary>
        private void CheckForErrorsAndWarnings()
        {
            CheckIfGrootteVennootschapIngevuld();
            CheckIfDossierInfoHasErrors();
            CheckInfoVerplichteVelden();
            CheckIfGlobalConstrainsHasErrors();
            CheckIfBiztaxInlichtingenHasErrors();
            CheckVariaMeldingen();
            CheckBijlages();
            CreateWarningMessage();            
        }

        /// <summary>
        /// This is the only step that fills Warnings: the missing company-size notice, then every
        /// main-form section without a filled attachment, then every varia info line.
        /// </summary>
        private void CheckIfGrootteVennootschapIngevuld()
        {
            if (!_biztaxDossierCheckerService.GrootteVanDeVennootschappenIngevuld)
            {
                Warnings.Add(Messages.BiztaxGrootteVennootschapIngevuld);  
            }

            foreach (var rubriek in _biztaxDossierCheckerService.HoofdaangifteRubriekenZonderIngevuldeBijlageList)
            {
                Warnings.Add(rubriek);
            }

            foreach (var varia in _biztaxDossierCheckerService.VariaInfoList)
            {
                Warnings.Add(varia);
            }
        }

        private void CheckIfDossierInfoHasErrors()
        {
            if (_biztaxDossierCheckerService.DossierInfoHasErrors)
            {
                Errors.Add(new BiztaxOnvolledigeInformatieErrorMessage(Messages.DossierGegevens,
                    BiztaxOnvolledigeInformatieErrorMessageTypes.Category));  
            }

        }

        /// <summary>
        /// A header is added only when the flag is set, and the field messages from the list then
        /// follow under it.
        /// </summary>
        private void CheckInfoVerplichteVelden()
        {
            if (_biztaxDossierCheckerService.DossierInfoVerplichteVelden)
            {
                Errors.Add(new BiztaxOnvolledigeInformatieErrorMessage(Messages.DossierGegevensVerplichteVelden,
                                                                    BiztaxOnvolledigeInformatieErrorMessageTypes.Category));
                foreach (var message in _biztaxDossierCheckerService.DossierInfoVerplichteVeldenList)
                    Errors.Add(new BiztaxOnvolledigeInformatieErrorMessage(message,
                                                                           BiztaxOnvolledigeInformatieErrorMessageTypes.
                                                                               Message));
            }
        }

        private void CheckIfGlobalConstrainsHasErrors()
        {
            if (_biztaxDossierCheckerService.GlobalContraintsHasErrors)
                Errors.Add(new BiztaxOnvolledigeInformatieErrorMessage(Messages.GlobalContraints,
                    BiztaxOnvolledigeInformatieErrorMessageTypes.Category));
        }

        private void CheckIfBiztaxInlichtingenHasErrors()
        {
            if (_biztaxDossierCheckerService.BiztaxInlichtingenHasErrors)
            {
                Errors.Add(new BiztaxOnvolledigeInformatieErrorMessage(Messages.BiztaxContactPersoonOnvolledigeVelden,
                                                      BiztaxOnvolledigeInformatieErrorMessageTypes.Category));

                // This is the only list whose null is tolerated; the error header has already been
                // added even when the list is null.
                if (_biztaxDossierCheckerService.BiztaxInlichtingenVerplichteVeldenList != null)
                    foreach (var message in _biztaxDossierCheckerService.BiztaxInlichtingenVerplichteVeldenList)
                        Errors.Add(new BiztaxOnvolledigeInformatieErrorMessage(message,
                                                               BiztaxOnvolledigeInformatieErrorMessageTypes.Message));
            }
        }

        /// <summary>
        /// The Varia header is added on every run, even when VariaMeldingenList has no items.
        /// </summary>
        private void CheckVariaMeldingen()
        {
            Errors.Add(new BiztaxOnvolledigeInformatieErrorMessage(Messages.Varia,
                                                      BiztaxOnvolledigeInformatieErrorMessageTypes.Category));

            if (_biztaxDossierCheckerService.VariaMeldingenList.Any())
            {
                foreach (var message in _biztaxDossierCheckerService.VariaMeldingenList)
                    Errors.Add(new BiztaxOnvolledigeInformatieErrorMessage(message,
                                                           BiztaxOnvolledigeInformatieErrorMessageTypes.Message));
            }
        }

        /// <summary>
        /// Only entries whose Value is true produce a line. Each line has the form label: text,
        /// where the text comes from the lookup passed to Set.
        /// </summary>
        private void CheckBijlages()
        {
            foreach (var bijlage in _biztaxDossierCheckerService.Bijlages)
            {
                if (bijlage.Value)
                {
                    var errorMessage = _getBijlageError.Invoke(bijlage.Key);


                    // The label strips both words from the enum name. For example, Aangifte274APT8
                    // becomes 274APT8, giving Messages.Bijlage followed by 274APT8.
                    var staat = bijlage.Key.ToString().Replace("Bijlage", "").Replace("Aangifte", "");
                    
                    var errorStaat = String.Format("{0} {1}", Messages.Bijlage, staat);

                    // Aangifte2751A takes the AndereReserves label in place of the derived one.
                    // Its error text is still looked up above.
                    if (bijlage.Key == BiztaxAangifteNummers.Aangifte2751A)
                    {
                        errorStaat = Messages.AndereReserves;
                    }

                    var errormessageenbijlage = String.Format("{0}: {1}",errorStaat,  errorMessage);

                    Errors.Add(new BiztaxOnvolledigeInformatieErrorMessage(errormessageenbijlage,
                                                          BiztaxOnvolledigeInformatieErrorMessageTypes.Message));
                }
            }
        }

        private void CreateWarningMessage()
        {
            var sb = new StringBuilder();

            // AppendLine puts each warning on its own line and ends every one, including the last,
            // with a line break.
            foreach (var warning in Warnings)
            {
                sb.AppendLine(warning);
            }
            WarningMessage = sb.ToString();
        }
    }
}
