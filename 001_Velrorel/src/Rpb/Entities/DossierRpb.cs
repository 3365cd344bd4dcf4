/*
 * Holds one Rpb dossier: company info, contact person, documents, the 2765A declaration and its
 * two bijlagen, all built by an IRpbFactory in the constructor. Both bijlagen are created from the
 * declaration, so it must exist first. Every part's PropertyChanged is routed to
 * DossierDataChanged, which marks the dossier dirty. The 2765A declaration is the only entry in
 * Aangiftes and is also returned as HoofdAangifte.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Dossier;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Biztax.Entities;
using Velrorel.Rpb.Entities.Aangifte;

namespace Velrorel.Rpb.Entities
{
    public class DossierRpb : DossierFile, IDossierRpb
    {
        #region Members
        private IAangifteRubriekTextProvider _hoofdAangifteRubriekTextProvider;
        private IDossierInfoVennootschap _dossierInfoVennootschap;
        private IBiztaxPersoonGegevens _biztaxPersoon;
        private IBiztaxBijlagen _biztaxDocumenten;
        private Bijlage274APT8 _bijlage274APT8;
        /// <summary>
        /// Set once in the constructor and returned by GetBerekeningsprotocol.
        /// </summary>
        private readonly Berekeningsprotocol _protocol;
        #endregion
        /**
         * Dossier metadata
         */
        public string DossierId { get; private set; }

        public BiztaxModules Module
        {
            get { return BiztaxModules.Rpb; }
        }

        #region Property changed methods
        /// <summary>
        /// Tolerates null so that a setter's first assignment, when the field is still null, can
        /// call it.
        /// </summary>
        void Detach(INotifyPropertyChanged classInstance)
        {
            if (classInstance != null)
            {
                classInstance.PropertyChanged -= this.DossierDataChanged;
            }
        }

        /// <summary>
        /// Not null-tolerant, so assigning null to a property that calls Attach throws a
        /// NullReferenceException.
        /// </summary>
        void Attach(INotifyPropertyChanged classInstance)
        {
            classInstance.PropertyChanged += this.DossierDataChanged;
        }
        #endregion

        public Berekeningsprotocol GetBerekeningsprotocol()
        {
            return _protocol;
        }

        public IDossierInfoVennootschap DossierInfoVennootschap
        {
            get { return _dossierInfoVennootschap; }
            set
            {
                // The old object is detached first, so after replacement it no longer marks this
                // dossier dirty.
                Detach(_dossierInfoVennootschap);
                _dossierInfoVennootschap = value;
                Attach(_dossierInfoVennootschap);
                // DossierDataChanged marks the dossier dirty for any property name except IsDirty,
                // so the exact string used here does not affect dirty tracking.
                OnPropertyChanged("dossierInfoVennootschap");
            }
        }

        public IBiztaxPersoonGegevens BiztaxPersoon
        {
            get { return _biztaxPersoon; }
            set
            {
                Detach(_biztaxPersoon);
                _biztaxPersoon = value;
                Attach(_biztaxPersoon);
                OnPropertyChanged("BiztaxContactPersoon");
            }
        }

        public IBiztaxBijlagen BiztaxDocumenten
        {
            get { return _biztaxDocumenten; }
            set
            {
                Detach(_biztaxDocumenten);
                _biztaxDocumenten = value;
                Attach(_biztaxDocumenten);
                OnPropertyChanged("BiztaxDocumenten");
            }
        }

        /// <summary>
        /// This setter does not Attach. The bijlage's notifications are subscribed only once, in
        /// HookDossierDataChangedEvent, for the instance present at construction.
        /// </summary>
        public Bijlage274APT8 Bijlage274APT8
        {
            get { return _bijlage274APT8; }
            set
            {
                _bijlage274APT8 = value;
                OnPropertyChanged("Aangifte274APT8");
            }
        }

        /// <summary>
        /// Builds a new one-element list on every read.
        /// </summary>
        public IEnumerable<IAangifte> Aangiftes
        {
            get
            {
                return new List<IAangifte>
                {
                    Aangifte2765A,
                };
            }
        }

        public IEnumerable<IBijlage> Bijlages
        {
            get
            {
                return new List<IBijlage>
                {
                    Bijlage274APT8,
                    Bijlage2765A,
                };
            }
        }

        public IAangifteMetConstraints HoofdAangifte
        {
            get
            {
                return Aangifte2765A;
            }
        }

        public IAangifteRubriekTextProvider HoofdAangifteRubriekTextProvider
        {
            get { return _hoofdAangifteRubriekTextProvider; }
            set
            {
                _hoofdAangifteRubriekTextProvider = value;
                OnPropertyChanged("HoofdAangifteTextProvider");
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if T does not match the returned bijlage. For
        /// example, asking for Aangifte274APT8 with T set to Bijlage2765A throws.
        /// </summary>
        public T GetBijlage<T>(BiztaxAangifteNummers nummer) where T : IBijlage
        {
            return (T)GetBijlage(nummer);
        }

        /// <summary>
        /// Only these two numbers are handled; any other value throws ArgumentException.
        /// </summary>
        public IBijlage GetBijlage(BiztaxAangifteNummers aangifteNummer)
        {
            switch (aangifteNummer)
            {
                case BiztaxAangifteNummers.Aangifte2765A:
                    return Bijlage2765A;
                case BiztaxAangifteNummers.Aangifte274APT8:
                    return Bijlage274APT8;
                default:
                    throw new ArgumentException("Onbekende bijlage: " + aangifteNummer);
            }
        }

        public IAangifteMetConstraints Aangifte2765A { get; set; }

        public Bijlage2765A Bijlage2765A { get; set; }

        /// <summary>
        /// Uses HervormingVenbVanaf2019 and a new RpbFactory.
        /// </summary>
        public DossierRpb()
            : this(Berekeningsprotocol.HervormingVenbVanaf2019, new RpbFactory())
        {
        }

        public DossierRpb(Berekeningsprotocol protocol, IRpbFactory factory)
        {
            _protocol = protocol;

            DossierId = Guid.NewGuid().ToString();

            DossierInfoVennootschap = factory.CreateDossierInfoVennootschap();

            BiztaxPersoon = factory.CreateBiztaxPersoonGegevens();

            BiztaxDocumenten = factory.CreateBiztaxBijlagen();

            // The declaration is created before both bijlagen because each bijlage is built from
            // it.
            Aangifte2765A = factory.CreateAangifteRpb();
            Bijlage2765A = factory.CreateBijlage2765A(Aangifte2765A);
            Bijlage274APT8 = factory.CreateBijlage274APT8(Aangifte2765A);

            HoofdAangifteRubriekTextProvider = factory.CreateAangifteRubriekTextProvider(protocol);

            FileName = Velrorel.Core.Resources.Translations.Vennootschappen.Messages.NieuwDossier;
            // The default file name is placed under the configured Rpb data folder.
            FullFileName = Path.Combine(WelmeNex.Velrorel.Utility.Settings.Default.DataMapAjrRpb, FileName);

            // Dots are removed from the dossier name, so "X.Y.Z" becomes "XYZ". A null or empty
            // name falls back to the new-dossier message.
            GetDossierNaamFromDossierInfo = () =>
            {
                if (!String.IsNullOrEmpty(DossierInfoVennootschap.DossierNaam))
                {
                    return DossierInfoVennootschap.DossierNaam.Replace(".", "");
                }
                return Velrorel.Core.Resources.Translations.Vennootschappen.Messages.NieuwDossier;
            };

            // Runs last because it dereferences every member assigned above.
            HookDossierDataChangedEvent();
        }

        private void HookDossierDataChangedEvent()
        {
            // The dossier's own notifications, such as those raised by its setters, also mark it
            // dirty.
            this.PropertyChanged += this.DossierDataChanged;
            DossierInfoVennootschap.PropertyChanged += this.DossierDataChanged;
            BiztaxPersoon.PropertyChanged += this.DossierDataChanged;
            BiztaxDocumenten.PropertyChanged += this.DossierDataChanged;
            Aangifte2765A.PropertyChanged += this.DossierDataChanged;

            // Covers Bijlage274APT8 and Bijlage2765A. A null bijlage would throw here.
            foreach (var predTable in Bijlages)
            {
                predTable.PropertyChanged += this.DossierDataChanged;
            }
        }

        /// <summary>
        /// A notification named IsDirty is ignored, so the flag's own change notice never
        /// re-triggers it. Any other name, including null, sets IsDirty to true.
        /// </summary>
        private void DossierDataChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsDirty":
                    break;
                default:
                    IsDirty = true;
                    break;
            }
        }

    }
}
