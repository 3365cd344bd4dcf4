/*
 * Lets the user edit the five file attachments of a 274APT9 entity through five child attachment
 * view models created from a factory. Set binds the entity, subscribes one handler per child and
 * then loads the entity's stored file names into the children. Each handler copies its child's
 * FileName back into the matching entity field whenever that child reports a change. Closing or
 * deactivating the screen commits the bound entity, which requires a prior Set call.
 */
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq.Expressions;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Biztax;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    /// <summary>
    /// With NonShared creation, every import gets its own instance, entity and set of children.
    /// </summary>
    [Export(typeof(IAangifte274APT9ViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class Aangifte274APT9ViewModel : FiscaleBijlageBaseViewModel, IAangifte274APT9ViewModel
    {
        private Bijlage274APT9 _bijlage;

        public Bijlage274APT9 Bijlage
        {
            get { return _bijlage; }
            set
            {
                // Equals tolerates null, and assigning the instance already held skips the
                // notification.
                if (Equals(value, _bijlage)) return;
                _bijlage = value;
                NotifyOfPropertyChange(() => Bijlage);
            }
        }

        public IBiztaxBijlageToevoegenViewModel Bijlage1 { get; private set; }
        public IBiztaxBijlageToevoegenViewModel Bijlage2 { get; private set; }
        public IBiztaxBijlageToevoegenViewModel Bijlage3 { get; private set; }
        public IBiztaxBijlageToevoegenViewModel Bijlage4 { get; private set; }
        public IBiztaxBijlageToevoegenViewModel Bijlage5 { get; private set; }

        public Aangifte274APT9ViewModel(IFactory<IBiztaxBijlageToevoegenViewModel> biztaxbijlageToevoegenVmFactory, IFiscaleBijlageViewModelInfoService infoService)
            : base(infoService, BiztaxAangifteNummers.Aangifte274APT9)
        {
            Bijlage1 = biztaxbijlageToevoegenVmFactory.Create();
            Bijlage2 = biztaxbijlageToevoegenVmFactory.Create();
            Bijlage3 = biztaxbijlageToevoegenVmFactory.Create();
            Bijlage4 = biztaxbijlageToevoegenVmFactory.Create();
            Bijlage5 = biztaxbijlageToevoegenVmFactory.Create();
        }

        public void Set(Bijlage274APT9 bijlage)
        {
            // Unsubscribing before subscribing means a second Set call does not leave two handlers
            // on the same child; removing an absent handler is a no-op.
            Bijlage1.PropertyChanged -= Bijlage1_PropertyChanged;
            Bijlage2.PropertyChanged -= Bijlage2_PropertyChanged;
            Bijlage3.PropertyChanged -= Bijlage3_PropertyChanged;
            Bijlage4.PropertyChanged -= Bijlage4_PropertyChanged;
            Bijlage5.PropertyChanged -= Bijlage5_PropertyChanged;

            // The handlers go through this property, so after a second Set they update the new
            // entity rather than the old one.
            Bijlage = bijlage;

            Bijlage1.PropertyChanged += Bijlage1_PropertyChanged;
            Bijlage2.PropertyChanged += Bijlage2_PropertyChanged;
            Bijlage3.PropertyChanged += Bijlage3_PropertyChanged;
            Bijlage4.PropertyChanged += Bijlage4_PropertyChanged;
            Bijlage5.PropertyChanged += Bijlage5_PropertyChanged;

            // The handlers are already attached at this point, so a notification raised by a child
            // just echoes the value into the entity. A null bijlage would fail here.
            Bijlage1.FileName = bijlage.Bijlage1.Value;
            Bijlage2.FileName = bijlage.Bijlage2.Value;
            Bijlage3.FileName = bijlage.Bijlage3.Value;
            Bijlage4.FileName = bijlage.Bijlage4.Value;
            Bijlage5.FileName = bijlage.Bijlage5.Value;
        }

        protected override void OnDeactivate(bool close)
        {
           // This depends on Set having assigned _bijlage beforehand.
           _bijlage.Commit();
            base.OnDeactivate(close);
        }

        /// <summary>
        /// The handler ignores args.PropertyName, so any reported change re-copies FileName into
        /// the entity.
        /// </summary>
        private void Bijlage1_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            Bijlage.Bijlage1.Value = Bijlage1.FileName;
        }

        private void Bijlage2_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            Bijlage.Bijlage2.Value = Bijlage2.FileName;
        }

        private void Bijlage3_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            Bijlage.Bijlage3.Value = Bijlage3.FileName;
        }

        private void Bijlage4_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            Bijlage.Bijlage4.Value = Bijlage4.FileName;
        }

        private void Bijlage5_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            Bijlage.Bijlage5.Value = Bijlage5.FileName;
        }
    }
}
