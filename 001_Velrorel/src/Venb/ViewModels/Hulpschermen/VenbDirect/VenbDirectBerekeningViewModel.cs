/*
 * Builds the calculation panel for a Caliburn.Micro screen from the aangifte held by
 * IVenbDirectAangifteService. It exposes a set of rubriek view models and one formatted
 * percentage. The constructor only subscribes to the service. Nothing is built until the service
 * raises PropertyChanged for AangifteVenbDirect. At that point VenbDirectAangifteChanged looks up
 * each rubriek by numeric ID through GetRubriek and wraps it through Create. Three of the
 * displayed rubrieken are read-only clones that OnValueChanged handlers keep in step with their
 * source. GemiddeldAanslagTariefPct is refreshed by the same kind of handler. Until that first
 * notification every property is null.
 */
using System;
using Caliburn.Micro;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Venb.Services;

namespace Velrorel.Venb.ViewModels.Hulpschermen.VenbDirect
{
    /// <summary>
    /// Every property is reassigned on each aangifte change, but a PropertyChanged notification is
    /// raised only when the newly created view model is not Equal to the one already held.
    /// </summary>
    public class VenbDirectBerekeningViewModel : Screen, IVenbDirectBerekeningViewModel
    {
        /// <summary>
        /// Turns a domain rubriek into the view model the view binds to, and is reached only
        /// through Create.
        /// </summary>
        private readonly IVelrorelInputControlFromRubriekService _velrorelInputControlFromRubriekService;
        /// <summary>
        /// Supplies the current aangifte and raises the notification that starts each rebuild.
        /// </summary>
        private readonly IVenbDirectAangifteService _venbDirectAangifteService;

        #region properties
        /// <summary>
        /// Reads through to the service on every access, so GetRubriek always works on whichever
        /// aangifte the service holds at that moment, including when the value-changed handlers
        /// fire later.
        /// </summary>
        public IAangifte VenbDirectAangifte { get { return _venbDirectAangifteService.AangifteVenbDirect; } }

        /// <summary>
        /// Display text derived from rubriek 2016; it stays null until the first rebuild.
        /// </summary>
        private string _gemiddeldAanslagTariefPct;
        private IRubriekViewModel _belastbaarVerlies;
        private IRubriekViewModel _belastingen;
        private IRubriekViewModel _crisisBijdrage;
        private IRubriekViewModel _belastbaarAan25Pct;
        private IRubriekViewModel _belastbaarAan14Pct;
        private IRubriekViewModel _belastbaarSubtotaal;
        private IRubriekViewModel _nietTerugbetaalbareVoorheffingenRechts;
        private IRubriekViewModel _terugbetaalbareVoorheffingenRechts;
        private IRubriekViewModel _va;
        private IRubriekViewModel _vermeerdering;
        private IRubriekViewModel _totaal;

        public IRubriekViewModel BelastbaarVerlies
        {
            get { return _belastbaarVerlies; }
            private set
            {
                // Static object.Equals copes with null on either side, so the first assignment
                // after construction notifies, while re-assigning the same instance does not;
                // every rubriek setter below uses this same guard.
                if (Equals(value, _belastbaarVerlies)) return;
                _belastbaarVerlies = value;
                NotifyOfPropertyChange(() => BelastbaarVerlies);
            }
        }

        public IRubriekViewModel Belastingen
        {
            get { return _belastingen; }
            private set
            {
                if (Equals(value, _belastingen)) return;
                _belastingen = value;
                NotifyOfPropertyChange(() => Belastingen);
            }
        }

        public IRubriekViewModel CrisisBijdrage
        {
            get { return _crisisBijdrage; }
            private set
            {
                if (Equals(value, _crisisBijdrage)) return;
                _crisisBijdrage = value;
                NotifyOfPropertyChange(() => CrisisBijdrage);
            }
        }

        private IRubriekViewModel _liquidatieReserve;
        public IRubriekViewModel LiquidatieReserve
        {
            get => _liquidatieReserve;
            private set
            {
                if (Equals(value, _liquidatieReserve)) return;
                _liquidatieReserve = value;
                NotifyOfPropertyChange(() => LiquidatieReserve);
            }
        }

        private IRubriekViewModel _meerwaardenOpAandelen25Pct;
        public IRubriekViewModel MeerwaardenOpAandelen25Pct
        {
            get => _meerwaardenOpAandelen25Pct;
            private set
            {
                if (Equals(value, _meerwaardenOpAandelen25Pct)) return;
                _meerwaardenOpAandelen25Pct = value;
                NotifyOfPropertyChange(() => MeerwaardenOpAandelen25Pct);
            }
        }

