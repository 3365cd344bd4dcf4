/*
 * Links three file-attachment view-models to three values on a BijlageConventions attachment. The
 * constructor creates the three view-models once from the factory. Set detaches their change
 * handlers, swaps the attachment, re-attaches the handlers, and copies each stored value into the
 * matching FileName. From then on, any PropertyChanged from a view-model writes its FileName back
 * into the current attachment. Deactivation commits the attachment before base deactivation.
 */
using System;
using System.ComponentModel;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Biztax;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class AangifteConventionsViewModel : FiscaleBijlageBaseViewModel, IAangifteConventionsViewModel
    {
        // ---------------------------------------------------------
        //
        // private fields
        //
        // ---------------------------------------------------------
        private BijlageConventions _bijlage;
        // ---------------------------------------------------------
        //
        // properties
        //
        // ---------------------------------------------------------
        public BijlageConventions Bijlage
        {
            get { return _bijlage; }
            set
            {
                // object.Equals also handles null on either side. Assigning the same instance
                // raises no notification.
                if (object.Equals(value, _bijlage)) return;
                _bijlage = value;
                NotifyOfPropertyChange(() => Bijlage);
            }
        }

        /// <summary>
        /// The three view-models are created once and reused across every Set call; only their
        /// FileName values change.
        /// </summary>
        public IBiztaxBijlageToevoegenViewModel Bijlage1 { get; private set; }
        public IBiztaxBijlageToevoegenViewModel Bijlage2 { get; private set; }
        public IBiztaxBijlageToevoegenViewModel Bijlage3 { get; private set; }
        // ---------------------------------------------------------
        //
        // constructors
        //
        // ---------------------------------------------------------
        public AangifteConventionsViewModel(IFactory<IBiztaxBijlageToevoegenViewModel> biztaxbijlageToevoegenVmFactory, IFiscaleBijlageViewModelInfoService infoService)
            : base(infoService, BiztaxAangifteNummers.AangifteConventions)
        {
            // Each Create call is expected to return its own instance, since each one is later
            // tied to a different attachment field.
            Bijlage1 = biztaxbijlageToevoegenVmFactory.Create();
            Bijlage2 = biztaxbijlageToevoegenVmFactory.Create();
            Bijlage3 = biztaxbijlageToevoegenVmFactory.Create();
        }
        // ---------------------------------------------------------
        //
        // methods
        //
        // ---------------------------------------------------------
        public void Set(BijlageConventions bijlage)
        {
            // The handlers are removed before being added again below, so repeated Set calls do
            // not stack duplicate subscriptions.
            Bijlage1.PropertyChanged -= Bijlage1_PropertyChanged;
            Bijlage2.PropertyChanged -= Bijlage2_PropertyChanged;
            Bijlage3.PropertyChanged -= Bijlage3_PropertyChanged;

            // The attachment is swapped while the handlers are detached.
            Bijlage                  = bijlage;

            // The handlers are attached before FileName is assigned. If those assignments raise
            // PropertyChanged, the value is written straight back: for example, a stored "a.pdf"
            // goes into FileName and then back into Bijlage1.Value unchanged.
            Bijlage1.PropertyChanged += Bijlage1_PropertyChanged;
            Bijlage2.PropertyChanged += Bijlage2_PropertyChanged;
            Bijlage3.PropertyChanged += Bijlage3_PropertyChanged;

            // This dereferences bijlage and its three fields without checks, so none of them may
            // be null.
            Bijlage1.FileName = bijlage.Bijlage1.Value;
            Bijlage2.FileName = bijlage.Bijlage2.Value;
            Bijlage3.FileName = bijlage.Bijlage3.Value;
        }

        protected override void OnDeactivate(bool close)
        {
            // There is no null check here, so Set must have run before the screen is deactivated.
            _bijlage.Commit();
            base.OnDeactivate(close);
        }
        // ---------------------------------------------------------
        //
        // event handlers
        //
        // ---------------------------------------------------------
        private void Bijlage1_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // The handler ignores which property changed and always copies FileName into the
            // attachment held when the event fires.
            Bijlage.Bijlage1.Value = Bijlage1.FileName;
        }

        private void Bijlage2_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // This mirrors the first handler for the second view-model and the second attachment
            // field.
            Bijlage.Bijlage2.Value = Bijlage2.FileName;
        }
        private void Bijlage3_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // This mirrors the first handler for the third view-model and the third attachment
            // field.
            Bijlage.Bijlage3.Value = Bijlage3.FileName;
        }
    }
}
