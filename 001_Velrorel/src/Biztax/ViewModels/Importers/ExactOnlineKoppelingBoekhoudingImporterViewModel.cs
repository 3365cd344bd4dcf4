/*
 * Lets the user log in through an IExactOnlineXmlImporter, pick an administration and book year,
 * import balance entries and hand them to the caller. The constructor fills credentials, URL and
 * partner key from injected factories. It also wires a PropertyChanged handler that recomputes
 * CanLogin and CanImport from their inputs. LogIn loads the administrations and picks a default
 * administration and year. ImportRekeningen, which reads that Administration, imports and saves
 * the settings. Ok passes BalansEntries to OnCloseView and closes. ToonXmlBestand writes the raw
 * balance XML to a timestamped file and opens it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Velrorel.Biztax.Entities.ExactOnline;
using Velrorel.Biztax.Services.Importers;
using Velrorel.Core.Domain;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.Windows.ViewModels;
using WelmeNex.Velrorel.Utility;
using WelmeNex.Velrorel.Utility.VelrorelSettings;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels.Hulpschermen;

namespace Velrorel.Biztax.ViewModels.Importers
{
    public class ExactOnlineKoppelingBoekhoudingImporterViewModel : ToolWindowContentScreen, IExactOnlineKoppelingBoekhoudingImporterViewModel
    {
        private readonly IExactOnlineXmlImporter _importer;
        private readonly IMessageBoxDialogs _messageBoxDialogs;
        private readonly ISettingsHelper _settingsHelper;
        private bool _isOntwikkelaarInfoVisible;
        
        /// <summary>
        /// Unlike the other properties, this setter notifies even when the value is unchanged.
        /// </summary>
        public bool IsOntwikkelaarInfoVisible
        {
            get { return _isOntwikkelaarInfoVisible; }
            set
            {
                _isOntwikkelaarInfoVisible = value;
                NotifyOfPropertyChange(() => IsOntwikkelaarInfoVisible);
            }
        }

        /// <summary>
        /// Null until the first import, and replaced on each ImportAndSaveSettings call.
        /// </summary>
        public IList<ExactOnlineBalansEntry> BalansEntries { get; private set; }

        /// <summary>
        /// The caller must set this before Ok runs, because Ok invokes it without a null check.
        /// </summary>
        public Action<IList<ExactOnlineBalansEntry>> OnCloseView { get; set; }

        /// <summary>
        /// Set from BalansEntries.Count during an import, but it raises no change notification.
        /// </summary>
        public int NumBalansEntriesImported { get; private set; }

        /// <summary>
        /// Holds the last entry of the importer's Messages after an import that produced messages;
        /// otherwise it keeps its previous value.
        /// </summary>
        public ExactOnlineMessage LastMessage { get; set; }

        private string _accountName;
        private string _accountPassword;
        private string _url;
        private string _applicatieSleutel;
        private bool _canLogin;
        private bool _isLoggedIn;
        private bool _hasErrors;
        private bool _canImport;
        private string _loginFeedback;
        private ExactOnlineDivision _administration;
        private IEnumerable<ExactOnlineDivision> _administrations;
        private string _boekjaar;
        private bool _hasMessage;
        private bool _isBalansImported;
        private string _importFeedbackAantalRekeningen;
        private string _importFeedbackLastMessage;

        public string ImportFeedbackAantalRekeningen
        {
            get { return _importFeedbackAantalRekeningen; }
            set
            {
                if (value == _importFeedbackAantalRekeningen) return;
                _importFeedbackAantalRekeningen = value;
                NotifyOfPropertyChange(() => ImportFeedbackAantalRekeningen);
            }
        }

        public string ImportFeedbackLastMessage
        {
            get { return _importFeedbackLastMessage; }
            set
            {
                if (value == _importFeedbackLastMessage) return;
                _importFeedbackLastMessage = value;
                NotifyOfPropertyChange(() => ImportFeedbackLastMessage);
            }
        }

        public bool IsBalansImported
        {
            get { return _isBalansImported; }
            set
            {
                if (_isBalansImported == value) return;
                _isBalansImported = value;
                NotifyOfPropertyChange(() => IsBalansImported);
            }
        }

        public bool HasMessage
        {
            get { return _hasMessage; }
            set
            {
                if (_hasMessage == value) return;
                _hasMessage = value;
                NotifyOfPropertyChange(() => HasMessage);
            }
        }

        public bool HasErrors
        {
            get { return _hasErrors; }
            set
            {
                if (value == _hasErrors) return;
                _hasErrors = value;
                NotifyOfPropertyChange(() => HasErrors);
            }
        }
        /// <summary>
        /// The constructor's PropertyChanged handler keeps this equal to IsLoggedIn and not
        /// HasErrors.
        /// </summary>
        public bool CanImport
        {
            get { return _canImport; }
            set
            {
                if (value == _canImport) return;
                _canImport = value;
                NotifyOfPropertyChange(() => CanImport);
            }
        }
        public string Boekjaar
        {
            get { return _boekjaar; }
            set
            {
                if (value == _boekjaar) return;
                _boekjaar = value;
                NotifyOfPropertyChange(() => Boekjaar);
            }
        }
        public string Url
        {
            get { return _url; }
            set
            {
                if (value == _url) return;
                _url = value;
                NotifyOfPropertyChange(() => Url);
            }
        }

        public string ApplicatieSleutel
        {
            get { return _applicatieSleutel; }
            set
            {
                if (_applicatieSleutel == value) return;
                _applicatieSleutel = value;
                NotifyOfPropertyChange(() => ApplicatieSleutel);
            }
        }

        public string AccountPassword
        {
            get { return _accountPassword; }
            set
            {
                if (value == _accountPassword) return;
                _accountPassword = value;
                NotifyOfPropertyChange(() => AccountPassword);
            }
        }
        public string AccountName
        {
            get { return _accountName; }
            set
            {
                if (value == _accountName) return;
                _accountName = value;
                NotifyOfPropertyChange(() => AccountName);
            }
        }
        /// <summary>
        /// The constructor's PropertyChanged handler keeps this equal to LoginInfoValid over
        /// AccountName, AccountPassword and Url; ApplicatieSleutel plays no part.
        /// </summary>
        public bool CanLogin
        {
            get { return _canLogin; }
            set
            {
                if (value == _canLogin) return;
                _canLogin = value;
                NotifyOfPropertyChange(() => CanLogin);
            }
        }
        public bool IsLoggedIn
        {
            get { return _isLoggedIn; }
            set
            {
                if (value == _isLoggedIn) return;
                _isLoggedIn = value;
                NotifyOfPropertyChange(() => IsLoggedIn);
            }
        }
        public string LoginFeedback
        {
            get { return _loginFeedback; }
            set
            {
                if (value == _loginFeedback) return;
                _loginFeedback = value;
                NotifyOfPropertyChange(() => LoginFeedback);
            }
        }
        public ExactOnlineDivision Administration
        {
            get { return _administration; }
            set
            {
                if (value == _administration) return;
                _administration = value;
                NotifyOfPropertyChange(() => Administration);
            }
        }
        /// <summary>
        /// The setter always notifies, and LogIn raises the notification once more after assigning.
        /// </summary>
        public IEnumerable<ExactOnlineDivision> Administrations
        {
            get { return _administrations; }
            set
            {
                _administrations = value;
                NotifyOfPropertyChange(() => Administrations);
            }
        }

        public ExactOnlineKoppelingBoekhoudingImporterViewModel(IFactory<ExactOnlineAccount> accountFactory,
                                                                IFactory<ExactOnlineWebserviceData> exactOnlineWebServiceDataFactory,
                                                                IExactOnlineXmlImporter importer,
                                                                IMessageBoxDialogs messageBoxDialogs,
                                                                ISettingsHelper settingsHelper,
                                                                IPasswordService pswdService)
            
        {
            _importer = importer;

            _messageBoxDialogs = messageBoxDialogs;
            _settingsHelper = settingsHelper;
            // The two factories supply the initial values for the credentials, book year, partner
            // key and URL.
            var account = accountFactory.Create();
            var webservice = exactOnlineWebServiceDataFactory.Create();

            AccountName = account.AccountName;
            AccountPassword = account.AccountPassword;
            Boekjaar = account.Boekjaar;
            ApplicatieSleutel = webservice.AccountPartnerKey;
            Url = webservice.ExactOnlineUrl;
            IsOntwikkelaarInfoVisible = _settingsHelper.IsOntwikkelaar();

            // Computed directly because the PropertyChanged handler is attached only further down,
            // so the assignments above do not trigger it.
            CanLogin = LoginInfoValid(AccountName, AccountPassword,Url);

            // Starts as an empty list, so bindings see a collection before any login.
            Administrations = new List<ExactOnlineDivision>();

            // The derived flags are recomputed here by property name, so any new input to CanLogin
            // or CanImport must also be added to these cases.
            PropertyChanged += (sender, args) =>
                                   {
                                       switch (args.PropertyName)
                                           {
                                               case "AccountName":
                                           case "AccountPassword":
                                           case "Url":
                                               CanLogin = LoginInfoValid(AccountName,AccountPassword,Url);
                                               break;
                                           case "IsLoggedIn":
                                           case "HasErrors":
                                               CanImport = ImportRequirementsValid(IsLoggedIn, HasErrors);
                                               break;
                                       }
                                   };
        }

        /// <summary>
        /// True only when logged in with no errors flagged; for example, logged in with HasErrors
        /// true gives false.
        /// </summary>
        private static bool ImportRequirementsValid(bool isLoggedIn, bool hasErrors)
        {
            return isLoggedIn && ! hasErrors;
        }

        /// <summary>
        /// Loads the balance for the selected Administration and the given boekjaar, records the
        /// entry count and the last importer message, and then saves the settings.
        /// </summary>
        public void ImportAndSaveSettings(string currentAdministrationCode, string boekjaar)
        {
            // The flag is set before loading, so it stays true even if LoadBalans throws.
            IsBalansImported = true;

            BalansEntries = _importer.LoadBalans(Administration, boekjaar);
            NumBalansEntriesImported = BalansEntries.Count;

            // For example, three messages give HasMessage true and LastMessage equal to
            // Messages[2].
            HasMessage = _importer.Messages.Count > 0;
            if (HasMessage)
                LastMessage = _importer.Messages[_importer.Messages.Count - 1];
            SaveSettings();
        }

        /// <summary>
        /// Saves the current login details, administration code and book year; Administration must
        /// not be null, or reading Administration.Code throws.
        /// </summary>
        private void SaveSettings()
        {
            int year;
            // A Boekjaar that is not a number, such as an empty string, leaves year at 0, and 0 is
            // what gets saved.
            int.TryParse(Boekjaar, out year);
            

            _settingsHelper.SetExactOnlineInfo(AccountName, AccountPassword, Url, Administration.Code, year, ApplicatieSleutel);
            _settingsHelper.Save();            
        }

        public void LogIn()
        {
            // LoginFeedback is overwritten several times in this synchronous method and is always
            // cleared to an empty string at the end.
            LoginFeedback = "...";

            var account = new ExactOnlineAccount {AccountName = AccountName, AccountPassword = AccountPassword};

            LoginFeedback = "Loggin in...";
            var loggedIn = _importer.LogIn(account);

            if (loggedIn)
            {
                LoginFeedback = "Login succesfull";

                var administrations = _importer.LoadAdministrations();

                var settingsAdministratie = _settingsHelper.GetExactOnlineSettings().Administratie;

                // A saved administration code takes priority, and without one the division flagged
                // IsCurrent is chosen. Neither loop stops at a match, so the last matching
                // division wins. With no match, Administration keeps its previous value.
                if (! string.IsNullOrEmpty(settingsAdministratie))
                {
                    foreach (var adm in administrations)
                    {
                        if (adm.Code == settingsAdministratie)
                            Administration = adm;
                    }
                }
                else
                {
                    foreach (var adm in administrations)
                    {
                        if (adm.IsCurrent)
                            Administration = adm;
                    }
                }

                Administrations = administrations;

                // Administrations already notified in its setter and notifies again here, and
                // Administration is notified even if it did not change.
                NotifyOfPropertyChange(() => Administrations);
                NotifyOfPropertyChange(() => Administration);

                // Only with an Administration selected: when the current Boekjaar is not among its
                // BalansYears, the largest year that parses as an integer is used instead. For
                // example, BalansYears "5", "12", "x" with Boekjaar "7" gives Boekjaar "12". If no
                // entry parses to a positive number, Boekjaar becomes empty.
                if (Administration != null)
                {
                    bool boekjaarInAdministrationList = false;
                    foreach (var balansYear in Administration.Parameters.BalansYears)
                    {
                        if (balansYear == Boekjaar)
                            boekjaarInAdministrationList = true;
                    }

                    if (! boekjaarInAdministrationList)
                    {
                        int maxYear = 0;
                        foreach (var balansYear in Administration.Parameters.BalansYears)
                        {
                            int year;
                            if (int.TryParse(balansYear, out year))
                            {
                                if (year > maxYear)
                                    maxYear = year;
                            }
                        }
                        Boekjaar = maxYear == 0 ? string.Empty : maxYear.ToString();
                    }
                }
            }
            else
            {
                LoginFeedback = "Login failed!";
            }

            // Set after the administration and year are chosen, so the handler recomputes
            // CanImport with them in place; a failed login sets it to false.
            IsLoggedIn = loggedIn;
            LoginFeedback = string.Empty;
        }

        /// <summary>
        /// Strings of only whitespace count as filled; only null or empty strings fail.
        /// </summary>
        public static bool LoginInfoValid(string accountName, string accountPassword, string url)
        {
            return (! string.IsNullOrEmpty(accountName) && ! string.IsNullOrEmpty(accountPassword) && ! string.IsNullOrEmpty(url));
        }

        /// <summary>
        /// Returns false on any exception, whether it comes from creating the directory, parsing
        /// BalansXml, saving the file or starting the program; ToonXmlBestand turns that false into
        /// an error dialog.
        /// </summary>
        public bool SaveAndShowXml()
        {
            try
            {
                var path = LocalVelrorelSettingsNameProvider.LocalExactOnlineImportPath;

                // The parts are not zero-padded, and DateTime.Now is read separately for each
                // part; for example, hour 9, minute 5 and second 3 give the suffix 9h5m3s.
                var fileFinalName = Path.Combine(path,string.Format("import-{0}{1}{2}-{3}h{4}m{5}s.xml",DateTime.Now.Year,DateTime.Now.Month,DateTime.Now.Day,DateTime.Now.Hour,DateTime.Now.Minute,DateTime.Now.Second));

                if (! Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                var document = new XmlDocument();
                // LoadXml parses the importer's BalansXml, so malformed content throws and ends in
                // the catch.
                document.LoadXml(_importer.BalansXml);
                document.Save(fileFinalName);
                
                // Opens the saved file through ExternalProgram; a true result means the file was
                // written and this call returned.
                ExternalProgram.StartProgram(fileFinalName);
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Needs Administration to be set, normally by a successful LogIn, because its Description
        /// is read here and its Code is read when the settings are saved.
        /// </summary>
        public void ImportRekeningen()
        {
            LoginFeedback = KoppelingMetBoekhoudingTxt.ExactOnlineImporterenBegonnen;
            ImportAndSaveSettings(Administration.Description,Boekjaar);
            // The count comes from BalansEntries after the import and is formatted into the
            // translated message.
            ImportFeedbackAantalRekeningen = string.Format(KoppelingMetBoekhoudingTxt.ExactOnlineKoppelingNumRekeningenGeimporteerd, BalansEntries.Count);
            // LastMessage is read only when HasMessage is true, so a stale message from an earlier
            // import is not shown.
            ImportFeedbackLastMessage = HasMessage ? string.Format(KoppelingMetBoekhoudingTxt.ExactOnlineKoppelingMelding, LastMessage.Description) : string.Empty;
        }

        public void ToonHandleiding()
        {
            // Opens the manual in the language the settings helper returns.
            ExternalProgram.ShowHandleidingExactOnline(_settingsHelper.GetLanguage());
        }

        public void ToonXmlBestand()
        {
            if(! SaveAndShowXml())
            {
                _messageBoxDialogs.ShowError(KoppelingMetBoekhoudingTxt.ExactOnlineKoppelingAanmakenTextBestandMislukt, string.Empty);
            }
        }

        /// <summary>
        /// Passes BalansEntries, which is null if no import ran, to the caller's callback, then
        /// closes with a true dialog result.
        /// </summary>
        public void Ok()
        {
            OnCloseView(BalansEntries);
            TryClose(true);
        }
    }
}