        private IRubriekViewModel _crisisbijdrageMeerwaardenOpAandelen25Pct;
        public IRubriekViewModel CrisisbijdrageMeerwaardenOpAandelen25Pct
        {
            get => _crisisbijdrageMeerwaardenOpAandelen25Pct;
            private set
            {
                if (Equals(value, _crisisbijdrageMeerwaardenOpAandelen25Pct)) return;
                _crisisbijdrageMeerwaardenOpAandelen25Pct = value;
                NotifyOfPropertyChange(() => CrisisbijdrageMeerwaardenOpAandelen25Pct);
            }
        }

        public IRubriekViewModel BelastbaarAan25Pct
        {
            get { return _belastbaarAan25Pct; }
            private set
            {
                if (Equals(value, _belastbaarAan25Pct)) return;
                _belastbaarAan25Pct = value;
                NotifyOfPropertyChange(() => BelastbaarAan25Pct);
            }
        }

        public IRubriekViewModel BelastbaarAan14Pct
        {
            get { return _belastbaarAan14Pct; }
            private set
            {
                if (Equals(value, _belastbaarAan14Pct)) return;
                _belastbaarAan14Pct = value;
                NotifyOfPropertyChange(() => BelastbaarAan14Pct);
            }
        }

        public IRubriekViewModel BelastbaarSubtotaal
        {
            get { return _belastbaarSubtotaal; }
            private set
            {
                if (Equals(value, _belastbaarSubtotaal)) return;
                _belastbaarSubtotaal = value;
                NotifyOfPropertyChange(() => BelastbaarSubtotaal);
            }
        }

        public IRubriekViewModel NietTerugbetaalbareVoorheffingenRechts
        {
            get { return _nietTerugbetaalbareVoorheffingenRechts; }
            private set
            {
                if (Equals(value, _nietTerugbetaalbareVoorheffingenRechts)) return;
                _nietTerugbetaalbareVoorheffingenRechts = value;
                NotifyOfPropertyChange(() => NietTerugbetaalbareVoorheffingenRechts);
            }
        }

        public IRubriekViewModel TerugbetaalbareVoorheffingenRechts
        {
            get { return _terugbetaalbareVoorheffingenRechts; }
            private set
            {
                if (Equals(value, _terugbetaalbareVoorheffingenRechts)) return;
                _terugbetaalbareVoorheffingenRechts = value;
                NotifyOfPropertyChange(() => TerugbetaalbareVoorheffingenRechts);
            }
        }

        public IRubriekViewModel Va
        {
            get { return _va; }
            private set
            {
                if (Equals(value, _va)) return;
                _va = value;
                NotifyOfPropertyChange(() => Va);
            }
        }

        public IRubriekViewModel Vermeerdering
        {
            get { return _vermeerdering; }
            private set
            {
                if (Equals(value, _vermeerdering)) return;
                _vermeerdering = value;
                NotifyOfPropertyChange(() => Vermeerdering);
            }
        }

        public IRubriekViewModel Totaal
        {
            get { return _totaal; }
            private set
            {
                if (Equals(value, _totaal)) return;
                _totaal = value;
                NotifyOfPropertyChange(() => Totaal);
            }
        }

        public string GemiddeldAanslagTariefPct
        {
            get { return _gemiddeldAanslagTariefPct; }
            private set
            {
                // Plain string comparison, so an identical formatted text raises no notification
                // even if the underlying rubriek value changed slightly but rounds the same.
                if (value == _gemiddeldAanslagTariefPct) return;
                _gemiddeldAanslagTariefPct = value;
                NotifyOfPropertyChange(() => GemiddeldAanslagTariefPct);
            }
        }
        #endregion

        /// <summary>
        /// Both dependencies are required and checked up front; the aangifte itself is not read
        /// here, so no rubriek exists until the service announces one.
        /// </summary>
        public VenbDirectBerekeningViewModel(IVelrorelInputControlFromRubriekService velrorelInputControlFromRubriekService, IVenbDirectAangifteService venbDirectAangifteService)
        {
            if (velrorelInputControlFromRubriekService == null) throw new ArgumentNullException("velrorelInputControlFromRubriekService");
            if (venbDirectAangifteService == null) throw new ArgumentNullException("venbDirectAangifteService");

            _velrorelInputControlFromRubriekService = velrorelInputControlFromRubriekService;
            _venbDirectAangifteService = venbDirectAangifteService;

            // Only the AangifteVenbDirect property name triggers a rebuild; notifications for any
            // other property of the service are ignored.
            venbDirectAangifteService.PropertyChanged +=
                (sender, args) =>
                {
                    switch (args.PropertyName)
                    {
                        case "AangifteVenbDirect":
                            VenbDirectAangifteChanged();
                            break;
                        default:
                            break;
                    }
                };
        }

