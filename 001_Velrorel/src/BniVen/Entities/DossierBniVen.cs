/*
 * Holds one BniVen dossier: the company info, a Biztax contact person, Biztax documents, the main
 * declaration Aangifte2752A1, 26 bijlagen, verworpen uitgaven and a few output settings. The
 * constructor asks an IBniVenFactory for every part. It builds the main declaration first and
 * passes it to each bijlage factory method. It then subscribes DossierDataChanged to the parts and
 * to the dossier itself, so that from then on any PropertyChanged event not named IsDirty sets
 * IsDirty. Callers reach a bijlage through its typed property, through the Bijlages list or
 * through GetBijlage with a BiztaxAangifteNummers value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;

using WelmeNex.Velrorel.Utility;

using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Dossier;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen;

using Velrorel.BniVen.Entities.Aangifte;

using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.BniVen.Entities
{
    /// <summary>
    /// Adding a bijlage takes five changes: a field, a property, a factory call in the constructor,
    /// an entry in Bijlages and a case in GetBijlage. Leaving one out means the bijlage is not
    /// built, not listed, not subscribed to change tracking, or not reachable by number.
    /// </summary>
    public class DossierBniVen : DossierFile, IDossierBniVen
    {
        /// <summary>
        /// The setters of the next three fields use Detach and Attach to move the
        /// DossierDataChanged subscription from the old instance to the new one.
        /// </summary>
        private IDossierInfoVennootschap _dossierInfoVennootschap;
        private IBiztaxPersoonGegevens _biztaxPersoon;
        private Velrorel.Core.Entities.IBiztaxBijlagen _biztaxDocumenten;
        private Version _version;
        private Boolean _isKoppelingBoekhoudingEnabled;
        private string _xmlCalculationOutputPath;
        private string _xmlSoftwareProducent;
        /// <summary>
        /// Main declaration, and the one object that every bijlage factory call in the constructor
        /// takes as input.
        /// </summary>
        private IAangifteMetConstraints _aangifte2752A1;

        /// <summary>
        /// The bijlage setters raise a notification on the dossier but do not move
        /// DossierDataChanged subscriptions, so only instances present when
        /// HookDossierDataChangedEvent runs report their own changes.
        /// </summary>
        private Bijlage2751A _aangifte2751ABijlage;
        private Bijlage2043 _aangifte2043;
        private Bijlage275Inno _aangifte275Inno;
        private Bijlage275B _aangifte275B;
        private Bijlage275K _aangifte275K;
        private Bijlage276K _aangifte276K;
        private Bijlage276N _aangifte276N;
        private Bijlage276P _aangifte276P;
        private Bijlage275C _aangifte275C;
        private Bijlage275F _aangifte275F;
        private Bijlage275P _aangifte275P;
        private Bijlage275R _aangifte275R;
        private Bijlage275U _aangifte275U;
        private Bijlage275W _aangifte275W;
        private Bijlage276T _aangifte276T;
        private Bijlage276W1 _aangifte276W1;
        private Bijlage276W2 _aangifte276W2;
        private Bijlage276W3 _aangifte276W3;
        private Bijlage276W4 _aangifte276W4;
        private Bijlage328K _aangifte328K;
        private Bijlage328L _aangifte328L;
        private Bijlage275COV _aangifte275COV;
        private Bijlage274APT8 _aangifte274APT8;
        private Bijlage274APT9 _aangifte274APT9;
        private BijlageConventions _aangifteConventions;
        private Bijlage275SE _aangifte275SE;

        private readonly IEnumerable<IAangifte> _aangiftes = new List<IAangifte>();
        private IVerworpenUitgaven _verworpenUitgaven;
        private IAangifteRubriekTextProvider _hoofdAangifteRubriekTextProvider;
        /// <summary>
        /// Assigned only in the constructor; the factory uses it to build the main declaration and
        /// the rubriek text provider.
        /// </summary>
        private Berekeningsprotocol _protocol;

        /// <summary>
        /// Each constructor call generates a new Guid string for this id.
        /// </summary>
        public string DossierId { get; private set; }

        public BiztaxModules Module
        {
            // Constant, so every instance reports BiztaxModules.BniVen whatever protocol or
            // factory built it.
            get { return BiztaxModules.BniVen; }
        }


        /// <summary>
        /// Accepts null, so a setter can run when no previous instance exists, as on the first
        /// assignment in the constructor.
        /// </summary>
        private void Detach(INotifyPropertyChanged classInstance)
        {
            if (classInstance != null) classInstance.PropertyChanged -= DossierDataChanged;
        }

        /// <summary>
        /// No null check here: assigning null to DossierInfoVennootschap, BiztaxPersoon or
        /// BiztaxDocumenten throws NullReferenceException after the field has already been
        /// overwritten.
        /// </summary>
        private void Attach(INotifyPropertyChanged classInstance)
        {
            classInstance.PropertyChanged += DossierDataChanged;
        }

        public Berekeningsprotocol GetBerekeningsprotocol()
        {
            return _protocol;
        }

        public IDossierInfoVennootschap DossierInfoVennootschap
        {
            get { return _dossierInfoVennootschap; }
            set
            {
                Detach(_dossierInfoVennootschap);
                _dossierInfoVennootschap = value;
                Attach(_dossierInfoVennootschap);
                // The event name is 'dossierInfoVennootschap' with a lower-case first letter, so
                // listeners filtering by name must match that exact string.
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
                // Raised under the name 'BiztaxContactPersoon', not the property name, so
                // subscribers keyed on names must use that string.
                OnPropertyChanged("BiztaxContactPersoon");
            }
        }

        public Velrorel.Core.Entities.IBiztaxBijlagen BiztaxDocumenten
        {
            get
            {
                return _biztaxDocumenten;
            }
            set
            {
                Detach(_biztaxDocumenten);
                _biztaxDocumenten = value;
                Attach(_biztaxDocumenten);
                OnPropertyChanged("BiztaxDocumenten");
            }
        }

        public IEnumerable<IAangifte> Aangiftes
        {
            get { return _aangiftes; }
        }

        public IEnumerable<Velrorel.Biztax.Aangiftes.Entities.IBijlage> Bijlages
        {
            get
            {
                // A new list is built on each call, so changing the result leaves the dossier
                // untouched. This order, with 275SE after 276P, is the order in which
                // HookDossierDataChangedEvent subscribes the bijlagen.
                return new List<Velrorel.Biztax.Aangiftes.Entities.IBijlage>
                {
                    Aangifte2751ABijlage,
                    Aangifte2043,
                    Aangifte275Inno,
                    Aangifte275B,
                    Aangifte275K,
                    Aangifte276K,
                    Aangifte276N,
                    Aangifte276P,
                    Aangifte275SE,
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
                };
            }
        }

        public IAangifteMetConstraints HoofdAangifte
        {
            // Read-only alias: replacing Aangifte2752A1 changes what this returns.
            get { return Aangifte2752A1; }
        }

        public IAangifteRubriekTextProvider HoofdAangifteRubriekTextProvider
        {
            get { return _hoofdAangifteRubriekTextProvider; }
            set
            {
                _hoofdAangifteRubriekTextProvider = value;
                // Raised under the name 'HoofdAangifteTextProvider', not the property name.
                OnPropertyChanged("HoofdAangifteTextProvider");
            }
        }

        private void HandleRubriekChanged(object sender, EventArgs args)
        {
            // Marks the dossier dirty whatever the sender or arguments.
            IsDirty = true;
        }

        public IVerworpenUitgaven VerworpenUitgaven
        {
            get { return _verworpenUitgaven; }
            set
            {
                // VerworpenUitgaven is not among the objects HookDossierDataChangedEvent
                // subscribes, so only replacing the whole object, through the notification below,
                // marks the dossier dirty.
                _verworpenUitgaven = value;
                OnPropertyChanged("VerworpenUitgaven");
            }
        }

        public IAangifteMetConstraints Aangifte2752A1
        {
            get { return _aangifte2752A1; }
            set
            {
                // A new main declaration does not rebuild the bijlagen created from the previous
                // one, and it is not subscribed to DossierDataChanged.
                _aangifte2752A1 = value;
                OnPropertyChanged("Aangifte2752A1");
            }
        }

        public Bijlage2751A Aangifte2751ABijlage
        {
            get { return _aangifte2751ABijlage; }
            set
            {
                _aangifte2751ABijlage = value;
                OnPropertyChanged("Aangifte2751ABijlage");
            }
        }

        public Bijlage2043 Aangifte2043
        {
            get { return _aangifte2043; }
            set
            {
                _aangifte2043 = value;
                OnPropertyChanged("Aangifte2043");
            }
        }

        public Bijlage275Inno Aangifte275Inno
        {
            get { return _aangifte275Inno; }
            set
            {
                _aangifte275Inno = value;
                OnPropertyChanged("Aangifte275Inno");
            }
        }

        public Bijlage275B Aangifte275B
        {
            get { return _aangifte275B; }
            set
            {
                _aangifte275B = value;
                OnPropertyChanged("Aangifte275B");
            }
        }

        public Bijlage275K Aangifte275K
        {
            get { return _aangifte275K; }
            set
            {
                _aangifte275K = value;
                OnPropertyChanged("Aangifte275K");
            }
        }

        public Bijlage276K Aangifte276K
        {
            get { return _aangifte276K; }
            set
            {
                _aangifte276K = value;
                OnPropertyChanged("Aangifte276K");
            }
        }

        public Bijlage276N Aangifte276N
        {
            get { return _aangifte276N; }
            set
            {
                _aangifte276N = value;
                OnPropertyChanged("Aangifte276N");
            }
        }

        public Bijlage276P Aangifte276P
        {
            get { return _aangifte276P; }
            set
            {
                _aangifte276P = value;
                OnPropertyChanged("Aangifte276P");
            }
        }

        public Bijlage275C Aangifte275C
        {
            get { return _aangifte275C; }
            set
            {
                _aangifte275C = value;
                OnPropertyChanged("Aangifte275C");
            }
        }

        public Bijlage275F Aangifte275F
        {
            get { return _aangifte275F; }
            set
            {
                _aangifte275F = value;
                OnPropertyChanged("Aangifte275F");
            }
        }

        public Bijlage275P Aangifte275P
        {
            get { return _aangifte275P; }
            set
            {
                _aangifte275P = value;
                OnPropertyChanged("Aangifte275P");
            }
        }

        public Bijlage275R Aangifte275R
        {
            get { return _aangifte275R; }
            set
            {
                _aangifte275R = value;
                OnPropertyChanged("Aangifte275R");
            }
        }

        public Bijlage275U Aangifte275U
        {
            get { return _aangifte275U; }
            set
            {
                _aangifte275U = value;
                OnPropertyChanged("Aangifte275U");
            }
        }

        public Bijlage275W Aangifte275W
        {
            get { return _aangifte275W; }
            set
            {
                _aangifte275W = value;
                OnPropertyChanged("Aangifte275W");
            }
        }

        public Bijlage276T Aangifte276T
        {
            get { return _aangifte276T; }
            set
            {
                _aangifte276T = value;
                OnPropertyChanged("Aangifte276T");
            }
        }

        public Bijlage276W1 Aangifte276W1
        {
            get { return _aangifte276W1; }
            set
            {
                _aangifte276W1 = value;
                OnPropertyChanged("Aangifte276W1");
            }
        }

        public Bijlage276W2 Aangifte276W2
        {
            get { return _aangifte276W2; }
            set
            {
                _aangifte276W2 = value;
                OnPropertyChanged("Aangifte276W2");
            }
        }

        public Bijlage276W3 Aangifte276W3
        {
            get { return _aangifte276W3; }
            set
            {
                _aangifte276W3 = value;
                OnPropertyChanged("Aangifte276W3");
            }
        }

        public Bijlage276W4 Aangifte276W4
        {
            get { return _aangifte276W4; }
            set
            {
                _aangifte276W4 = value;
                OnPropertyChanged("Aangifte276W4");
            }
        }

        public Bijlage328K Aangifte328K
        {
            get { return _aangifte328K; }
            set
            {
                _aangifte328K = value;
                OnPropertyChanged("Aangifte328K");
            }
        }

        public Bijlage328L Aangifte328L
        {
            get { return _aangifte328L; }
            set
            {
                _aangifte328L = value;
                OnPropertyChanged("Aangifte328L");
            }
        }

        public Bijlage275COV Aangifte275COV
        {
            get { return _aangifte275COV; }
            set
            {
                _aangifte275COV = value;
                OnPropertyChanged("Aangifte275COV");
            }
        }

        public Bijlage274APT8 Aangifte274APT8
        {
            get { return _aangifte274APT8; }
            set
            {
                _aangifte274APT8 = value;
                OnPropertyChanged("Aangifte274APT8");
            }
        }

        public Bijlage274APT9 Aangifte274APT9
        {
            get { return _aangifte274APT9; }
            set
            {
                _aangifte274APT9 = value;
                OnPropertyChanged("Aangifte274APT9");
            }
        }

        public BijlageConventions AangifteConventions
        {
            get { return _aangifteConventions; }
            set
            {
                _aangifteConventions = value;
                OnPropertyChanged("AangifteConventions");
            }
        }

        public Bijlage275SE Aangifte275SE
        {
            get { return _aangifte275SE; }
            set
            {
                _aangifte275SE = value;
                OnPropertyChanged("Aangifte275SE");
            }
        }

        public Version Version
        {
            get { return _version; }
            set
            {
                // No OnPropertyChanged here, so setting Version does not mark the dossier dirty.
                _version = value;
            }
        }

        public Boolean IsKoppelingBoekhoudingEnabled
        {
            get { return _isKoppelingBoekhoudingEnabled; }
            set
            {
                _isKoppelingBoekhoudingEnabled = value;
                OnPropertyChanged("IsKoppelingBoekhoudingEnabled");
            }
        }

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
        /// Auto-property with no notification, so setting it does not mark the dossier dirty.
        /// </summary>
        public string XmlSyncFile { get; set; }

        /// <summary>
        /// Default wiring: the HervormingVenbVanaf2019 protocol and a new BniVenFactory.
        /// </summary>
        public DossierBniVen()
            : this(Berekeningsprotocol.HervormingVenbVanaf2019, new BniVenFactory())
        {
        }

        /// <summary>
        /// HookDossierDataChangedEvent runs last. As a result, the OnPropertyChanged calls that the
        /// setters make on the dossier during construction fire before the dossier listens to
        /// itself, and they do not mark the new dossier dirty.
        /// </summary>
        public DossierBniVen(Berekeningsprotocol protocol, IBniVenFactory factory)
        {
            _protocol = protocol;
            DossierId = Guid.NewGuid().ToString();

            DossierInfoVennootschap = factory.CreateDossierInfoVennootschap();
            // The setter above has already attached DossierDataChanged, so if setting Rechtsvorm
            // raises PropertyChanged, the new dossier is marked dirty here.
            DossierInfoVennootschap.Rechtsvorm = LegalForm.LegalFormCode_030;

            BiztaxPersoon = factory.CreateBiztaxPersoonGegevens();
            BiztaxDocumenten = factory.CreateBiztaxBijlagen();

            // Bijlagen
            Aangifte2752A1 = factory.CreateAangifteBniVen(protocol);

            Aangifte2751ABijlage = factory.CreateBijlage2751A(Aangifte2752A1);
            Aangifte275Inno = factory.CreateBijlage275Inno(Aangifte2752A1);

            Aangifte2043 = factory.CreateBijlage2043(Aangifte2752A1);
            Aangifte275B = factory.CreateBijlage275B(Aangifte2752A1);
            Aangifte275K = factory.CreateBijlage275K(Aangifte2752A1);
            Aangifte276K = factory.CreateBijlage276K(Aangifte2752A1);
            Aangifte276N = factory.CreateBijlage276N(Aangifte2752A1);
            Aangifte276P = factory.CreateBijlage276P(Aangifte2752A1);
            Aangifte275C = factory.CreateBijlage275C(Aangifte2752A1);
            Aangifte275F = factory.CreateBijlage275F(Aangifte2752A1);
            Aangifte275P = factory.CreateBijlage275P(Aangifte2752A1);
            Aangifte275R = factory.CreateBijlage275R(Aangifte2752A1);
            Aangifte275U = factory.CreateBijlage275U(Aangifte2752A1);
            Aangifte275W = factory.CreateBijlage275W(Aangifte2752A1);
            Aangifte276T = factory.CreateBijlage276T(Aangifte2752A1);
            Aangifte276W1 = factory.CreateBijlage276W1(Aangifte2752A1);
            Aangifte276W2 = factory.CreateBijlage276W2(Aangifte2752A1);
            Aangifte276W3 = factory.CreateBijlage276W3(Aangifte2752A1);
            Aangifte276W4 = factory.CreateBijlage276W4(Aangifte2752A1);
            Aangifte328K = factory.CreateBijlage328K(Aangifte2752A1);
            Aangifte328L = factory.CreateBijlage328L(Aangifte2752A1);

            Aangifte275COV = factory.CreateBijlage275COV(Aangifte2752A1);
            Aangifte274APT8 = factory.CreateBijlage274APT8(Aangifte2752A1);
            Aangifte274APT9 = factory.CreateBijlage274APT9(Aangifte2752A1);
            AangifteConventions = factory.CreateBijlageConventions(Aangifte2752A1);
            Aangifte275SE = factory.CreateBijlage275SE(Aangifte2752A1);

            VerworpenUitgaven = factory.CreateVerworpenUitgaven();

            // Set explicitly. Its notification fires before the dossier subscribes to itself, so
            // it does not mark the dossier dirty through DossierDataChanged.
            IsKoppelingBoekhoudingEnabled = false;

            // Uses the same protocol as the main declaration, so rubriek texts match that
            // declaration.
            HoofdAangifteRubriekTextProvider = factory.CreateAangifteRubriekTextProvider(protocol);

            FileName = Messages.NieuwDossier;
            // A new dossier starts under the name Messages.NieuwDossier inside the data folder
            // from Settings.Default.DataMapAjrVenb.
            FullFileName = Path.Combine(Settings.Default.DataMapAjrVenb, FileName);

            // Evaluated on each call against the DossierInfoVennootschap of that moment, so a
            // replaced instance is picked up. All dots are removed, so 'A.B.C' gives 'ABC', and a
            // null or empty DossierNaam gives Messages.NieuwDossier.
            GetDossierNaamFromDossierInfo = () => !String.IsNullOrEmpty(DossierInfoVennootschap.DossierNaam)
                ? DossierInfoVennootschap.DossierNaam.Replace(".", "")
                : Messages.NieuwDossier;

            HookDossierDataChangedEvent();
        }

        /// <summary>
        /// Called once, from the end of the constructor, after every part exists. It subscribes
        /// only the objects held at that moment, so parts assigned later are tracked only where
        /// their setter uses Attach.
        /// </summary>
        private void HookDossierDataChangedEvent()
        {
            DossierInfoVennootschap.PropertyChanged += DossierDataChanged;
            BiztaxPersoon.PropertyChanged += DossierDataChanged;
            BiztaxDocumenten.PropertyChanged += DossierDataChanged;
            // Subscribing to its own event makes every setter's OnPropertyChanged mark the dossier
            // dirty, which is why DossierDataChanged ignores 'IsDirty'.
            PropertyChanged += DossierDataChanged;

            DossierInfoVennootschap.PropertyChanged += DossierDataChanged;
            BiztaxPersoon.PropertyChanged += DossierDataChanged;
            BiztaxDocumenten.PropertyChanged += DossierDataChanged;

            Aangifte2752A1.PropertyChanged += DossierDataChanged;
            // Iterates a freshly built Bijlages list, so every bijlage listed there is subscribed,
            // and one left out of that list is never tracked.
            foreach (Velrorel.Biztax.Aangiftes.Entities.IBijlage b in Bijlages)
            {
                b.PropertyChanged += DossierDataChanged;
            }
        }

        private void DossierDataChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any name other than 'IsDirty' marks the dossier dirty, and a null PropertyName also
            // falls to default. If setting IsDirty raises a notification named 'IsDirty' on the
            // dossier, skipping it keeps the handler from reacting to its own change.
            switch (e.PropertyName)
            {
                case "IsDirty":
                    break;
                default:
                    IsDirty = true;
                    break;
            }
        }

        /// <summary>
        /// Casts the result of the untyped overload. A T that does not match the bijlage for that
        /// number throws InvalidCastException, and an unhandled number throws ArgumentException
        /// from the inner call.
        /// </summary>
        public T GetBijlage<T>(BiztaxAangifteNummers nummer)
            where T : Velrorel.Biztax.Aangiftes.Entities.IBijlage
        {
            return (T)GetBijlage(nummer);
        }

        public Velrorel.Biztax.Aangiftes.Entities.IBijlage GetBijlage(BiztaxAangifteNummers aangifteNummer)
        {
            // Each number maps to the property with the same suffix, except Aangifte204_3, which
            // maps to Aangifte2043.
            switch (aangifteNummer)
            {
                case BiztaxAangifteNummers.Aangifte2751A:
                    return Aangifte2751ABijlage;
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
                case BiztaxAangifteNummers.Aangifte275Inno:
                    return Aangifte275Inno;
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
                default:
                    // Any enum value without a case above ends here, and the message appends that
                    // value's name, or its number if the value is undefined.
                    throw new ArgumentException("Onbekende bijlage: " + aangifteNummer);
            }
        }
    }
}
