/*
 * Holds the file paths of the attachments for a Biztax submission and validates them for data
 * binding. Each path property raises PropertyChanged on every assignment, and the IDataErrorInfo
 * indexer checks that a non-empty path points to an existing file for the property name it is
 * asked about. The indexer stores its result in _lastError, which Error then reports, so Error
 * reflects only the most recent indexer call. ResetAll empties every validated path, which
 * notifies bound views and makes each path pass validation again.
 */
using System.ComponentModel;
using System.IO;
using Velrorel.Core.Entities;
using Velrorel.Core.Translations;

namespace Velrorel.Biztax.Entities
{
    public class BiztaxBijlagen : IDataErrorInfo, IBiztaxBijlagen, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by the indexer and Error; it starts empty, so Error returns an empty string until
        /// a check finds a missing file.
        /// </summary>
        private string _lastError = "";

        private string _jaarrekening;
        /// <summary>
        /// Not in the validation switch, not cleared by ResetAll, and raises no PropertyChanged.
        /// </summary>
        public string LastOutputPath { get; set; }

        public string StukkenVoorToepasselijkBelastingStelsel
        {
            get { return _stukkenVoorToepasselijkBelastingStelsel; }
            set
            {
                _stukkenVoorToepasselijkBelastingStelsel = value;
                NotifyOfPropertyChange("StukkenVoorToepasselijkBelastingStelsel");
            }
        }
        private string _balansBni;
        public string BalansBni
        {
            get { return _balansBni; }
            set
            {
                _balansBni = value;
                NotifyOfPropertyChange("BalansBni");
            }
        }

        public string Jaarrekening
        {
            get { return _jaarrekening; }
            set
            {
                _jaarrekening = value;
                NotifyOfPropertyChange("Jaarrekening");
            }
        }
        private string _stukkenVoorToepasselijkBelastingStelsel;

        private string _verslagenAanEnBesluitenVanAlgemeneVergadering;
        public string VerslagenAanEnBesluitenVanAlgemeneVergadering
        {
            get { return _verslagenAanEnBesluitenVanAlgemeneVergadering; }
            set
            {
                _verslagenAanEnBesluitenVanAlgemeneVergadering = value;
                NotifyOfPropertyChange("VerslagenAanEnBesluitenVanAlgemeneVergadering");
            }
        }

        private string _documentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan;
        public string DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan
        {
            get { return _documentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan; }
            set
            {
                _documentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan = value;
                NotifyOfPropertyChange("DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan");
            }
        }
        private string _interneJaarrekening;

        public string InterneJaarrekening
        {
            get { return _interneJaarrekening; }
            set
            {
                _interneJaarrekening = value;
                NotifyOfPropertyChange("InterneJaarrekening");
            }
        }
        private string _afschrijvingstabellen;

        public string Afschrijvingstabellen
        {
            get { return _afschrijvingstabellen; }
            set
            {
                _afschrijvingstabellen = value;
                NotifyOfPropertyChange("Afschrijvingstabellen");

            }
        }
        private string _andereDocumenten;

        public string AndereDocumenten
        {
            get { return _andereDocumenten; }
            set
            {
                _andereDocumenten = value;
                NotifyOfPropertyChange("AndereDocumenten");

            }
        }

        #region INotifyPropertyChanged implementation

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached; the names passed match the
        /// property names so that bindings refresh the right field.
        /// </summary>
        private void NotifyOfPropertyChange(string property)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(property));
        }

        #endregion



        #region IDataErrorInfo implementation


        /// <summary>
        /// A null or empty path counts as valid, so an attachment that was never chosen shows no
        /// error; only a non-empty path for which File.Exists is false sets the message. This
        /// method never clears _lastError itself, which is why the indexer resets it first.
        /// </summary>
        private void CheckExistsAndSetError(string pathToFile)
        {
            if (!string.IsNullOrEmpty(pathToFile))
            {
                if (!File.Exists(pathToFile))
                    _lastError = Messages.BestandBestaatNiet;
            }
        }

        /// <summary>
        /// Called by binding with a property name. Example: if Jaarrekening is set to a path that
        /// does not exist, this["Jaarrekening"] returns Messages.BestandBestaatNiet, and Error
        /// returns the same text until the next call. Any name not in the switch, including
        /// LastOutputPath, returns an empty string.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                // Reset before each check so that an error from a previously validated property
                // does not carry over to this one.
                _lastError = "";

                switch (columnName)
                {
                    case "Jaarrekening":
                        CheckExistsAndSetError(Jaarrekening);
                        break;
                    case "StukkenVoorToepasselijkBelastingStelsel":
                        CheckExistsAndSetError(StukkenVoorToepasselijkBelastingStelsel);
                        break;
                    
                    case "VerslagenAanEnBesluitenVanAlgemeneVergadering":
                        CheckExistsAndSetError(VerslagenAanEnBesluitenVanAlgemeneVergadering);
                        break;
                    case "DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan":
                        CheckExistsAndSetError(DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan);
                        break;
                    
                    case "InterneJaarrekening":
                        CheckExistsAndSetError(InterneJaarrekening);
                        break;
                    case "Afschrijvingstabellen":
                        CheckExistsAndSetError(Afschrijvingstabellen);
                        break;
                    case "AndereDocumenten":
                        CheckExistsAndSetError(AndereDocumenten);
                        break;
                    case "BalansBni":
                        CheckExistsAndSetError(BalansBni);
                        break;
                    
                }
                return _lastError;
            }
        }

        public string Error
        {
            get { return _lastError; }
        }
        #endregion

        /// <summary>
        /// Clear path to attachments
        /// </summary>
        internal void ResetAll()
        {
            // Each assignment goes through the property setter, so PropertyChanged fires for all
            // eight paths and a bound view re-runs validation, which returns no error for the
            // empty values.
            Jaarrekening = string.Empty;
            StukkenVoorToepasselijkBelastingStelsel = string.Empty;
            
            VerslagenAanEnBesluitenVanAlgemeneVergadering = string.Empty;
            DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan = string.Empty;
            
            InterneJaarrekening = string.Empty;
            Afschrijvingstabellen = string.Empty;
            AndereDocumenten = string.Empty;
            BalansBni = string.Empty;
        }
    }
}