        /// <summary>
        /// Rebuilds every exposed property from the aangifte the service currently holds. Each call
        /// also attaches fresh OnValueChanged handlers to rubrieken 186, 199, 2010 and 2016 of that
        /// aangifte. It is public, so it can be called directly as well as from the service
        /// handler.
        /// </summary>
        public void VenbDirectAangifteChanged()
        {
            // left
            BelastbaarVerlies = Create(GetRubriek(20191460));
            Belastingen = Create(GetRubriek(2002));
            CrisisBijdrage = Create(GetRubriek(2003));
            BelastbaarAan25Pct = Create(GetRubriek(2004));
            BelastbaarAan14Pct = Create(GetRubriek(2005));
            BelastbaarSubtotaal = Create(GetRubriek(2006));
            LiquidatieReserve = Create(GetRubriek(2020));
            MeerwaardenOpAandelen25Pct = Create(GetRubriek(2021));
            CrisisbijdrageMeerwaardenOpAandelen25Pct = Create(GetRubriek(2022));

            // right
            var ntTerugbetaalbareVoorheffingRubriek = GetRubriek(186);
            // The panel shows a clone rather than the source rubriek, and InputEnabled is switched
            // off on it. The value therefore appears on this side without being editable here,
            // while the source rubriek stays editable wherever else it is shown.
            var nietTerugbetaalbareVoorheffingResultRubriek = ntTerugbetaalbareVoorheffingRubriek.Clone();
            nietTerugbetaalbareVoorheffingResultRubriek.InputEnabled = false;

            // Without this subscription the clone would keep the value it had when it was cloned;
            // the handler copies every later change of the source into it.
            ntTerugbetaalbareVoorheffingRubriek.OnValueChanged +=
                (sender, args) => nietTerugbetaalbareVoorheffingResultRubriek.Value = ntTerugbetaalbareVoorheffingRubriek.Value;

            NietTerugbetaalbareVoorheffingenRechts = Create(nietTerugbetaalbareVoorheffingResultRubriek);

            var terugbetaalbareVoorheffingenRubriek = GetRubriek(199);
            // Same clone, disable and mirror sequence as for rubriek 186, applied to rubriek 199.
            var terugbetaalbareVoorheffingenResultRubriek = terugbetaalbareVoorheffingenRubriek.Clone();
            terugbetaalbareVoorheffingenResultRubriek.InputEnabled = false;
            terugbetaalbareVoorheffingenRubriek.OnValueChanged +=
                (sender, args) => terugbetaalbareVoorheffingenResultRubriek.Value = terugbetaalbareVoorheffingenRubriek.Value;

            TerugbetaalbareVoorheffingenRechts = Create(terugbetaalbareVoorheffingenResultRubriek);

            Va = Create(GetRubriek(175));

            // Same clone-and-mirror sequence again, here for rubriek 2010, whose read-only copy
            // becomes Vermeerdering.
            var vermeerderingRubriek = GetRubriek(2010);
            var vermeerderingResultRubriek = vermeerderingRubriek.Clone();
            vermeerderingResultRubriek.InputEnabled = false;
            vermeerderingRubriek.OnValueChanged += (sender, args) =>
                    vermeerderingResultRubriek.Value = vermeerderingRubriek.Value;


            Vermeerdering = Create(vermeerderingResultRubriek);

            Totaal = Create(GetRubriek(2015));

            // Formats with the current culture to two decimals followed by " %". For example, a
            // numeric value of 21.456 becomes "21.46 %" where the culture uses a point as decimal
            // separator.
            GemiddeldAanslagTariefPct = string.Format("{0:0.00} %", GetRubriek(2016).Value);
            // The handler calls GetRubriek again each time it fires, so it formats the rubriek
            // 2016 of the aangifte the service holds at that moment, which need not be the one it
            // was attached to.
            GetRubriek(2016).OnValueChanged +=
                (sender, args) =>
                { GemiddeldAanslagTariefPct = string.Format("{0:0.00} %", GetRubriek(2016).Value); };
        }

        /// <summary>
        /// Routes every rubriek through the single input-control service, so all controls on this
        /// panel are built the same way.
        /// </summary>
        private IRubriekViewModel Create(Core.Dossier.IRubriek rubriek)
        {
            return _velrorelInputControlFromRubriekService.Create(rubriek);
        }

        private Core.Dossier.IRubriek GetRubriek(int rubriekId)
        {
            // If the service holds no aangifte, reading Rubrieken here throws a
            // NullReferenceException before any lookup happens.
            return VenbDirectAangifte.Rubrieken.GetRubriek(rubriekId);
        }
    }
}
