/*
 * Holds one corporate tax dossier: a main declaration, the attachments built on it, disallowed
 * expenses, a link to the accounting, and the contact and document data. A change to most of these
 * marks the dossier as dirty. The constructor asks an injected factory for every part. It creates
 * the main declaration first because each attachment factory method receives it, and it subscribes
 * one change handler last. The handler marks the dossier dirty for most property names, but for
 * the accounting-link flag it copies the value between the dossier and the link object instead.
 * Attachments can be reached through typed properties, through the Bijlages list or through
 * GetBijlage by declaration number, and all three lead to the same 28 fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Dossier;
using Velrorel.Core.Entities;
using Velrorel.Core.Translations;
using Velrorel.Venb.Entities.Aangifte;
using WelmeNex.Velrorel.Utility;
using System.Reflection;
using System.IO;
using System.Collections;
using Velrorel.Venb.Entities.VenbDirect;

namespace Velrorel.Venb.Entities
{
    /// <summary>
    /// The base DossierFile supplies FileName, FullFileName, IsDirty and OnPropertyChanged; this
    /// class fills them in from the constructor and from the change handler.
    /// </summary>
    public class DossierVenb : DossierFile, IDossierVenb, IDossierBiztaxModule, IDossierBiztaxXmlImport, IDossierXmlImportSupport
    {
        /// <summary>
        /// The constructor sets this field directly rather than through the property, so the
        /// handler is attached to it only later, in HookDossierDataChangedEvent.
        /// </summary>
        private IDossierInfoVennootschap _dossierInfoVennootschap;
        private IBiztaxPersoonGegevens _biztaxPersoon;
        private IBiztaxBijlagen _biztaxDocumenten;

        public BiztaxModules Module { get { return BiztaxModules.Venb; } }

        /// <summary>
        /// Tolerates null because the first assignment through a setter replaces a field that is
        /// still null.
        /// </summary>
        private void Detach(INotifyPropertyChanged classInstance)
        {
            if (classInstance != null)
                classInstance.PropertyChanged -= DossierDataChanged;
        }
        /// <summary>
        /// Has no null check, so assigning null to BiztaxPersoon or BiztaxDocumenten throws a
        /// NullReferenceException here, after the field has already been overwritten.
        /// </summary>
        private void Attach(INotifyPropertyChanged classInstance)
        {
            classInstance.PropertyChanged += DossierDataChanged;
        }

        public Velrorel.Biztax.Entities.DossierKoppelingTypes DossierKoppelingType { get; set; }

        /// <summary>
        /// Replacing the object moves the change handler from the old instance to the new one; the
        /// notification is raised under the lowercase name "dossierInfoVennootschap", which the
        /// handler's default case treats as a data change.
        /// </summary>
        public IDossierInfoVennootschap DossierInfoVennootschap
        {
            get
            {
                return _dossierInfoVennootschap;
            }
            set
            {
                Detach(_dossierInfoVennootschap);
                _dossierInfoVennootschap = value;
                Attach(_dossierInfoVennootschap);
                OnPropertyChanged("dossierInfoVennootschap");
            }
        }

        /// <summary>
        /// Listeners receive the name "BiztaxContactPersoon" for this property, not
        /// "BiztaxPersoon", so code bound by property name must use that string.
        /// </summary>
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

        #region Aangiftes
        public IEnumerable<IAangifte> Aangiftes
        {
            get { return _aangiftes; }
        }

        /// <summary>
        /// Builds a new list on every read, so it reflects the current field values but costs an
        /// allocation each time; entries are null where a setter was given null, and the
        /// constructor's foreach would then throw.
        /// </summary>
        public IEnumerable<IBijlage> Bijlages
        {
            get
            {
                return new List<IBijlage>
                    {
                        Aangifte2751ABijlage,
                        Aangifte275LF,
                        Aangifte275Inno,
                        Aangifte2043,
                        Aangifte275A,
                        Aangifte275B,
                        Aangifte275K,
                        Aangifte276K,
                        Aangifte276N,
                        Aangifte276P,
                        Aangifte275C,
                        Aangifte275F,
                        Aangifte275P,
                        Aangifte275R,
                        Aangifte275U,
                        Aangifte275W,
                        Aangifte276T,
                        Aangifte276W1,
                        Aangifte276W2,
                        Aangifte276W3,
                        Aangifte276W4,
                        Aangifte328K,
                        Aangifte328L,
                        Aangifte275COV,
                        Aangifte274APT8,
                        Aangifte274APT9,
                        AangifteConventions,
                        Aangifte275SE
                    };
            }
        }

        /// <summary>
        /// The main declaration is the same object the constructor passed to every attachment
        /// factory method, so code working on HoofdAangifte sees the declaration the attachments
        /// were built from.
        /// </summary>
        public IAangifteMetConstraints HoofdAangifte { get { return Aangifte2751A; } }

        private IAangifteRubriekTextProvider _hoofdAangifteRubriekTextProvider;
        public IAangifteRubriekTextProvider HoofdAangifteRubriekTextProvider
        {
            get { return _hoofdAangifteRubriekTextProvider; }
            // The notification name "HoofdAangifteTextProvider" differs from the property name;
            // the dossier's handler still counts it as a data change and marks the dossier dirty.
            set
            {
                _hoofdAangifteRubriekTextProvider = value;
                OnPropertyChanged("HoofdAangifteTextProvider");
            }
        }

        /// <summary>
        /// Chooses where disallowed expenses come from: with the accounting link on, it builds them
        /// from the link's mapping plan, and otherwise it returns the stored VerworpenUitgaven
        /// object.
        /// </summary>
        public IVerworpenUitgaven GetCurrentVerworpenUitgaven()
        {
            if (IsKoppelingBoekhoudingEnabled)
            {
                // A new service is created on each call, and it reads KoppelingsMetBoekhoudingPlan
                // at that moment, so the result follows the plan's current mappings rather than a
                // cached state.
                var verworpenUitgavenWithKoppelingBoekhoudingService = new
                    VerworpenUitgavenWithKoppelingBoekhoudingService(KoppelingMetBoekhouding.KoppelingsMetBoekhoudingPlan);

                return verworpenUitgavenWithKoppelingBoekhoudingService.GetKoppelingenCopyAsVerworpenUitgaven();
            }

            return this.VerworpenUitgaven;
        }

        private void HandleRubriekChanged(object sender, EventArgs args)
        {
            IsDirty = true;
        }

        #region IVennootschapVenb Members

        private IAangifte _venbDirect;

        /// <summary>
        /// True after construction, because the constructor always assigns a VenbDirect
        /// declaration; it becomes false only if null is later assigned through the VenbDirect
        /// property.
        /// </summary>
        public bool HasVenbDirect()
        {
            return _venbDirect != null;
        }

        public IAangifte VenbDirect
        {
            get { return _venbDirect; }
            set
            {
                _venbDirect = value;
                OnPropertyChanged("VenbDirect");
            }
        }


        /// <summary>
        /// An auto-property without a notification: assigning a new instance does not move the
        /// change handler, which stays on the object created in the constructor, and it does not
        /// mark the dossier dirty.
        /// </summary>
        public IKoppelingMetBoekhouding KoppelingMetBoekhouding { get; set; }
        private IVerworpenUitgaven _verworpenUitgaven;
        public IVerworpenUitgaven VerworpenUitgaven
        {
            get { return _verworpenUitgaven; }
            set
            {
                _verworpenUitgaven = value;
                OnPropertyChanged("VerworpenUitgaven");
            }
        }



        private IAangifteMetConstraints _aangifte2751A;
        /// <summary>
        /// Attachment setters, unlike the three setters above, do not re-attach the change handler,
        /// so a replacement object's own changes are not seen; only the dossier's own notification
        /// for the swap marks it dirty.
        /// </summary>
        public IAangifteMetConstraints Aangifte2751A
        {
            get { return _aangifte2751A; }
            set
            {
                _aangifte2751A = value;
                OnPropertyChanged("Aangifte2751A");
            }
        }

        private Bijlage2751A _aangifte2751ABijlage;
        public Bijlage2751A Aangifte2751ABijlage
        {
            get { return _aangifte2751ABijlage; }
            set
            {
                _aangifte2751ABijlage = value;
                OnPropertyChanged("Aangifte2751ABijlage");
            }
        }

        private Bijlage275LF _aangifte275LF;
        public Bijlage275LF Aangifte275LF
        {
            get { return _aangifte275LF; }
            set
            {
                _aangifte275LF = value;
                OnPropertyChanged("Aangifte275LF");
            }
        }

        private Bijlage2043 _aangifte2043;
        public Bijlage2043 Aangifte2043
        {
            get { return _aangifte2043; }
            set
            {
                _aangifte2043 = value;
                OnPropertyChanged("Aangifte2043");
            }
        }

        private Bijlage275A _aangifte275A;
        public Bijlage275A Aangifte275A
        {
            get { return _aangifte275A; }
            set
            {
                _aangifte275A = value;
                OnPropertyChanged("Aangifte275A");
            }
        }

        private Bijlage275Inno _aangifte275Inno;
        public Bijlage275Inno Aangifte275Inno
        {
            get { return _aangifte275Inno; }
            set
            {
                _aangifte275Inno = value;
                OnPropertyChanged("Aangifte275Inno");
            }
        }

        private Bijlage275B _aangifte275B;
        public Bijlage275B Aangifte275B
        {
            get { return _aangifte275B; }
            set
            {
                _aangifte275B = value;
                OnPropertyChanged("Aangifte275B");
            }
        }

        private Bijlage275K _aangifte275K;
        public Bijlage275K Aangifte275K
        {
            get { return _aangifte275K; }
            set
            {
                _aangifte275K = value;
                OnPropertyChanged("Aangifte275K");
            }
        }

        private Bijlage276K _aangifte276K;
        public Bijlage276K Aangifte276K
        {
            get { return _aangifte276K; }
            set
            {
                _aangifte276K = value;
                OnPropertyChanged("Aangifte276K");
            }
        }

        private Bijlage276N _aangifte276N;
        public Bijlage276N Aangifte276N
        {
            get { return _aangifte276N; }
            set
            {
                _aangifte276N = value;
                OnPropertyChanged("Aangifte276N");
            }
        }

        private Bijlage276P _aangifte276P;
        public Bijlage276P Aangifte276P
        {
            get { return _aangifte276P; }
            set
            {
                _aangifte276P = value;
                OnPropertyChanged("Aangifte276P");
            }
        }

        private Bijlage275C _aangifte275C;
        public Bijlage275C Aangifte275C
        {
            get { return _aangifte275C; }
            set
            {
                _aangifte275C = value;
                OnPropertyChanged("Aangifte275C");
            }
        }

        private Bijlage275F _aangifte275F;
        public Bijlage275F Aangifte275F
        {
            get { return _aangifte275F; }
            set
            {
                _aangifte275F = value;
                OnPropertyChanged("Aangifte275F");
            }
        }

        private Bijlage275P _aangifte275P;
        public Bijlage275P Aangifte275P
        {
            get { return _aangifte275P; }
            set
            {
                _aangifte275P = value;
                OnPropertyChanged("Aangifte275P");
            }
        }

        private Bijlage275R _aangifte275R;
        public Bijlage275R Aangifte275R
        {
            get { return _aangifte275R; }
            set
            {
                _aangifte275R = value;
                OnPropertyChanged("Aangifte275R");
            }
        }

        private Bijlage275U _aangifte275U;
        public Bijlage275U Aangifte275U
        {
            get { return _aangifte275U; }
            set
            {
                _aangifte275U = value;
                OnPropertyChanged("Aangifte275U");
            }
        }

        private Bijlage275W _aangifte275W;
        public Bijlage275W Aangifte275W
        {
            get { return _aangifte275W; }
            set
            {
                _aangifte275W = value;
                OnPropertyChanged("Aangifte275W");
            }
        }

        private Bijlage276T _aangifte276T;
        public Bijlage276T Aangifte276T
        {
            get { return _aangifte276T; }
            set
            {
                _aangifte276T = value;
                OnPropertyChanged("Aangifte276T");
            }
        }

        private Bijlage276W1 _aangifte276W1;
        public Bijlage276W1 Aangifte276W1
        {
            get { return _aangifte276W1; }
            set
            {
                _aangifte276W1 = value;
                OnPropertyChanged("Aangifte276W1");
            }
        }

        private Bijlage276W2 _aangifte276W2;
        public Bijlage276W2 Aangifte276W2
        {
            get { return _aangifte276W2; }
            set
            {
                _aangifte276W2 = value;
                OnPropertyChanged("Aangifte276W2");
            }
        }

        private Bijlage276W3 _aangifte276W3;
        public Bijlage276W3 Aangifte276W3
        {
            get { return _aangifte276W3; }
            set
            {
                _aangifte276W3 = value;
                OnPropertyChanged("Aangifte276W3");
            }
        }

        private Bijlage276W4 _aangifte276W4;
        public Bijlage276W4 Aangifte276W4
        {
            get { return _aangifte276W4; }
            set
            {
                _aangifte276W4 = value;
                OnPropertyChanged("Aangifte276W4");
            }
        }

        private Bijlage328K _aangifte328K;
        public Bijlage328K Aangifte328K
        {
            get { return _aangifte328K; }
            set
            {
                _aangifte328K = value;
                OnPropertyChanged("Aangifte328K");
            }
        }

        private Bijlage328L _aangifte328L;
        public Bijlage328L Aangifte328L
        {
            get { return _aangifte328L; }
            set
            {
                _aangifte328L = value;
                OnPropertyChanged("Aangifte328L");
            }
        }

        private Bijlage275COV _aangifte275COV;
        public Bijlage275COV Aangifte275COV
        {
            get { return _aangifte275COV; }
            set
            {
                _aangifte275COV = value;
                OnPropertyChanged("Aangifte275COV");
            }
        }

        private Bijlage274APT8 _aangifte274APT8;
        public Bijlage274APT8 Aangifte274APT8
        {
            get { return _aangifte274APT8; }
            set
            {
                _aangifte274APT8 = value;
                OnPropertyChanged("Aangifte274APT8");
            }
        }

        private Bijlage274APT9 _aangifte274APT9;
        public Bijlage274APT9 Aangifte274APT9
        {
            get { return _aangifte274APT9; }
            set
            {
                _aangifte274APT9 = value;
                OnPropertyChanged("Aangifte274APT9");
            }
        }

        private BijlageConventions _aangifteConventions;
        public BijlageConventions AangifteConventions
        {
            get { return _aangifteConventions; }
            set
            {
                _aangifteConventions = value;
                OnPropertyChanged("AangifteConventions");
            }
        }

        private Bijlage275SE _aangifte275SE;
        public Bijlage275SE Aangifte275SE
        {
            get { return _aangifte275SE; }
            set
            {
                _aangifte275SE = value;
                OnPropertyChanged("Aangifte275SE");
            }
        }



        /// <summary>
        /// Setting this raises the dossier's own change event, which the handler turns into setting
        /// KoppelingMetBoekhouding.IsActive to the same value.
        /// </summary>
        public bool IsKoppelingBoekhoudingEnabled
        {
            get { return _isKoppelingBoekhoudingEnabled; }
            set
            {
                _isKoppelingBoekhoudingEnabled = value;
                OnPropertyChanged("IsKoppelingBoekhoudingEnabled");
            }
        }

        private readonly IEnumerable<IAangifte> _aangiftes = new List<IAangifte>();
        private bool _isKoppelingBoekhoudingEnabled;
        private string _xmlCalculationOutputPath;
        private string _xmlSoftwareProducent;

        private Berekeningsprotocol _berekeningsprotocol;

        public string XmlCalculationOutputPath
        {
            get { return _xmlCalculationOutputPath; }
            set
            {
                _xmlCalculationOutputPath = value;
                OnPropertyChanged("XmlCalculationOutputPath");
            }
        }

        public string XmlSoftwareProducent
        {
            get { return _xmlSoftwareProducent; }
            set
            {
                _xmlSoftwareProducent = value;
                OnPropertyChanged("XmlSoftwareProducent");
            }
        }

        /// <summary>
        /// Has no change notification, so setting it never marks the dossier dirty.
        /// </summary>
        public string XmlSyncFile { get; set; }

        /// <summary>
        /// Returns the protocol fixed at construction; nothing in this class changes it afterwards.
        /// </summary>
        public Berekeningsprotocol GetBerekeningsprotocol()
        {
            return this._berekeningsprotocol;
        }

        /// <summary>
        /// Defaults to the HervormingVenbVanaf2019 protocol and the standard VenbFactory.
        /// </summary>
        public DossierVenb()
            : this(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory())
        {
        }

        /// <summary>
        /// The order of steps matters: the main declaration must exist before any attachment is
        /// created, and the change handler is hooked only at the end. As a result, the
        /// notifications raised by the setters during construction do not mark the new dossier
        /// dirty.
        /// </summary>
        public DossierVenb(Berekeningsprotocol protocol, IVenbFactory factory)
        {
            _berekeningsprotocol = protocol;

            _dossierInfoVennootschap = factory.CreateDossierInfoVennootschap();
            // Going through the setters attaches the handler to these two objects right away;
            // DossierInfoVennootschap was assigned to its field and is hooked only in
            // HookDossierDataChangedEvent.
            BiztaxPersoon = factory.CreateBiztaxPersoonGegevens();
            BiztaxDocumenten = factory.CreateBiztaxBijlagen();

            Aangifte2751A = factory.CreateAangifte2751A();

            // Every attachment receives the same main declaration instance; swapping Aangifte2751A
            // later does not rebuild attachments that were created against the old one.
            Aangifte2751ABijlage = factory.CreateBijlage2751A(Aangifte2751A);
            Aangifte275LF = factory.CreateBijlage275LF(Aangifte2751A);
            Aangifte275Inno = factory.CreateBijlage275Inno(Aangifte2751A);
            Aangifte275A = factory.CreateBijlage275A(Aangifte2751A);
            Aangifte2043 = factory.CreateBijlage2043(Aangifte2751A);
            Aangifte275B = factory.CreateBijlage275B(Aangifte2751A);
            Aangifte275K = factory.CreateBijlage275K(Aangifte2751A);
            Aangifte276K = factory.CreateBijlage276K(Aangifte2751A);
            Aangifte276N = factory.CreateBijlage276N(Aangifte2751A);
            Aangifte276P = factory.CreateBijlage276P(Aangifte2751A);
            Aangifte275C = factory.CreateBijlage275C(Aangifte2751A);
            Aangifte275F = factory.CreateBijlage275F(Aangifte2751A);
            Aangifte275P = factory.CreateBijlage275P(Aangifte2751A);
            Aangifte275R = factory.CreateBijlage275R(Aangifte2751A);
            Aangifte275U = factory.CreateBijlage275U(Aangifte2751A);
            Aangifte275W = factory.CreateBijlage275W(Aangifte2751A);
            Aangifte276T = factory.CreateBijlage276T(Aangifte2751A);
            Aangifte276W1 = factory.CreateBijlage276W1(Aangifte2751A);
            Aangifte276W2 = factory.CreateBijlage276W2(Aangifte2751A);
            Aangifte276W3 = factory.CreateBijlage276W3(Aangifte2751A);
            Aangifte276W4 = factory.CreateBijlage276W4(Aangifte2751A);
            Aangifte328K = factory.CreateBijlage328K(Aangifte2751A);
            Aangifte328L = factory.CreateBijlage328L(Aangifte2751A);
            Aangifte275COV = factory.CreateBijlage275COV(Aangifte2751A);
            Aangifte274APT8 = factory.CreateBijlage274APT8(Aangifte2751A);
            Aangifte274APT9 = factory.CreateBijlage274APT9(Aangifte2751A);
            AangifteConventions = factory.CreateBijlageConventions(Aangifte2751A);
            Aangifte275SE = factory.CreateBijlage275SE(Aangifte2751A);
            VerworpenUitgaven = factory.CreateVerworpenUitgaven();
            // Uses its own VenbDirectFactory instead of the injected factory, and writes the field
            // directly, so no VenbDirect notification is raised and no handler is attached to this
            // object.
            _venbDirect = new VenbDirectFactory().CreateAangifte(Aangifte2751A);

            KoppelingMetBoekhouding = factory.CreateKoppelingMetBoekhouding();
            // Runs before the handler is hooked, so this does not yet push the value into
            // KoppelingMetBoekhouding.IsActive.
            IsKoppelingBoekhoudingEnabled = false;

            // The text provider is picked for the protocol passed in, so dossiers built with
            // different protocols get different rubric texts.
            HoofdAangifteRubriekTextProvider = factory.CreateAangifteRubriekTextProvider(protocol);

            FileName = Messages.NieuwDossier;

            // A new dossier's path is the configured data folder combined with the default
            // new-dossier name, until a real file name is assigned.
            FullFileName = Path.Combine(Settings.Default.DataMapAjrVenb, FileName);

            DossierKoppelingType = DossierKoppelingTypes.Geen;

            // Evaluated whenever the base class asks for a name, so it reads the
            // DossierInfoVennootschap current at that time rather than the one present during
            // construction.
            GetDossierNaamFromDossierInfo = () =>
            {
                if (!string.IsNullOrEmpty(DossierInfoVennootschap.DossierNaam))
                {
                    // Removes every dot from the name, for example "A.B.C" becomes "ABC"; a null
                    // or empty name falls back to the default new-dossier text.
                    return DossierInfoVennootschap.DossierNaam.Replace(".", "");
                }
                return Messages.NieuwDossier;
            };

            HookDossierDataChangedEvent();
        }

        /// <summary>
        /// Dereferences each part, so a factory returning null for any of them makes construction
        /// throw here; the dossier's own PropertyChanged is included so its setters mark it dirty
        /// too.
        /// </summary>
        private void HookDossierDataChangedEvent()
        {
            DossierInfoVennootschap.PropertyChanged += DossierDataChanged;
            BiztaxPersoon.PropertyChanged += DossierDataChanged;
            BiztaxDocumenten.PropertyChanged += DossierDataChanged;
            PropertyChanged += DossierDataChanged;
            KoppelingMetBoekhouding.PropertyChanged += DossierDataChanged;
            DossierInfoVennootschap.PropertyChanged += DossierDataChanged;
            BiztaxPersoon.PropertyChanged += DossierDataChanged;
            BiztaxDocumenten.PropertyChanged += DossierDataChanged;
            Aangifte2751A.PropertyChanged += DossierDataChanged;
            // Subscribes to the attachment instances present at this moment; attachments assigned
            // later through their setters are not subscribed.
            foreach (var bijlage in Bijlages)
            {
                bijlage.PropertyChanged += DossierDataChanged;
            }
        }

        /// <summary>
        /// Decides by property name only, whatever the sender, so any hooked object raising a name
        /// listed below takes that branch instead of marking the dossier dirty.
        /// </summary>
        private void DossierDataChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // The dossier's flag changed, so it is pushed into the accounting link; no dirty
                // mark is set in this branch.
                case "IsKoppelingBoekhoudingEnabled":
                    KoppelingMetBoekhouding.IsActive = IsKoppelingBoekhoudingEnabled;
                    break;
                // The link object's IsActive changed, so its value is copied back into the dossier
                // flag, which in turn raises "IsKoppelingBoekhoudingEnabled" on the dossier.
                case "IsActive":
                    IsKoppelingBoekhoudingEnabled = KoppelingMetBoekhouding.IsActive;
                    break;
                // A notification about dirtiness itself is ignored, so that a dirtiness report
                // does not count as a data change.
                case "IsDirty":
                    break;
                // Any other property name on any hooked object counts as an edit and marks the
                // dossier as needing a save.
                default:
                    IsDirty = true;
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Casts the untyped lookup result directly, so asking for a T that doesn't match the
        /// stored attachment type throws InvalidCastException, and an unknown number throws
        /// ArgumentException.
        /// </summary>
        public T GetBijlage<T>(BiztaxAangifteNummers nummer) where T : IBijlage
        {
            return (T)GetBijlage(nummer);
        }

        /// <summary>
        /// Maps each declaration number to its attachment field; the 28 cases cover the same
        /// attachments as the Bijlages list.
        /// </summary>
        public IBijlage GetBijlage(BiztaxAangifteNummers aangifteNummer)
        {
            switch (aangifteNummer)
            {
                // Returns the Bijlage2751A attachment, not the main IAangifteMetConstraints
                // declaration with the same number; use HoofdAangifte for that.
                case BiztaxAangifteNummers.Aangifte2751A:
                    return Aangifte2751ABijlage;
                case BiztaxAangifteNummers.Aangifte275LF:
                    return Aangifte275LF;
                case BiztaxAangifteNummers.Aangifte275A:
                    return Aangifte275A;
                case BiztaxAangifteNummers.Aangifte275Inno:
                    return Aangifte275Inno;
                case BiztaxAangifteNummers.Aangifte204_3:
                    return Aangifte2043;
                case BiztaxAangifteNummers.Aangifte275B:
                    return Aangifte275B;
                case BiztaxAangifteNummers.Aangifte275K:
                    return Aangifte275K;
                case BiztaxAangifteNummers.Aangifte276K:
                    return Aangifte276K;
                case BiztaxAangifteNummers.Aangifte276N:
                    return Aangifte276N;
                case BiztaxAangifteNummers.Aangifte276P:
                    return Aangifte276P;
                case BiztaxAangifteNummers.Aangifte275C:
                    return Aangifte275C;
                case BiztaxAangifteNummers.Aangifte275F:
                    return Aangifte275F;
                case BiztaxAangifteNummers.Aangifte275P:
                    return Aangifte275P;
                case BiztaxAangifteNummers.Aangifte328K:
                    return Aangifte328K;
                case BiztaxAangifteNummers.Aangifte328L:
                    return Aangifte328L;
                case BiztaxAangifteNummers.Aangifte275R:
                    return Aangifte275R;
                case BiztaxAangifteNummers.Aangifte275U:
                    return Aangifte275U;
                case BiztaxAangifteNummers.Aangifte275W:
                    return Aangifte275W;
                case BiztaxAangifteNummers.Aangifte276W1:
                    return Aangifte276W1;
                case BiztaxAangifteNummers.Aangifte276W2:
                    return Aangifte276W2;
                case BiztaxAangifteNummers.Aangifte276T:
                    return Aangifte276T;
                case BiztaxAangifteNummers.Aangifte276W3:
                    return Aangifte276W3;
                case BiztaxAangifteNummers.Aangifte276W4:
                    return Aangifte276W4;
                case BiztaxAangifteNummers.Aangifte275COV:
                    return Aangifte275COV;
                case BiztaxAangifteNummers.Aangifte274APT8:
                    return Aangifte274APT8;
                case BiztaxAangifteNummers.Aangifte274APT9:
                    return Aangifte274APT9;
                case BiztaxAangifteNummers.AangifteConventions:
                    return AangifteConventions;
                case BiztaxAangifteNummers.Aangifte275SE:
                    return Aangifte275SE;
                // A number without a case here, including any added to the enum later, ends up in
                // this branch until a matching case is written.
                default:
                    throw new ArgumentException("Onbekende bijlage: " + aangifteNummer);
            }
        }

        #endregion
    }
}
