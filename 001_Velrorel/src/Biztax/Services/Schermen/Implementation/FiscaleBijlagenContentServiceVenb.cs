/*
 * Builds the editing screens for the attachments of a corporate tax dossier and answers whether
 * each attachment has been filled in. The constructor stores one view-model factory per attachment
 * type and subscribes to the dossier container, so `_dossierVenb` always follows the dossier most
 * recently announced. Each screen getter creates a fresh view model from its factory and passes it
 * the matching attachment object of that dossier. Each fill-state check asks that same attachment
 * object. `GetBijlageScreen` routes an attachment number to the right getter, so callers can open
 * a screen from an enum value instead of a named method.
 */
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using System;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.Services.Schermen.Implementation
{
    /// <summary>
    /// Callers see this class through `IFiscaleBijlagenContentService`. Every public member except
    /// `Handle` reads `_dossierVenb`. No dossier event and no `Handle` call means that field is
    /// still null, so any getter or check throws `NullReferenceException` when it reaches the
    /// attachment property.
    /// </summary>
    public class FiscaleBijlagenContentServiceVenb : IFiscaleBijlagenContentService
    {
        /// <summary>
        /// The 27 factory fields below are set once in the constructor and never reassigned. Each
        /// factory is asked for a new view model on every screen request, so no view model is
        /// cached or shared between callers.
        /// </summary>
        private readonly IFactory<IAangifte275LFViewModel> _aangifte275LFViewModelFactory;
        private readonly IFactory<IAangifte275AViewModel> _aangifte275AViewModelFactory;
        private readonly IFactory<IAangifte275InnoViewModel> _aangifte275InnoViewModelFactory;
        private readonly IFactory<IAangifte2043ViewModel> _aangifte2043ViewModelFactory;
        private readonly IFactory<IAangifte275BViewModel> _aangifte275BViewModelFactory;
        private readonly IFactory<IAangifte275KViewModel> _aangifte275KViewModelFactory;
        private readonly IFactory<IAangifte276KViewModel> _aangifte276KViewModelFactory;
        private readonly IFactory<IAangifte276NViewModel> _aangifte276NViewModelFactory;
        private readonly IFactory<IAangifte276PViewModel> _aangifte276PViewModelFactory;
        private readonly IFactory<IAangifte275CViewModel> _aangifte275CViewModelFactory;
        private readonly IFactory<IAangifte275FViewModel> _aangifte275FViewModelFactory;
        private readonly IFactory<IAangifte275PViewModel> _aangifte275PViewModelFactory;
        private readonly IFactory<IAangifte275RViewModel> _aangifte275RViewModelFactory;
        private readonly IFactory<IAangifte275UViewModel> _aangifte275UViewModelFactory;
        private readonly IFactory<IAangifte275WViewModel> _aangifte275WViewModelFactory;
        private readonly IFactory<IAangifte276TViewModel> _aangifte276TViewModelFactory;
        private readonly IFactory<IAangifte275COVViewModel> _aangifte275COVViewModelFactory;
        private readonly IFactory<IAangifte276W1ViewModel> _aangifte276W1ViewModelFactory;
        private readonly IFactory<IAangifte276W2ViewModel> _aangifte276W2ViewModelFactory;
        private readonly IFactory<IAangifte276W3ViewModel> _aangifte276W3ViewModelFactory;
        private readonly IFactory<IAangifte276W4ViewModel> _aangifte276W4ViewModelFactory;
        private readonly IFactory<IAangifte328KViewModel> _aangifte328KViewModelFactory;
        private readonly IFactory<IAangifte328LViewModel> _aangifte328LViewModelFactory;
        private readonly IFactory<IAangifte274APT8ViewModel> _aangifte274APT8ViewModelFactory;
        private readonly IFactory<IAangifte274APT9ViewModel> _aangifte274APT9ViewModelFactory;
        private readonly IFactory<IAangifteConventionsViewModel> _aangifteConventionsViewModelFactory;
        private readonly IFactory<IAangifte275SEViewModel> _aangifte275SEViewModelFactory;

        /// <summary>
        /// This is the only mutable state in the class, and only `Handle` writes it. Readers get
        /// whichever dossier was assigned last, so screens and checks made after a dossier switch
        /// use the new dossier's attachments. Screens returned earlier are not tracked here and are
        /// left as they were.
        /// </summary>
        private IDossierVenb _dossierVenb;

        /// <summary>
        /// The parameter order does not match the field order; for example, the 276T factory comes
        /// after 328L here. This is harmless because each argument is assigned to its field by
        /// name. Whatever composes this class matches parameters by type, so reordering them does
        /// not change behaviour as long as the types stay distinct.
        /// </summary>
        public FiscaleBijlagenContentServiceVenb(
            ICurrentDossierContainer currentDossierContainer,
            IFactory<IAangifte275LFViewModel> aangifte275LFViewModelFactory,
            IFactory<IAangifte275AViewModel> aangifte275AViewModelFactory,
            IFactory<IAangifte275InnoViewModel> aangifte275InnoViewModelFactory,
            IFactory<IAangifte2043ViewModel> aangifte2043ViewModelFactory,
            IFactory<IAangifte275BViewModel> aangifte275BViewModelFactory,
            IFactory<IAangifte275KViewModel> aangifte275KViewModelFactory,
            IFactory<IAangifte276KViewModel> aangifte276KViewModelFactory,
            IFactory<IAangifte276NViewModel> aangifte276NViewModelFactory,
            IFactory<IAangifte276PViewModel> aangifte276PViewModelFactory,
            IFactory<IAangifte275CViewModel> aangifte275CViewModelFactory,
            IFactory<IAangifte275FViewModel> aangifte275FViewModelFactory,
            IFactory<IAangifte275PViewModel> aangifte275PViewModelFactory,
            IFactory<IAangifte275RViewModel> aangifte275RViewModelFactory,
            IFactory<IAangifte275UViewModel> aangifte275UViewModelFactory,
            IFactory<IAangifte275WViewModel> aangifte275WViewModelFactory,
            IFactory<IAangifte276W1ViewModel> aangifte276W1ViewModelFactory,
            IFactory<IAangifte276W2ViewModel> aangifte276W2ViewModelFactory,
            IFactory<IAangifte276W3ViewModel> aangifte276W3ViewModelFactory,
            IFactory<IAangifte276W4ViewModel> aangifte276W4ViewModelFactory,
            IFactory<IAangifte328KViewModel> aangifte328KViewModelFactory,
            IFactory<IAangifte328LViewModel> aangifte328LViewModelFactory,
            IFactory<IAangifte276TViewModel> aangifte276TViewModelFactory,
            IFactory<IAangifte275COVViewModel> aangifte275COVViewModelFactory,
            IFactory<IAangifte274APT8ViewModel> aangifte274APT8ViewModelFactory,
            IFactory<IAangifte274APT9ViewModel> aangifte274APT9ViewModelFactory,
            IFactory<IAangifteConventionsViewModel> aangifteConventionsViewModelFactory,
            IFactory<IAangifte275SEViewModel> aangifte275SEViewModelFactory
            )
        {
            // These are plain assignments with no null checks. A null factory is only noticed
            // later, when its getter calls `Create` on it.
            _aangifte275LFViewModelFactory = aangifte275LFViewModelFactory;
            _aangifte275AViewModelFactory = aangifte275AViewModelFactory;
            _aangifte275InnoViewModelFactory = aangifte275InnoViewModelFactory;
            _aangifte2043ViewModelFactory = aangifte2043ViewModelFactory;
            _aangifte275BViewModelFactory = aangifte275BViewModelFactory;
            _aangifte275KViewModelFactory = aangifte275KViewModelFactory;
            _aangifte276KViewModelFactory = aangifte276KViewModelFactory;
            _aangifte276NViewModelFactory = aangifte276NViewModelFactory;
            _aangifte276PViewModelFactory = aangifte276PViewModelFactory;
            _aangifte275CViewModelFactory = aangifte275CViewModelFactory;
            _aangifte275FViewModelFactory = aangifte275FViewModelFactory;
            _aangifte275PViewModelFactory = aangifte275PViewModelFactory;
            _aangifte275RViewModelFactory = aangifte275RViewModelFactory;
            _aangifte275UViewModelFactory = aangifte275UViewModelFactory;
            _aangifte275WViewModelFactory = aangifte275WViewModelFactory;
            _aangifte276W1ViewModelFactory = aangifte276W1ViewModelFactory;
            _aangifte276W2ViewModelFactory = aangifte276W2ViewModelFactory;
            _aangifte276W3ViewModelFactory = aangifte276W3ViewModelFactory;
            _aangifte276W4ViewModelFactory = aangifte276W4ViewModelFactory;
            _aangifte328KViewModelFactory = aangifte328KViewModelFactory;
            _aangifte328LViewModelFactory = aangifte328LViewModelFactory;
            _aangifte276TViewModelFactory = aangifte276TViewModelFactory;
            _aangifte275COVViewModelFactory = aangifte275COVViewModelFactory;
            _aangifte274APT8ViewModelFactory = aangifte274APT8ViewModelFactory;
            _aangifte274APT9ViewModelFactory = aangifte274APT9ViewModelFactory;
            _aangifteConventionsViewModelFactory = aangifteConventionsViewModelFactory;
            _aangifte275SEViewModelFactory = aangifte275SEViewModelFactory;
            
            // The lambda casts `NewDossier` with a direct cast rather than `as`. A null dossier
            // passes through and clears the field. A non-null dossier that does not implement
            // `IDossierVenb` throws `InvalidCastException` inside the event raise. A dossier
            // already current when this service is built is not delivered here; only later changes
            // reach `Handle`.
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle((IDossierVenb) args.NewDossier);
        }

        /// <summary>
        /// This is public, so a caller can set the dossier directly, for instance before any change
        /// event fires. The event subscription in the constructor calls it for every dossier change
        /// after that.
        /// </summary>
        public void Handle(IDossierVenb dossier)
        {
            // The reference is replaced and the previous dossier is not otherwise released or
            // notified. No locking is done, so a getter running on another thread during a switch
            // may read either the old or the new dossier.
            _dossierVenb = dossier;
        }

        #region GET BIJLAGE SCREEN

        /// <summary>
        /// Every getter in this region follows the same steps: create a new view model, hand it the
        /// attachment with the same suffix from the current dossier, and return it as a tool-window
        /// screen. The return statement compiles only because each view-model interface converts to
        /// `IToolWindowContentScreen`.
        /// </summary>
        public IToolWindowContentScreen GetBijlageScreen275LF()
        {
            // `Create` is called on every request, so opening the same attachment twice gives two
            // separate view-model instances.
            var screen = _aangifte275LFViewModelFactory.Create();
            // `Set` must run before the screen is returned, so that the caller never receives a
            // view model without its attachment data. The dossier is read at this moment, not when
            // the service was built.
            screen.Set(_dossierVenb.Aangifte275LF);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen275A()
        {
            var screen = _aangifte275AViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte275A);
            return screen;
        }

        /// <summary>
        /// This getter and the 275A getter are not reachable from the enum-based `GetBijlageScreen`
        /// switch below. They can only be used through their own names.
        /// </summary>
        public IToolWindowContentScreen GetBijlageScreen275Inno()
        {
            var screen = _aangifte275InnoViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte275Inno);
            return screen;
        }

        /// <summary>
        /// The method name uses 2043, while the enum value that routes here in `GetBijlageScreen`
        /// is spelled `Aangifte204_3`.
        /// </summary>
        public IToolWindowContentScreen GetBijlageScreen2043()
        {
            var screen = _aangifte2043ViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte2043);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen275B()
        {
            var screen = _aangifte275BViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte275B);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen275K()
        {
            var screen = _aangifte275KViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte275K);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen276K()
        {
            var screen = _aangifte276KViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte276K);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen276N()
        {
            var screen = _aangifte276NViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte276N);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen276P()
        {
            var screen = _aangifte276PViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte276P);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen275F()
        {
            var screen = _aangifte275FViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte275F);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen328K()
        {
            var screen = _aangifte328KViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte328K);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen328L()
        {
            var screen = _aangifte328LViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte328L);
            return screen;
        }

        /// <summary>
        /// The W getters appear in the order W3, W4, W1, W2. Order has no effect, since each method
        /// is independent and selected by name or by the switch.
        /// </summary>
        public IToolWindowContentScreen GetBijlageScreen276W3()
        {
            var screen = _aangifte276W3ViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte276W3);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen276W4()
        {
            var screen = _aangifte276W4ViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte276W4);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen276W1()
        {
            var screen = _aangifte276W1ViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte276W1);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen276W2()
        {
            var screen = _aangifte276W2ViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte276W2);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen275P()
        {
            var screen = _aangifte275PViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte275P);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen275C()
        {
            var screen = _aangifte275CViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte275C);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen275W()
        {
            var screen = _aangifte275WViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte275W);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen276T()
        {
            var screen = _aangifte276TViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte276T);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen275R()
        {
            var screen = _aangifte275RViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte275R);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen275U()
        {
            var screen = _aangifte275UViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte275U);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen275COV()
        {
            var screen = _aangifte275COVViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte275COV);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen274APT8()
        {
            var screen = _aangifte274APT8ViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte274APT8);
            return screen;
        }

        public IToolWindowContentScreen GetBijlageScreen274APT9()
        {
            var screen = _aangifte274APT9ViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte274APT9);
            return screen;
        }

        /// <summary>
        /// This getter differs from the others only in that its attachment has a name rather than a
        /// number. It still follows the create, `Set`, return pattern.
        /// </summary>
        public IToolWindowContentScreen GetBijlageScreenConventions()
        {
            var screen = _aangifteConventionsViewModelFactory.Create();
            screen.Set(_dossierVenb.AangifteConventions);
            return screen;
        }

        /// <summary>
        /// This is the last screen getter and mirrors the others. It reads `Aangifte275SE` from the
        /// current dossier at call time.
        /// </summary>
        public IToolWindowContentScreen GetBijlageScreen275SE()
        {
            var screen = _aangifte275SEViewModelFactory.Create();
            screen.Set(_dossierVenb.Aangifte275SE);
            return screen;
        }

        #endregion

        #region IS INGEVULD

        /// <summary>
        /// Every check in this region forwards to the attachment's own `IsIngevuld`. It therefore
        /// answers for the dossier current at call time and creates no view model.
        /// </summary>
        public bool IsBijlage275LFIngevuld()
        {
            // How "filled in" is decided belongs to the attachment object. This service adds no
            // rule of its own and does no caching, so repeated calls reflect later edits to the
            // attachment.
            return _dossierVenb.Aangifte275LF.IsIngevuld();
        }

        public bool IsBijlage275AIngevuld()
        {
            return _dossierVenb.Aangifte275A.IsIngevuld();
        }

        public bool IsBijlage275InnoIngevuld()
        {
            return _dossierVenb.Aangifte275Inno.IsIngevuld();
        }

        public bool IsBijlage2043Ingevuld()
        {
            return _dossierVenb.Aangifte2043.IsIngevuld();
        }

        public bool IsBijlage275BIngevuld()
        {
            return _dossierVenb.Aangifte275B.IsIngevuld();
        }

        public bool IsBijlage275KIngevuld()
        {
            return _dossierVenb.Aangifte275K.IsIngevuld();
        }

        public bool IsBijlage276KIngevuld()
        {
            return _dossierVenb.Aangifte276K.IsIngevuld();
        }

        public bool IsBijlage276NIngevuld()
        {
            return _dossierVenb.Aangifte276N.IsIngevuld();
        }

        public bool IsBijlage276PIngevuld()
        {
            return _dossierVenb.Aangifte276P.IsIngevuld();
        }

        public bool IsBijlage275FIngevuld()
        {
            return _dossierVenb.Aangifte275F.IsIngevuld();
        }

        public bool IsBijlage328KIngevuld()
        {
            return _dossierVenb.Aangifte328K.IsIngevuld();
        }

        public bool IsBijlage328LIngevuld()
        {
            return _dossierVenb.Aangifte328L.IsIngevuld();
        }

        public bool IsBijlage276W3Ingevuld()
        {
            return _dossierVenb.Aangifte276W3.IsIngevuld();
        }

        public bool IsBijlage276W4Ingevuld()
        {
            return _dossierVenb.Aangifte276W4.IsIngevuld();
        }

        public bool IsBijlage276W1Ingevuld()
        {
            return _dossierVenb.Aangifte276W1.IsIngevuld();
        }

        public bool IsBijlage276W2Ingevuld()
        {
            return _dossierVenb.Aangifte276W2.IsIngevuld();
        }

        /// <summary>
        /// As in every check, a null attachment property on the dossier throws here instead of
        /// returning false.
        /// </summary>
        public bool IsBijlage275PIngevuld()
        {
            return _dossierVenb.Aangifte275P.IsIngevuld();
        }

        public bool IsBijlage275CIngevuld()
        {
            return _dossierVenb.Aangifte275C.IsIngevuld();
        }

        public bool IsBijlage275WIngevuld()
        {
            return _dossierVenb.Aangifte275W.IsIngevuld();
        }

        public bool IsBijlage276TIngevuld()
        {
            return _dossierVenb.Aangifte276T.IsIngevuld();
        }

        public bool IsBijlage275RIngevuld()
        {
            return _dossierVenb.Aangifte275R.IsIngevuld();
        }

        public bool IsBijlage275UIngevuld()
        {
            return _dossierVenb.Aangifte275U.IsIngevuld();
        }

        public bool IsBijlage275COVIngevuld()
        {
            return _dossierVenb.Aangifte275COV.IsIngevuld();
        }

        public bool IsBijlage274APT8Ingevuld()
        {
            return _dossierVenb.Aangifte274APT8.IsIngevuld();
        }

        public bool IsBijlage274APT9Ingevuld()
        {
            return _dossierVenb.Aangifte274APT9.IsIngevuld();
        }

        /// <summary>
        /// The expression-bodied form behaves exactly like the block-bodied checks above it.
        /// </summary>
        public bool IsBijlageConventionsIngevuld() => _dossierVenb.AangifteConventions.IsIngevuld();

        /// <summary>
        /// The 275SE check completes the set of 27 checks, one per factory field and screen getter.
        /// </summary>
        public bool IsBijlage275SEIngevuld() => _dossierVenb.Aangifte275SE.IsIngevuld();

        #endregion

        /// <summary>
        /// This maps an attachment number to its screen by delegating to the matching named getter.
        /// The same preconditions apply: a dossier must be set and the chosen factory must be
        /// present. Only 25 of the 27 screens have a case; the 275A and Inno screens are not
        /// covered.
        /// </summary>
        public IToolWindowContentScreen GetBijlageScreen(BiztaxAangifteNummers aangifteNummer)
        {
            // Each case returns immediately, so there is no fall-through and the first matching
            // label decides the result. Adding an attachment means adding a field, a constructor
            // parameter, a getter, a check and a case here. Without the case, the new value throws
            // from the default branch.
            switch (aangifteNummer)
            {
                case BiztaxAangifteNummers.Aangifte275LF:
                    return GetBijlageScreen275LF();
                // The enum spelling `Aangifte204_3` differs from the getter name
                // `GetBijlageScreen2043`, which is the only non-obvious mapping in this switch.
                case BiztaxAangifteNummers.Aangifte204_3:
                    return GetBijlageScreen2043();
                case BiztaxAangifteNummers.Aangifte275B:
                    return GetBijlageScreen275B();
                case BiztaxAangifteNummers.Aangifte275K:
                    return GetBijlageScreen275K();
                case BiztaxAangifteNummers.Aangifte276K:
                    return GetBijlageScreen276K();
                case BiztaxAangifteNummers.Aangifte276N:
                    return GetBijlageScreen276N();
                case BiztaxAangifteNummers.Aangifte276P:
                    return GetBijlageScreen276P();
                case BiztaxAangifteNummers.Aangifte275C:
                    return GetBijlageScreen275C();
                case BiztaxAangifteNummers.Aangifte275F:
                    return GetBijlageScreen275F();
                case BiztaxAangifteNummers.Aangifte275P:
                    return GetBijlageScreen275P();
                case BiztaxAangifteNummers.Aangifte328K:
                    return GetBijlageScreen328K();
                case BiztaxAangifteNummers.Aangifte328L:
                    return GetBijlageScreen328L();
                case BiztaxAangifteNummers.Aangifte275R:
                    return GetBijlageScreen275R();
                case BiztaxAangifteNummers.Aangifte275U:
                    return GetBijlageScreen275U();
                case BiztaxAangifteNummers.Aangifte275W:
                    return GetBijlageScreen275W();
                case BiztaxAangifteNummers.Aangifte276W1:
                    return GetBijlageScreen276W1();
                case BiztaxAangifteNummers.Aangifte276W2:
                    return GetBijlageScreen276W2();
                case BiztaxAangifteNummers.Aangifte276T:
                    return GetBijlageScreen276T();
                case BiztaxAangifteNummers.Aangifte276W3:
                    return GetBijlageScreen276W3();
                case BiztaxAangifteNummers.Aangifte276W4:
                    return GetBijlageScreen276W4();
                case BiztaxAangifteNummers.Aangifte275COV:
                    return GetBijlageScreen275COV();
                case BiztaxAangifteNummers.Aangifte274APT8:
                    return GetBijlageScreen274APT8();
                case BiztaxAangifteNummers.Aangifte274APT9:
                    return GetBijlageScreen274APT9();
                case BiztaxAangifteNummers.AangifteConventions:
                    return GetBijlageScreenConventions();
                case BiztaxAangifteNummers.Aangifte275SE:
                    return GetBijlageScreen275SE();
                // Any value without a case lands here, including values defined in the enum but
                // not listed above. Integers cast to the enum that match no named value also land
                // here.
                default:
                    // The interpolated message formats the enum value with its name when defined.
                    // An undefined value such as `(BiztaxAangifteNummers)999` shows as "Unknown
                    // bijlage: 999".
                    throw new ArgumentException($"Unknown bijlage: {aangifteNummer}");
            }
        }

    }
}
